/*
 * Typed row base for Region. Each property reads or writes its column through a DataColumn that
 * the owning RegionDataTable looks up and caches. Every getter and setter first hands the call to
 * GetInterceptor or SetInterceptor and runs its private Impl method only when that returns false.
 * Territorieses returns the children reached through EntityRelations.Region_Territories. RegionID
 * has no setter.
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
  public abstract class RegionDataRow : Entity, IRdbEntity
  {
    protected RegionDataRow(DataRowBuilder pRowBuilder)
      : base(pRowBuilder) { }
    #region Generated DataRow Code

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public RegionDataTable TypedTable
    {
      // The cast holds because RegionDataTable.NewRowFromBuilder creates Region rows; a row held
      // by any other table type would raise InvalidCastException here.
      get
      {
        return (RegionDataTable) Table;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static Type GetTableType()
    {
      return typeof(RegionDataTable);
    }

    public static readonly EntityColumn RegionIDEntityColumn = new EntityColumn(typeof(Region), "RegionID", typeof(Int32), false, true, false, DataSourceAccessType.Default);
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual string SqlWhereClause
    {
      // Returns an empty verbatim string; the property is virtual, so a subclass can return a
      // different value.
      get { return @""; }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual Boolean ForceSqlDistinct
    {
      get { return false; }
    }
    [RelationProperty("Region_Territories", QueryDirection.ChildQuery)]
    public virtual ReadOnlyEntityList<Territories> Territorieses
    {
      get
      {
        ReadOnlyEntityList<Territories> result;
        // The delegate wraps GetTerritoriesesImpl so the interceptor can reach the default lookup;
        // a true return means result is already filled and is used as is.
        if (GetInterceptor("Territorieses", (PropertyGetterCore<ReadOnlyEntityList<Territories>>) delegate {  return GetTerritoriesesImpl(); }, out result)) return result;
        return GetTerritoriesesImpl();
      }
    }
    private ReadOnlyEntityList<Territories> GetTerritoriesesImpl()
    {
      return GetManagedChildren<Territories>(EntityRelations.Region_Territories);
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn RegionIDColumn
    {
      // The table resolves this column on first use and caches it, so repeated access does not
      // search again.
      get { return TypedTable.RegionIDColumn; }
    }
    [DBDataType(typeof(Int32))]
    public virtual Int32 RegionID
    {
      get
      {
        Int32 result;
        if (GetInterceptor("RegionID", (PropertyGetterCore<Int32>) delegate {  return GetRegionIDImpl(); }, out result)) return result;
        return GetRegionIDImpl();
      }
    }
    private Int32 GetRegionIDImpl()
    {
      // The third argument is false here and for RegionDescription; among these classes only
      // Shippers.Phone passes true.
      return (Int32) GetColumnValue(RegionIDColumn, typeof(Int32), false);
    }

    public static readonly EntityColumn RegionDescriptionEntityColumn = new EntityColumn(typeof(Region), "RegionDescription", typeof(String), false, false, false, DataSourceAccessType.Default);
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [BindingBrowsable(false)]
    public virtual DataColumn RegionDescriptionColumn
    {
      get { return TypedTable.RegionDescriptionColumn; }
    }
    [DBDataType(typeof(String))]
    [MaxTextLength(50)]
    public virtual String RegionDescription
    {
      get
      {
        String result;
        if (GetInterceptor("RegionDescription", (PropertyGetterCore<String>) delegate {  return GetRegionDescriptionImpl(); }, out result)) return result;
        return GetRegionDescriptionImpl();
      }
      set
      {
        // A true result means the interceptor has handled the assignment, so
        // SetRegionDescriptionImpl is not run a second time.
        if (SetInterceptor("RegionDescription", value, (PropertySetterCore<String>) delegate { SetRegionDescriptionImpl(value); })) return;
        SetRegionDescriptionImpl(value);
      }
    }
    private String GetRegionDescriptionImpl()
    {
      return (String) GetColumnValue(RegionDescriptionColumn, typeof(String), false);
    }

    private void SetRegionDescriptionImpl(String value)
    {
      // The MaxTextLength(50) on the property is not checked before this write.
      SetColumnValue(RegionDescriptionColumn, value);
      return;
    }
    #endregion Generated DataRow Code
  }
}
