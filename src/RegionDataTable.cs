/*
 * Typed table for Region rows. It makes the underlying DataTable create Region instances and
 * exposes its two DataColumns through lazy, cached lookups. It also maps those columns by
 * identical names onto the source table dbo.Region under the data source key "default".
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace Model
{
  [Serializable]
  [BindingBrowsable(false)]
  public class RegionDataTable : EntityTable, IRdbTable
  {
    public RegionDataTable() { }
    protected RegionDataTable(SerializationInfo pInfo, StreamingContext pContext):base(pInfo, pContext) { }
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder)
    {
      // Runs for each new row, so every row in this table is a Region, which the TypedTable cast
      // in RegionDataRow depends on.
      return new Region(pRowBuilder);
    }
    protected override Type GetRowType()
    {
      return typeof(Region);
    }
    public override string DataSourceKeyName
    {
      get { return @"default"; }
    }

    #region Generated Columns Codes

    private DataColumn mRegionIDColumn;
    public DataColumn RegionIDColumn
    {
      get
      {
        // After the first lookup the field is returned directly; the second GetColumn argument is
        // true for every column in this table.
        if (mRegionIDColumn != null) return mRegionIDColumn;
        mRegionIDColumn = GetColumn(@"RegionID", true); 
        return mRegionIDColumn;
      }
    }
    private DataColumn mRegionDescriptionColumn;
    public DataColumn RegionDescriptionColumn
    {
      get
      {
        if (mRegionDescriptionColumn != null) return mRegionDescriptionColumn;
        mRegionDescriptionColumn = GetColumn(@"RegionDescription", true); 
        return mRegionDescriptionColumn;
      }
    }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      RdbTableMappingInfo tableMappingInfo = new RdbTableMappingInfo(this);
      tableMappingInfo.SourceOwnerName = @"dbo";
      tableMappingInfo.SourceTableName = @"Region";
      tableMappingInfo.ConcurrencyColumnName = @"";
      tableMappingInfo.SourceColumnNames = @"*";
      DataColumnMappingCollection colMap = tableMappingInfo.TableMapping.ColumnMappings;
      // Clearing first leaves only the two name pairs added below, each source column mapped to
      // the DataColumn of the same name.
      colMap.Clear();
      colMap.Add(@"RegionID", @"RegionID");
      colMap.Add(@"RegionDescription", @"RegionDescription");
      return tableMappingInfo;
    }
    protected override void UpdateTableMappingInfo()
    {
      base.UpdateTableMappingInfo();
    }
    #endregion Generated Columns Codes

    public override void InitColumnProperties()
    {
      base.InitColumnProperties();

      // Captions equal the column names and are assigned after base initialization has run.
      RegionIDColumn.Caption = @"RegionID";
      RegionDescriptionColumn.Caption = @"RegionDescription";
    
    }
  }
}
