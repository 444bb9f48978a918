CREATE DATABASE [DaldaRix]
GO
USE [DaldaRix]
GO
CREATE TABLE [Categories] ([CategoryID] int NOT NULL AUTO_INCREMENT PRIMARY KEY, [CategoryName] nvarchar(15) NOT NULL, [Description] longtext NULL, [Picture] longblob NULL);
CREATE TABLE [CustomerDemographics] ([CustomerTypeID] nvarchar(10) NOT NULL PRIMARY KEY, [CustomerDesc] longtext NULL);
CREATE TABLE [Customers] ([CustomerID] nvarchar(5) NOT NULL PRIMARY KEY, [CompanyName] nvarchar(40) NOT NULL, [ContactName] nvarchar(30) NULL, [ContactTitle] nvarchar(30) NULL, [Address] nvarchar(60) NULL, [City] nvarchar(15) NULL, [Region] nvarchar(15) NULL, [PostalCode] nvarchar(10) NULL, [Country] nvarchar(15) NULL, [Phone] nvarchar(24) NULL, [Fax] nvarchar(24) NULL);
CREATE TABLE [CustomerCustomerDemo] ([CustomerID] nvarchar(5) NOT NULL, [CustomerTypeID] nvarchar(10) NOT NULL, PRIMARY KEY ([CustomerID], [CustomerTypeID]));
CREATE TABLE [Employees] ([EmployeeID] int NOT NULL AUTO_INCREMENT PRIMARY KEY, [LastName] nvarchar(20) NOT NULL, [FirstName] nvarchar(10) NOT NULL, [Title] nvarchar(30) NULL, [TitleOfCourtesy] nvarchar(25) NULL, [BirthDate] datetime NULL, [HireDate] datetime NULL, [Address] nvarchar(60) NULL, [City] nvarchar(15) NULL, [Region] nvarchar(15) NULL, [PostalCode] nvarchar(10) NULL, [Country] nvarchar(15) NULL, [HomePhone] nvarchar(24) NULL, [Extension] nvarchar(4) NULL, [Photo] longblob NULL, [Notes] longtext NULL, [ReportsTo] int NULL, [PhotoPath] nvarchar(255) NULL);
CREATE TABLE [Region] ([RegionID] int NOT NULL PRIMARY KEY, [RegionDescription] nvarchar(50) NOT NULL);
CREATE TABLE [Territories] ([TerritoryID] nvarchar(20) NOT NULL PRIMARY KEY, [TerritoryDescription] nvarchar(50) NOT NULL, [RegionID] int NOT NULL);
CREATE TABLE [EmployeeTerritories] ([EmployeeID] int NOT NULL, [TerritoryID] nvarchar(20) NOT NULL, PRIMARY KEY ([EmployeeID], [TerritoryID]));
CREATE TABLE [Shippers] ([ShipperID] int NOT NULL AUTO_INCREMENT PRIMARY KEY, [CompanyName] nvarchar(40) NOT NULL, [Phone] nvarchar(24) NULL);
CREATE TABLE [Suppliers] ([SupplierID] int NOT NULL AUTO_INCREMENT PRIMARY KEY, [CompanyName] nvarchar(40) NOT NULL, [ContactName] nvarchar(30) NULL, [ContactTitle] nvarchar(30) NULL, [Address] nvarchar(60) NULL, [City] nvarchar(15) NULL, [Region] nvarchar(15) NULL, [PostalCode] nvarchar(10) NULL, [Country] nvarchar(15) NULL, [Phone] nvarchar(24) NULL, [Fax] nvarchar(24) NULL, [HomePage] longtext NULL);
CREATE TABLE [Products] ([ProductID] int NOT NULL AUTO_INCREMENT PRIMARY KEY, [ProductName] nvarchar(40) NOT NULL, [SupplierID] int NULL, [CategoryID] int NULL, [QuantityPerUnit] nvarchar(20) NULL, [UnitPrice] decimal(19,4) NULL, [UnitsInStock] smallint NULL, [UnitsOnOrder] smallint NULL, [ReorderLevel] smallint NULL, [Discontinued] boolean NOT NULL);
CREATE TABLE [Orders] ([OrderID] int NOT NULL AUTO_INCREMENT PRIMARY KEY, [CustomerID] nvarchar(5) NULL, [EmployeeID] int NULL, [OrderDate] datetime NULL, [RequiredDate] datetime NULL, [ShippedDate] datetime NULL, [ShipVia] int NULL, [Freight] decimal(19,4) NULL, [ShipName] nvarchar(40) NULL, [ShipAddress] nvarchar(60) NULL, [ShipCity] nvarchar(15) NULL, [ShipRegion] nvarchar(15) NULL, [ShipPostalCode] nvarchar(10) NULL, [ShipCountry] nvarchar(15) NULL);
CREATE TABLE [Order Details] ([OrderID] int NOT NULL, [ProductID] int NOT NULL, [UnitPrice] decimal(19,4) NOT NULL, [Quantity] smallint NOT NULL, [Discount] real NOT NULL, PRIMARY KEY ([OrderID], [ProductID]));
CREATE TABLE [NextId] ([Name] varchar(64) NOT NULL UNIQUE, [NextId] bigint NOT NULL);
INSERT INTO [NextId] ([Name], [NextId]) VALUES ('GLOBAL', 1);
