/*
 * Tests the generated Northwind entity model end to end against a seeded test database. It checks
 * XML round-tripping of the configuration and one-instance loading of every entity type. It also
 * checks relation navigation in both directions, saving with temporary-to-real key fixup, change
 * tracing, property-path descriptors and relation initialization.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using Xunit;

namespace Model.Tests {
  public class ModelTests {
    [Fact]
    public void ConfigurationRoundTripsThroughXml() {
      var config = new ideaBlade { version = 3.0m, logging = new ideaBladeLogging { logFile = "debug.log", port = 9 } };
      config.rdbKey = new[] { new ideaBladeRdbKey { name = "default", databaseProduct = "SQL Server", connection = "Data Source=db;Initial Catalog=Northwind;" } };
      // EmpXml writes the configuration object to XML text and ReceiptObject reads it back.
      ideaBlade back = cIdeaBlade.ReceiptObject(cIdeaBlade.EmpXml(config));
      Assert.Equal(3.0m, back.version);
      Assert.Equal("debug.log", back.logging.logFile);
      Assert.Equal(9, back.logging.port);
      Assert.Equal("default", back.rdbKey[0].name);
      Assert.Equal("Data Source=db;Initial Catalog=Northwind;", back.rdbKey[0].connection);
      // Text that does not parse, or whose root is not ideaBlade, gives null rather than an
      // exception.
      Assert.Null(cIdeaBlade.ReceiptObject("<ideaBlade><rdbKey>"));
      Assert.Null(cIdeaBlade.ReceiptObject("<other/>"));
    }

    /// <summary>
    /// Asserts the manager holds exactly one entity of type T. It also asserts that every column of
    /// that entity's table carries its own name as caption, so the seed must have one row for each
    /// type checked this way.
    /// </summary>
    static T Single<T>(PersistenceManager pm) where T : Entity {
      T entity = Assert.Single(pm.GetEntities<T>());
      Assert.All(entity.Table.Columns.Cast<DataColumn>(), c => Assert.Equal(c.ColumnName, c.Caption));
      return entity;
    }

    [Fact]
    public void EveryEntityTypeLoadsAndEveryRelationNavigatesBothWays() {
      Db.Seed();
      var pm = new PersistenceManager();
      var category = Single<Categories>(pm);
      var supplier = Single<Suppliers>(pm);
      var product = Single<Products>(pm);
      var customer = Single<Customers>(pm);
      var demographics = Single<CustomerDemographics>(pm);
      var link = Single<CustomerCustomerDemo>(pm);
      var region = Single<Region>(pm);
      var territory = Single<Territories>(pm);
      var assignment = Single<EmployeeTerritories>(pm);
      var shipper = Single<Shippers>(pm);
      var order = Single<Orders>(pm);
      var line = Single<OrderDetails>(pm);
      var employees = pm.GetEntities<Employees>();
      // Employees is the one seeded table with two rows: Davolio reports to Fuller, and Fuller
      // reports to no one.
      Employees boss = employees.Single(e => e.LastName == "Fuller"), employee = employees.Single(e => e.LastName == "Davolio");

      Assert.Equal("Beverages", category.CategoryName);
      Assert.Equal(0.1f, line.Discount);
      Assert.False(product.Discontinued);
      Assert.Null(boss.ReportsTo);

      // Assert.Same, not Equal, so each parent property and each single-element child list must
      // return the very instances already cached in this manager.
      Assert.Same(demographics, link.CustomerDemographics);
      Assert.Same(link, Assert.Single(demographics.CustomerCustomerDemos));
      Assert.Same(customer, link.Customers);
      Assert.Same(link, Assert.Single(customer.CustomerCustomerDemos));
      Assert.Same(boss, employee.Employees);
      Assert.Same(employee, Assert.Single(boss.Employeeses));
      Assert.Same(employee, assignment.Employees);
      Assert.Same(assignment, Assert.Single(employee.EmployeeTerritorieses));
      Assert.Same(order, line.Orders);
      Assert.Same(line, Assert.Single(order.OrderDetailses));
      Assert.Same(customer, order.Customers);
      Assert.Same(order, Assert.Single(customer.Orderses));
      Assert.Same(employee, order.Employees);
      Assert.Same(order, Assert.Single(employee.Orderses));
      Assert.Same(product, line.Products);
      Assert.Same(line, Assert.Single(product.OrderDetailses));
      Assert.Same(category, product.Categories);
      Assert.Same(product, Assert.Single(category.Productses));
      Assert.Same(shipper, order.Shippers);
      Assert.Same(order, Assert.Single(shipper.Orderses));
      Assert.Same(supplier, product.Suppliers);
      Assert.Same(product, Assert.Single(supplier.Productses));
      Assert.Same(territory, assignment.Territories);
      Assert.Same(assignment, Assert.Single(territory.EmployeeTerritorieses));
      Assert.Same(region, territory.Region);
      Assert.Same(territory, Assert.Single(region.Territorieses));
    }

    [Fact]
    public void ParentIsLoadedOnDemandButChildrenComeOnlyFromTheCache() {
      Db.Seed();
      var pm = new PersistenceManager();
      Orders order = pm.GetEntities<Orders>()[0];
      // Only the order was fetched into this manager, so its child list is empty: children are
      // read from the cache alone.
      Assert.Empty(order.OrderDetailses);
      // Reading the parent property fetches the customer on demand.
      Assert.Equal("Alfreds Futterkiste", order.Customers.CompanyName);
      order.Customers = null;
      // Clearing the parent reference also clears the foreign key column.
      Assert.Null(order.CustomerID);
      Assert.Null(order.Customers);
    }

    [Fact]
    public void EditsNewRowsAndDeletesAreSavedAndReadBack() {
      Db.Seed();
      var pm = new PersistenceManager();
      Orders order = pm.GetEntities<Orders>()[0];
      order.ShipCity = "Hamburg";
      order.Freight = 12.5m;
      order.Shippers = null;
      var category = pm.CreateEntity<Categories>();
      category.CategoryName = "Condiments";
      var product = pm.CreateEntity<Products>();
      product.ProductName = "Aniseed Syrup";
      product.Discontinued = true;
      product.Categories = category;
      // New entities get negative temporary keys, and assigning the parent copies that temporary
      // key into the child's foreign key.
      Assert.True(category.CategoryID < 0);
      Assert.Equal(category.CategoryID, product.CategoryID);
      pm.GetEntities<OrderDetails>()[0].Delete();
      pm.SaveChanges();
      // Saving replaces the temporary key with a positive real one and carries it into the child's
      // foreign key as well.
      Assert.True(category.CategoryID > 0);
      Assert.Equal(category.CategoryID, product.CategoryID);

      // A second manager has an empty cache, so everything below is read back from the database.
      var second = new PersistenceManager();
      Orders reread = second.GetEntities<Orders>()[0];
      Assert.Equal("Hamburg", reread.ShipCity);
      Assert.Equal(12.5m, reread.Freight);
      // Setting Shippers to null before saving left the ShipVia foreign key null in the stored
      // row.
      Assert.Null(reread.ShipVia);
      Assert.Empty(second.GetEntities<OrderDetails>());
      Products syrup = second.GetEntities<Products>().Single(p => p.ProductName == "Aniseed Syrup");
      Assert.Equal("Condiments", syrup.Categories.CategoryName);
    }

    [Fact]
    public void OrdersTraceChangesAndLeaveTheManager() {
      Db.Seed();
      var pm = new PersistenceManager();
      Orders order = pm.GetEntities<Orders>()[0];
      var trace = new StringWriter();
      var listener = new TextWriterTraceListener(trace);
      // The listener is removed in finally so that later tests do not write into this buffer.
      Trace.Listeners.Add(listener);
      try {
        order.ShipCity = "Lyon";
        order.Customers = null;
        order.RemoveFromManager(false);
        // After RemoveFromManager(false) the order is still listed by the manager.
        Assert.Single(pm.GetEntities<Orders>());
        order.RemoveFromManager(true);
      }
      finally {
        Trace.Listeners.Remove(listener);
      }
      Assert.Contains("Column Changed: ShipCity", trace.ToString());
      Assert.Contains("Property Changed: ShipCity", trace.ToString());
      Assert.Contains("Property Changed: Customers", trace.ToString());
      Assert.Contains("Removing Entity From Manager", trace.ToString());
      // After RemoveFromManager(true) the manager no longer lists the order.
      Assert.Empty(pm.GetEntities<Orders>());
      pm.SaveChanges();
      // Removing from the manager is not a delete, so saving leaves the order row in the database.
      Assert.Single(new PersistenceManager().GetEntities<Orders>());
    }

    [Fact]
    public void PropertyPathsReadAndSetValues() {
      Db.Seed();
      var pm = new PersistenceManager();
      Orders order = pm.GetEntities<Orders>()[0];
      // Descriptor paths chain relation properties; the name joins the steps with dots and the
      // type is that of the last property.
      var city = EntityPropertyDescriptors.Orders.Customers.City;
      Assert.Equal("Customers.City", city.Name);
      Assert.Equal(typeof(string), city.PropertyType);
      Assert.Equal("Berlin", city.GetValue(order));
      // SetValue walks the path and writes to the last entity, so the order's customer itself
      // changes.
      city.SetValue(order, "Bern");
      Assert.Equal("Bern", order.Customers.City);
      var chain = EntityPropertyDescriptors.Orders.Employees.Employees.LastName;
      Assert.Equal("Employees.Employees.LastName", chain.Name);
      // The order's employee is Davolio, whose manager is Fuller.
      Assert.Equal("Fuller", chain.GetValue(order));
      // Starting from Davolio, the third step reaches Fuller's empty manager, and the read gives
      // null instead of failing.
      Assert.Null(EntityPropertyDescriptors.Employees.Employees.Employees.LastName.GetValue(order.Employees));
    }

    [Fact]
    public void InitializeBuildsRelationsAndLoadsTheConfiguration() {
      EntityRelations.Initialize();
      Assert.Equal(new[] { RegionDataRow.RegionIDEntityColumn }, EntityRelations.Region_Territories.ParentColumns);
      Assert.Equal(new[] { TerritoriesDataRow.RegionIDEntityColumn }, EntityRelations.Region_Territories.ChildColumns);
      // The default data source key's connection string comes from the loaded configuration and
      // names the ModelTests catalog.
      var key = (RdbKey) new PersistenceManager().DataSourceResolver.GetDataSourceKey("default");
      Assert.Contains("Initial Catalog=ModelTests;", key.ConnectionString);
    }
  }
}
