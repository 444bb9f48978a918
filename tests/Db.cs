/*
 * Gives the tests a newly made ModelTests database, a way to run raw SQL against it, and a seeded
 * set of rows linked across the entity types. Fresh drops and recreates the database, so each
 * caller of Fresh or Seed starts from empty tables. The assembly attribute runs the tests one at a
 * time because they all share this one database.
 */
using System;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using Microsoft.SqlServer.Management.Common;
using System.Data.SqlClient;
using Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Model.Tests {
  // The test database ModelTests, which the default key of the tests' IdeaBlade.ibconfig names.
  static class Db {
    /// <summary>
    /// Builds a new manager on each read only to reach its resolver's keys.
    /// </summary>
    public static RdbKey Key => FindKey(new PersistenceManager());
    static RdbKey FindKey(PersistenceManager pm) => (RdbKey) pm.DataSourceResolver.GetDataSourceKey("default");

    // Starts as the host does, then drops ModelTests and makes it again through Orders.CreateDatabase2.
    public static PersistenceManager Fresh() {
      EntityRelations.Initialize();
      var pm = new PersistenceManager();
      // Dropping first means CreateDatabase2 always has a database to create, which is why the
      // assertion below expects "Database Created". The name goes into the SQL as given, so it
      // must already carry its brackets.
      DropDatabase("[ModelTests]");
      Assert.Equal("Database Created", Orders.CreateDatabase2(null, pm, "ModelTests"));
      return pm;
    }

    // Drops a database on a connection to the server itself, and closes that connection.
    public static void DropDatabase(string pBracketedName) {
      var connection = new SqlConnection(Key.ConnectionString);
      new ServerConnection(connection).ExecuteNonQuery("DROP DATABASE IF EXISTS " + pBracketedName);
      connection.Close();
    }

    /// <summary>
    /// Opens a connection for one query and disposes it on return. The result is the first column
    /// of the first row, as ExecuteScalar gives.
    /// </summary>
    public static object Scalar(string pSql) {
      AdoHelper helper = Key.AdoHelper;
      using IDbConnection connection = helper.CreateDbConnection(true);
      connection.Open();
      IDbCommand command = helper.CreateDbCommand(connection);
      command.CommandText = pSql;
      return command.ExecuteScalar();
    }

    // One row of every entity type, each linked to its parents, saved through a manager.
    public static void Seed() {
      // Starts from Fresh, so after the save each table holds only these rows.
      PersistenceManager pm = Fresh();
      var category = pm.CreateEntity<Categories>();
      category.CategoryName = "Beverages";
      var supplier = pm.CreateEntity<Suppliers>();
      supplier.CompanyName = "Exotic Liquids";
      var product = pm.CreateEntity<Products>();
      product.ProductName = "Chai";
      product.Discontinued = false;
      product.Categories = category;
      product.Suppliers = supplier;
      var customer = pm.CreateEntity<Customers>();
      customer["CustomerID"] = "ALFKI";
      customer.CompanyName = "Alfreds Futterkiste";
      customer.City = "Berlin";
      var demographics = pm.CreateEntity<CustomerDemographics>();
      demographics["CustomerTypeID"] = "RETAIL";
      var link = pm.CreateEntity<CustomerCustomerDemo>();
      link.Customers = customer;
      link.CustomerDemographics = demographics;
      // Employees gets two rows: Fuller is the manager that Davolio's Employees property points
      // at.
      var boss = pm.CreateEntity<Employees>();
      boss.LastName = "Fuller";
      boss.FirstName = "Andrew";
      var employee = pm.CreateEntity<Employees>();
      employee.LastName = "Davolio";
      employee.FirstName = "Nancy";
      employee.Employees = boss;
      var region = pm.CreateEntity<Region>();
      region["RegionID"] = 1;
      region.RegionDescription = "Eastern";
      var territory = pm.CreateEntity<Territories>();
      territory["TerritoryID"] = "01581";
      territory.TerritoryDescription = "Westboro";
      territory.Region = region;
      var assignment = pm.CreateEntity<EmployeeTerritories>();
      assignment.Employees = employee;
      assignment.Territories = territory;
      var shipper = pm.CreateEntity<Shippers>();
      shipper.CompanyName = "Speedy Express";
      var order = pm.CreateEntity<Orders>();
      order.Customers = customer;
      order.Employees = employee;
      order.Shippers = shipper;
      order.ShipCity = "Berlin";
      var line = pm.CreateEntity<OrderDetails>();
      line.Orders = order;
      line.Products = product;
      line.UnitPrice = 18m;
      line.Quantity = 2;
      line.Discount = 0.1f;
      // A single save writes all the rows, so parents and children go to the database together.
      pm.SaveChanges();
    }
  }
}
