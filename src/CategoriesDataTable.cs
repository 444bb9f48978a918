using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Model {
  /// <summary>
  /// There are no comments for CategoriesDataTable.
  /// </summary>
  [Serializable, BindingBrowsable(false)]
  public partial class CategoriesDataTable : EntityTable, IRdbTable {
  
    private DataColumn mCategoryIDColumn;
    private DataColumn mCategoryNameColumn;
    private DataColumn mDescriptionColumn;
    private DataColumn mPictureColumn;
    
  #region Constructors
  
    /// <summary>
    /// Constructs a CategoriesDataTable object.
    /// </summary>
    public CategoriesDataTable() : base() {
    }
  #endregion

  #region SerializationConstructors
  
    /// <summary>
    /// Constructs a CategoriesDataTable object from serialization data.
    /// </summary>
    protected CategoriesDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {
    }
  #endregion

  #region OverrideMethods
  
    /// <summary>
    /// Creates a new instance of the associated data row class.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
      // Every row this table creates is a Categories, which is what lets
      // CategoriesDataRow.TypedTable and the column casts succeed.
      return new Categories(pRowBuilder);
    }
    
    /// <summary>
    /// Gets the type of the data row that is associated with this table. 
    ///</summary>
    protected override Type GetRowType() 
    { 
      return typeof(Categories); 
    }
  #endregion

  #region Data Source Key
    /// <summary>
    /// Gets default DataSource key.
    /// </summary>
    public override string DataSourceKeyName {
      // The "default" key picks which configured data source loads and saves this table.
      get { return "default"; }
    }
  #endregion

  #region Column Objects
    /// <summary>
    /// Gets the DataColumn object for the CategoryID property.
    /// </summary>
    public DataColumn CategoryIDColumn {
      // Each column is looked up once and cached; later calls reuse the stored DataColumn.
      get { if (mCategoryIDColumn != null) return mCategoryIDColumn;
            // The true argument asks for the column to be required, so a missing CategoryID column
            // shows up at lookup time rather than as a null later.
            mCategoryIDColumn = GetColumn("CategoryID", true); 
            return mCategoryIDColumn; }
    }
    /// <summary>
    /// Gets the DataColumn object for the CategoryName property.
    /// </summary>
    public DataColumn CategoryNameColumn {
      get { if (mCategoryNameColumn != null) return mCategoryNameColumn;
            mCategoryNameColumn = GetColumn("CategoryName", true); 
            return mCategoryNameColumn; }
    }
    /// <summary>
    /// Gets the DataColumn object for the Description property.
    /// </summary>
    public DataColumn DescriptionColumn {
      get { if (mDescriptionColumn != null) return mDescriptionColumn;
            mDescriptionColumn = GetColumn("Description", true); 
            return mDescriptionColumn; }
    }
    /// <summary>
    /// Gets the DataColumn object for the Picture property.
    /// </summary>
    public DataColumn PictureColumn {
      get { if (mPictureColumn != null) return mPictureColumn;
            mPictureColumn = GetColumn("Picture", true); 
            return mPictureColumn; }
    }
  #endregion

    /// <summary>
    /// Creates a <see cref="TableMappingInfo" />.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo() {

      RdbTableMappingInfo tableInfo = new RdbTableMappingInfo(this);
      // Owner and table name together form the source name dbo.Categories used in the generated
      // SQL.
      tableInfo.SourceOwnerName = "dbo";
      tableInfo.SourceTableName = "Categories";
      // An empty concurrency column name means no version column is named for optimistic checks on
      // update.
      tableInfo.ConcurrencyColumnName = "";
      tableInfo.SourceColumnNames = "*";
      
      DataColumnMappingCollection columnMappings = tableInfo.TableMapping.ColumnMappings;
      // The mappings are cleared before adding so that calling this again does not leave duplicate
      // entries.
      columnMappings.Clear();
      // Each source column maps to a data column of the same name; renaming one side needs a
      // matching change here and in the column lookups.
      columnMappings.Add("CategoryID", "CategoryID");
      columnMappings.Add("CategoryName", "CategoryName");
      columnMappings.Add("Description", "Description");
      columnMappings.Add("Picture", "Picture");
      return tableInfo;
    }

    /// <summary>
    /// Sets some properties associated with this <see cref="RdbTableMappingInfo" />.
    /// </summary>
    protected override void UpdateTableMappingInfo() {
      base.UpdateTableMappingInfo();
    }
    /// <summary>
    /// Sets some properties associated with the <see cref="DataColumn" />s of this <see cref="EntityTable" />.
    /// </summary>
    public override void InitColumnProperties() {
      // The base initialisation runs first, and the captions set after it take precedence over its
      // values.
      base.InitColumnProperties();
      CategoryIDColumn.Caption = "CategoryID";
      CategoryNameColumn.Caption = "CategoryName";
      DescriptionColumn.Caption = "Description";
      PictureColumn.Caption = "Picture";
    }
  }
}
