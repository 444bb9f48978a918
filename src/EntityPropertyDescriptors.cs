/*
 * Supplies chainable property descriptors for thirteen entity types in the Model namespace. Each
 * nested class derives from AdaptedPropertyDescriptor, holds one static root Instance built from
 * an entity type, and exposes one member per entity property. The outer static properties hand out
 * those roots. Members returning a plain AdaptedPropertyDescriptor end a chain, while members that
 * call Get<T> return another nested class, so further members can follow, as in
 * EntityPropertyDescriptors.Orders.Customers.City. The string passed to Get alone decides which
 * property is looked up, and the compiler never checks it against the entity.
 */
namespace Model {
  using System;

  using IdeaBlade.Util;

  /// <summary>
  /// Static container, so it cannot be instantiated; callers always start from one of the static
  /// properties below and walk down through nested descriptor members.
  /// </summary>
  public static class EntityPropertyDescriptors {
    /// <summary>
    /// Each of these thirteen properties returns the Instance field of the matching nested class,
    /// so repeated calls for one entity return the same shared root object, created when that
    /// nested class is first initialized.
    /// </summary>
    public static EntityPropertyDescriptors.CategoriesPropertyDescriptor Categories { get { return EntityPropertyDescriptors.CategoriesPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.CustomerCustomerDemoPropertyDescriptor CustomerCustomerDemo { get { return EntityPropertyDescriptors.CustomerCustomerDemoPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.CustomerDemographicsPropertyDescriptor CustomerDemographics { get { return EntityPropertyDescriptors.CustomerDemographicsPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.CustomersPropertyDescriptor Customers { get { return EntityPropertyDescriptors.CustomersPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.EmployeesPropertyDescriptor Employees { get { return EntityPropertyDescriptors.EmployeesPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.EmployeeTerritoriesPropertyDescriptor EmployeeTerritories { get { return EntityPropertyDescriptors.EmployeeTerritoriesPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.OrderDetailsPropertyDescriptor OrderDetails { get { return EntityPropertyDescriptors.OrderDetailsPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.OrdersPropertyDescriptor Orders { get { return EntityPropertyDescriptors.OrdersPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.ProductsPropertyDescriptor Products { get { return EntityPropertyDescriptors.ProductsPropertyDescriptor.Instance; } }
    /// <summary>
    /// This Region is the root for the Region entity. The Region members of the Customers,
    /// Employees and Suppliers descriptors are separate scalar lookups, and
    /// TerritoriesPropertyDescriptor.Region is a typed hop.
    /// </summary>
    public static EntityPropertyDescriptors.RegionPropertyDescriptor Region { get { return EntityPropertyDescriptors.RegionPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.ShippersPropertyDescriptor Shippers { get { return EntityPropertyDescriptors.ShippersPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.SuppliersPropertyDescriptor Suppliers { get { return EntityPropertyDescriptors.SuppliersPropertyDescriptor.Instance; } }
    public static EntityPropertyDescriptors.TerritoriesPropertyDescriptor Territories { get { return EntityPropertyDescriptors.TerritoriesPropertyDescriptor.Instance; } }
    /// <summary>
    /// Every nested class below has the same shape: a public child constructor, a protected root
    /// constructor, one member per entity property, and a static Instance.
    /// </summary>
    public class CategoriesPropertyDescriptor : AdaptedPropertyDescriptor {
      /// <summary>
      /// Builds a descriptor placed beneath pParentDescriptor at pPropertyPath, the child form of a
      /// descriptor, in contrast to the root form below; nothing in this file calls it directly.
      /// </summary>
      public CategoriesPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      /// <summary>
      /// Root form, built from an entity type rather than a parent; in this file its only caller is
      /// the Instance initializer, so outside code gets the root through the outer static property.
      /// </summary>
      protected CategoriesPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      /// <summary>
      /// Plain Get with a literal property name returns an untyped AdaptedPropertyDescriptor, so no
      /// entity-specific members can be chained after it.
      /// </summary>
      public AdaptedPropertyDescriptor CategoryID { get { return this.Get(@"CategoryID"); } }
      public AdaptedPropertyDescriptor CategoryName { get { return this.Get(@"CategoryName"); } }
      /// <summary>
      /// The member name carries a trailing underscore but the looked-up name is "Description";
      /// renaming the member leaves the lookup unchanged, while editing the string changes which
      /// property is resolved.
      /// </summary>
      public AdaptedPropertyDescriptor Description_ { get { return this.Get(@"Description"); } }
      public AdaptedPropertyDescriptor Picture { get { return this.Get(@"Picture"); } }
      /// <summary>
      /// Returns an untyped descriptor even though ProductsPropertyDescriptor exists, so
      /// ProductName and the other Products members cannot be reached as typed members through this
      /// one.
      /// </summary>
      public AdaptedPropertyDescriptor Productses { get { return this.Get(@"Productses"); } }
      /// <summary>
      /// typeof accepts only type names, so Categories here names the entity type, not the outer
      /// static property of the same name. The field initializer runs once, when this nested class
      /// is initialized.
      /// </summary>
      internal static EntityPropertyDescriptors.CategoriesPropertyDescriptor Instance = new EntityPropertyDescriptors.CategoriesPropertyDescriptor(typeof(Categories));
    }
    /// <summary>
    /// Has two scalar key members and two typed hops, one to each side of the link it describes.
    /// </summary>
    public class CustomerCustomerDemoPropertyDescriptor : AdaptedPropertyDescriptor {
      public CustomerCustomerDemoPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected CustomerCustomerDemoPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor CustomerID { get { return this.Get(@"CustomerID"); } }
      public AdaptedPropertyDescriptor CustomerTypeID { get { return this.Get(@"CustomerTypeID"); } }
      /// <summary>
      /// Get&lt;T&gt; returns a CustomerDemographicsPropertyDescriptor, so chaining continues. For
      /// example, EntityPropertyDescriptors.CustomerCustomerDemo.CustomerDemographics.CustomerDesc
      /// takes one typed hop and then ends on a plain lookup.
      /// </summary>
      public EntityPropertyDescriptors.CustomerDemographicsPropertyDescriptor CustomerDemographics { get { return this.Get<EntityPropertyDescriptors.CustomerDemographicsPropertyDescriptor>(@"CustomerDemographics"); } }
      public EntityPropertyDescriptors.CustomersPropertyDescriptor Customers { get { return this.Get<EntityPropertyDescriptors.CustomersPropertyDescriptor>(@"Customers"); } }
      internal static EntityPropertyDescriptors.CustomerCustomerDemoPropertyDescriptor Instance = new EntityPropertyDescriptors.CustomerCustomerDemoPropertyDescriptor(typeof(CustomerCustomerDemo));
    }
    /// <summary>
    /// Its only link member, CustomerCustomerDemos, is untyped, so no typed hop leaves this
    /// descriptor.
    /// </summary>
    public class CustomerDemographicsPropertyDescriptor : AdaptedPropertyDescriptor {
      public CustomerDemographicsPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected CustomerDemographicsPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor CustomerTypeID { get { return this.Get(@"CustomerTypeID"); } }
      public AdaptedPropertyDescriptor CustomerDesc { get { return this.Get(@"CustomerDesc"); } }
      /// <summary>
      /// Untyped, so the CustomerCustomerDemo members are not reachable from here, although
      /// CustomerCustomerDemo can reach this descriptor through its typed CustomerDemographics
      /// member.
      /// </summary>
      public AdaptedPropertyDescriptor CustomerCustomerDemos { get { return this.Get(@"CustomerCustomerDemos"); } }
      internal static EntityPropertyDescriptors.CustomerDemographicsPropertyDescriptor Instance = new EntityPropertyDescriptors.CustomerDemographicsPropertyDescriptor(typeof(CustomerDemographics));
    }
    /// <summary>
    /// All members of this class use plain Get, so a chain that reaches Customers stops at the next
    /// member.
    /// </summary>
    public class CustomersPropertyDescriptor : AdaptedPropertyDescriptor {
      public CustomersPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected CustomersPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor CustomerID { get { return this.Get(@"CustomerID"); } }
      public AdaptedPropertyDescriptor CompanyName { get { return this.Get(@"CompanyName"); } }
      public AdaptedPropertyDescriptor ContactName { get { return this.Get(@"ContactName"); } }
      public AdaptedPropertyDescriptor ContactTitle { get { return this.Get(@"ContactTitle"); } }
      public AdaptedPropertyDescriptor Address { get { return this.Get(@"Address"); } }
      public AdaptedPropertyDescriptor City { get { return this.Get(@"City"); } }
      /// <summary>
      /// Scalar lookup of the string "Region" that returns an untyped descriptor; unlike the outer
      /// Region property, it gives no access to RegionID or RegionDescription.
      /// </summary>
      public AdaptedPropertyDescriptor Region { get { return this.Get(@"Region"); } }
      public AdaptedPropertyDescriptor PostalCode { get { return this.Get(@"PostalCode"); } }
      public AdaptedPropertyDescriptor Country { get { return this.Get(@"Country"); } }
      public AdaptedPropertyDescriptor Phone { get { return this.Get(@"Phone"); } }
      public AdaptedPropertyDescriptor Fax { get { return this.Get(@"Fax"); } }
      public AdaptedPropertyDescriptor CustomerCustomerDemos { get { return this.Get(@"CustomerCustomerDemos"); } }
      /// <summary>
      /// Orderses is a plain lookup, so reaching Orders members from a customer chain is not
      /// possible, while Orders reaches Customers through its typed member.
      /// </summary>
      public AdaptedPropertyDescriptor Orderses { get { return this.Get(@"Orderses"); } }
      internal static EntityPropertyDescriptors.CustomersPropertyDescriptor Instance = new EntityPropertyDescriptors.CustomersPropertyDescriptor(typeof(Customers));
    }
    /// <summary>
    /// Largest descriptor here, with eighteen scalar lookups, one typed hop and three untyped link
    /// members.
    /// </summary>
    public class EmployeesPropertyDescriptor : AdaptedPropertyDescriptor {
      public EmployeesPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected EmployeesPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor EmployeeID { get { return this.Get(@"EmployeeID"); } }
      public AdaptedPropertyDescriptor LastName { get { return this.Get(@"LastName"); } }
      public AdaptedPropertyDescriptor FirstName { get { return this.Get(@"FirstName"); } }
      public AdaptedPropertyDescriptor Title { get { return this.Get(@"Title"); } }
      public AdaptedPropertyDescriptor TitleOfCourtesy { get { return this.Get(@"TitleOfCourtesy"); } }
      public AdaptedPropertyDescriptor BirthDate { get { return this.Get(@"BirthDate"); } }
      public AdaptedPropertyDescriptor HireDate { get { return this.Get(@"HireDate"); } }
      public AdaptedPropertyDescriptor Address { get { return this.Get(@"Address"); } }
      public AdaptedPropertyDescriptor City { get { return this.Get(@"City"); } }
      public AdaptedPropertyDescriptor Region { get { return this.Get(@"Region"); } }
      public AdaptedPropertyDescriptor PostalCode { get { return this.Get(@"PostalCode"); } }
      public AdaptedPropertyDescriptor Country { get { return this.Get(@"Country"); } }
      public AdaptedPropertyDescriptor HomePhone { get { return this.Get(@"HomePhone"); } }
      public AdaptedPropertyDescriptor Extension { get { return this.Get(@"Extension"); } }
      public AdaptedPropertyDescriptor Photo { get { return this.Get(@"Photo"); } }
      public AdaptedPropertyDescriptor Notes { get { return this.Get(@"Notes"); } }
      /// <summary>
      /// ReportsTo is looked up as a plain property next to the typed Employees hop below; both
      /// stay, and changing one string does not affect the other.
      /// </summary>
      public AdaptedPropertyDescriptor ReportsTo { get { return this.Get(@"ReportsTo"); } }
      public AdaptedPropertyDescriptor PhotoPath { get { return this.Get(@"PhotoPath"); } }
      /// <summary>
      /// Returns this same descriptor class, so chains can repeat it. For example,
      /// EntityPropertyDescriptors.Employees.Employees.Employees.LastName takes two typed hops
      /// before a plain lookup, and nothing in this code limits the depth.
      /// </summary>
      public EntityPropertyDescriptors.EmployeesPropertyDescriptor Employees { get { return this.Get<EntityPropertyDescriptors.EmployeesPropertyDescriptor>(@"Employees"); } }
      /// <summary>
      /// Untyped link member; unlike Employees above, it ends the chain.
      /// </summary>
      public AdaptedPropertyDescriptor Employeeses { get { return this.Get(@"Employeeses"); } }
      public AdaptedPropertyDescriptor EmployeeTerritorieses { get { return this.Get(@"EmployeeTerritorieses"); } }
      public AdaptedPropertyDescriptor Orderses { get { return this.Get(@"Orderses"); } }
      internal static EntityPropertyDescriptors.EmployeesPropertyDescriptor Instance = new EntityPropertyDescriptors.EmployeesPropertyDescriptor(typeof(Employees));
    }
    /// <summary>
    /// Has two key lookups plus typed hops to Employees and Territories, so chains can continue
    /// either way.
    /// </summary>
    public class EmployeeTerritoriesPropertyDescriptor : AdaptedPropertyDescriptor {
      public EmployeeTerritoriesPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected EmployeeTerritoriesPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor EmployeeID { get { return this.Get(@"EmployeeID"); } }
      public AdaptedPropertyDescriptor TerritoryID { get { return this.Get(@"TerritoryID"); } }
      /// <summary>
      /// For example, EntityPropertyDescriptors.EmployeeTerritories.Employees.Orderses takes one
      /// typed hop and then ends on an untyped member.
      /// </summary>
      public EntityPropertyDescriptors.EmployeesPropertyDescriptor Employees { get { return this.Get<EntityPropertyDescriptors.EmployeesPropertyDescriptor>(@"Employees"); } }
      public EntityPropertyDescriptors.TerritoriesPropertyDescriptor Territories { get { return this.Get<EntityPropertyDescriptors.TerritoriesPropertyDescriptor>(@"Territories"); } }
      internal static EntityPropertyDescriptors.EmployeeTerritoriesPropertyDescriptor Instance = new EntityPropertyDescriptors.EmployeeTerritoriesPropertyDescriptor(typeof(EmployeeTerritories));
    }
    /// <summary>
    /// Has five scalar lookups and typed hops to Orders and Products.
    /// </summary>
    public class OrderDetailsPropertyDescriptor : AdaptedPropertyDescriptor {
      public OrderDetailsPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected OrderDetailsPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor OrderID { get { return this.Get(@"OrderID"); } }
      public AdaptedPropertyDescriptor ProductID { get { return this.Get(@"ProductID"); } }
      public AdaptedPropertyDescriptor UnitPrice { get { return this.Get(@"UnitPrice"); } }
      public AdaptedPropertyDescriptor Quantity { get { return this.Get(@"Quantity"); } }
      public AdaptedPropertyDescriptor Discount { get { return this.Get(@"Discount"); } }
      /// <summary>
      /// Typed hop. EntityPropertyDescriptors.OrderDetails.Orders.Customers.CompanyName goes
      /// through two typed hops, this one and Orders.Customers, before ending on a plain lookup.
      /// </summary>
      public EntityPropertyDescriptors.OrdersPropertyDescriptor Orders { get { return this.Get<EntityPropertyDescriptors.OrdersPropertyDescriptor>(@"Orders"); } }
      public EntityPropertyDescriptors.ProductsPropertyDescriptor Products { get { return this.Get<EntityPropertyDescriptors.ProductsPropertyDescriptor>(@"Products"); } }
      internal static EntityPropertyDescriptors.OrderDetailsPropertyDescriptor Instance = new EntityPropertyDescriptors.OrderDetailsPropertyDescriptor(typeof(OrderDetails));
    }
    /// <summary>
    /// Has three typed hops: to Customers, Employees and Shippers.
    /// </summary>
    public class OrdersPropertyDescriptor : AdaptedPropertyDescriptor {
      public OrdersPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected OrdersPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor OrderID { get { return this.Get(@"OrderID"); } }
      public AdaptedPropertyDescriptor CustomerID { get { return this.Get(@"CustomerID"); } }
      public AdaptedPropertyDescriptor EmployeeID { get { return this.Get(@"EmployeeID"); } }
      public AdaptedPropertyDescriptor OrderDate { get { return this.Get(@"OrderDate"); } }
      public AdaptedPropertyDescriptor RequiredDate { get { return this.Get(@"RequiredDate"); } }
      public AdaptedPropertyDescriptor ShippedDate { get { return this.Get(@"ShippedDate"); } }
      public AdaptedPropertyDescriptor ShipVia { get { return this.Get(@"ShipVia"); } }
      public AdaptedPropertyDescriptor Freight { get { return this.Get(@"Freight"); } }
      public AdaptedPropertyDescriptor ShipName { get { return this.Get(@"ShipName"); } }
      public AdaptedPropertyDescriptor ShipAddress { get { return this.Get(@"ShipAddress"); } }
      public AdaptedPropertyDescriptor ShipCity { get { return this.Get(@"ShipCity"); } }
      public AdaptedPropertyDescriptor ShipRegion { get { return this.Get(@"ShipRegion"); } }
      public AdaptedPropertyDescriptor ShipPostalCode { get { return this.Get(@"ShipPostalCode"); } }
      public AdaptedPropertyDescriptor ShipCountry { get { return this.Get(@"ShipCountry"); } }
      /// <summary>
      /// Untyped, so it cannot lead back to OrderDetails members, although OrderDetails reaches
      /// this class through its typed Orders member.
      /// </summary>
      public AdaptedPropertyDescriptor OrderDetailses { get { return this.Get(@"OrderDetailses"); } }
      /// <summary>
      /// The CustomerID string above returns the scalar key, while this typed hop returns the whole
      /// Customers descriptor; both are kept, and they resolve different names.
      /// </summary>
      public EntityPropertyDescriptors.CustomersPropertyDescriptor Customers { get { return this.Get<EntityPropertyDescriptors.CustomersPropertyDescriptor>(@"Customers"); } }
      public EntityPropertyDescriptors.EmployeesPropertyDescriptor Employees { get { return this.Get<EntityPropertyDescriptors.EmployeesPropertyDescriptor>(@"Employees"); } }
      public EntityPropertyDescriptors.ShippersPropertyDescriptor Shippers { get { return this.Get<EntityPropertyDescriptors.ShippersPropertyDescriptor>(@"Shippers"); } }
      internal static EntityPropertyDescriptors.OrdersPropertyDescriptor Instance = new EntityPropertyDescriptors.OrdersPropertyDescriptor(typeof(Orders));
    }
    /// <summary>
    /// Typed hops go to Categories and Suppliers. OrderDetailses is untyped.
    /// </summary>
    public class ProductsPropertyDescriptor : AdaptedPropertyDescriptor {
      public ProductsPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected ProductsPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor ProductID { get { return this.Get(@"ProductID"); } }
      public AdaptedPropertyDescriptor ProductName { get { return this.Get(@"ProductName"); } }
      public AdaptedPropertyDescriptor SupplierID { get { return this.Get(@"SupplierID"); } }
      public AdaptedPropertyDescriptor CategoryID { get { return this.Get(@"CategoryID"); } }
      public AdaptedPropertyDescriptor QuantityPerUnit { get { return this.Get(@"QuantityPerUnit"); } }
      public AdaptedPropertyDescriptor UnitPrice { get { return this.Get(@"UnitPrice"); } }
      public AdaptedPropertyDescriptor UnitsInStock { get { return this.Get(@"UnitsInStock"); } }
      public AdaptedPropertyDescriptor UnitsOnOrder { get { return this.Get(@"UnitsOnOrder"); } }
      public AdaptedPropertyDescriptor ReorderLevel { get { return this.Get(@"ReorderLevel"); } }
      public AdaptedPropertyDescriptor Discontinued { get { return this.Get(@"Discontinued"); } }
      public AdaptedPropertyDescriptor OrderDetailses { get { return this.Get(@"OrderDetailses"); } }
      /// <summary>
      /// Typed hop, so EntityPropertyDescriptors.Products.Categories.CategoryName resolves through
      /// this member. The reverse member, Categories.Productses, is untyped.
      /// </summary>
      public EntityPropertyDescriptors.CategoriesPropertyDescriptor Categories { get { return this.Get<EntityPropertyDescriptors.CategoriesPropertyDescriptor>(@"Categories"); } }
      /// <summary>
      /// Typed hop to the supplier descriptor; the plain SupplierID lookup above is separate.
      /// </summary>
      public EntityPropertyDescriptors.SuppliersPropertyDescriptor Suppliers { get { return this.Get<EntityPropertyDescriptors.SuppliersPropertyDescriptor>(@"Suppliers"); } }
      internal static EntityPropertyDescriptors.ProductsPropertyDescriptor Instance = new EntityPropertyDescriptors.ProductsPropertyDescriptor(typeof(Products));
    }
    /// <summary>
    /// Has two scalar lookups and one untyped link member, so chains that reach Region end at its
    /// next member.
    /// </summary>
    public class RegionPropertyDescriptor : AdaptedPropertyDescriptor {
      public RegionPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected RegionPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor RegionID { get { return this.Get(@"RegionID"); } }
      public AdaptedPropertyDescriptor RegionDescription { get { return this.Get(@"RegionDescription"); } }
      public AdaptedPropertyDescriptor Territorieses { get { return this.Get(@"Territorieses"); } }
      /// <summary>
      /// typeof names the Region entity type here, not the outer Region property, for the same
      /// reason as the Categories initializer.
      /// </summary>
      internal static EntityPropertyDescriptors.RegionPropertyDescriptor Instance = new EntityPropertyDescriptors.RegionPropertyDescriptor(typeof(Region));
    }
    /// <summary>
    /// All four members use plain Get, so no typed hop leaves this descriptor.
    /// </summary>
    public class ShippersPropertyDescriptor : AdaptedPropertyDescriptor {
      public ShippersPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected ShippersPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor ShipperID { get { return this.Get(@"ShipperID"); } }
      public AdaptedPropertyDescriptor CompanyName { get { return this.Get(@"CompanyName"); } }
      public AdaptedPropertyDescriptor Phone { get { return this.Get(@"Phone"); } }
      /// <summary>
      /// Untyped; Orders reaches this class through its typed Shippers member, but not the other
      /// way.
      /// </summary>
      public AdaptedPropertyDescriptor Orderses { get { return this.Get(@"Orderses"); } }
      internal static EntityPropertyDescriptors.ShippersPropertyDescriptor Instance = new EntityPropertyDescriptors.ShippersPropertyDescriptor(typeof(Shippers));
    }
    /// <summary>
    /// Every member uses plain Get, including Region and Productses, so a chain that reaches
    /// Suppliers ends at the next member.
    /// </summary>
    public class SuppliersPropertyDescriptor : AdaptedPropertyDescriptor {
      public SuppliersPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected SuppliersPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor SupplierID { get { return this.Get(@"SupplierID"); } }
      public AdaptedPropertyDescriptor CompanyName { get { return this.Get(@"CompanyName"); } }
      public AdaptedPropertyDescriptor ContactName { get { return this.Get(@"ContactName"); } }
      public AdaptedPropertyDescriptor ContactTitle { get { return this.Get(@"ContactTitle"); } }
      public AdaptedPropertyDescriptor Address { get { return this.Get(@"Address"); } }
      public AdaptedPropertyDescriptor City { get { return this.Get(@"City"); } }
      /// <summary>
      /// Scalar string lookup that returns an untyped descriptor, not the RegionPropertyDescriptor
      /// reached from Territories.
      /// </summary>
      public AdaptedPropertyDescriptor Region { get { return this.Get(@"Region"); } }
      public AdaptedPropertyDescriptor PostalCode { get { return this.Get(@"PostalCode"); } }
      public AdaptedPropertyDescriptor Country { get { return this.Get(@"Country"); } }
      public AdaptedPropertyDescriptor Phone { get { return this.Get(@"Phone"); } }
      public AdaptedPropertyDescriptor Fax { get { return this.Get(@"Fax"); } }
      /// <summary>
      /// HomePage appears only in this descriptor; renaming the entity property needs this string
      /// changed to match.
      /// </summary>
      public AdaptedPropertyDescriptor HomePage { get { return this.Get(@"HomePage"); } }
      public AdaptedPropertyDescriptor Productses { get { return this.Get(@"Productses"); } }
      internal static EntityPropertyDescriptors.SuppliersPropertyDescriptor Instance = new EntityPropertyDescriptors.SuppliersPropertyDescriptor(typeof(Suppliers));
    }
    /// <summary>
    /// Has both a scalar RegionID lookup and a typed Region hop, plus an untyped
    /// EmployeeTerritorieses member.
    /// </summary>
    public class TerritoriesPropertyDescriptor : AdaptedPropertyDescriptor {
      public TerritoriesPropertyDescriptor(AdaptedPropertyDescriptor pParentDescriptor, string pPropertyPath) : base(pParentDescriptor, pPropertyPath) { }
      protected TerritoriesPropertyDescriptor(Type pComponentType) : base(pComponentType) { }
      public AdaptedPropertyDescriptor TerritoryID { get { return this.Get(@"TerritoryID"); } }
      public AdaptedPropertyDescriptor TerritoryDescription { get { return this.Get(@"TerritoryDescription"); } }
      /// <summary>
      /// Returns the key as an untyped descriptor, while the Region member below gives typed access
      /// to the related entity's members.
      /// </summary>
      public AdaptedPropertyDescriptor RegionID { get { return this.Get(@"RegionID"); } }
      public AdaptedPropertyDescriptor EmployeeTerritorieses { get { return this.Get(@"EmployeeTerritorieses"); } }
      /// <summary>
      /// Typed hop, so EntityPropertyDescriptors.Territories.Region.RegionDescription resolves; it
      /// is the only typed member of this class.
      /// </summary>
      public EntityPropertyDescriptors.RegionPropertyDescriptor Region { get { return this.Get<EntityPropertyDescriptors.RegionPropertyDescriptor>(@"Region"); } }
      /// <summary>
      /// Root for Territories, shared by every call to the outer Territories property and by no
      /// descriptor built through the child constructor.
      /// </summary>
      internal static EntityPropertyDescriptors.TerritoriesPropertyDescriptor Instance = new EntityPropertyDescriptors.TerritoriesPropertyDescriptor(typeof(Territories));
    }
  }
}
