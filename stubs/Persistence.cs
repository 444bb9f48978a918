// Stand-in for the persistence framework's IdeaBlade.Persistence and IdeaBlade.Persistence.Rdb:
// entities are DataRows, each entity type's table is built from its row type's EntityColumn fields,
// and a PersistenceManager caches the tables, loads them from MariaDB and saves them back.
// It holds only the members that the model and its host call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using IdeaBlade.Util;

namespace IdeaBlade.Persistence {
  public enum QueryDirection { Child, ChildQuery, ChildToParent, Children, Down, Forward, Inverse, ParentQuery, ToChildren, ToParent }
  public enum DataSourceAccessType { Default, ReadWrite }
  public enum QueryStrategy { Normal, CacheOnly }
  public delegate T PropertyGetterCore<T>();
  public delegate void PropertySetterCore<T>(T value);
  public interface IDataSourceKey { }

  public interface IIdGenerator {
    bool IsApplicable(IDataSourceKey pDsKey);
    object GetNextTempId(EntityColumn pColumn);
    UniqueIdCollection TempIds { get; }
    bool IsTempId(UniqueId pUniqueId);
    void Reset();
    UniqueIdMap GetRealIdMap(UniqueIdCollection pTempIds, IDataSourceKey pDataSourceKey);
  }
  public record UniqueId(EntityColumn Column, object Value);
  public class UniqueIdCollection : List<UniqueId> { }
  public class UniqueIdMap : Dictionary<UniqueId, object> { }

  public class RelationPropertyAttribute(string pRelationName, QueryDirection pDirection) : Attribute { }
  public class AllowRpcAttribute : Attribute { }

  public class EntityColumn(Type pEntityType, string pColumnName, Type pDataType, bool pIsNullable, bool pIsPrimaryKey, bool pIsDbGenerated, DataSourceAccessType pAccessType) {
    public Type EntityType => pEntityType;
    public string ColumnName => pColumnName;
    public Type DataType => pDataType;
    internal bool IsNullable => pIsNullable;
    internal bool IsPrimaryKey => pIsPrimaryKey;
    internal bool IsDbGenerated => pIsDbGenerated;
  }

  public class EntityRelation {
    internal static readonly List<EntityRelation> All = new List<EntityRelation>();
    public EntityRelation(EntityColumn[] pParentColumns, EntityColumn[] pChildColumns, bool pOneToOne, string pName) {
      ParentColumns = pParentColumns;
      ChildColumns = pChildColumns;
      All.Add(this);
    }
    public EntityColumn[] ParentColumns { get; }
    public EntityColumn[] ChildColumns { get; }
    internal string ParentTable => ParentColumns[0].EntityType.Name;
    internal string ChildTable => ChildColumns[0].EntityType.Name;
    internal bool Links(DataRow pParent, DataRow pChild) {
      for (int i = 0; i < ParentColumns.Length; i++) {
        object foreignKey = pChild[ChildColumns[i].ColumnName];
        if (foreignKey == DBNull.Value || !foreignKey.Equals(pParent[ParentColumns[i].ColumnName])) return false;
      }
      return true;
    }
  }

  public class ReadOnlyEntityList<T>(IList<T> pList) : ReadOnlyCollection<T>(pList) { }

  public class TableMappingInfo {
    public DataTableMapping TableMapping { get; } = new DataTableMapping();
    public string ConcurrencyColumnName { get; set; }
  }

  [Serializable]
  public abstract class Entity : DataRow, INotifyPropertyChanged {
    protected Entity(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    public event PropertyChangedEventHandler PropertyChanged;
    public PersistenceManager PersistenceManager => ((EntityTable) Table).PersistenceManager;

    protected virtual void OnPropertyChanged(PropertyChangedEventArgs pArgs) => PropertyChanged?.Invoke(this, pArgs);
    protected internal virtual void OnColumnChanged(DataColumnChangeEventArgs pArgs) => OnPropertyChanged(new PropertyChangedEventArgs(pArgs.Column.ColumnName));
    public virtual void RemoveFromManager() => Table.Rows.Remove(this);

    protected bool GetInterceptor<T>(string pPropertyName, PropertyGetterCore<T> pGetter, out T pResult) {
      pResult = default;
      return false;
    }
    protected bool SetInterceptor<T>(string pPropertyName, T pValue, PropertySetterCore<T> pSetter) => false;

    protected object GetColumnValue(DataColumn pColumn, Type pType, bool pAllowNull) {
      object value = this[pColumn];
      return value == DBNull.Value && pAllowNull ? null : Convert.ChangeType(value, pType);
    }
    protected void SetColumnValue(DataColumn pColumn, object pValue) => this[pColumn] = pValue ?? DBNull.Value;
    protected void SetColumnValue(DataColumn pColumn, Entity pParent, DataColumn pParentColumn) => this[pColumn] = pParent[pParentColumn];

    protected T GetParent<T>(EntityRelation pRelation, QueryStrategy pStrategy) where T : Entity =>
      PersistenceManager.GetTable(typeof(T), pStrategy == QueryStrategy.Normal).Live().Cast<T>().FirstOrDefault(p => pRelation.Links(p, this));
    protected ReadOnlyEntityList<T> GetManagedChildren<T>(EntityRelation pRelation) where T : Entity =>
      new ReadOnlyEntityList<T>(PersistenceManager.GetTable(typeof(T), false).Live().Cast<T>().Where(c => pRelation.Links(this, c)).ToList());
  }

  [Serializable]
  public abstract class EntityTable : DataTable {
    protected EntityTable() {
      Type rowType = GetRowType();
      TableName = rowType.Name;
      var keys = new List<DataColumn>();
      foreach (FieldInfo field in rowType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)) {
        if (field.GetValue(null) is not EntityColumn entityColumn) continue;
        DataColumn column = Columns.Add(entityColumn.ColumnName, entityColumn.DataType);
        column.AllowDBNull = entityColumn.IsNullable;
        if (entityColumn.IsDbGenerated) {
          column.AutoIncrement = true;
          column.AutoIncrementSeed = -1;
          column.AutoIncrementStep = -1;
        }
        if (entityColumn.IsPrimaryKey) keys.Add(column);
      }
      PrimaryKey = keys.ToArray();
      InitColumnProperties();
      MappingInfo = CreateTableMappingInfo();
      UpdateTableMappingInfo();
    }
    protected EntityTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }

    public abstract string DataSourceKeyName { get; }
    internal PersistenceManager PersistenceManager { get; set; }
    internal TableMappingInfo MappingInfo { get; }
    internal bool Loaded { get; set; }

    public virtual void InitColumnProperties() { }
    protected abstract TableMappingInfo CreateTableMappingInfo();
    protected virtual void UpdateTableMappingInfo() => MappingInfo.TableMapping.DataSetTable = TableName;

    protected DataColumn GetColumn(string pColumnName, bool pRequired) {
      DataColumn column = Columns[pColumnName];
      if (column == null && pRequired) throw new IdeaBladeException("Table {0} has no column {1}", TableName, pColumnName);
      return column;
    }
    protected override void OnColumnChanged(DataColumnChangeEventArgs pArgs) {
      base.OnColumnChanged(pArgs);
      (pArgs.Row as Entity)?.OnColumnChanged(pArgs);
    }
    internal IEnumerable<DataRow> Live() => Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
  }

  public class DataSourceResolver(Dictionary<string, RdbKey> pKeys) {
    public IDataSourceKey GetDataSourceKey(string pKeyName) => pKeys[pKeyName];
  }

  public class PersistenceManager {
    // Constraints are checked by the database when saving, so new rows may wait for their values.
    private readonly DataSet mCache = new DataSet { EnforceConstraints = false };

    public PersistenceManager() {
      DataSourceResolver = new DataSourceResolver(AppHelper.Initializer.Keys);
    }

    public DataSourceResolver DataSourceResolver { get; }
    public QueryStrategy DefaultQueryStrategy { get; set; } = QueryStrategy.Normal;

    public IDataSourceKey GetDataSourceKey(Type pEntityType) => DataSourceResolver.GetDataSourceKey(GetTable(pEntityType, false).DataSourceKeyName);

    public ReadOnlyEntityList<T> GetEntities<T>() where T : Entity => new ReadOnlyEntityList<T>(GetTable(typeof(T), true).Live().Cast<T>().ToList());

    public T CreateEntity<T>() where T : Entity {
      EntityTable table = GetTable(typeof(T), false);
      var entity = (T) table.NewRow();
      table.Rows.Add(entity);
      return entity;
    }

    internal EntityTable GetTable(Type pEntityType, bool pLoad) {
      var table = (EntityTable) mCache.Tables[pEntityType.Name];
      if (table == null) {
        MethodInfo getTableType = pEntityType.GetMethod("GetTableType", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
        table = (EntityTable) Activator.CreateInstance((Type) getTableType.Invoke(null, null));
        table.PersistenceManager = this;
        mCache.Tables.Add(table);
      }
      if (pLoad && !table.Loaded) Load(table);
      return table;
    }

    private IDbCommand Command(EntityTable pTable, out IDbConnection pConnection) {
      var key = (RdbKey) DataSourceResolver.GetDataSourceKey(pTable.DataSourceKeyName);
      pConnection = key.AdoHelper.CreateDbConnection(true);
      pConnection.Open();
      return key.AdoHelper.CreateDbCommand(pConnection);
    }

    private void Load(EntityTable pTable) {
      var info = (RdbTableMappingInfo) pTable.MappingInfo;
      IDbCommand command = Command(pTable, out IDbConnection connection);
      using (connection) {
        command.CommandText = "select " + info.SourceColumnNames + " from [" + info.SourceTableName + "]";
        using IDataReader reader = command.ExecuteReader();
        DataColumnMappingCollection mappings = info.TableMapping.ColumnMappings;
        // The table's column for each field of the result, or -1 for a field that no mapping names.
        int[] ordinals = Enumerable.Range(0, reader.FieldCount)
          .Select(i => mappings.Contains(reader.GetName(i)) ? pTable.Columns[mappings[reader.GetName(i)].DataSetColumn].Ordinal : -1).ToArray();
        pTable.BeginLoadData();
        while (reader.Read()) {
          var values = new object[pTable.Columns.Count];
          for (int i = 0; i < ordinals.Length; i++) {
            if (ordinals[i] >= 0) values[ordinals[i]] = reader.GetValue(i);
          }
          pTable.LoadDataRow(values, true);
        }
        pTable.EndLoadData();
      }
      pTable.Loaded = true;
    }

    public void SaveChanges() {
      var ordered = new List<EntityTable>();
      var pending = mCache.Tables.Cast<EntityTable>().ToList();
      while (pending.Count > 0) {
        EntityTable next = pending.First(t => !pending.Any(p => p != t && EntityRelation.All.Any(r => r.ParentTable == p.TableName && r.ChildTable == t.TableName)));
        ordered.Add(next);
        pending.Remove(next);
      }
      foreach (EntityTable table in ordered) Write(table, DataRowState.Added | DataRowState.Modified);
      foreach (EntityTable table in Enumerable.Reverse(ordered)) Write(table, DataRowState.Deleted);
      mCache.AcceptChanges();
    }

    private void Write(EntityTable pTable, DataRowState pStates) {
      DataRow[] rows = pTable.Rows.Cast<DataRow>().Where(r => (r.RowState & pStates) != 0).ToArray();
      if (rows.Length == 0) return;
      var info = (RdbTableMappingInfo) pTable.MappingInfo;
      string table = "[" + info.SourceTableName + "]";
      var mappings = info.TableMapping.ColumnMappings.Cast<DataColumnMapping>().ToDictionary(m => pTable.Columns[m.DataSetColumn], m => "[" + m.SourceColumn + "]");
      DataColumn generated = pTable.Columns.Cast<DataColumn>().FirstOrDefault(c => c.AutoIncrement);
      IDbCommand command = Command(pTable, out IDbConnection connection);
      using (connection) {
        foreach (DataRow row in rows) {
          command.Parameters.Clear();
          string where = row.RowState == DataRowState.Added ? null
            : string.Join(" and ", pTable.PrimaryKey.Select(c => mappings[c] + " = " + Parameter(command, row[c, DataRowVersion.Original])));
          if (row.RowState == DataRowState.Deleted) {
            command.CommandText = "delete from " + table + " where " + where;
          }
          else if (row.RowState == DataRowState.Modified) {
            command.CommandText = "update " + table + " set " + string.Join(", ", mappings.Select(m => m.Value + " = " + Parameter(command, row[m.Key]))) + " where " + where;
          }
          else {
            var written = mappings.Where(m => !m.Key.AutoIncrement).ToList();
            command.CommandText = "insert into " + table + " (" + string.Join(", ", written.Select(m => m.Value)) + ") values ("
              + string.Join(", ", written.Select(m => Parameter(command, row[m.Key]))) + ")";
          }
          command.ExecuteNonQuery();
          if (row.RowState == DataRowState.Added && generated != null) {
            command.Parameters.Clear();
            command.CommandText = "select LAST_INSERT_ID()";
            SetGeneratedKey(pTable, row, generated, Convert.ChangeType(command.ExecuteScalar(), generated.DataType));
          }
        }
      }
    }

    private static string Parameter(IDbCommand pCommand, object pValue) {
      IDbDataParameter parameter = pCommand.CreateParameter();
      parameter.ParameterName = "@p" + pCommand.Parameters.Count;
      parameter.Value = pValue;
      pCommand.Parameters.Add(parameter);
      return parameter.ParameterName;
    }

    // Gives the saved row its database key, and its cached children the same foreign key.
    private void SetGeneratedKey(EntityTable pTable, DataRow pRow, DataColumn pColumn, object pKey) {
      object tempKey = pRow[pColumn];
      pRow[pColumn] = pKey;
      foreach (EntityRelation relation in EntityRelation.All.Where(r => r.ParentTable == pTable.TableName && r.ParentColumns[0].ColumnName == pColumn.ColumnName)) {
        DataTable children = mCache.Tables[relation.ChildTable];
        string foreignKey = relation.ChildColumns[0].ColumnName;
        foreach (DataRow child in children?.Rows.Cast<DataRow>() ?? []) {
          if (child.RowState != DataRowState.Deleted && tempKey.Equals(child[foreignKey])) child[foreignKey] = pKey;
        }
      }
    }
  }
}

namespace IdeaBlade.Persistence.Rdb {
  public interface IRdbEntity { }
  public interface IRdbTable { }

  public class RdbTableMappingInfo(EntityTable pTable) : TableMappingInfo {
    public string SourceOwnerName { get; set; }
    public string SourceTableName { get; set; }
    public string SourceColumnNames { get; set; }
  }
}
