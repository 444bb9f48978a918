// Stand-ins for SQL Server's client classes (System.Data.SqlClient, System.Data.OleDb) and SMO
// (Microsoft.SqlServer.Management), with the members that Orders.cs calls. They hand on to
// MySqlConnector against MariaDB, keeping only the connection-string keys that it takes.
using System;
using System.Data;
using System.Text.RegularExpressions;
using IdeaBlade.Rdb;
using Microsoft.SqlServer.Management.Smo;
using MySqlConnector;

namespace System.Data.SqlClient {
  // A connection to the server itself, with no database selected.
  public class SqlConnection(string pConnectionString) {
    public string ConnectionString => pConnectionString;
    internal MySqlConnection Connection { get; } = new MySqlConnection(new MySqlConnectionStringBuilder(AdoHelper.Translate(pConnectionString)) { Database = "" }.ConnectionString);
    public void Close() => Connection.Close();
  }
}

namespace System.Data.OleDb {
  public class OleDbConnection(string pConnectionString) {
    internal MySqlConnection Connection { get; } = new MySqlConnection(AdoHelper.Translate(pConnectionString));
    public void Open() => Connection.Open();
    public void Close() => Connection.Close();
  }

  public class OleDbCommand(string pCommandText, OleDbConnection pConnection) : IDisposable {
    public OleDbConnection Connection => pConnection;
    public int ExecuteNonQuery() {
      using var command = new MySqlCommand(pCommandText, pConnection.Connection);
      return command.ExecuteNonQuery();
    }
    public void Dispose() { }
  }
}

namespace Microsoft.SqlServer.Management.Common {
  public class ServerConnection(System.Data.SqlClient.SqlConnection pConnection) {
    // Opens the given connection if it is closed; it stays open until its owner closes it.
    internal MySqlConnection Open() {
      if (pConnection.Connection.State != ConnectionState.Open) pConnection.Connection.Open();
      return pConnection.Connection;
    }

    // Runs the script batch by batch on one connection; a line holding only GO ends a batch.
    public int ExecuteNonQuery(string pSqlCommand) {
      MySqlConnection connection = Open();
      int rows = 0;
      foreach (string batch in Regex.Split(pSqlCommand, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase)) {
        if (batch.Trim().Length == 0) continue;
        using var command = new MySqlCommand(batch, connection);
        rows += command.ExecuteNonQuery();
      }
      return rows;
    }
  }
}

namespace Microsoft.SqlServer.Management.Smo {
  using Microsoft.SqlServer.Management.Common;

  public class Server(ServerConnection pConnection) {
    public ServerConnection ConnectionContext => pConnection;
    public DatabaseCollection Databases => new DatabaseCollection(pConnection);
  }

  public class DatabaseCollection(ServerConnection pConnection) {
    public Database this[string pName] {
      get {
        MySqlConnection connection = pConnection.Open();
        using var command = new MySqlCommand("select count(*) from information_schema.schemata where schema_name = @name", connection);
        command.Parameters.AddWithValue("@name", pName);
        return Convert.ToInt64(command.ExecuteScalar()) > 0 ? new Database() : null;
      }
    }
  }

  // A MariaDB database is always online.
  public class Database {
    public void SetOnline() { }
  }
}
