/*
 * In-memory table of OrderDetails rows, mapped to the "Order Details" source table owned by dbo.
 * Its row factory overrides make every new row an OrderDetails, which is what lets
 * OrderDetailsDataRow cast Table back to this type. Column accessors look each DataColumn up by
 * name on first use and cache it in a field. CreateTableMappingInfo maps each of the five columns
 * to a same-named source column, and InitColumnProperties sets captions after the base class has
 * run.
 */
namespace Model {
  using System;
  using System.Data;
  using System.Runtime.Serialization;
  using IdeaBlade.Persistence;
  using IdeaBlade.Persistence.Rdb;
  using IdeaBlade.Util;
  
  /// <summary>
  /// Represents a strongly typed in-memory cache of OrderDetails data. 
  /// </summary>
  [Serializable]
  [BindingBrowsable(false)]
  public class OrderDetailsDataTable : EntityTable, IRdbTable {
    #region Constructors

    public OrderDetailsDataTable() {
    }

    /// <summary>
    /// Deserialization constructor; the cached column fields are not filled here, so each is looked
    /// up again on first access.
    /// </summary>
    protected OrderDetailsDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {
    }
    #endregion
    #region Row Factory Methods

    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
      // Every row this table creates is an OrderDetails, which the typed properties rely on.
      return new OrderDetails(pRowBuilder);
    }

    protected override Type GetRowType() {
      // Kept consistent with NewRowFromBuilder so both report OrderDetails.
      return typeof(OrderDetails);
    }
    #endregion
    #region DataSourceKeyName

    public override string DataSourceKeyName {
      get { return "default"; }
    }
    #endregion
    #region EntityColumn Property Accessors

    private DataColumn mOrderIDColumn;

    public DataColumn OrderIDColumn {
      get { 
        // Lazy cache: the first call finds the column by name through GetColumn, later calls
        // return the stored instance.
        if (mOrderIDColumn != null) return mOrderIDColumn;
        // The second argument is passed as true for all five columns.
        mOrderIDColumn = GetColumn("OrderID", true);
        return mOrderIDColumn;
      }
    }
    private DataColumn mProductIDColumn;

    public DataColumn ProductIDColumn {
      get { 
        if (mProductIDColumn != null) return mProductIDColumn;
        mProductIDColumn = GetColumn("ProductID", true);
        return mProductIDColumn;
      }
    }
    private DataColumn mUnitPriceColumn;

    public DataColumn UnitPriceColumn {
      get { 
        if (mUnitPriceColumn != null) return mUnitPriceColumn;
        mUnitPriceColumn = GetColumn("UnitPrice", true);
        return mUnitPriceColumn;
      }
    }
    private DataColumn mQuantityColumn;

    public DataColumn QuantityColumn {
      get { 
        if (mQuantityColumn != null) return mQuantityColumn;
        mQuantityColumn = GetColumn("Quantity", true);
        return mQuantityColumn;
      }
    }
    private DataColumn mDiscountColumn;

    public DataColumn DiscountColumn {
      get { 
        if (mDiscountColumn != null) return mDiscountColumn;
        mDiscountColumn = GetColumn("Discount", true);
        return mDiscountColumn;
      }
    }
    #endregion
    #region Table Mapping

    /// <summary>
    /// Builds the mapping from scratch each time it is called.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo() {
      RdbTableMappingInfo info = new RdbTableMappingInfo(this);

      info.SourceOwnerName = "dbo";
      // The name contains a space and is passed as written.
      info.SourceTableName = "Order Details";
      info.ConcurrencyColumnName = "";
      info.SourceColumnNames = "*";
      System.Data.Common.DataColumnMappingCollection mappings = info.TableMapping.ColumnMappings;
      // Cleared first so the five Adds below are the only mappings present.
      mappings.Clear();
      mappings.Add("OrderID", "OrderID");
      mappings.Add("ProductID", "ProductID");
      mappings.Add("UnitPrice", "UnitPrice");
      mappings.Add("Quantity", "Quantity");
      mappings.Add("Discount", "Discount");

      return info;
    }

    /// <summary>
    /// Only use this if you really know what you are doing.
    /// </summary>
    protected override void UpdateTableMappingInfo() {
      // Adds nothing beyond the base behaviour.
      base.UpdateTableMappingInfo();
    }

    #endregion
    /// <summary>
    /// Retrieves metadata in the form of attributes from the Data Table associated with this entity,
    /// including editing lengths, captions, and whether non-nullable fields are nullable.  Overridden
    /// to provide metadata for OrderDetails.
    /// </summary>
    public override void InitColumnProperties() {
      // Base runs first; the captions below are set afterwards, so these values are the ones left
      // on the columns.
      base.InitColumnProperties();
      // Reading each column property here also fills that column's cache field.
      this.OrderIDColumn.Caption = "OrderID";
      this.ProductIDColumn.Caption = "ProductID";
      this.UnitPriceColumn.Caption = "UnitPrice";
      this.QuantityColumn.Caption = "Quantity";
      this.DiscountColumn.Caption = "Discount";
    }
  }
}
