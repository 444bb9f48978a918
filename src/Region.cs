/*
 * Sealed concrete Region row type that RegionDataTable builds from a DataRowBuilder; RegionDataRow
 * supplies every member.
 */
using System;
using System.Data;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace Model
{
  [Serializable]
  public sealed class Region : RegionDataRow
  {
    private Region() : this((DataRowBuilder)null)
    {
    }
    public Region(DataRowBuilder pRowBuilder) : base(pRowBuilder)
    {
    }

  }
}
