using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
 
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
 
  /// <summary>
  /// An instance specific id generator that allocates ids in
  /// contiguous, synchronized, and persistent blocks of 'pools'.
  /// </summary>
  /// <remarks>
  /// Defining more than one pool allows the generator to segregate 
  /// ids into groups providing time and range efficiencies,
  /// and to scope id generation to tables via other helpers.
  /// To use the pools, a pool table must first be defined.
  /// <para>
  /// The table is expected to contain these columns: <list type="table"><listheader>
  /// <term>Column</term><description>Datatype and Description</description></listheader>
  /// <item><term>Name</term>
  ///     <description>varchar(64), not null, unique index.
  ///         The name of the pool.  Pool names must be unique.
  ///         A pool of name 'Global' must exist.
  ///         </description></item>
  /// <item><term>NextId</term>
  ///     <description>bigint, not null. Next id in the pool. </description></item>
  /// </list>
  /// </para><para>
  /// The PooledNumericIdGenerator class will generate temporary ids for use on the client,
  /// and then map those ids to permanent ids in its GetRealIdMap member.
  /// </para>
  /// </remarks>

  [Serializable]
  public class PooledNumericIdGenerator : IIdGenerator
  {
    private const int MaxTries = 3;
    private const int DefaultGroupSize = 25;
    private const int MaxGroupSize = 1000;
    private const string NextIdTable = "NextId";
    private const string NextIdColumn = "NextId";
    private const string NameColumn = "Name";
    private const string Global = "GLOBAL";
    private const string SqlNextIdSelect = "select NextId from NextId where Name = '{0}'";
    private const string SqlNextIdUpdate = "update NextId set NextId={1} where Name = '{0}' and NextId={2}";
    private const string SqlPoolSelect = "select Name from NextId";
    private const string SqlPoolSelectWithGroupSize = "select Name,DefaultGroupSize from NextId";
    private const string DefaultGroupSizeColumn = "DefaultGroupSize";

    // used for thread synchronization during 
    // shared counter information gathering
    //
    private static object msSyncLock = new object();

    private static bool HasDefaultGroupSizeColumn = false;

    [NonSerialized]
    private AdoHelper mAdoHelper;
    private UniqueIdCollection mTempIds = new UniqueIdCollection();


    [NonSerialized]
    private Dictionary<string, PoolInfo> mPoolInfoCollection;


    /// <summary>
    /// Public constructor.
    /// </summary>
    public PooledNumericIdGenerator ()
    { }

    /// <summary>
    /// Return true if this id generator is available for use in the current context.
    /// Always returns true as PooledNumericIdGenerator can work with any datastore.
    /// <param name="pDsKey">
    /// The data source key for the datasource to be queried.
    /// </param>
    /// </summary>
    public virtual Boolean IsApplicable (IDataSourceKey pDsKey)
    {
      return true;
    }

    /// <summary>
    /// Generates a temporary id.  
    /// This method can generate ids that are based on 'long' ints
    /// and Guids.
    /// </summary>
    /// <param name="pColumn">
    /// The column for which the value is intended.
    /// </param>
    /// <returns>
    /// A temporary id that can be cast to a value of the type of the specified Column, 
    /// such as a int, long, or Guid.
    /// </returns>
    /// <remarks>
    /// The temporary id will be serialized between the client and the server.
    /// The id generator on the server will remap this temporary id 
    /// to a permanent id.  This temporary id will never be stored in 
    /// the database.
    /// </remarks>
    public virtual object GetNextTempId (EntityColumn pColumn)
    {
      object id;
      // Temp ids are -1, -2, -3 … based on how many temp ids this instance has issued, so they
      // never overlap real ids, which count up from the stored NextId. Reset restarts the sequence
      // at -1.
      long t = -1 * (mTempIds.Count + 1);
      try
      {
        // Convert.ChangeType throws for types with no numeric conversion, such as Guid, so only
        // numeric key columns are actually supported.
        id = Convert.ChangeType(t, pColumn.DataType);
      }
      catch
      {
        throw new NotSupportedException("This id generator cannot generate ids of type " + pColumn.DataType.ToString());
      }
      mTempIds.Add(new UniqueId(pColumn, id));
      return id;
    }

    /// <summary>
    /// Returns the collection of temporary ids that were generated.
    /// </summary>
    /// <remarks>
    /// Typically used to determine the set of Ids that are in flight 
    /// in order to avoid Id conflict.
    /// </remarks>
    public virtual UniqueIdCollection TempIds
    {
      get { return mTempIds; }
    }

    /// <summary>
    /// Returns true if the specified id is a temporary client side id that has not
    /// yet been mapped to a real persistent id.
    /// </summary>
    public virtual Boolean IsTempId (UniqueId pUniqueId)
    {
      if (mTempIds == null)
        return false;
      else
        return mTempIds.Contains(pUniqueId);
    }

    /// <summary>
    /// Resets the generator causing the collection of temporary ids to be cleared.
    /// </summary>
    /// <remarks>
    /// It is usually unnecessary to call this method to reset an Id generator
    /// because the client always makes sure that any generator-specific id state is sent
    /// to the server and that any generator state from the server is returned to the client.
    /// This means that each Add-in instance's id generator starts afresh with no
    /// state.  Thus there is usually no need to clear existing temp ids
    /// even if client->server->client->server round trips occur.
    /// </remarks>
    public virtual void Reset ()
    {
      mTempIds.Clear();
    }

    /// <summary>
    /// Map each temporary id to a 'real' id.
    /// </summary>
    /// <param name="pTempIds">
    /// Ids that have been generated on the client as temps that need to be made real.
    /// </param>
    /// <param name="pDataSourceKey">
    /// The datasource from which the DataService was loaded
    /// </param>
    public virtual UniqueIdMap GetRealIdMap (UniqueIdCollection pTempIds, IDataSourceKey pDataSourceKey)
    {
      // Assumes the data source is an RdbKey. Any other key makes the `as` cast yield null, and
      // the next line then throws NullReferenceException.
      RdbKey key = pDataSourceKey as RdbKey;
      // Stored for later database reads. It is NonSerialized, so it must be set on the server
      // before PoolInfoCollection or GetNextId is touched.
      mAdoHelper = key.AdoHelper;

      // Divide ids into pools
      //
      Dictionary<String, UniqueIdCollection> pooledTempIds = DivideTempIdsIntoPools(pTempIds);

      // Generate new ids while grouping them by pool
      //
      return BuildMapByPool(pooledTempIds);
    }

    /// <summary>
    /// Take a UniqueIdCollection containing all unique ids, and divide it into pools.
    /// </summary>
    protected virtual Dictionary<String, UniqueIdCollection> DivideTempIdsIntoPools (UniqueIdCollection pTempIds)
    {
      Dictionary<String, UniqueIdCollection> pooledTempIds
          = new Dictionary<String, UniqueIdCollection>(PoolInfoCollection.Count);

      foreach (UniqueId uid in pTempIds)
      {
        String poolName = IdentifyPool(uid);
        if (pooledTempIds.ContainsKey(poolName))
        {
          pooledTempIds[poolName].Add(uid);
        }
        else
        {
          UniqueIdCollection idCollection = new UniqueIdCollection();
          idCollection.Add(uid);
          pooledTempIds.Add(poolName, idCollection);
        }
      }
      return pooledTempIds;
    }

    /// <summary>
    /// Return the name of the pool that this unique id should be located in.
    /// </summary>
    /// <param name="pUniqueId">
    /// The temp or real unique id to locate.
    /// </param>
    /// <returns>
    /// The name of the pool to use; defaults to Global pool.
    /// </returns>
    /// <remarks>
    /// The subclass is responsible for overriding this method.  The method
    /// should examine the id being passed and determine which pool is most 
    /// appropriate.  The most common implementation would use the "table"
    /// portion of the id to determine the pool. Return the name of the pool to use.
    /// </remarks>
    protected virtual String IdentifyPool (UniqueId pUniqueId)
    {
      // Pool lookup is by upper-cased entity type name. An entity type with no matching row falls
      // back to the GLOBAL pool.
      String poolName = pUniqueId.Column.EntityType.Name.ToUpper();
      if (PoolInfoCollection.ContainsKey(poolName))
        return poolName;
      else
        return Global;
    }

    /// <summary>
    /// Generate a permanent id for a temporary id, with correct pool id ranges.
    /// </summary>
    /// <param name="pPooledTempIds">
    /// The temporary ids to replace, grouped by pool.
    /// </param>
    /// <returns>
    /// A map that translates the ids from temporary to permanent.
    /// </returns>
    /// <remarks>
    /// This method will split the temporary ids on a per pool basis in order
    /// to request the correct number of real ids from the database.  
    /// It then builds a map back from each temporary id to a new permanent id.
    /// </remarks>
    private UniqueIdMap BuildMapByPool (Dictionary<String, UniqueIdCollection> pPooledTempIds)
    {
      UniqueIdMap idMap = new UniqueIdMap();
      foreach (KeyValuePair<String, UniqueIdCollection> pair in pPooledTempIds)
      {
        BuildMapForPool(idMap, pair);
      }
      return idMap;
    }

    // Build the id map based upon each temp pool range
    //
    private void BuildMapForPool (UniqueIdMap pIdMap, KeyValuePair<String, UniqueIdCollection> pTempPool)
    {
      String poolName = pTempPool.Key;
      UniqueIdCollection uidsInPool = pTempPool.Value;

      // One reservation per pool per save; ids in the pool are then assigned consecutively in
      // collection order.
      long nextLongId = GetNextId(uidsInPool.Count, poolName);

      foreach (UniqueId uid in uidsInPool)
      {
        AddPermanentIdToMap(pIdMap, nextLongId, uid);
        nextLongId += 1;
      }
    }

    /// <summary>
    /// Replace a temp id with a permanent id in the id map.
    /// </summary>
    /// <remarks>
    /// Determine the type of id that is in the map, from the column identity
    /// that originated the temp id.  Attempt to cast the next permanent long
    /// value to this type.  Store the casted value in the id map.
    /// </remarks>
    protected virtual void AddPermanentIdToMap (UniqueIdMap pIdMap, long pNextLongId, UniqueId pTempId)
    {
      object newId;
      try
      {
        newId = Convert.ChangeType(pNextLongId, pTempId.Column.DataType);
      }
      catch
      {
        throw new NotSupportedException("This id generator cannot generate ids of type " + pTempId.Column.DataType.ToString());
      }
      // The map pairs each temp id with its permanent value cast to the column's own type, such as
      // int or long.
      pIdMap.Add(pTempId, newId);
    }

    /// <summary>
    /// Return existing poolInfo, or read from the database.
    /// </summary>
    protected virtual Dictionary<String, PoolInfo> PoolInfoCollection
    {
      get
      {
        // The collection is NonSerialized, so it is rebuilt lazily after each deserialization, and
        // each instance loads its own copy with fresh counters.
        if (mPoolInfoCollection == null)
        {
          GetPoolInfoCollection();
        }
        return mPoolInfoCollection;
      }
    }
    // Get the local pool information from the database.
    protected virtual void GetPoolInfoCollection ()
    {
      lock (msSyncLock)
      {
        // The dictionary is replaced before it is filled. If the read throws, the collection is
        // dropped, so the next access reads it again.
        mPoolInfoCollection = new Dictionary<String, PoolInfo>();
        try
        {
          ReadPoolInfoFromDatabase();
        }
        catch
        {
          mPoolInfoCollection = null;
          throw;
        }
      }
      // Runs outside the lock. A missing GLOBAL row fails here, because IdentifyPool's fallback
      // would otherwise index a missing key; the collection is then dropped, as above.
      try
      {
        ValidatePoolInfoCollection();
      }
      catch
      {
        mPoolInfoCollection = null;
        throw;
      }
    }

    private void ReadPoolInfoFromDatabase()
    {
      using (IDbConnection conn = mAdoHelper.CreateDbConnection(true))
      {
        IDbCommand cmd = GetCommandObject(conn);
        SetSqlReadCommand(cmd);
        ReadPoolData(cmd);
      }
    }

    private IDbCommand GetCommandObject (IDbConnection aConnection)
    {
      aConnection.Open();
      return mAdoHelper.CreateDbCommand(aConnection);
    }

    private void SetSqlReadCommand(IDbCommand pCommand)
    {
      // HasDefaultGroupSizeColumn is never set true here, so only the Name column is read and
      // every pool uses DefaultGroupSize 25.
      if(HasDefaultGroupSizeColumn)
      {
        pCommand.CommandText = SqlPoolSelectWithGroupSize;
      }
      else
      {
        pCommand.CommandText = SqlPoolSelect;
      }
    }

    private void ReadPoolData (IDbCommand pCommand)
    {
      IDataReader dataReader = GetDataReader(pCommand);
      while (dataReader.Read())
      {
        AddPoolDataToInfoCollection(dataReader);
      }
      // The reader is closed only on normal completion. If Read throws, it is left to the
      // connection's disposal.
      dataReader.Close();
    }

    private static IDataReader GetDataReader(IDbCommand pCommand)
    {
      try
      {
        return pCommand.ExecuteReader();
      }
      catch (Exception err)
      {
        throw new InvalidOperationException("Couldn't read Pool info with sql select: " + pCommand.CommandText, err);
      }
    }

    /// <summary>
    /// Create a new entry in pool collection based upon current row info.
    /// </summary>
    /// <param name="aDataReader">
    /// Postioned on a row with a pool info.
    /// </param>
    protected virtual void AddPoolDataToInfoCollection (IDataReader aDataReader)
    {
      String poolNameFromDB = GetPoolName(aDataReader);
      int poolDefaultGroupSizeFromDB = GetPoolDefaultGroupSize(aDataReader);
      PoolInfo poolInfo = new PoolInfo(poolNameFromDB, poolDefaultGroupSizeFromDB);

      mPoolInfoCollection.Add(poolNameFromDB, poolInfo);
    }

    private static string GetPoolName (IDataReader aDataReader)
    {
      // Names are upper-cased on load so they match the upper-cased lookups in IdentifyPool and
      // the GLOBAL constant. Two rows differing only in case would make Add throw a duplicate-key
      // exception.
      return aDataReader.GetString(0).ToUpper();
    }

    private static int GetPoolDefaultGroupSize(IDataReader aDataReader)
    {
      int defaultGroupSize;
      if(HasDefaultGroupSizeColumn)
      {
        defaultGroupSize = GetDefaultGroupSizeFromData(aDataReader);
      }
      else
      {
        defaultGroupSize = DefaultGroupSize;
      }
      // Negative sizes are raised to 1. A size of 0 is kept, and Math.Max in AllocateMoreIds then
      // makes the request size decide the block.
      if(defaultGroupSize < 0) defaultGroupSize = 1;
      return defaultGroupSize;
    }

    private static int GetDefaultGroupSizeFromData (IDataReader aDataReader)
    {
      object intAsObject = aDataReader.GetValue(1);
      return (int)Convert.ChangeType(intAsObject, typeof(int));
    }

    /// <summary>
    /// Make sure pool info is correct.
    /// </summary>
    protected virtual void ValidatePoolInfoCollection ()
    {
      if (mPoolInfoCollection.Count == 0)
      {
        throw new IdeaBladeException("No pool rows in id generation table, {0}", NextIdTable);
      }
      if (!mPoolInfoCollection.ContainsKey(Global))
      {
        throw new IdeaBladeException("No GLOBAL pool in id generation table, {0}", NextIdTable);
      }
    }

    /// <summary>
    /// Return a range of count available permanent ids from the given pool.
    /// </summary>
    /// <param name="pCount">
    /// The number of ids to reserve
    /// </param>
    /// <param name="pPoolName">
    /// The name of the pool from which to allocate the ids.
    /// </param>
    protected virtual long GetNextId (int pCount, String pPoolName)
    {
      // Synchronize access to the pool.
      // Do a merge, loading more counters if needed.
      // Increment the next id in the pool, and return the next id.
      //
      // synchronize us
      //
      lock (msSyncLock)
      {
        // TraceFns.Assert is the only guard on pCount here. With more than MaxGroupSize temp ids
        // in one pool, BuildMapForPool still passes the full count.
        TraceFns.Assert(pCount > 0, "GetNextId requires a positive integer as its arg.");
        TraceFns.Assert(pCount <= MaxGroupSize, "Cannot allocate more than " + MaxGroupSize + " in any one call to GetNextId");

        // Retrieve pool info.
        //
        PoolInfo poolInfo = PoolInfoCollection[pPoolName];

        // If no more numbers then request new numbers from database.
        //
        if (poolInfo.NextId + pCount > poolInfo.MaxNextId)
        {
          AllocateMoreIds(pCount, poolInfo);
        }
        // Caller receives the first id of a contiguous block of pCount ids; NextId then moves past
        // the block.
        long nextLongId = poolInfo.NextId;
        poolInfo.NextId += pCount; 
        return nextLongId;
      }
    }

    /// <summary>
    /// When an id pool is exhausted, AllocateMoreIds will check the database for
    /// a new range of ids to use.(Typical call stack C->S GetRealIds->GetNextId->AllocateMoreIds)
    /// </summary>
    /// <param name="pCount">
    /// The number of ids needed for the request.
    /// </param>
    /// <param name="pPoolInfo">
    /// Id pool on which to operate.
    /// </param>
    protected virtual void AllocateMoreIds (int pCount, PoolInfo pPoolInfo)
    {
      String poolName = pPoolInfo.PoolName;
      // Doubles single quotes because the pool name is formatted straight into the SQL text.
      String sqlPoolName = poolName == null ? null : poolName.Replace("'", "''");
      // Reserves at least the pool's group size so small saves don't each hit the database; a
      // request of 3 against a group size of 25 still reserves 25.
      pCount = Math.Max(pCount, pPoolInfo.DefaultGroupSize);
      using (IDbConnection conn = mAdoHelper.CreateDbConnection(true))
      {
        conn.Open();
        IDbCommand cmd = mAdoHelper.CreateDbCommand(conn);

        // Loop runs MaxTries + 1 times (i = 0..3), so a pool gets four read-then-update attempts
        // before giving up.
        for (int i = 0; i <= MaxTries; i++)
        {
          // Read the database to find the highest current id for this pool
          //
          cmd.CommandText = String.Format(SqlNextIdSelect, sqlPoolName);
          IDataReader r = cmd.ExecuteReader();
          if (!r.Read())
          {
            throw new IdeaBladeException("Unable to locate {0} pool record in id generation table, {1}", poolName, NextIdTable);
          }

          // Int one less than the first id in the range.
          //
          object val = r.GetValue(0);
          long nextLongId = (long)Convert.ChangeType(val, typeof(long));
          // Range is [nextLongId, sendUntilId), end exclusive. For example, a stored NextId of 100
          // with pCount 25 reserves 100..124 and writes 125 back.
          long sendUntilId = nextLongId + pCount;
          r.Close();

          // Update the table so that no one else can use our range.
          //
          cmd.CommandText = String.Format(SqlNextIdUpdate, sqlPoolName, sendUntilId, nextLongId);
          if (cmd.ExecuteNonQuery() == 1)
          {
            // The in-memory pool adopts the new block. Any ids left over from the previous block
            // are abandoned, which leaves gaps in the sequence.
            pPoolInfo.NextId = nextLongId;
            pPoolInfo.MaxNextId = sendUntilId;
            return;
          }
        }
      }
      throw new IdeaBladeException("Unable to generate a new id in pool {0}", poolName);
    }

    /// <summary>
    /// Pool describing a group of ids.
    /// </summary>
    protected class PoolInfo
    {
      public PoolInfo(String pPoolName, int pDefaultGroupSize)
      {
        mPoolName = pPoolName;
        mDefaultGroupSize = pDefaultGroupSize;

        mNextId = 0;
        mMaxNextId = 0;
      }


      private String mPoolName;
      public String PoolName
      {
        get { return mPoolName; }
      }

      private int mDefaultGroupSize;
      public int DefaultGroupSize
      {
        get { return mDefaultGroupSize; }
      }

      // Id to give out
      //
      private long mNextId;
      public long NextId
      {
        get { return mNextId; }
        set { mNextId = value; }
      }

      // Highest id allowed in generator
      //
      private long mMaxNextId;
      public long MaxNextId
      {
        get { return mMaxNextId; }
        set { mMaxNextId = value; }
      }

    }
  }
