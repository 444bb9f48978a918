/*
 * Typed row for one order line: five column values (OrderID, ProductID, UnitPrice, Quantity,
 * Discount) and two parent links (Orders, Products), read and written over an untyped data row.
 * Each property getter first offers the read to GetInterceptor and calls its private Impl method
 * only when the interceptor returns false; setters do the same with SetInterceptor. Every
 * DataColumn comes from the owning OrderDetailsDataTable through TypedTable. Assigning a parent
 * copies that parent's key into this row's foreign key column, which is the only way OrderID and
 * ProductID change here.
 */
namespace Model {
  using IdeaBlade.Util;
  using System;
  using System.ComponentModel;
  using System.Data;
  using IdeaBlade.Persistence;
  using IdeaBlade.Persistence.Rdb;

  /// <summary>
  /// The generated base class for the OrderDetails entity type.
  /// </summary>
  [Serializable]
  public abstract class OrderDetailsDataRow : Entity, IRdbEntity {
    #region Constructors

    /// <summary>
    /// Protected because rows are built by the table's row factory through the OrderDetails
    /// constructor, not created directly.
    /// </summary>
    protected OrderDetailsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) {
    }
    #endregion
    #region TypedTable

    /// <summary>
    /// Provides strongly-typed access to the underling <see cref="OrderDetailsDataTable"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public OrderDetailsDataTable TypedTable {
      // The cast holds because OrderDetailsDataTable.NewRowFromBuilder is what builds OrderDetails
      // rows, so their Table is that type.
      get { return (OrderDetailsDataTable)base.Table; }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static Type GetTableType() {
      // Static, so callers can get the table type without a row instance.
      return typeof(OrderDetailsDataTable);
    }
    #endregion
    #region SqlWhereClause

    /// <summary>
    /// Virtual, but OrderDetails is sealed and does not override it, so the value below is what
    /// every OrderDetails row reports.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual string SqlWhereClause {
      get { return "";}
    }
    #endregion
    #region ForceSqlDistinct

    /// <summary>
    /// Same as SqlWhereClause: virtual, not overridden by the sealed OrderDetails, so it stays
    /// false.
    /// </summary>
    [BindingBrowsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual bool ForceSqlDistinct {
      get { return false;}
    }
    #endregion
    #region Orders

    /// <summary>
    /// This is an internal property that provides access to the strongly-typed entity 
    /// and is provided for use by the data binding mechanism. 
    /// </summary>
    [RelationProperty("Orders_OrderDetails", QueryDirection.ChildToParent)]
    public virtual Orders Orders {
      // GetInterceptor gets a lambda over GetOrdersImpl; if it returns true its out value is used,
      // otherwise the Impl runs directly.
      get {
        Orders tempEntity;
        if (GetInterceptor("Orders", () => GetOrdersImpl(), out tempEntity)) return tempEntity;
        else return GetOrdersImpl();
      }
      set { 
        // SetOrdersImpl is handed to SetInterceptor as a callback; only when it returns false does
        // this setter call the Impl itself.
        if (!SetInterceptor<Orders>("Orders", value, SetOrdersImpl)) { 
           SetOrdersImpl(value); }
      }
    }
    private Orders GetOrdersImpl() {
      // Walks the Orders_OrderDetails relation from child to parent using the PersistenceManager's
      // default query strategy, so the row must be attached to a PersistenceManager.
      return this.GetParent<Orders>(EntityRelations.Orders_OrderDetails, this.PersistenceManager.DefaultQueryStrategy);
    }

    private void SetOrdersImpl(Orders value) {
      // Null clears the OrderID column; otherwise the value in the parent's OrderIDColumn is
      // copied into this row's OrderIDColumn.
      if (value == null)
        SetNull(OrderIDColumn);
      else
        this.SetColumnValue(OrderIDColumn, value, value.OrderIDColumn);
      // Raised after either branch, so bindings see the change even when the link is cleared.
      OnPropertyChanged(new PropertyChangedEventArgs("Orders"));
    }
    #endregion
    #region Products

    /// <summary>
    /// This is an internal property that provides access to the strongly-typed entity 
    /// and is provided for use by the data binding mechanism. 
    /// </summary>
    [RelationProperty("Products_OrderDetails", QueryDirection.ChildToParent)]
    public virtual Products Products {
      get {
        Products tempEntity;
        // Same interceptor pattern as Orders, over GetProductsImpl.
        if (GetInterceptor("Products", () => GetProductsImpl(), out tempEntity)) return tempEntity;
        else return GetProductsImpl();
      }
      set { 
        if (!SetInterceptor<Products>("Products", value, SetProductsImpl)) { 
           SetProductsImpl(value); }
      }
    }
    private Products GetProductsImpl() {
      // Follows Products_OrderDetails child to parent with the default query strategy, as the
      // Orders getter does.
      return this.GetParent<Products>(EntityRelations.Products_OrderDetails, this.PersistenceManager.DefaultQueryStrategy);
    }

    private void SetProductsImpl(Products value) {
      // Null clears ProductID; otherwise the parent's ProductIDColumn value becomes this row's
      // ProductID.
      if (value == null)
        SetNull(ProductIDColumn);
      else
        this.SetColumnValue(ProductIDColumn, value, value.ProductIDColumn);
      OnPropertyChanged(new PropertyChangedEventArgs("Products"));
    }
    #endregion
    #region OrderIDColumn, OrderID

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn OrderIDColumn {
      // The column object is cached by the table, so repeated reads cost one field check.
      get { return this.TypedTable.OrderIDColumn; }
    }
    
    [DBDataType(typeof(int))]
    public virtual int OrderID {
      get { 
        int tempValue;
        // No setter: OrderID changes only through the Orders property.
        if (GetInterceptor("OrderID", () => GetOrderIDImpl(), out tempValue)) return tempValue;
        else return GetOrderIDImpl();
      }
    }
    private int GetOrderIDImpl() {
      // The cast unboxes, so the stored value must be a boxed int; any other boxed type throws
      // InvalidCastException.
      return (int)GetColumnValue(OrderIDColumn, typeof(int), false);
    }
    #endregion
    #region ProductIDColumn, ProductID

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn ProductIDColumn {
      get { return this.TypedTable.ProductIDColumn; }
    }
    
    [DBDataType(typeof(int))]
    public virtual int ProductID {
      get { 
        int tempValue;
        // Read-only like OrderID; set it through the Products property.
        if (GetInterceptor("ProductID", () => GetProductIDImpl(), out tempValue)) return tempValue;
        else return GetProductIDImpl();
      }
    }
    private int GetProductIDImpl() {
      return (int)GetColumnValue(ProductIDColumn, typeof(int), false);
    }
    #endregion
    #region UnitPriceColumn, UnitPrice

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn UnitPriceColumn {
      get { return this.TypedTable.UnitPriceColumn; }
    }
    
    [DBDataType(typeof(decimal))]
    public virtual decimal UnitPrice {
      get { 
        decimal tempValue;
        if (GetInterceptor("UnitPrice", () => GetUnitPriceImpl(), out tempValue)) return tempValue;
        else return GetUnitPriceImpl();
      }
      set { 
        if (!SetInterceptor<decimal>("UnitPrice", value, SetUnitPriceImpl)) { 
           SetUnitPriceImpl(value); }
      }
    }
    private decimal GetUnitPriceImpl() {
      // Unboxes to decimal; a stored double or int would not convert here and would throw.
      return (decimal)GetColumnValue(UnitPriceColumn, typeof(decimal), false);
    }

    private void SetUnitPriceImpl(decimal value) {
      // Unlike the relation setters, this path raises no PropertyChanged itself.
      SetColumnValue(UnitPriceColumn, value);
    }
    #endregion
    #region QuantityColumn, Quantity

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn QuantityColumn {
      get { return this.TypedTable.QuantityColumn; }
    }
    
    [DBDataType(typeof(short))]
    public virtual short Quantity {
      get { 
        short tempValue;
        if (GetInterceptor("Quantity", () => GetQuantityImpl(), out tempValue)) return tempValue;
        else return GetQuantityImpl();
      }
      set { 
        if (!SetInterceptor<short>("Quantity", value, SetQuantityImpl)) { 
           SetQuantityImpl(value); }
      }
    }
    private short GetQuantityImpl() {
      // Unboxing to short needs an Int16 in the column; a boxed int value 5 would throw, not
      // narrow.
      return (short)GetColumnValue(QuantityColumn, typeof(short), false);
    }

    private void SetQuantityImpl(short value) {
      // Writes the short straight to the column with no range check beyond the type's own -32768
      // to 32767.
      SetColumnValue(QuantityColumn, value);
    }
    #endregion
    #region DiscountColumn, Discount

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn DiscountColumn {
      get { return this.TypedTable.DiscountColumn; }
    }
    
    [DBDataType(typeof(float))]
    public virtual float Discount {
      get { 
        float tempValue;
        if (GetInterceptor("Discount", () => GetDiscountImpl(), out tempValue)) return tempValue;
        else return GetDiscountImpl();
      }
      set { 
        if (!SetInterceptor<float>("Discount", value, SetDiscountImpl)) { 
           SetDiscountImpl(value); }
      }
    }
    private float GetDiscountImpl() {
      // Unboxes to float (Single); a stored double would throw InvalidCastException.
      return (float)GetColumnValue(DiscountColumn, typeof(float), false);
    }

    private void SetDiscountImpl(float value) {
      SetColumnValue(DiscountColumn, value);
    }
    #endregion

    #region Property Meta Data

    /// <summary>
    /// Static per-column metadata; OrderID and ProductID differ from the other three only in the
    /// second boolean argument.
    /// </summary>
    public static readonly EntityColumn OrderIDEntityColumn = new EntityColumn(typeof(OrderDetails), "OrderID", typeof(int), false, true, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn ProductIDEntityColumn = new EntityColumn(typeof(OrderDetails), "ProductID", typeof(int), false, true, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn UnitPriceEntityColumn = new EntityColumn(typeof(OrderDetails), "UnitPrice", typeof(decimal), false, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(OrderDetails), "Quantity", typeof(short), false, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn DiscountEntityColumn = new EntityColumn(typeof(OrderDetails), "Discount", typeof(float), false, false, false, DataSourceAccessType.ReadWrite);
    #endregion
  }
}
