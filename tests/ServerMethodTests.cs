/*
 * Tests the server-side methods on Orders that resolve a connection string, run update scripts,
 * and create databases from a caller's script or from the model's own tables. Each method reports
 * its outcome as a returned text such as "Success" or an error prefix instead of throwing.
 */
using IdeaBlade.Persistence;
using Xunit;

namespace Model.Tests {
  public class ServerMethodTests {
    [Fact]
    public void FindRdbKeyGivesTheConnectionOfOrdersOrOfANamedKey() {
      var pm = new PersistenceManager();
      string connection = "Provider=SQLOLEDB.1;Data Source=127.0.0.1;Initial Catalog=ModelTests;User ID=nw;Password=nw;";
      // With no key name, the connection of the Orders data source is returned; an unknown name
      // gives an empty string.
      Assert.Equal(connection, Orders.FindRdbKey(null, pm));
      Assert.Equal(connection, Orders.FindRdbKey(null, pm, "default"));
      Assert.Equal("", Orders.FindRdbKey(null, pm, "nowhere"));
    }

    [Fact]
    public void UpdateSchemaRunsTheScriptOnOrdersDatabase() {
      PersistenceManager pm = Db.Fresh();
      // The script is split into batches at GO lines, and the two statements run in order.
      Assert.Equal("Success", Orders.UpdateSchema(null, pm, "CREATE TABLE [Notes] ([Id] int NOT NULL);\r\nGO\r\nINSERT INTO [Notes] VALUES (7);\r\n"));
      // COUNT results come back as long, so 0L is compared here.
      Assert.Equal(7, Db.Scalar("SELECT [Id] FROM [Notes]"));
      Assert.Equal("Success", Orders.UpdateSchema(null, pm, "DELETE FROM [Notes];"));
      Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM [Notes]"));
      // A failing statement is reported through the returned text, whose message names the missing
      // table.
      string answer = (string) Orders.UpdateSchema(null, pm, "INSERT INTO [Missing] VALUES (1);\r\nGO\r\n");
      Assert.StartsWith("Update DB Error: ", answer);
      Assert.Contains("Missing", answer);
    }

    [Fact]
    public void CreateDatabaseRunsACallersScriptUnderTheGivenName() {
      var pm = new PersistenceManager();
      // The closing bracket inside the name is doubled so the bracketed name stays one identifier.
      Db.DropDatabase("[Model]]Copy]");
      // The database name written in the script is replaced by the name passed in, which itself
      // contains a closing bracket.
      Assert.Equal("Database Created", Orders.CreateDatabase(null, pm, "CREATE DATABASE [DaldaRix]\r\nGO\r\nUSE [DaldaRix]\r\nGO\r\nCREATE TABLE [T] ([A] int);\r\n", "Model]Copy"));
      Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = 'Model]Copy' AND table_name = 'T'"));
      // Calling again for the same name with a script that only creates a table answers with text
      // starting "Exception: ".
      string answer = (string) Orders.CreateDatabase(null, pm, "CREATE TABLE [T] ([A] int);", "Model]Copy");
      Assert.StartsWith("Exception: ", answer);
    }

    [Fact]
    public void CreateDatabase2MakesEveryTableOnceAndTheGlobalPool() {
      PersistenceManager pm = Db.Fresh();
      // Fresh builds the schema, giving 14 tables and a GLOBAL pool row starting at 1.
      Assert.Equal(14L, Db.Scalar("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = 'ModelTests'"));
      Assert.Equal(1L, Db.Scalar("SELECT [NextId] FROM [NextId] WHERE [Name] = 'GLOBAL'"));
      Db.Scalar("INSERT INTO [Region] VALUES (1, 'Eastern')");
      // Running again on a database that already has its tables fails, and the existing Region row
      // is left in place.
      Assert.StartsWith("Exception: ", (string) Orders.CreateDatabase2(null, pm, "ModelTests"));
      Assert.Equal("Eastern", Db.Scalar("SELECT [RegionDescription] FROM [Region]"));
    }
  }
}
