/*
 * Typed row base for Shippers, built on the same pattern as RegionDataRow. Properties read and
 * write columns through the cached DataColumns of ShippersDataTable. Each getter and setter first
 * hands off to GetInterceptor or SetInterceptor and runs its private Impl method only when that
 * returns false. Orderses gives the child Orders reached through EntityRelations.Shippers_Orders.
 * ShipperID is read-only here, while CompanyName and Phone can be set.
 */
using System;
using System.Data;
using System.ComponentModel;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace Model
{
  [Serializable]
  public abstract class ShippersDataRow : Entity, IRdbEntity
  {
    protected ShippersDataRow(DataRowBuilder pRowBuilder)
      : base(pRowBuilder) { }
    #region Generated DataRow Code

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public ShippersDataTable TypedTable
    {
      get
      {
        // The cast is valid because ShippersDataTable.NewRowFromBuilder creates Shippers rows; a
        // row held by another table type would raise InvalidCastException.
        return (ShippersDataTable) Table;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static Type GetTableType()
    {
      return typeof(ShippersDataTable);
    }

    /// <summary>
    /// Unlike RegionIDEntityColumn, the third boolean flag is true here.
    /// </summary>
    public static readonly EntityColumn ShipperIDEntityColumn = new EntityColumn(typeof(Shippers), "ShipperID", typeof(Int32), false, true, true, DataSourceAccessType.Default);
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual string SqlWhereClause
    {
      get { return @""; }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual Boolean ForceSqlDistinct
    {
      get { return false; }
    }
    [RelationProperty("Shippers_Orders", QueryDirection.ChildQuery)]
    public virtual ReadOnlyEntityList<Orders> Orderses
    {
      get
      {
        ReadOnlyEntityList<Orders> result;
        // When the interceptor returns true its result is used as is; otherwise the child list
        // comes straight from GetOrdersesImpl.
        if (GetInterceptor("Orderses", (PropertyGetterCore<ReadOnlyEntityList<Orders>>) delegate {  return GetOrdersesImpl(); }, out result)) return result;
        return GetOrdersesImpl();
      }
    }
    private ReadOnlyEntityList<Orders> GetOrdersesImpl()
    {
      return GetManagedChildren<Orders>(EntityRelations.Shippers_Orders);
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn ShipperIDColumn
    {
      get { return TypedTable.ShipperIDColumn; }
    }
    [DBDataType(typeof(Int32))]
    public virtual Int32 ShipperID
    {
      get
      {
        Int32 result;
        if (GetInterceptor("ShipperID", (PropertyGetterCore<Int32>) delegate {  return GetShipperIDImpl(); }, out result)) return result;
        return GetShipperIDImpl();
      }
    }
    private Int32 GetShipperIDImpl()
    {
      // The Int32 cast assumes the column holds an integer; ShipperID has no setter, so this class
      // reads it but never writes it.
      return (Int32) GetColumnValue(ShipperIDColumn, typeof(Int32), false);
    }

    public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(Shippers), "CompanyName", typeof(String), false, false, false, DataSourceAccessType.Default);
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn CompanyNameColumn
    {
      get { return TypedTable.CompanyNameColumn; }
    }
    [DBDataType(typeof(String))]
    [MaxTextLength(40)]
    public virtual String CompanyName
    {
      get
      {
        String result;
        if (GetInterceptor("CompanyName", (PropertyGetterCore<String>) delegate {  return GetCompanyNameImpl(); }, out result)) return result;
        return GetCompanyNameImpl();
      }
      set
      {
        // A true return from SetInterceptor means it has handled the value, possibly through the
        // delegate, so the direct write is skipped.
        if (SetInterceptor("CompanyName", value, (PropertySetterCore<String>) delegate { SetCompanyNameImpl(value); })) return;
        SetCompanyNameImpl(value);
      }
    }
    private String GetCompanyNameImpl()
    {
      return (String) GetColumnValue(CompanyNameColumn, typeof(String), false);
    }

    private void SetCompanyNameImpl(String value)
    {
      SetColumnValue(CompanyNameColumn, value);
      return;
    }

    /// <summary>
    /// Among the Shippers columns, the first boolean is true only for Phone, matching the true
    /// passed to GetColumnValue in GetPhoneImpl.
    /// </summary>
    public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(Shippers), "Phone", typeof(String), true, false, false, DataSourceAccessType.Default);
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn PhoneColumn
    {
      get { return TypedTable.PhoneColumn; }
    }
    [DBDataType(typeof(String))]
    [MaxTextLength(24)]
    public virtual String Phone
    {
      get
      {
        String result;
        if (GetInterceptor("Phone", (PropertyGetterCore<String>) delegate {  return GetPhoneImpl(); }, out result)) return result;
        return GetPhoneImpl();
      }
      set
      {
        if (SetInterceptor("Phone", value, (PropertySetterCore<String>) delegate { SetPhoneImpl(value); })) return;
        SetPhoneImpl(value);
      }
    }
    private String GetPhoneImpl()
    {
      // The third argument is true here, unlike every other getter in these row classes, and pairs
      // with the first flag of PhoneEntityColumn.
      return (String) GetColumnValue(PhoneColumn, typeof(String), true);
    }

    private void SetPhoneImpl(String value)
    {
      // The MaxTextLength(24) on Phone is not checked before this write.
      SetColumnValue(PhoneColumn, value);
      return;
    }
    #endregion Generated DataRow Code
  }
}
