/*
 * Defines the Products entity, with ProductsDataRow holding the typed accessors and the sealed
 * Products class as the concrete row that ProductsDataTable creates. Each property get or set
 * first goes through GetInterceptor or SetInterceptor. When the interceptor does not handle the
 * call, a private Impl method reads or writes the DataColumn that TypedTable looks up. Navigation
 * properties follow EntityRelations to OrderDetails children and to Categories and Suppliers
 * parents. Setting a parent writes that parent's key into the matching foreign-key column. The
 * static EntityColumn descriptors at the end list each column's name, CLR type and flags for the
 * persistence layer.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System;
using System.Data;
using System.ComponentModel;

namespace Model
{
  #region ProductsDataRow

  /// <summary>
  /// Represents strongly named Entity.
  /// </summary>
  [Serializable()]
  public abstract class ProductsDataRow : Entity, IRdbEntity
  {

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ProductsDataRow"/> class.
    /// </summary>
    protected ProductsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    #endregion

    #region Table 

    /// <summary>
    /// Returns the Strongly Typed Table for this row.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public ProductsDataTable TypedTable {
      // The cast succeeds only when the row belongs to a ProductsDataTable, whose
      // NewRowFromBuilder builds Products rows. Every *Column property below depends on this cast,
      // so a row attached to any other table type would throw InvalidCastException on its first
      // column access.
      get { return (ProductsDataTable)this.Table; }
    }

    /// <summary>
    /// Being static, this lets code get the table type from the row type without having a row
    /// instance.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static Type GetTableType() {
      return typeof(ProductsDataTable);
    }
    #endregion


    #region SqlWhereClause, ForceSqlDistinct


    /// <summary>
    /// Products does not override this, so every Products row returns the value given here.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual string SqlWhereClause {
      get { return ""; }
    }

    /// <summary>
    /// Products does not override this, so every Products row reports false.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual bool ForceSqlDistinct {
      get { return false; }
    }
    #endregion
    #region Navigation Properties

    /// <summary>
    /// Gets OrderDetailses.
    /// </summary>
    [RelationProperty("Products_OrderDetails", QueryDirection.ChildQuery)]
    public virtual ReadOnlyEntityList<OrderDetails> OrderDetailses {
      // GetInterceptor receives the property name and GetOrderDetailsesImpl as a delegate. If it
      // returns true, its out value becomes the result and the Impl method is not called from
      // here. If it returns false, the Impl method runs directly. Every getter below follows this
      // same two-step pattern.
      get {
        ReadOnlyEntityList<OrderDetails> result;
        if (this.GetInterceptor<ReadOnlyEntityList<OrderDetails>>("OrderDetailses", new PropertyGetterCore<ReadOnlyEntityList<OrderDetails>>(GetOrderDetailsesImpl), out result)) return result;
        return GetOrderDetailsesImpl();
      }
    }

    private ReadOnlyEntityList<OrderDetails> GetOrderDetailsesImpl() {
      // Children are gathered with GetManagedChildren over Products_OrderDetails, which is the
      // same relation named in the RelationProperty attribute above.
      return this.GetManagedChildren<OrderDetails>(EntityRelations.Products_OrderDetails);
    }

    /// <summary>
    /// Gets or sets Categories.
    /// </summary>
    [RelationProperty("Categories_Products", QueryDirection.ParentQuery)]
    public virtual Categories Categories {
      get {
        Categories result;
        if (this.GetInterceptor<Categories>("Categories", new PropertyGetterCore<Categories>(GetCategoriesImpl), out result)) return result;
        return GetCategoriesImpl();
      }
      // If SetInterceptor returns true, the Impl method is not called from here. If it returns
      // false, SetCategoriesImpl writes the value. Every setter below follows this pattern, so
      // code that must run on each write belongs in the Impl method only if interception does not
      // bypass it.
      set {
        if (!this.SetInterceptor<Categories>("Categories", value, new PropertySetterCore<Categories>(SetCategoriesImpl))) {
          SetCategoriesImpl(value);
        }
      }
    }

    private Categories GetCategoriesImpl() {
      // The parent is resolved through the Categories_Products relation using
      // PersistenceManager.DefaultQueryStrategy rather than a strategy passed in by the caller.
      return this.GetParent<Categories>(EntityRelations.Categories_Products, PersistenceManager.DefaultQueryStrategy);
    }

    /// <summary>
    /// The Categories property and CategoryID are two views of one foreign-key column. Null clears
    /// CategoryIDColumn through SetNull. Any other parent has its own CategoryIDColumn value
    /// written into this row, so assigning a category whose CategoryID is 3 leaves CategoryID
    /// reading 3.
    /// </summary>
    private void SetCategoriesImpl(Categories value) {
      if (value == null) {
        SetNull(this.CategoryIDColumn);
      } else {
        SetColumnValue(this.CategoryIDColumn, value, value.CategoryIDColumn);
      }
      // Raised after either branch has written the column, so a listener that reads Categories
      // back gets the new parent. The plain CategoryID setter has no such call in this class.
      OnPropertyChanged(new PropertyChangedEventArgs("Categories"));
    }

    /// <summary>
    /// Gets or sets Suppliers.
    /// </summary>
    [RelationProperty("Suppliers_Products", QueryDirection.ParentQuery)]
    public virtual Suppliers Suppliers {
      get {
        Suppliers result;
        // Uses the same interceptor-then-Impl read as Categories, but resolves the parent through
        // Suppliers_Products.
        if (this.GetInterceptor<Suppliers>("Suppliers", new PropertyGetterCore<Suppliers>(GetSuppliersImpl), out result)) return result;
        return GetSuppliersImpl();
      }
      set {
        // Goes through the same interceptor gate as the Categories setter, so SetSuppliersImpl
        // runs only when SetInterceptor returns false.
        if (!this.SetInterceptor<Suppliers>("Suppliers", value, new PropertySetterCore<Suppliers>(SetSuppliersImpl))) {
          SetSuppliersImpl(value);
        }
      }
    }

    private Suppliers GetSuppliersImpl() {
      return this.GetParent<Suppliers>(EntityRelations.Suppliers_Products, PersistenceManager.DefaultQueryStrategy);
    }

    /// <summary>
    /// Mirrors SetCategoriesImpl: null clears SupplierIDColumn, otherwise the parent's
    /// SupplierIDColumn value becomes this row's SupplierID, and then PropertyChanged names
    /// "Suppliers".
    /// </summary>
    private void SetSuppliersImpl(Suppliers value) {
      if (value == null) {
        SetNull(this.SupplierIDColumn);
      } else {
        SetColumnValue(this.SupplierIDColumn, value, value.SupplierIDColumn);
      }
      OnPropertyChanged(new PropertyChangedEventArgs("Suppliers"));
    }
    #endregion
    #region "Columns"

    /// <summary>
    /// Gets value of ProductIDColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn ProductIDColumn {
      // Each column property goes through TypedTable to the table's cached DataColumn, so only the
      // table's first lookup of a column does a search by name.
      get { return TypedTable.ProductIDColumn; }
    }

    /// <summary>
    /// Gets value of ProductID.
    /// </summary>
    [DBDataType(typeof(int))]
    public virtual int ProductID {
      get {
        int result;
        // ProductID has a getter only, unlike the other mapped columns, so entity code cannot
        // assign it through this class.
        if (this.GetInterceptor<int>("ProductID", new PropertyGetterCore<int>(GetProductIDImpl), out result)) return result;
        return GetProductIDImpl();
      }
    }

    private int GetProductIDImpl() {
      // The third argument is false here and true for the nullable-typed properties. That matches
      // the first flag of the corresponding EntityColumn descriptor at the end of this class.
      return (int)this.GetColumnValue(ProductIDColumn, typeof(int), false);
    }

    /// <summary>
    /// Gets value of ProductNameColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn ProductNameColumn {
      get { return TypedTable.ProductNameColumn; }
    }

    /// <summary>
    /// Gets or sets value of ProductName.
    /// </summary>
    [MaxTextLength(40)]
    [DBDataType(typeof(string))]
    public virtual string ProductName {
      get {
        string result;
        if (this.GetInterceptor<string>("ProductName", new PropertyGetterCore<string>(GetProductNameImpl), out result)) return result;
        // ProductName is read with the flag false, while QuantityPerUnit, also a string, passes
        // true. This follows the same split in ProductNameEntityColumn and
        // QuantityPerUnitEntityColumn.
        return GetProductNameImpl();
      }
      set {
        if (!this.SetInterceptor<string>("ProductName", value, new PropertySetterCore<string>(SetProductNameImpl))) {
          SetProductNameImpl(value);
        }
      }
    }

    private string GetProductNameImpl() {
      return (string)this.GetColumnValue(ProductNameColumn, typeof(string), false);
    }

    private void SetProductNameImpl(string value) {
      // Writing the column directly, with no PropertyChanged call here, is the shared form of
      // every scalar Impl setter in this class.
      SetColumnValue(ProductNameColumn, value);
    }

    /// <summary>
    /// Gets value of SupplierIDColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn SupplierIDColumn {
      get { return TypedTable.SupplierIDColumn; }
    }

    /// <summary>
    /// Gets or sets value of SupplierID.
    /// </summary>
    [DBDataType(typeof(int))]
    public virtual int? SupplierID {
      get {
        int? result;
        if (this.GetInterceptor<int?>("SupplierID", new PropertyGetterCore<int?>(GetSupplierIDImpl), out result)) return result;
        // SupplierID is int? while typeof(int) names the column's underlying type.
        return GetSupplierIDImpl();
      }
      set {
        if (!this.SetInterceptor<int?>("SupplierID", value, new PropertySetterCore<int?>(SetSupplierIDImpl))) {
          SetSupplierIDImpl(value);
        }
      }
    }

    private int? GetSupplierIDImpl() {
      // Casting to int? lets a null result come back as null. The non-nullable (int) cast in
      // GetProductIDImpl would throw on null.
      return (int?)this.GetColumnValue(SupplierIDColumn, typeof(int), true);
    }

    private void SetSupplierIDImpl(int? value) {
      // Changing SupplierID moves the key that GetSuppliersImpl follows, but this setter raises no
      // PropertyChanged for "Suppliers".
      SetColumnValue(SupplierIDColumn, value);
    }

    /// <summary>
    /// Gets value of CategoryIDColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn CategoryIDColumn {
      get { return TypedTable.CategoryIDColumn; }
    }

    /// <summary>
    /// Gets or sets value of CategoryID.
    /// </summary>
    [DBDataType(typeof(int))]
    public virtual int? CategoryID {
      get {
        int? result;
        if (this.GetInterceptor<int?>("CategoryID", new PropertyGetterCore<int?>(GetCategoryIDImpl), out result)) return result;
        return GetCategoryIDImpl();
      }
      set {
        if (!this.SetInterceptor<int?>("CategoryID", value, new PropertySetterCore<int?>(SetCategoryIDImpl))) {
          SetCategoryIDImpl(value);
        }
      }
    }

    private int? GetCategoryIDImpl() {
      // Nullable read, like SupplierID. Changing this value changes which parent the Categories
      // getter resolves.
      return (int?)this.GetColumnValue(CategoryIDColumn, typeof(int), true);
    }

    private void SetCategoryIDImpl(int? value) {
      SetColumnValue(CategoryIDColumn, value);
    }

    /// <summary>
    /// Gets value of QuantityPerUnitColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn QuantityPerUnitColumn {
      get { return TypedTable.QuantityPerUnitColumn; }
    }

    /// <summary>
    /// Gets or sets value of QuantityPerUnit.
    /// </summary>
    [MaxTextLength(20)]
    [DBDataType(typeof(string))]
    public virtual string QuantityPerUnit {
      get {
        string result;
        if (this.GetInterceptor<string>("QuantityPerUnit", new PropertyGetterCore<string>(GetQuantityPerUnitImpl), out result)) return result;
        return GetQuantityPerUnitImpl();
      }
      set {
        if (!this.SetInterceptor<string>("QuantityPerUnit", value, new PropertySetterCore<string>(SetQuantityPerUnitImpl))) {
          SetQuantityPerUnitImpl(value);
        }
      }
    }

    private string GetQuantityPerUnitImpl() {
      // The flag is true here, unlike ProductName, so this string column goes through the same
      // nullable path as the int?, decimal? and short? columns.
      return (string)this.GetColumnValue(QuantityPerUnitColumn, typeof(string), true);
    }

    private void SetQuantityPerUnitImpl(string value) {
      SetColumnValue(QuantityPerUnitColumn, value);
    }

    /// <summary>
    /// Gets value of UnitPriceColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn UnitPriceColumn {
      get { return TypedTable.UnitPriceColumn; }
    }

    /// <summary>
    /// Gets or sets value of UnitPrice.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public virtual decimal? UnitPrice {
      get {
        decimal? result;
        if (this.GetInterceptor<decimal?>("UnitPrice", new PropertyGetterCore<decimal?>(GetUnitPriceImpl), out result)) return result;
        return GetUnitPriceImpl();
      }
      set {
        if (!this.SetInterceptor<decimal?>("UnitPrice", value, new PropertySetterCore<decimal?>(SetUnitPriceImpl))) {
          SetUnitPriceImpl(value);
        }
      }
    }

    private decimal? GetUnitPriceImpl() {
      // decimal is the underlying type named for the column, and the decimal? cast allows a null
      // result.
      return (decimal?)this.GetColumnValue(UnitPriceColumn, typeof(decimal), true);
    }

    private void SetUnitPriceImpl(decimal? value) {
      SetColumnValue(UnitPriceColumn, value);
    }

    /// <summary>
    /// Gets value of UnitsInStockColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn UnitsInStockColumn {
      get { return TypedTable.UnitsInStockColumn; }
    }

    /// <summary>
    /// Gets or sets value of UnitsInStock.
    /// </summary>
    [DBDataType(typeof(short))]
    public virtual short? UnitsInStock {
      get {
        short? result;
        if (this.GetInterceptor<short?>("UnitsInStock", new PropertyGetterCore<short?>(GetUnitsInStockImpl), out result)) return result;
        // The short? type limits values to -32768 through 32767 before they reach the column. A
        // count such as 40000 has to be converted by the caller and does not fit.
        return GetUnitsInStockImpl();
      }
      set {
        if (!this.SetInterceptor<short?>("UnitsInStock", value, new PropertySetterCore<short?>(SetUnitsInStockImpl))) {
          SetUnitsInStockImpl(value);
        }
      }
    }

    private short? GetUnitsInStockImpl() {
      // Reads through the same nullable short path as UnitsOnOrder and ReorderLevel, each declared
      // with typeof(short).
      return (short?)this.GetColumnValue(UnitsInStockColumn, typeof(short), true);
    }

    private void SetUnitsInStockImpl(short? value) {
      SetColumnValue(UnitsInStockColumn, value);
    }

    /// <summary>
    /// Gets value of UnitsOnOrderColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn UnitsOnOrderColumn {
      get { return TypedTable.UnitsOnOrderColumn; }
    }

    /// <summary>
    /// Gets or sets value of UnitsOnOrder.
    /// </summary>
    [DBDataType(typeof(short))]
    public virtual short? UnitsOnOrder {
      get {
        short? result;
        if (this.GetInterceptor<short?>("UnitsOnOrder", new PropertyGetterCore<short?>(GetUnitsOnOrderImpl), out result)) return result;
        return GetUnitsOnOrderImpl();
      }
      set {
        if (!this.SetInterceptor<short?>("UnitsOnOrder", value, new PropertySetterCore<short?>(SetUnitsOnOrderImpl))) {
          SetUnitsOnOrderImpl(value);
        }
      }
    }

    private short? GetUnitsOnOrderImpl() {
      // Same nullable short read as UnitsInStock. Only the column differs.
      return (short?)this.GetColumnValue(UnitsOnOrderColumn, typeof(short), true);
    }

    private void SetUnitsOnOrderImpl(short? value) {
      SetColumnValue(UnitsOnOrderColumn, value);
    }

    /// <summary>
    /// Gets value of ReorderLevelColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn ReorderLevelColumn {
      get { return TypedTable.ReorderLevelColumn; }
    }

    /// <summary>
    /// Gets or sets value of ReorderLevel.
    /// </summary>
    [DBDataType(typeof(short))]
    public virtual short? ReorderLevel {
      get {
        short? result;
        if (this.GetInterceptor<short?>("ReorderLevel", new PropertyGetterCore<short?>(GetReorderLevelImpl), out result)) return result;
        return GetReorderLevelImpl();
      }
      set {
        if (!this.SetInterceptor<short?>("ReorderLevel", value, new PropertySetterCore<short?>(SetReorderLevelImpl))) {
          SetReorderLevelImpl(value);
        }
      }
    }

    private short? GetReorderLevelImpl() {
      // Same nullable short read. ReorderLevel has no relation to other properties in this class.
      return (short?)this.GetColumnValue(ReorderLevelColumn, typeof(short), true);
    }

    private void SetReorderLevelImpl(short? value) {
      SetColumnValue(ReorderLevelColumn, value);
    }

    /// <summary>
    /// Gets value of DiscontinuedColumn for this Entity.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn DiscontinuedColumn {
      get { return TypedTable.DiscontinuedColumn; }
    }

    /// <summary>
    /// Gets or sets value of Discontinued.
    /// </summary>
    [DBDataType(typeof(bool))]
    public virtual bool Discontinued {
      get {
        bool result;
        if (this.GetInterceptor<bool>("Discontinued", new PropertyGetterCore<bool>(GetDiscontinuedImpl), out result)) return result;
        return GetDiscontinuedImpl();
      }
      set {
        if (!this.SetInterceptor<bool>("Discontinued", value, new PropertySetterCore<bool>(SetDiscontinuedImpl))) {
          SetDiscontinuedImpl(value);
        }
      }
    }

    private bool GetDiscontinuedImpl() {
      // Discontinued is a plain bool read with the flag false. Together with ProductID, these are
      // the only value-typed properties that are not nullable.
      return (bool)this.GetColumnValue(DiscontinuedColumn, typeof(bool), false);
    }

    private void SetDiscontinuedImpl(bool value) {
      SetColumnValue(DiscontinuedColumn, value);
    }

    #endregion
    #region Entity Column Descriptors
    /// <summary>
    /// The arguments are the entity type, column name and CLR type, followed by three flags and a
    /// default DataSourceAccessType. ProductID is the only descriptor with the second and third
    /// flags set to true.
    /// </summary>
    public static readonly EntityColumn ProductIDEntityColumn = new EntityColumn(typeof(Products),"ProductID", typeof(int), false, true, true, default(DataSourceAccessType));

    /// <summary>
    /// The first flag is false for ProductName, ProductID and Discontinued and true for every other
    /// column, matching the nullable flag each GetColumnValue call passes.
    /// </summary>
    public static readonly EntityColumn ProductNameEntityColumn = new EntityColumn(typeof(Products),"ProductName", typeof(string), false, false, false, default(DataSourceAccessType));

    public static readonly EntityColumn SupplierIDEntityColumn = new EntityColumn(typeof(Products),"SupplierID", typeof(int), true, false, false, default(DataSourceAccessType));

    public static readonly EntityColumn CategoryIDEntityColumn = new EntityColumn(typeof(Products),"CategoryID", typeof(int), true, false, false, default(DataSourceAccessType));

    public static readonly EntityColumn QuantityPerUnitEntityColumn = new EntityColumn(typeof(Products),"QuantityPerUnit", typeof(string), true, false, false, default(DataSourceAccessType));

    public static readonly EntityColumn UnitPriceEntityColumn = new EntityColumn(typeof(Products),"UnitPrice", typeof(decimal), true, false, false, default(DataSourceAccessType));

    public static readonly EntityColumn UnitsInStockEntityColumn = new EntityColumn(typeof(Products),"UnitsInStock", typeof(short), true, false, false, default(DataSourceAccessType));

    public static readonly EntityColumn UnitsOnOrderEntityColumn = new EntityColumn(typeof(Products),"UnitsOnOrder", typeof(short), true, false, false, default(DataSourceAccessType));

    public static readonly EntityColumn ReorderLevelEntityColumn = new EntityColumn(typeof(Products),"ReorderLevel", typeof(short), true, false, false, default(DataSourceAccessType));

    /// <summary>
    /// Discontinued repeats ProductName's flag pattern, and the last argument is
    /// default(DataSourceAccessType) for every descriptor.
    /// </summary>
    public static readonly EntityColumn DiscontinuedEntityColumn = new EntityColumn(typeof(Products),"Discontinued", typeof(bool), false, false, false, default(DataSourceAccessType));
    #endregion


  }
  #endregion

  #region Products

  /// <summary>
  /// Represents strongly named Entity.
  /// </summary>
  [Serializable()]
  public sealed class Products : ProductsDataRow
  {

    #region Private Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="Products"/> class.
    /// </summary>
    private Products() : this(null) { }
    #endregion

    #region Public Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="Products"/> class.
    /// </summary>
    public Products(DataRowBuilder pRowBuilder) : base(pRowBuilder) {  }
    #endregion

  }
  #endregion
}
