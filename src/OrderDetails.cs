namespace Model {
  using System;
  using IdeaBlade.Persistence;

  /// <summary>
  /// The entity class representing the <see cref="OrderDetails"/> entity type.
  /// </summary>
  [Serializable]  
  public sealed class OrderDetails : OrderDetailsDataRow {
    #region Constructors

    /// <summary>
    /// Parameterless constructor kept private; it chains with a null builder for the framework's
    /// use, not for callers.
    /// </summary>
    private OrderDetails() : this(null) {
    }

    /// <summary>
    /// Called by the table's row factory with the builder for a new row.
    /// </summary>
    public OrderDetails(System.Data.DataRowBuilder pRowBuilder) : base(pRowBuilder) {
    }
    #endregion
  }
}
