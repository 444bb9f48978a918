// Stand-in for the persistence framework's IdeaBlade.Util and IdeaBlade.Rdb: tracing, the framework's
// exception, property paths, the application start that reads IdeaBlade.ibconfig, and the data source
// keys whose AdoHelper hands on to MySqlConnector. Only the members that the model and its host call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using MySqlConnector;

namespace IdeaBlade.Util {
  public class BindingBrowsableAttribute(bool pBrowsable) : Attribute { }
  public class DBDataTypeAttribute(Type pType) : Attribute { }
  public class MaxTextLengthAttribute(int pLength) : Attribute { }

  public class IdeaBladeException(string pFormat, params object[] pArgs) : Exception(string.Format(pFormat, pArgs)) { }

  public static class TraceFns {
    public static void WriteLineIf(bool pCondition, string pMessage) => Trace.WriteLineIf(pCondition, pMessage);
    // Only traces a failed condition; the caller goes on.
    public static void Assert(bool pCondition, string pMessage) => Trace.WriteLineIf(!pCondition, "Assertion failed: " + pMessage);
  }

  public static class AppHelper {
    public static class Initializer {
      private static Dictionary<string, RdbKey> sKeys;
      internal static Dictionary<string, RdbKey> Keys {
        get {
          if (sKeys == null) Initialize();
          return sKeys;
        }
      }
      public static void Initialize() {
        XElement config = XElement.Load(Path.Combine(AppContext.BaseDirectory, "IdeaBlade.ibconfig"));
        sKeys = config.Elements("rdbKey").ToDictionary(k => (string) k.Attribute("name"), k => new RdbKey((string) k.Attribute("name"), (string) k.Element("connection")));
      }
    }
  }

  // A path of properties from an entity type: the root stands for the entity, each descriptor below
  // it for one more property, and Name is the dotted path from the root.
  public class AdaptedPropertyDescriptor : PropertyDescriptor {
    private readonly AdaptedPropertyDescriptor mParent;
    private readonly Type mComponentType;
    private readonly PropertyInfo mProperty;

    protected AdaptedPropertyDescriptor(Type pComponentType) : base(pComponentType.Name, null) {
      mComponentType = pComponentType;
    }
    public AdaptedPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath)
        : base(pParentDescriptor.mParent == null ? pPropertyPath : pParentDescriptor.Name + "." + pPropertyPath, null) {
      mParent = pParentDescriptor;
      mComponentType = pParentDescriptor.mComponentType;
      mProperty = pParentDescriptor.PropertyType.GetProperties().First(p => p.Name == pPropertyPath);
    }

    public AdaptedPropertyDescriptor Get(string pPropertyName) => new AdaptedPropertyDescriptor(this, pPropertyName);
    public T Get<T>(string pPropertyName) where T : AdaptedPropertyDescriptor => (T) Activator.CreateInstance(typeof(T), this, pPropertyName);

    public override Type ComponentType => mComponentType;
    public override Type PropertyType => mProperty?.PropertyType ?? mComponentType;
    public override bool IsReadOnly => mProperty == null || !mProperty.CanWrite;
    public override object GetValue(object pComponent) {
      if (mParent == null) return pComponent;
      object owner = mParent.GetValue(pComponent);
      return owner == null ? null : mProperty.GetValue(owner);
    }
    public override void SetValue(object pComponent, object pValue) => mProperty.SetValue(mParent.GetValue(pComponent), pValue);
    public override bool CanResetValue(object pComponent) => false;
    public override void ResetValue(object pComponent) { }
    public override bool ShouldSerializeValue(object pComponent) => false;
  }
}

namespace IdeaBlade.Rdb {
  public class RdbKey(string pName, string pConnectionString) : IDataSourceKey {
    public string Name => pName;
    public string ConnectionString => pConnectionString;
    public AdoHelper AdoHelper { get; } = new AdoHelper(pConnectionString);
  }

  public class AdoHelper(string pConnectionString) {
    private readonly string mConnectionString = Translate(pConnectionString);
    public IDbConnection CreateDbConnection(bool pDefaultConnection) => new MySqlConnection(mConnectionString);
    public IDbCommand CreateDbCommand(IDbConnection pConnection) => pConnection.CreateCommand();

    // Keeps the keys of a SQL Server connection string that MySqlConnector takes, and drops the rest.
    internal static string Translate(string pConnectionString) {
      var given = new DbConnectionStringBuilder { ConnectionString = pConnectionString };
      var builder = new MySqlConnectionStringBuilder();
      foreach (string key in given.Keys) {
        try { builder[key] = given[key]; }
        catch (ArgumentException) { }
      }
      return builder.ConnectionString;
    }
  }
}
