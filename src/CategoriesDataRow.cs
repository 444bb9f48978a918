using System;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.ComponentModel;

namespace Model {
  ///<summary>
  /// There are no comments for CategoriesDataRow in the schema.
  ///</summary>
  [Serializable]
  public abstract partial class CategoriesDataRow : Entity, IRdbEntity {
  
    /// <summary>
    /// Constructs a CategoriesDataRow from a DataRowBuilder.
    ///</summary>
    protected CategoriesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) {
    }

  #region Public Properties

    /// <summary>
    ///  Provides strongly typed access to the containing CategoriesDataTable.
    ///</summary>
    [BindingBrowsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
    public CategoriesDataTable TypedTable {
      // The cast holds because CategoriesDataTable.NewRowFromBuilder creates every row as
      // Categories, so a row of this type always lives in that table.
      get { return (CategoriesDataTable) Table; }
    }
    /// <exclude/>
    /// <summary>
    /// Intended for designer use only - creates an instance of the associated DataTable at design time.
    /// This method is not intended for general use, and the signature could change in future releases.
    ///</summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static Type GetTableType() {
      // Returns the table type rather than an instance, so a designer can build the table itself
      // without a row.
      return typeof(CategoriesDataTable);
    }
  #endregion

  #region SqlWhereClause/ForceSqlDistinct

    /// <exclude/>
    /// <summary>
    /// returns the fixed where clause for this entity
    ///</summary>    
    [BindingBrowsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual string SqlWhereClause {
      // An empty string adds no fixed filter, so queries for this entity select every row of the
      // table.
      get { return ""; }
    }

    /// <exclude/>
    /// <summary>
    /// forces the select statement to include DISTINCT
    ///</summary>    
    [BindingBrowsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual bool ForceSqlDistinct {
      // False leaves the select without DISTINCT; CategoryID is the key, so rows are already
      // unique.
      get { return false; }
    }
    #endregion

  #region RelationProperties

    /// <summary>
    /// Gets the Products.
    ///</summary>
    [RelationProperty("Categories_Products", QueryDirection.Children)]
    public virtual ReadOnlyEntityList<Products> Productses {
      // The interceptor runs first and may supply the list; only when it declines does the
      // relation lookup run.
      get { ReadOnlyEntityList<Products> result; if (GetInterceptor<ReadOnlyEntityList<Products>>("Productses", new PropertyGetterCore<ReadOnlyEntityList<Products>>(GetProductsesImpl), out result)) return result; return GetProductsesImpl(); }
    }

    private ReadOnlyEntityList<Products> GetProductsesImpl() {
      // The list is read-only; products join a category through their own side of the
      // Categories_Products relation, not through this collection.
      return GetManagedChildren<Products>(EntityRelations.Categories_Products);
    }

  #endregion

  #region Columns

    /// <exclude/>
    /// <summary>
    /// Gets the EntityColumn object for the CategoryID property.
    ///</summary>    
    [BindingBrowsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn CategoryIDColumn {
      get { return TypedTable.CategoryIDColumn; }
    }

    ///<summary>
    /// There are no comments for CategoryID in the schema.
    ///</summary>
    [DBDataType(typeof(int))]
    public virtual int CategoryID {
      // CategoryID has no setter here because the entity column marks it as the key and database
      // generated, so the value comes from the store on save.
      get { int result; if (GetInterceptor<int>("CategoryID", new PropertyGetterCore<int>(GetCategoryIDImpl), out result)) return result; return GetCategoryIDImpl(); }
    }

    private int GetCategoryIDImpl() {
      // The false flag matches the column metadata saying CategoryID is not nullable, so the value
      // is unboxed straight to int.
      return ((int)(GetColumnValue((DataColumn) CategoryIDColumn, typeof(int), false)));
    }

    /// <exclude/>
    /// <summary>
    /// Gets the EntityColumn object for the CategoryName property.
    ///</summary>    
    [BindingBrowsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn CategoryNameColumn {
      get { return TypedTable.CategoryNameColumn; }
    }

    ///<summary>
    /// There are no comments for CategoryName in the schema.
    ///</summary>
    [DBDataType(typeof(string)), MaxTextLength(15)]
    public virtual string CategoryName {
      // Reads pass through the interceptor first, and the column getter runs only when no
      // interceptor handled the call.
      get { string result; if (GetInterceptor<string>("CategoryName", new PropertyGetterCore<string>(GetCategoryNameImpl), out result)) return result; return GetCategoryNameImpl(); }
      // SetInterceptor returns true when it has handled the write, and the column is then left
      // alone; this keeps interceptors able to veto or replace a write.
      set { if (!SetInterceptor<string>("CategoryName", value, new PropertySetterCore<string>(SetCategoryNameImpl))) { SetCategoryNameImpl(value); } }
    }

    private string GetCategoryNameImpl() {
      // CategoryName is read as non-nullable and is capped at 15 characters by MaxTextLength.
      return ((string)(GetColumnValue((DataColumn) CategoryNameColumn, typeof(string), false)));
    }

    private void SetCategoryNameImpl(string value) {
      SetColumnValue((DataColumn) CategoryNameColumn, value);
    }

    /// <exclude/>
    /// <summary>
    /// Gets the EntityColumn object for the Description property.
    ///</summary>    
    [BindingBrowsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn DescriptionColumn {
      get { return TypedTable.DescriptionColumn; }
    }

    ///<summary>
    /// There are no comments for Description in the schema.
    ///</summary>
    [MaxTextLength(1073741823), DBDataType(typeof(string))]
    public virtual string Description {
      get { string result; if (GetInterceptor<string>("Description", new PropertyGetterCore<string>(GetDescriptionImpl), out result)) return result; return GetDescriptionImpl(); }
      set { if (!SetInterceptor<string>("Description", value, new PropertySetterCore<string>(SetDescriptionImpl))) { SetDescriptionImpl(value); } }
    }

    private string GetDescriptionImpl() {
      // The true flag lets Description read back as null, matching its nullable column metadata.
      return ((string)(GetColumnValue((DataColumn) DescriptionColumn, typeof(string), true)));
    }

    private void SetDescriptionImpl(string value) {
      SetColumnValue((DataColumn) DescriptionColumn, value);
    }

    /// <exclude/>
    /// <summary>
    /// Gets the EntityColumn object for the Picture property.
    ///</summary>    
    [BindingBrowsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
    public virtual DataColumn PictureColumn {
      get { return TypedTable.PictureColumn; }
    }

    ///<summary>
    /// There are no comments for Picture in the schema.
    ///</summary>
    [DBDataType(typeof(byte[]))]
    public virtual byte[] Picture {
      get { byte[] result; if (GetInterceptor<byte[]>("Picture", new PropertyGetterCore<byte[]>(GetPictureImpl), out result)) return result; return GetPictureImpl(); }
      set { if (!SetInterceptor<byte[]>("Picture", value, new PropertySetterCore<byte[]>(SetPictureImpl))) { SetPictureImpl(value); } }
    }

    private byte[] GetPictureImpl() {
      // Picture is nullable, so a category without an image returns null rather than an empty
      // array.
      return ((byte[])(GetColumnValue((DataColumn) PictureColumn, typeof(byte[]), true)));
    }

    private void SetPictureImpl(byte[] value) {
      // The array is stored as given, so changing the array after the set also changes what the
      // row holds.
      SetColumnValue((DataColumn) PictureColumn, value);
    }
    #endregion

  #region EntityColumns

    ///<summary>
    /// Metadata about the columns that exist in this entity type.
    ///</summary>
    
    public static readonly EntityColumn CategoryIDEntityColumn = new EntityColumn(typeof(Categories), "CategoryID", typeof(int), false, true, true, DataSourceAccessType.ReadWrite);
    ///<summary>
    /// Metadata about the columns that exist in this entity type.
    ///</summary>
    
    public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(Categories), "CategoryName", typeof(string), false, false, false, DataSourceAccessType.ReadWrite);
    ///<summary>
    /// Metadata about the columns that exist in this entity type.
    ///</summary>
    
    public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Categories), "Description", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
    ///<summary>
    /// Metadata about the columns that exist in this entity type.
    ///</summary>
    
    public static readonly EntityColumn PictureEntityColumn = new EntityColumn(typeof(Categories), "Picture", typeof(byte[]), true, false, false, DataSourceAccessType.ReadWrite);
  #endregion

  }
}
