using System;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.Persistence.Rdb;
using System.Data;

namespace Model {
  ///<summary>
  /// There are no comments for Categories in the schema.
  ///</summary>
  [Serializable]
  public sealed partial class Categories : CategoriesDataRow {
  #region Self-Factory
  
  
    
    /// <summary>
    /// The parameterless constructor passes a null builder; it is private, so other code builds
    /// rows through the DataRowBuilder constructor.
    /// </summary>
    private Categories() : this(null) { }
    
  #endregion

  #region Constructors
  
    /// <summary>
    /// Constructs a Categories from a DataRowBuilder.
    /// This constructor is intended for internal use only.
    ///</summary>
    public Categories(DataRowBuilder pRowBuilder) : base(pRowBuilder) {
    }
  #endregion

  }
}
