/*
 * Sealed concrete Shippers row that ShippersDataTable builds; ShippersDataRow defines its columns
 * and relation.
 */
using System;
using System.Data;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace Model
{
  [Serializable]
  public sealed class Shippers : ShippersDataRow
  {
    private Shippers() : this((DataRowBuilder)null)
    {
    }
    public Shippers(DataRowBuilder pRowBuilder) : base(pRowBuilder)
    {
    }

  }
}
