using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using IdeaBlade.Util;

namespace Model {
/// <summary>
/// The concrete employee entity. Rows are built by EmployeesDataTable.NewRowFromBuilder through the
/// public builder constructor, and the private parameterless constructor passes a null builder.
/// </summary>
[Serializable()]
public sealed class Employees : EmployeesDataRow {
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  private Employees(): this((DataRowBuilder)null) {
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  public Employees(DataRowBuilder pRowBuilder): base(pRowBuilder) {
  }
}

/// <summary>
/// Represents a strongly typed in-memory cache of data.
/// </summary>
[Serializable()]
[BindingBrowsable(false)]
public class EmployeesDataTable : EntityTable, IRdbTable {
  /// <summary>
  /// These fields stay null until the matching column property is first read.
  /// </summary>
  private DataColumn mEmployeeIDColumn;
  private DataColumn mLastNameColumn;
  private DataColumn mFirstNameColumn;
  private DataColumn mTitleColumn;
  private DataColumn mTitleOfCourtesyColumn;
  private DataColumn mBirthDateColumn;
  private DataColumn mHireDateColumn;
  private DataColumn mAddressColumn;
  private DataColumn mCityColumn;
  private DataColumn mRegionColumn;
  private DataColumn mPostalCodeColumn;
  private DataColumn mCountryColumn;
  private DataColumn mHomePhoneColumn;
  private DataColumn mExtensionColumn;
  private DataColumn mPhotoColumn;
  private DataColumn mNotesColumn;
  private DataColumn mReportsToColumn;
  private DataColumn mPhotoPathColumn;
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  public EmployeesDataTable() {
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected EmployeesDataTable(SerializationInfo pInfo, StreamingContext pContext): 
      base(pInfo, pContext) {
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
    // Must construct the same type that GetRowType reports. Otherwise the row cast in TypedTable
    // and in the relation lookups fails.
    return new Employees(pRowBuilder);
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected override Type GetRowType() {
    return typeof(Employees);
  }

  /// <summary>
  /// For internal use only.
  /// </summary>
  public override string DataSourceKeyName {
    get {
      // Key of the data source this table is read from and saved to. The related tables use the
      // same key so relations can join within one source.
      return "default";
    }
  }
  
  /// <summary>
  /// Gets the Employees.EmployeeID column.
  /// </summary>
  public DataColumn EmployeeIDColumn {
    get {
      // The column is looked up by name once and then cached in the field. Later calls skip the
      // lookup.
      if (mEmployeeIDColumn != null) return mEmployeeIDColumn;
      mEmployeeIDColumn = GetColumn("EmployeeID", true);
      return mEmployeeIDColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.LastName column.
  /// </summary>
  public DataColumn LastNameColumn {
    get {
      if (mLastNameColumn != null) return mLastNameColumn;
      mLastNameColumn = GetColumn("LastName", true);
      return mLastNameColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.FirstName column.
  /// </summary>
  public DataColumn FirstNameColumn {
    get {
      if (mFirstNameColumn != null) return mFirstNameColumn;
      mFirstNameColumn = GetColumn("FirstName", true);
      return mFirstNameColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.Title column.
  /// </summary>
  public DataColumn TitleColumn {
    get {
      if (mTitleColumn != null) return mTitleColumn;
      mTitleColumn = GetColumn("Title", true);
      return mTitleColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.TitleOfCourtesy column.
  /// </summary>
  public DataColumn TitleOfCourtesyColumn {
    get {
      if (mTitleOfCourtesyColumn != null) return mTitleOfCourtesyColumn;
      mTitleOfCourtesyColumn = GetColumn("TitleOfCourtesy", true);
      return mTitleOfCourtesyColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.BirthDate column.
  /// </summary>
  public DataColumn BirthDateColumn {
    get {
      if (mBirthDateColumn != null) return mBirthDateColumn;
      mBirthDateColumn = GetColumn("BirthDate", true);
      return mBirthDateColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.HireDate column.
  /// </summary>
  public DataColumn HireDateColumn {
    get {
      if (mHireDateColumn != null) return mHireDateColumn;
      mHireDateColumn = GetColumn("HireDate", true);
      return mHireDateColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.Address column.
  /// </summary>
  public DataColumn AddressColumn {
    get {
      if (mAddressColumn != null) return mAddressColumn;
      mAddressColumn = GetColumn("Address", true);
      return mAddressColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.City column.
  /// </summary>
  public DataColumn CityColumn {
    get {
      if (mCityColumn != null) return mCityColumn;
      mCityColumn = GetColumn("City", true);
      return mCityColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.Region column.
  /// </summary>
  public DataColumn RegionColumn {
    get {
      if (mRegionColumn != null) return mRegionColumn;
      mRegionColumn = GetColumn("Region", true);
      return mRegionColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.PostalCode column.
  /// </summary>
  public DataColumn PostalCodeColumn {
    get {
      if (mPostalCodeColumn != null) return mPostalCodeColumn;
      mPostalCodeColumn = GetColumn("PostalCode", true);
      return mPostalCodeColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.Country column.
  /// </summary>
  public DataColumn CountryColumn {
    get {
      if (mCountryColumn != null) return mCountryColumn;
      mCountryColumn = GetColumn("Country", true);
      return mCountryColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.HomePhone column.
  /// </summary>
  public DataColumn HomePhoneColumn {
    get {
      if (mHomePhoneColumn != null) return mHomePhoneColumn;
      mHomePhoneColumn = GetColumn("HomePhone", true);
      return mHomePhoneColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.Extension column.
  /// </summary>
  public DataColumn ExtensionColumn {
    get {
      if (mExtensionColumn != null) return mExtensionColumn;
      mExtensionColumn = GetColumn("Extension", true);
      return mExtensionColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.Photo column.
  /// </summary>
  public DataColumn PhotoColumn {
    get {
      if (mPhotoColumn != null) return mPhotoColumn;
      mPhotoColumn = GetColumn("Photo", true);
      return mPhotoColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.Notes column.
  /// </summary>
  public DataColumn NotesColumn {
    get {
      if (mNotesColumn != null) return mNotesColumn;
      mNotesColumn = GetColumn("Notes", true);
      return mNotesColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.ReportsTo column.
  /// </summary>
  public DataColumn ReportsToColumn {
    get {
      if (mReportsToColumn != null) return mReportsToColumn;
      mReportsToColumn = GetColumn("ReportsTo", true);
      return mReportsToColumn;
    }
  }
  
  /// <summary>
  /// Gets the Employees.PhotoPath column.
  /// </summary>
  public DataColumn PhotoPathColumn {
    get {
      if (mPhotoPathColumn != null) return mPhotoPathColumn;
      mPhotoPathColumn = GetColumn("PhotoPath", true);
      return mPhotoPathColumn;
    }
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected override IdeaBlade.Persistence.TableMappingInfo CreateTableMappingInfo() {
    RdbTableMappingInfo tableInfo = new RdbTableMappingInfo(this);
    // The table is qualified with the dbo owner when SQL is generated.
    tableInfo.SourceOwnerName = "dbo";
    tableInfo.SourceTableName = "Employees";
    tableInfo.ConcurrencyColumnName = "";
    // The select list is "*", so the set of columns fetched comes from the table itself. The
    // mappings below then pair each source column with the DataColumn of the same name.
    tableInfo.SourceColumnNames = "*";
    System.Data.Common.DataColumnMappingCollection columnMappings = tableInfo.TableMapping.ColumnMappings;
    // Clears any existing mappings first. ADO.NET rejects a second mapping for the same source
    // column, so repeated calls would otherwise fail.
    columnMappings.Clear();
    columnMappings.Add("EmployeeID", "EmployeeID");
    columnMappings.Add("LastName", "LastName");
    columnMappings.Add("FirstName", "FirstName");
    columnMappings.Add("Title", "Title");
    columnMappings.Add("TitleOfCourtesy", "TitleOfCourtesy");
    columnMappings.Add("BirthDate", "BirthDate");
    columnMappings.Add("HireDate", "HireDate");
    columnMappings.Add("Address", "Address");
    columnMappings.Add("City", "City");
    columnMappings.Add("Region", "Region");
    columnMappings.Add("PostalCode", "PostalCode");
    columnMappings.Add("Country", "Country");
    columnMappings.Add("HomePhone", "HomePhone");
    columnMappings.Add("Extension", "Extension");
    columnMappings.Add("Photo", "Photo");
    columnMappings.Add("Notes", "Notes");
    columnMappings.Add("ReportsTo", "ReportsTo");
    columnMappings.Add("PhotoPath", "PhotoPath");
    return tableInfo;
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected override void UpdateTableMappingInfo() {
    base.UpdateTableMappingInfo();
  }

  /// <summary>
  /// For internal use only.
  /// </summary>
  public override void InitColumnProperties() {
    // The base properties are set first. Reading each column property below also fills its cached
    // field.
    base.InitColumnProperties();
    this.EmployeeIDColumn.Caption = "EmployeeID";
    this.LastNameColumn.Caption = "LastName";
    this.FirstNameColumn.Caption = "FirstName";
    this.TitleColumn.Caption = "Title";
    this.TitleOfCourtesyColumn.Caption = "TitleOfCourtesy";
    this.BirthDateColumn.Caption = "BirthDate";
    this.HireDateColumn.Caption = "HireDate";
    this.AddressColumn.Caption = "Address";
    this.CityColumn.Caption = "City";
    this.RegionColumn.Caption = "Region";
    this.PostalCodeColumn.Caption = "PostalCode";
    this.CountryColumn.Caption = "Country";
    this.HomePhoneColumn.Caption = "HomePhone";
    this.ExtensionColumn.Caption = "Extension";
    this.PhotoColumn.Caption = "Photo";
    this.NotesColumn.Caption = "Notes";
    this.ReportsToColumn.Caption = "ReportsTo";
    this.PhotoPathColumn.Caption = "PhotoPath";
  }
}

/// <summary>
/// Represents a strongly typed Entity.
/// </summary>
[Serializable()]
public abstract class EmployeeTerritoriesDataRow : Entity, IRdbEntity {
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected EmployeeTerritoriesDataRow(DataRowBuilder pRowBuilder): base(pRowBuilder) {
  }
  
  
  /// <summary>
  /// Gets the strongly typed table that holds this entity.
  /// </summary>
  [BindingBrowsable(false)]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public EmployeeTerritoriesDataTable TypedTable {
    get {
      // The cast holds only while the row lives in an EmployeeTerritoriesDataTable. That table's
      // NewRowFromBuilder is where these rows are created.
      return ((EmployeeTerritoriesDataTable)(Table));
    }
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public static Type GetTableType() {
    return typeof(EmployeeTerritoriesDataTable);
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  [BindingBrowsable(false)]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public virtual string SqlWhereClause {
    get {
      // An empty string means no extra filter. Subclasses can override this to add one.
      return "";
    }
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  [BindingBrowsable(false)]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public virtual bool ForceSqlDistinct {
    get {
      // Subclasses can override this to request DISTINCT.
      return false;
    }
  }
  
  /// <summary>
  /// Gets or sets a Employees reference.
  /// </summary>
    [RelationProperty("Employees_EmployeeTerritories", QueryDirection.ParentQuery)]
  public virtual Employees Employees 
  {
    get
    {
      Employees value;
      // An interceptor may supply the value and return true. Only when it declines does the
      // built-in parent lookup run.
      if (this.GetInterceptor<Employees>("Employees", this.GetEmployeesImpl, out value)) return value;
      return this.GetEmployeesImpl();
    }
    set
    {
      // SetInterceptor returns true when an interceptor took over the assignment. The column is
      // written directly only when it did not.
      if (!this.SetInterceptor<Employees>("Employees", value, this.SetEmployeesImpl))
      {
        this.SetEmployeesImpl(value);
      }      
    }
  }
  private Employees GetEmployeesImpl() {
    // Resolves the parent through the relation using the manager's default query strategy.
    // Depending on that strategy, a parent that is not cached may be fetched from the data source.
    return base.GetParent<Employees>(EntityRelations.Employees_EmployeeTerritories, this.PersistenceManager.DefaultQueryStrategy);
  }
  private void SetEmployeesImpl(Employees value) {
    // A null parent clears the foreign key column, which detaches this link row from any employee.
    if (value == null) {
      this.SetNull(EmployeeIDColumn);
    }
    else {
      // Copies the parent's EmployeeID value into this row's EmployeeID column. Only the key is
      // stored, so the parent can be resolved again later through the relation.
      SetColumnValue(EmployeeIDColumn, value, value.EmployeeIDColumn);
    }
    // Raised in both branches after the column has changed, so bound controls re-read the
    // navigation property.
    OnPropertyChanged(new PropertyChangedEventArgs("Employees"));
  }
  
  /// <summary>
  /// Gets or sets a Territories reference.
  /// </summary>
    [RelationProperty("Territories_EmployeeTerritories", QueryDirection.ParentQuery)]
  public virtual Territories Territories 
  {
    get
    {
      Territories value;
      // Same interception rule as the Employees getter.
      if (this.GetInterceptor<Territories>("Territories", this.GetTerritoriesImpl, out value)) return value;
      return this.GetTerritoriesImpl();
    }
    set
    {
      // The direct write runs only when no interceptor handled the assignment.
      if (!this.SetInterceptor<Territories>("Territories", value, this.SetTerritoriesImpl))
      {
        this.SetTerritoriesImpl(value);
      }      
    }
  }
  private Territories GetTerritoriesImpl() {
    return base.GetParent<Territories>(EntityRelations.Territories_EmployeeTerritories, this.PersistenceManager.DefaultQueryStrategy);
  }
  private void SetTerritoriesImpl(Territories value) {
    // A null territory clears TerritoryID, as the Employees setter does for EmployeeID.
    if (value == null) {
      this.SetNull(TerritoryIDColumn);
    }
    else {
      // Copies the territory's key into TerritoryID. Later reads of Territories resolve through
      // this value.
      SetColumnValue(TerritoryIDColumn, value, value.TerritoryIDColumn);
    }
    // Raised after the column write, so listeners see the new key.
    OnPropertyChanged(new PropertyChangedEventArgs("Territories"));
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  [BindingBrowsable(false)]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public virtual DataColumn EmployeeIDColumn {
    get {
      // Column access is delegated to the owning table, which caches each DataColumn after the
      // first lookup.
      return TypedTable.EmployeeIDColumn;
    }
  }
  
  /// <summary>
  /// Gets the value of the EmployeeID column.
  /// </summary>
  [DBDataType(typeof(int))]
  public virtual int EmployeeID {
    get {
      int value;
      // The interceptor gets the first chance to supply the value. Otherwise it is read from the
      // EmployeeID column.
      if (this.GetInterceptor<int>("EmployeeID", this.GetEmployeeIDImpl, out value)) return value;
      return this.GetEmployeeIDImpl();
    }
  }
  private int GetEmployeeIDImpl() {
    // The column value is cast straight to int.
    return ((int)(GetColumnValue(EmployeeIDColumn, typeof(int), false)));
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  [BindingBrowsable(false)]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public virtual DataColumn TerritoryIDColumn {
    get {
      return TypedTable.TerritoryIDColumn;
    }
  }

  /// <summary>
  /// Gets the value of the TerritoryID column.
  /// </summary>
  [DBDataType(typeof(string))]
  [MaxTextLength(20)]
  public virtual string TerritoryID {
    get {
      string value;
      // The interceptor is consulted first. Otherwise the TerritoryID column is read as a string.
      if (this.GetInterceptor<string>("TerritoryID", this.GetTerritoryIDImpl, out value)) return value;
      return this.GetTerritoryIDImpl();
    }
  }
  private string GetTerritoryIDImpl() {
    return ((string)(GetColumnValue(TerritoryIDColumn, typeof(string), false)));
  }

  /// <summary>
  /// Represents the class metadata for the EmployeeID property.
  /// </summary>
  public static readonly EntityColumn EmployeeIDEntityColumn = new EntityColumn(typeof(EmployeeTerritories), "EmployeeID", typeof(int), false, true, false, DataSourceAccessType.ReadWrite);
  /// <summary>
  /// Represents the class metadata for the TerritoryID property.
  /// </summary>
  public static readonly EntityColumn TerritoryIDEntityColumn = new EntityColumn(typeof(EmployeeTerritories), "TerritoryID", typeof(string), false, true, false, DataSourceAccessType.ReadWrite);
}

/// <summary>
/// The concrete link entity for one employee and one territory. The table creates instances through
/// the builder constructor.
/// </summary>
[Serializable()]
public sealed class EmployeeTerritories : EmployeeTerritoriesDataRow {
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  private EmployeeTerritories(): this((DataRowBuilder)null) {
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  public EmployeeTerritories(DataRowBuilder pRowBuilder): base(pRowBuilder) {
  }
}

/// <summary>
/// Represents a strongly typed in-memory cache of data.
/// </summary>
[Serializable()]
[BindingBrowsable(false)]
public class EmployeeTerritoriesDataTable : EntityTable, IRdbTable {
  /// <summary>
  /// These fields are filled lazily by the column properties below.
  /// </summary>
  private DataColumn mEmployeeIDColumn;
  private DataColumn mTerritoryIDColumn;
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  public EmployeeTerritoriesDataTable() {
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected EmployeeTerritoriesDataTable(SerializationInfo pInfo, StreamingContext pContext): 
      base(pInfo, pContext) {
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
    // Must stay consistent with GetRowType, which reports EmployeeTerritories.
    return new EmployeeTerritories(pRowBuilder);
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected override Type GetRowType() {
    return typeof(EmployeeTerritories);
  }

  /// <summary>
  /// For internal use only.
  /// </summary>
  public override string DataSourceKeyName {
    get {
      // Same data source key as Employees, which the Employees_EmployeeTerritories relation relies
      // on.
      return "default";
    }
  }
  
  /// <summary>
  /// Gets the EmployeeTerritories.EmployeeID column.
  /// </summary>
  public DataColumn EmployeeIDColumn {
    get {
      // The lookup is cached as in the Employees table.
      if (mEmployeeIDColumn != null) return mEmployeeIDColumn;
      mEmployeeIDColumn = GetColumn("EmployeeID", true);
      return mEmployeeIDColumn;
    }
  }
  
  /// <summary>
  /// Gets the EmployeeTerritories.TerritoryID column.
  /// </summary>
  public DataColumn TerritoryIDColumn {
    get {
      if (mTerritoryIDColumn != null) return mTerritoryIDColumn;
      mTerritoryIDColumn = GetColumn("TerritoryID", true);
      return mTerritoryIDColumn;
    }
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected override IdeaBlade.Persistence.TableMappingInfo CreateTableMappingInfo() {
    RdbTableMappingInfo tableInfo = new RdbTableMappingInfo(this);
    tableInfo.SourceOwnerName = "dbo";
    tableInfo.SourceTableName = "EmployeeTerritories";
    tableInfo.ConcurrencyColumnName = "";
    tableInfo.SourceColumnNames = "*";
    System.Data.Common.DataColumnMappingCollection columnMappings = tableInfo.TableMapping.ColumnMappings;
    // Clears first for the same reason as in the Employees table.
    columnMappings.Clear();
    columnMappings.Add("EmployeeID", "EmployeeID");
    columnMappings.Add("TerritoryID", "TerritoryID");
    return tableInfo;
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  protected override void UpdateTableMappingInfo() {
    base.UpdateTableMappingInfo();
  }

  /// <summary>
  /// For internal use only.
  /// </summary>
  public override void InitColumnProperties() {
    base.InitColumnProperties();
    // Captions equal the column names. Change them here to change what bound grids display.
    this.EmployeeIDColumn.Caption = "EmployeeID";
    this.TerritoryIDColumn.Caption = "TerritoryID";
  }
}

/// <summary>
/// For internal use only.
/// </summary>
[Serializable()]
[Guid("36fc662d-0358-4bb8-ac40-303fffc4cfd8")]
public class EntityRelations { 
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation CustomerDemographics_CustomerCustomerDemo;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Customers_CustomerCustomerDemo;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Employees_Employees;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Employees_EmployeeTerritories;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Orders_OrderDetails;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Customers_Orders;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Employees_Orders;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Products_OrderDetails;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Categories_Products;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Shippers_Orders;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Suppliers_Products;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Territories_EmployeeTerritories;
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static EntityRelation Region_Territories;

  /// <summary>
  /// Builds every relation once, at first use of this type. Each relation lists the parent key
  /// columns first and the child foreign key columns second. Reading the static EntityColumn fields
  /// here runs the type initializers of those DataRow classes, so the metadata exists before the
  /// relation does.
  /// </summary>
  static EntityRelations()  {
    CustomerDemographics_CustomerCustomerDemo = new EntityRelation(
       new EntityColumn[] {CustomerDemographicsDataRow.CustomerTypeIDEntityColumn}
      ,new EntityColumn[] {CustomerCustomerDemoDataRow.CustomerTypeIDEntityColumn}
      ,false
      ,"CustomerDemographics_CustomerCustomerDemo");
    Customers_CustomerCustomerDemo = new EntityRelation(
       new EntityColumn[] {CustomersDataRow.CustomerIDEntityColumn}
      ,new EntityColumn[] {CustomerCustomerDemoDataRow.CustomerIDEntityColumn}
      ,false
      ,"Customers_CustomerCustomerDemo");
    // This relation points the table at itself. EmployeeID is the parent key and ReportsTo is the
    // child column, so one employee can be the parent of many others.
    Employees_Employees = new EntityRelation(
       new EntityColumn[] {EmployeesDataRow.EmployeeIDEntityColumn}
      ,new EntityColumn[] {EmployeesDataRow.ReportsToEntityColumn}
      ,false
      ,"Employees_Employees");
    // The name string must match the name in the RelationProperty attribute on
    // EmployeeTerritoriesDataRow.Employees. The getter looks the relation up through this field,
    // so renaming one side alone breaks navigation.
    Employees_EmployeeTerritories = new EntityRelation(
       new EntityColumn[] {EmployeesDataRow.EmployeeIDEntityColumn}
      ,new EntityColumn[] {EmployeeTerritoriesDataRow.EmployeeIDEntityColumn}
      ,false
      ,"Employees_EmployeeTerritories");
    Orders_OrderDetails = new EntityRelation(
       new EntityColumn[] {OrdersDataRow.OrderIDEntityColumn}
      ,new EntityColumn[] {OrderDetailsDataRow.OrderIDEntityColumn}
      ,false
      ,"Orders_OrderDetails");
    Customers_Orders = new EntityRelation(
       new EntityColumn[] {CustomersDataRow.CustomerIDEntityColumn}
      ,new EntityColumn[] {OrdersDataRow.CustomerIDEntityColumn}
      ,false
      ,"Customers_Orders");
    Employees_Orders = new EntityRelation(
       new EntityColumn[] {EmployeesDataRow.EmployeeIDEntityColumn}
      ,new EntityColumn[] {OrdersDataRow.EmployeeIDEntityColumn}
      ,false
      ,"Employees_Orders");
    Products_OrderDetails = new EntityRelation(
       new EntityColumn[] {ProductsDataRow.ProductIDEntityColumn}
      ,new EntityColumn[] {OrderDetailsDataRow.ProductIDEntityColumn}
      ,false
      ,"Products_OrderDetails");
    Categories_Products = new EntityRelation(
       new EntityColumn[] {CategoriesDataRow.CategoryIDEntityColumn}
      ,new EntityColumn[] {ProductsDataRow.CategoryIDEntityColumn}
      ,false
      ,"Categories_Products");
    // The child column is ShipVia, not a column named after the shipper key. Joins on this
    // relation use ShipVia = ShipperID.
    Shippers_Orders = new EntityRelation(
       new EntityColumn[] {ShippersDataRow.ShipperIDEntityColumn}
      ,new EntityColumn[] {OrdersDataRow.ShipViaEntityColumn}
      ,false
      ,"Shippers_Orders");
    Suppliers_Products = new EntityRelation(
       new EntityColumn[] {SuppliersDataRow.SupplierIDEntityColumn}
      ,new EntityColumn[] {ProductsDataRow.SupplierIDEntityColumn}
      ,false
      ,"Suppliers_Products");
    // The name string must match the RelationProperty attribute on the Territories navigation
    // property. The child column is a string key of at most 20 characters.
    Territories_EmployeeTerritories = new EntityRelation(
       new EntityColumn[] {TerritoriesDataRow.TerritoryIDEntityColumn}
      ,new EntityColumn[] {EmployeeTerritoriesDataRow.TerritoryIDEntityColumn}
      ,false
      ,"Territories_EmployeeTerritories");
    Region_Territories = new EntityRelation(
       new EntityColumn[] {RegionDataRow.RegionIDEntityColumn}
      ,new EntityColumn[] {TerritoriesDataRow.RegionIDEntityColumn}
      ,false
      ,"Region_Territories");
  }
  
  /// <summary>
  /// For internal use only.
  /// </summary>
  public static void Initialize() {
    // Exceptions thrown by the initializer reach the caller of Initialize.
    AppHelper.Initializer.Initialize();
  }
}

}
