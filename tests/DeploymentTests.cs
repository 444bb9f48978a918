/*
 * Checks the deployment methods of Orders from the outside. LoadFiles must add a persistence
 * server file and a data source key to each site under the web root. UpdateModel and UpdateModel2
 * must copy a file from the FTP folder into the bin folder when the local copy is missing or
 * older. All paths are relative to a temporary current folder, so every test runs inside
 * InTempFolder.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.IO;
using System.Linq;
using IdeaBlade.Persistence;
using Xunit;

namespace Model.Tests {
  // Each Windows path of Orders' deployment methods is one name in the current folder; these tests
  // make those names in a temporary folder, enter it, and put the current folder back.
  public class DeploymentTests {
    // The folder that the FTP stand-in started by stubs/servers.sh serves as ftp://updates.example/ftp/.
    const string FtpFolder = "/srv/updates.example/ftp/";
    const string Bin = @"C:\inetpub\wwwroot\UpdateSchemaTest\bin";

    /// <summary>
    /// The current folder belongs to the whole process. The finally block restores it and deletes
    /// the temporary folder even when an assertion throws, so the next test does not start inside a
    /// deleted folder.
    /// </summary>
    static void InTempFolder(Action pAction) {
      string previous = Directory.GetCurrentDirectory();
      string folder = Directory.CreateTempSubdirectory("deploy").FullName;
      Directory.SetCurrentDirectory(folder);
      try { pAction(); }
      finally {
        Directory.SetCurrentDirectory(previous);
        Directory.Delete(folder, true);
      }
    }

    [Fact]
    public void LoadFilesAddsAServerFileAndAKeyToEachSite() {
      InTempFolder(() => {
        // With no sites present, LoadFiles answers an empty list.
        Assert.Empty((ArrayList) Orders.LoadFiles(null, new PersistenceManager()));
        Directory.CreateDirectory(@"C:\inetpub\wwwroot\");
        foreach (string site in new[] { "FrontEndV1", "BackOfficeV1" }) {
          Directory.CreateDirectory(@"C:\inetpub\wwwroot\" + site + @"\");
          Directory.CreateDirectory(@"C:\inetpub\wwwroot\" + site + @"\log");
          // Each site gets the tests' own config in its log folder.
          File.Copy(Path.Combine(AppContext.BaseDirectory, "IdeaBlade.ibconfig"), @"C:\inetpub\wwwroot\" + site + @"\log/IdeaBlade.ibconfig");
        }
        // Only FrontEndV1 starts with a server file, so BackOfficeV1 is the site that must get one
        // made.
        File.WriteAllText(@"C:\inetpub\wwwroot\FrontEndV1\/PersistenceServer.svc", "");
        // Points FrontEndV1's key at Northwind instead of ModelTests.
        File.WriteAllText(@"C:\inetpub\wwwroot\FrontEndV1\log/IdeaBlade.ibconfig",
          File.ReadAllText(@"C:\inetpub\wwwroot\FrontEndV1\log/IdeaBlade.ibconfig").Replace("=ModelTests;", "=Northwind;"));

        var messages = (ArrayList) Orders.LoadFiles(null, new PersistenceManager(), 0L, "Shop1");

        // Each message appears once per site, so two sites give two of each.
        Assert.Equal(2, messages.Cast<string>().Count(m => m == "serverCount: 1"));
        Assert.Equal(2, messages.Cast<string>().Count(m => m == "ibconfig file updated"));
        // The server file made for BackOfficeV1 is numbered 1, matching the key default_1.
        Assert.Contains("WcfPersistenceServer, 1", File.ReadAllText(@"C:\inetpub\wwwroot\BackOfficeV1\PersistenceServer_1.svc"));
        ideaBlade config = cIdeaBlade.ReceiptObject(File.ReadAllText(@"C:\inetpub\wwwroot\FrontEndV1\log/IdeaBlade.ibconfig"));
        // The new key is added after the existing one.
        Assert.Equal(new[] { "default", "default_1" }, config.rdbKey.Select(k => k.name));
        Assert.Contains("Initial Catalog=Shop1;", config.rdbKey[1].connection);

        // A catalog name holding a semicolon must be written escaped. Only then does the
        // connection-string builder read "Shop;2" back whole from the third key.
        Orders.LoadFiles(null, new PersistenceManager(), 0L, "Shop;2");
        config = cIdeaBlade.ReceiptObject(File.ReadAllText(@"C:\inetpub\wwwroot\FrontEndV1\log/IdeaBlade.ibconfig"));
        Assert.Equal("Shop;2", new DbConnectionStringBuilder { ConnectionString = config.rdbKey[2].connection }["Initial Catalog"]);
      });
    }

    [Fact]
    public void UpdateModelFetchesAFileThatIsMissingOrOlder() {
      // Written before entering the temporary folder, since FtpFolder is an absolute path.
      File.WriteAllText(FtpFolder + "model.txt", "version 2");
      // Placed one folder above the served folder.
      File.WriteAllText(FtpFolder + "../outside.txt", "outside");
      InTempFolder(() => {
        var pm = new PersistenceManager();
        string local = Bin + @"\model.txt";
        Assert.Equal("File Updated", Orders.UpdateModel(null, pm, "model.txt"));
        Assert.Equal("version 2", File.ReadAllText(local).Trim());
        // An hour newer than the server copy, so the next call leaves it alone.
        File.SetLastWriteTime(local, DateTime.Now.AddHours(1));
        Assert.Equal("File is up to date", Orders.UpdateModel(null, pm, "model.txt"));
        File.WriteAllText(local, "version 1");
        // A day older, so the server copy replaces it again.
        File.SetLastWriteTime(local, DateTime.Now.AddDays(-1));
        Assert.Equal("File Updated", Orders.UpdateModel(null, pm, "model.txt"));
        Assert.Equal("version 2", File.ReadAllText(local).Trim());
        Assert.Equal("File Not Found", Orders.UpdateModel(null, pm, "absent.txt"));
        // The name leads out of the served folder. The file is fetched and saved in the bin folder
        // under its last part.
        Assert.Equal("File Updated", Orders.UpdateModel(null, pm, "../outside.txt"));
        Assert.Equal("outside", File.ReadAllText(Bin + @"\outside.txt").Trim());
      });
    }

    [Fact]
    public void UpdateModel2AnswersOneLineForEveryLocalFile() {
      File.WriteAllText(FtpFolder + "a.txt", "new a");
      File.WriteAllText(FtpFolder + "b.txt", "new b");
      InTempFolder(() => {
        Directory.CreateDirectory(Bin);
        File.WriteAllText(Bin + "/a.txt", "old a");
        File.SetLastWriteTime(Bin + "/a.txt", DateTime.Now.AddDays(-1));
        File.WriteAllText(Bin + "/b.txt", "local b");
        File.SetLastWriteTime(Bin + "/b.txt", DateTime.Now.AddHours(1));
        File.WriteAllText(Bin + "/c.txt", "local c");

        // UpdateModel2 takes no file name. It works over the files already in the bin folder and
        // answers one line per file.
        var lines = ((string) Orders.UpdateModel2(null, new PersistenceManager())).Split(Environment.NewLine);

        // Sorted before comparing, so the order of the lines does not matter. a.txt is older and
        // is replaced, b.txt is newer and kept, and c.txt has no copy on the server.
        Assert.Equal(new[] { "a.txt: File Updated", "b.txt: File is up to date", "c.txt: File Not Found" }, lines.OrderBy(l => l));
        Assert.Equal("new a", File.ReadAllText(Bin + "/a.txt"));
        Assert.Equal("local b", File.ReadAllText(Bin + "/b.txt"));
      });
    }
  }
}
