// The host's part: loads the configuration, creates the database, then loads, navigates, edits and
// saves entities of the model.
using System;
using IdeaBlade.Persistence;
using Model;

// Called before the first manager is made; Db.Fresh in the tests starts the same way.
EntityRelations.Initialize();
var pm = new PersistenceManager();
// Prints the answer of CreateDatabase2 for the Northwind database. The tests expect "Database
// Created" when the database has just been dropped.
Console.WriteLine(Orders.CreateDatabase2(null, pm, "Northwind"));

// Seeds only when no Orders row can be loaded, so a second run reuses the saved rows and does not
// add another set with the same keys.
if (pm.GetEntities<Orders>().Count == 0) {
  var category = pm.CreateEntity<Categories>();
  category.CategoryName = "Beverages";
  var supplier = pm.CreateEntity<Suppliers>();
  supplier.CompanyName = "Exotic Liquids";
  var customer = pm.CreateEntity<Customers>();
  // The customer, region and territory keys are given by column name. They must be new to their
  // tables, which the check above ensures on later runs.
  customer["CustomerID"] = "ALFKI";
  customer.CompanyName = "Alfreds Futterkiste";
  customer.City = "Berlin";
  var employee = pm.CreateEntity<Employees>();
  employee.LastName = "Davolio";
  employee.FirstName = "Nancy";
  var shipper = pm.CreateEntity<Shippers>();
  shipper.CompanyName = "Speedy Express";
  var region = pm.CreateEntity<Region>();
  region["RegionID"] = 1;
  region.RegionDescription = "Eastern";
  var territory = pm.CreateEntity<Territories>();
  territory["TerritoryID"] = "01581";
  territory.TerritoryDescription = "Westboro";
  territory.Region = region;
  var order = pm.CreateEntity<Orders>();
  order.Customers = customer;
  order.Employees = employee;
  order.Shippers = shipper;
  order.OrderDate = DateTime.Today;
  // Makes two products, Chai at 18 and Chang at 19, each with one line of quantity 2 on the same
  // order. Each line copies its product's price, so Chai's line is 2 x 18.
  foreach (var (name, price) in new[] { ("Chai", 18m), ("Chang", 19m) }) {
    var product = pm.CreateEntity<Products>();
    product.ProductName = name;
    product.UnitPrice = price;
    product.Categories = category;
    product.Suppliers = supplier;
    product.Discontinued = false;
    var line = pm.CreateEntity<OrderDetails>();
    line.Orders = order;
    line.Products = product;
    line.UnitPrice = price;
    line.Quantity = 2;
    line.Discount = 0;
  }
  // One save writes every row created above.
  pm.SaveChanges();
}

// The result is dropped. The call is there so the order lines are loaded into the manager before
// the loop reads each order's lines.
pm.GetEntities<OrderDetails>();
foreach (Orders order in pm.GetEntities<Orders>()) {
  Console.WriteLine($"Order {order.OrderID}: {order.Customers.CompanyName}, {order.Employees.FirstName} {order.Employees.LastName}, via {order.Shippers.CompanyName}");
  foreach (OrderDetails line in order.OrderDetailses)
    Console.WriteLine($"  {line.Quantity} x {line.Products.ProductName} ({line.Products.Categories.CategoryName}, {line.Products.Suppliers.CompanyName}) at {line.UnitPrice}");
}
Customers first = pm.GetEntities<Customers>()[0];
// Flips the city on every run: Berlin becomes Hamburg and Hamburg becomes Berlin. Any other value
// becomes Berlin.
first.City = first.City == "Berlin" ? "Hamburg" : "Berlin";
pm.SaveChanges();
Orders any = pm.GetEntities<Orders>()[0];
// The descriptor reads the city through the order's Customers parent.
Console.WriteLine($"{EntityPropertyDescriptors.Orders.Customers.City.Name} = {EntityPropertyDescriptors.Orders.Customers.City.GetValue(any)}");
