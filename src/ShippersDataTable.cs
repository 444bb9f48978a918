/*
 * Typed table for Shippers rows. It makes the underlying DataTable create Shippers instances and
 * lazily looks up and caches its three DataColumns. It maps those columns by identical names onto
 * the source table dbo.Shippers under the data source key "default". Column captions are set after
 * base initialization.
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
  public class ShippersDataTable : EntityTable, IRdbTable
  {
    public ShippersDataTable() { }
    protected ShippersDataTable(SerializationInfo pInfo, StreamingContext pContext):base(pInfo, pContext) { }
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder)
    {
      // Every row this table builds is a Shippers, which the TypedTable cast in ShippersDataRow
      // relies on.
      return new Shippers(pRowBuilder);
    }
    protected override Type GetRowType()
    {
      return typeof(Shippers);
    }
    public override string DataSourceKeyName
    {
      get { return @"default"; }
    }

    #region Generated Columns Codes

    private DataColumn mShipperIDColumn;
    public DataColumn ShipperIDColumn
    {
      get
      {
        // The lookup runs once and the cached field is returned afterwards; CompanyName and Phone
        // below work the same way.
        if (mShipperIDColumn != null) return mShipperIDColumn;
        mShipperIDColumn = GetColumn(@"ShipperID", true); 
        return mShipperIDColumn;
      }
    }
    private DataColumn mCompanyNameColumn;
    public DataColumn CompanyNameColumn
    {
      get
      {
        if (mCompanyNameColumn != null) return mCompanyNameColumn;
        mCompanyNameColumn = GetColumn(@"CompanyName", true); 
        return mCompanyNameColumn;
      }
    }
    private DataColumn mPhoneColumn;
    public DataColumn PhoneColumn
    {
      get
      {
        if (mPhoneColumn != null) return mPhoneColumn;
        mPhoneColumn = GetColumn(@"Phone", true); 
        return mPhoneColumn;
      }
    }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      RdbTableMappingInfo tableMappingInfo = new RdbTableMappingInfo(this);
      tableMappingInfo.SourceOwnerName = @"dbo";
      tableMappingInfo.SourceTableName = @"Shippers";
      tableMappingInfo.ConcurrencyColumnName = @"";
      tableMappingInfo.SourceColumnNames = @"*";
      DataColumnMappingCollection colMap = tableMappingInfo.TableMapping.ColumnMappings;
      // Clearing before adding leaves the mapping with exactly these three name pairs, even if the
      // collection already held entries.
      colMap.Clear();
      colMap.Add(@"ShipperID", @"ShipperID");
      colMap.Add(@"CompanyName", @"CompanyName");
      colMap.Add(@"Phone", @"Phone");
      return tableMappingInfo;
    }
    protected override void UpdateTableMappingInfo()
    {
      // Only defers to the base implementation; nothing specific to this table is updated.
      base.UpdateTableMappingInfo();
    }
    #endregion Generated Columns Codes

    public override void InitColumnProperties()
    {
      base.InitColumnProperties();

      // Each caption is set to its column name after base.InitColumnProperties has run.
      ShipperIDColumn.Caption = @"ShipperID";
      CompanyNameColumn.Caption = @"CompanyName";
      PhoneColumn.Caption = @"Phone";
    
    }
  }
}
