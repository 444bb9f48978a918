/*
 * Typed table for Products rows: it builds a Products object for each new row, hands out each
 * DataColumn by name through a per-instance cache, and supplies the mapping from the dbo.Products
 * source table. ProductsDataRow reaches these columns through TypedTable, so every property read
 * or write on a row passes through the accessors here. CreateTableMappingInfo and
 * InitColumnProperties override EntityTable members to fill in mapping details and column
 * captions.
 */
using System;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
namespace Model {
  #region Table class

  /// <summary>
  /// Represents strongly named DataTable class.
  /// </summary>
  [Serializable()]
  [BindingBrowsable(false)]
  public class ProductsDataTable : EntityTable, IRdbTable {

    #region Private Fields

    /// <summary>
    /// Each field is null until its property is first read, then holds that DataColumn. Nothing in
    /// this class resets these fields.
    /// </summary>
    private DataColumn mProductIDColumn;
    private DataColumn mProductNameColumn;
    private DataColumn mSupplierIDColumn;
    private DataColumn mCategoryIDColumn;
    private DataColumn mQuantityPerUnitColumn;
    private DataColumn mUnitPriceColumn;
    private DataColumn mUnitsInStockColumn;
    private DataColumn mUnitsOnOrderColumn;
    private DataColumn mReorderLevelColumn;
    private DataColumn mDiscontinuedColumn;

    #endregion

    #region Constructors

    public ProductsDataTable() { }

    /// <summary>
    /// This constructor leaves the cache fields null, so a deserialized table looks its columns up
    /// again on first use.
    /// </summary>
    protected ProductsDataTable(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : base(pInfo, pContext) { }
    #endregion
    #region RowClass Overrides

    /// <summary>
    /// Each row built here is a Products, which is the type ProductsDataRow.TypedTable relies on
    /// when it casts back to this table.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
      return new Products(pRowBuilder);
    }

    /// <summary>
    /// Names the same Products type that NewRowFromBuilder builds, so the reported row type and the
    /// created rows agree.
    /// </summary>
    protected override Type GetRowType() {
      return typeof(Products);
    }

    #endregion

    public override string DataSourceKeyName {
      get { return "default"; }
    }

    #region Properties

    public DataColumn ProductIDColumn {
      get {
        // Casting to object makes this a reference check. After the first lookup, GetColumn is not
        // called again for this column. Every column property below uses the same pattern.
        if ((object)this.mProductIDColumn != null) return this.mProductIDColumn;
        this.mProductIDColumn = GetColumn("ProductID", true);
        return this.mProductIDColumn;
      }
    }

    public DataColumn ProductNameColumn {
      get {
        if ((object)this.mProductNameColumn != null) return this.mProductNameColumn;
        this.mProductNameColumn = GetColumn("ProductName", true);
        return this.mProductNameColumn;
      }
    }

    public DataColumn SupplierIDColumn {
      get {
        if ((object)this.mSupplierIDColumn != null) return this.mSupplierIDColumn;
        this.mSupplierIDColumn = GetColumn("SupplierID", true);
        return this.mSupplierIDColumn;
      }
    }

    public DataColumn CategoryIDColumn {
      get {
        if ((object)this.mCategoryIDColumn != null) return this.mCategoryIDColumn;
        this.mCategoryIDColumn = GetColumn("CategoryID", true);
        return this.mCategoryIDColumn;
      }
    }

    public DataColumn QuantityPerUnitColumn {
      get {
        if ((object)this.mQuantityPerUnitColumn != null) return this.mQuantityPerUnitColumn;
        this.mQuantityPerUnitColumn = GetColumn("QuantityPerUnit", true);
        return this.mQuantityPerUnitColumn;
      }
    }

    public DataColumn UnitPriceColumn {
      get {
        if ((object)this.mUnitPriceColumn != null) return this.mUnitPriceColumn;
        this.mUnitPriceColumn = GetColumn("UnitPrice", true);
        return this.mUnitPriceColumn;
      }
    }

    public DataColumn UnitsInStockColumn {
      get {
        if ((object)this.mUnitsInStockColumn != null) return this.mUnitsInStockColumn;
        this.mUnitsInStockColumn = GetColumn("UnitsInStock", true);
        return this.mUnitsInStockColumn;
      }
    }

    public DataColumn UnitsOnOrderColumn {
      get {
        if ((object)this.mUnitsOnOrderColumn != null) return this.mUnitsOnOrderColumn;
        this.mUnitsOnOrderColumn = GetColumn("UnitsOnOrder", true);
        return this.mUnitsOnOrderColumn;
      }
    }

    public DataColumn ReorderLevelColumn {
      get {
        if ((object)this.mReorderLevelColumn != null) return this.mReorderLevelColumn;
        this.mReorderLevelColumn = GetColumn("ReorderLevel", true);
        return this.mReorderLevelColumn;
      }
    }

    public DataColumn DiscontinuedColumn {
      get {
        if ((object)this.mDiscontinuedColumn != null) return this.mDiscontinuedColumn;
        this.mDiscontinuedColumn = GetColumn("Discontinued", true);
        return this.mDiscontinuedColumn;
      }
    }

    #endregion
    #region Rdb TableMappingInfo

    /// <summary>
    /// Generates the TableMappingInfo for this table.
    /// </summary>
    /// <returns>A new instance of the TableMappingInfo with proper schema, baseTableMappingName,
    /// columnMappings, keyColumns and sourceColumnNames.</returns>
    protected override TableMappingInfo CreateTableMappingInfo() {
      // The mapping points at dbo.Products with SourceColumnNames set to "*", and the column
      // mappings below pair each source column with a table column.
      TableMappingInfo info = new RdbTableMappingInfo(this);
      var rdbInfo = (RdbTableMappingInfo)info;
      rdbInfo.SourceOwnerName = "dbo";
      rdbInfo.SourceTableName = "Products";
      info.ConcurrencyColumnName = "";
      rdbInfo.SourceColumnNames = "*";

      // column mappings
      var columnMappings = info.TableMapping.ColumnMappings;
      // Clearing first means the ten Add calls become the only mappings, whatever the collection
      // held when it arrived.
      columnMappings.Clear();
      // Every mapping uses the same name on both sides, so a source column renamed in the database
      // needs its first argument changed here.
      columnMappings.Add("ProductID", "ProductID");
      columnMappings.Add("ProductName", "ProductName");
      columnMappings.Add("SupplierID", "SupplierID");
      columnMappings.Add("CategoryID", "CategoryID");
      columnMappings.Add("QuantityPerUnit", "QuantityPerUnit");
      columnMappings.Add("UnitPrice", "UnitPrice");
      columnMappings.Add("UnitsInStock", "UnitsInStock");
      columnMappings.Add("UnitsOnOrder", "UnitsOnOrder");
      columnMappings.Add("ReorderLevel", "ReorderLevel");
      columnMappings.Add("Discontinued", "Discontinued");

      return info;
    }

    protected override void UpdateTableMappingInfo() {
      // Adds nothing to the base behavior.
      base.UpdateTableMappingInfo();
    }
    #endregion
    public override void InitColumnProperties() {
      // The base runs first. Then each caption is set to its column name, and reading each
      // property along the way also fills that column's cache field.
      base.InitColumnProperties();

      this.ProductIDColumn.Caption = "ProductID";
      this.ProductNameColumn.Caption = "ProductName";
      this.SupplierIDColumn.Caption = "SupplierID";
      this.CategoryIDColumn.Caption = "CategoryID";
      this.QuantityPerUnitColumn.Caption = "QuantityPerUnit";
      this.UnitPriceColumn.Caption = "UnitPrice";
      this.UnitsInStockColumn.Caption = "UnitsInStock";
      this.UnitsOnOrderColumn.Caption = "UnitsOnOrder";
      this.ReorderLevelColumn.Caption = "ReorderLevel";
      this.DiscontinuedColumn.Caption = "Discontinued";
    }
    
  }
  #endregion
}
