using System;
using System.Data;
using System.Runtime.Serialization;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace Model {

  /// <summary>
  /// Type-safe table which contains entities of type <see cref="Territories"/> tracked by
  /// the <see cref="PersistenceManager"/>.
  /// </summary>
  [Serializable()]
  [BindingBrowsable(false)]
  public class TerritoriesDataTable : EntityTable, IRdbTable {

    private DataColumn mTerritoryIDColumn;
    private DataColumn mTerritoryDescriptionColumn;
    private DataColumn mRegionIDColumn;

    public TerritoriesDataTable() {}

    protected TerritoriesDataTable(SerializationInfo pInfo, StreamingContext pContext)
      : base(pInfo, pContext) { }

    /// <summary>
    /// Every row this table creates is a sealed Territories, which is what lets
    /// TerritoriesDataRow.TypedTable cast its Table back to TerritoriesDataTable.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
      return new Territories(pRowBuilder);
    }

    protected override Type GetRowType() {
      return typeof(Territories);
    }

    public override string DataSourceKeyName
    {
      // All queries and saves for this table go to the data source registered under the key
      // "default".
      get { return "default"; }
    }

    /// <summary>Return <see cref="Table.DataColumn"/> object for the TerritoryID.</summary>
    public DataColumn TerritoryIDColumn {
      // The column is looked up on first access and cached; later calls return the same DataColumn
      // object without another name lookup.
      get { return this.mTerritoryIDColumn ?? (this.mTerritoryIDColumn = this.GetColumn("TerritoryID", true)); }
    }

    /// <summary>Return <see cref="Table.DataColumn"/> object for the TerritoryDescription.</summary>
    public DataColumn TerritoryDescriptionColumn {
      get { return this.mTerritoryDescriptionColumn ?? (this.mTerritoryDescriptionColumn = this.GetColumn("TerritoryDescription", true)); }
    }

    /// <summary>Return <see cref="Table.DataColumn"/> object for the RegionID.</summary>
    public DataColumn RegionIDColumn {
      get { return this.mRegionIDColumn ?? (this.mRegionIDColumn = this.GetColumn("RegionID", true)); }
    }

    /// <summary>
    /// Creates a new <see cref="TableMappingInfo"/> associated with this <see cref="EntityTable"/> and containing the
    /// initial default column mappings for the table. This method is called whenever the <see cref="DataTable"/> object
    /// is created.
    /// </summary> 
    /// <remarks>
    /// This method cannot be overridden, but new column mappings can be added to the returned TableMappingInfo.
    /// These column mappings can then be updated with the TileColumn argument because they initially
    /// point to the same DataSetColumn as the original ColumnMapping that was passed in.
    /// </remarks>
    /// <returns>The new table mapping object.</returns>
    protected override TableMappingInfo CreateTableMappingInfo() {
      RdbTableMappingInfo mappingInfo = new RdbTableMappingInfo(this);
            // The table is read from dbo.Territories in the database.
            mappingInfo.SourceOwnerName = "dbo";
            mappingInfo.SourceTableName = "Territories";
            // An empty concurrency column name means no column is named here for optimistic
            // concurrency checks on update.
            mappingInfo.ConcurrencyColumnName = "";
            mappingInfo.SourceColumnNames = "*";
            var mappings = mappingInfo.TableMapping.ColumnMappings;
      // Default mappings are cleared first so that only the three columns added below are mapped,
      // each to a source column of the same name.
      mappings.Clear();
            mappings.Add("TerritoryID", "TerritoryID");
            mappings.Add("TerritoryDescription", "TerritoryDescription");
            mappings.Add("RegionID", "RegionID");
      return mappingInfo;
    }

    /// <summary>
    /// Updates the TableMappingInfo property for the current and related tables.
    /// </summary>
    /// <remarks>
    /// Override to call UpdateColumnMappings to update all column mappings added since CreateTableMappingInfo 
    /// was called. This method is called by UpdateDataSource after the mapping has been updated but before
    /// it has been used.
    /// </remarks>
    protected override void UpdateTableMappingInfo() {
      base.UpdateTableMappingInfo();
    }

    /// <summary>
    /// Sets the mappings and default column properties for all columns for this table.
    /// </summary>
    /// <remarks>
    /// Override this method to add additional column mappings and properites.
    /// </remarks>
    /// <remarks>Caption for column 'TerritoryID' is 'TerritoryID'.</remarks>
    /// <remarks>Caption for column 'TerritoryDescription' is 'TerritoryDescription'.</remarks>
    /// <remarks>Caption for column 'RegionID' is 'RegionID'.</remarks>
    public override void InitColumnProperties() {
      // The base call runs first so the captions set below are not overwritten by base defaults.
      base.InitColumnProperties();
      this.TerritoryIDColumn.Caption = "TerritoryID";
      this.TerritoryDescriptionColumn.Caption = "TerritoryDescription";
      this.RegionIDColumn.Caption = "RegionID";
    }

  }
}
