namespace Model {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;
    using System.ComponentModel;
    using System.Security.Permissions;
    
    
    /// <summary>
    ///Represents a strong typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    public abstract class OrdersDataRow : Entity, IRdbEntity {
        /// <summary>
        ///Constructs an OrdersDataRow.
        ///</summary>
        protected OrdersDataRow (global::System.Data.DataRowBuilder pRowBuilder) : 
                base(pRowBuilder) {
        }

        /// <summary>
        ///Gets the table that this row belongs to.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public OrdersDataTable TypedTable {
            // The cast throws InvalidCastException if this row was ever attached to a table that
            // is not an OrdersDataTable, so every column accessor below depends on the row coming
            // from that table type.
            get {
                return ((OrdersDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Returns the type of the OrdersDataTable.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static new Type GetTableType() {
            // Declared "static new" so it hides the base version; a caller holding only an Entity
            // reference still gets the base result, not OrdersDataTable.
            return typeof(OrdersDataTable);
        }
        
        /// <summary>
        ///Gets the WHERE clause used to manage additional filtering beyond the primary key.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual string SqlWhereClause {
            // Virtual so a derived entity class can add its own filter to the queries built for
            // this type; this base class adds none of its own.
            get {
                return "";
            }
        }
        
        /// <summary>
        ///Gets a value that indicates that a SELECT DISTINCT statement will be used when querying this entity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual bool ForceSqlDistinct {
            // Virtual for the same reason as SqlWhereClause; this base class never asks for
            // DISTINCT.
            get {
                return false;
            }
        }
        
        /// <summary>
        ///Gets the <see cref="ReadOnlyEntityList<OrderDetails>">collection</see> of child <see cref="OrderDetails">entities</see>. 
        ///</summary>
        [RelationProperty("Orders_OrderDetails", QueryDirection.ChildQuery)]
        public virtual ReadOnlyEntityList<OrderDetails> OrderDetailses {
            // Every read goes through GetInterceptor first. It is handed the default
            // implementation so an interceptor can call or wrap it. When it returns true, its
            // result is used as is and the default is skipped.
            get {
                ReadOnlyEntityList<OrderDetails> pInterceptorResult;
                if (this.GetInterceptor("OrderDetailses", this.GetOrderDetailsesImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetOrderDetailsesImpl();
            }
        }

        /// <summary>
        /// The list is read-only, so order lines cannot be added or removed through it. It holds
        /// only the children the persistence manager already manages under the Orders_OrderDetails
        /// relation.
        /// </summary>
        private ReadOnlyEntityList<OrderDetails> GetOrderDetailsesImpl() {
            return this.GetManagedChildren<OrderDetails>(EntityRelations.Orders_OrderDetails);
        }
        
        /// <summary>
        ///Gets or sets the parent <see cref="Customers">entity</see>. 
        ///</summary>
        [RelationProperty("Customers_Orders", QueryDirection.ParentQuery)]
        public virtual Customers Customers {
            // Same interceptor pattern as OrderDetailses. A registered interceptor can replace the
            // parent that is returned.
            get {
                Customers pInterceptorResult;
                if (this.GetInterceptor("Customers", this.GetCustomersImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetCustomersImpl();
            }
            // SetInterceptor returns true when an interceptor handled the write, and the default
            // setter is then skipped. The default must run only on false, or the value would be
            // written twice.
            set {
                if (!this.SetInterceptor("Customers", value, this.SetCustomersImpl))
                    this.SetCustomersImpl(value);
            }
        }

        /// <summary>
        /// Resolved through the manager's DefaultQueryStrategy, so whether the parent comes from
        /// the cache or a fetch follows whatever strategy is current at the time of the read.
        /// </summary>
        private Customers GetCustomersImpl() {
            return this.GetParent<Customers>(EntityRelations.Customers_Orders, this.PersistenceManager.DefaultQueryStrategy);
        }

        /// <summary>
        /// The link is stored only as the foreign key value in CustomerID; no parent object is kept
        /// on this row. Passing null clears the key column rather than writing an empty value.
        /// </summary>
        private void SetCustomersImpl(Customers value) {
            if ((value == null)) {
                this.SetNull(this.CustomerIDColumn);
            }
            else {
                // Copies the parent's CustomerID column value into this row's CustomerID column,
                // so the parent should already have its key assigned before it is linked.
                this.SetColumnValue(this.CustomerIDColumn, value, value.CustomerIDColumn);
            }
            // Raised after either branch, so bindings on "Customers" refresh whether the link was
            // set or cleared. Only this setter raises it; writing the CustomerID property directly
            // does not notify here.
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Customers"));
        }
        
        /// <summary>
        ///Gets or sets the parent <see cref="Employees">entity</see>. 
        ///</summary>
        [RelationProperty("Employees_Orders", QueryDirection.ParentQuery)]
        public virtual Employees Employees {
            get {
                Employees pInterceptorResult;
                if (this.GetInterceptor("Employees", this.GetEmployeesImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetEmployeesImpl();
            }
            set {
                if (!this.SetInterceptor("Employees", value, this.SetEmployeesImpl))
                    this.SetEmployeesImpl(value);
            }
        }

        private Employees GetEmployeesImpl() {
            return this.GetParent<Employees>(EntityRelations.Employees_Orders, this.PersistenceManager.DefaultQueryStrategy);
        }

        /// <summary>
        /// Same rule as SetCustomersImpl: null clears EmployeeID, and otherwise the parent's
        /// EmployeeID value is copied in.
        /// </summary>
        private void SetEmployeesImpl(Employees value) {
            if ((value == null)) {
                this.SetNull(this.EmployeeIDColumn);
            }
            else {
                this.SetColumnValue(this.EmployeeIDColumn, value, value.EmployeeIDColumn);
            }
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Employees"));
        }
        
        /// <summary>
        ///Gets or sets the parent <see cref="Shippers">entity</see>. 
        ///</summary>
        [RelationProperty("Shippers_Orders", QueryDirection.ParentQuery)]
        public virtual Shippers Shippers {
            get {
                Shippers pInterceptorResult;
                if (this.GetInterceptor("Shippers", this.GetShippersImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetShippersImpl();
            }
            set {
                if (!this.SetInterceptor("Shippers", value, this.SetShippersImpl))
                    this.SetShippersImpl(value);
            }
        }

        private Shippers GetShippersImpl() {
            return this.GetParent<Shippers>(EntityRelations.Shippers_Orders, this.PersistenceManager.DefaultQueryStrategy);
        }

        /// <summary>
        /// The key column names differ across this relation: the parent's ShipperID value is stored
        /// in this row's ShipVia column. Renaming either column has to keep this pairing.
        /// </summary>
        private void SetShippersImpl(Shippers value) {
            if ((value == null)) {
                this.SetNull(this.ShipViaColumn);
            }
            else {
                // After this call ShipVia holds the shipper's ID. Setting ShipVia directly changes
                // the same link without raising "Shippers".
                this.SetColumnValue(this.ShipViaColumn, value, value.ShipperIDColumn);
            }
            // Notifies on "Shippers", not on "ShipVia", even though ShipVia is the column that
            // actually changed.
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Shippers"));
        }
        
        /// <summary>
        ///Gets the OrderIDEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn OrderIDColumn {
            // All column accessors delegate to TypedTable, so they share its cast and need the row
            // to belong to an OrdersDataTable.
            get {
                return this.TypedTable.OrderIDColumn;
            }
        }
        
        /// <summary>
        /// Gets the OrderID value.
        /// </summary>
        [DBDataType(typeof(int))]
        public virtual int OrderID {
            // Read-only here because there is no setter. Its EntityColumn is also the only one
            // declared non-nullable.
            get {
                int pInterceptorResult;
                if (this.GetInterceptor("OrderID", this.GetOrderIDImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetOrderIDImpl();
            }
        }

        /// <summary>
        /// The false flag matches the non-nullable int return type. The cast to int would throw if
        /// the stored value were null.
        /// </summary>
        private int GetOrderIDImpl() {
            return ((int)(this.GetColumnValue(this.OrderIDColumn, typeof(int), false)));
        }
        
        /// <summary>
        ///Gets the CustomerIDEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn CustomerIDColumn {
            get {
                return this.TypedTable.CustomerIDColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the CustomerID value.
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(5)]
        public virtual string CustomerID {
            // The attribute caps the value at 5 characters. This setter does not trim or check the
            // length itself.
            get {
                string pInterceptorResult;
                if (this.GetInterceptor("CustomerID", this.GetCustomerIDImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetCustomerIDImpl();
            }
            set {
                if (!this.SetInterceptor("CustomerID", value, this.SetCustomerIDImpl))
                    this.SetCustomerIDImpl(value);
            }
        }

        /// <summary>
        /// The true flag lets a database null come back as a null string.
        /// </summary>
        private string GetCustomerIDImpl() {
            return ((string)(this.GetColumnValue(this.CustomerIDColumn, typeof(string), true)));
        }

        /// <summary>
        /// Writes only the key column. The Customers link follows from the key, so it changes too,
        /// but no "Customers" notification is raised here.
        /// </summary>
        private void SetCustomerIDImpl(string value) {
            this.SetColumnValue(this.CustomerIDColumn, value);
        }
        
        /// <summary>
        ///Gets the EmployeeIDEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn EmployeeIDColumn {
            get {
                return this.TypedTable.EmployeeIDColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the EmployeeID value.
        /// </summary>
        [DBDataType(typeof(int))]
        public virtual Nullable<int> EmployeeID {
            // Nullable because the column allows null. A null here means the order has no employee
            // link, the same state as Employees being set to null.
            get {
                Nullable<int> pInterceptorResult;
                if (this.GetInterceptor("EmployeeID", this.GetEmployeeIDImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetEmployeeIDImpl();
            }
            set {
                if (!this.SetInterceptor("EmployeeID", value, this.SetEmployeeIDImpl))
                    this.SetEmployeeIDImpl(value);
            }
        }

        /// <summary>
        /// The value is requested as int but cast to Nullable&lt;int&gt;, so a null stored value
        /// comes back as null instead of throwing.
        /// </summary>
        private Nullable<int> GetEmployeeIDImpl() {
            return ((Nullable<int>)(this.GetColumnValue(this.EmployeeIDColumn, typeof(int), true)));
        }

        private void SetEmployeeIDImpl(Nullable<int> value) {
            this.SetColumnValue(this.EmployeeIDColumn, value);
        }
        
        /// <summary>
        ///Gets the OrderDateEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn OrderDateColumn {
            get {
                return this.TypedTable.OrderDateColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the OrderDate value.
        /// </summary>
        [DBDataType(typeof(System.DateTime))]
        public virtual Nullable<System.DateTime> OrderDate {
            // Nullable, like RequiredDate and ShippedDate. The code enforces no ordering between
            // the three dates.
            get {
                Nullable<System.DateTime> pInterceptorResult;
                if (this.GetInterceptor("OrderDate", this.GetOrderDateImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetOrderDateImpl();
            }
            set {
                if (!this.SetInterceptor("OrderDate", value, this.SetOrderDateImpl))
                    this.SetOrderDateImpl(value);
            }
        }

        /// <summary>
        /// A null stored date yields a null Nullable&lt;DateTime&gt;.
        /// </summary>
        private Nullable<System.DateTime> GetOrderDateImpl() {
            return ((Nullable<System.DateTime>)(this.GetColumnValue(this.OrderDateColumn, typeof(System.DateTime), true)));
        }

        private void SetOrderDateImpl(Nullable<System.DateTime> value) {
            this.SetColumnValue(this.OrderDateColumn, value);
        }
        
        /// <summary>
        ///Gets the RequiredDateEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn RequiredDateColumn {
            get {
                return this.TypedTable.RequiredDateColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the RequiredDate value.
        /// </summary>
        [DBDataType(typeof(System.DateTime))]
        public virtual Nullable<System.DateTime> RequiredDate {
            get {
                Nullable<System.DateTime> pInterceptorResult;
                if (this.GetInterceptor("RequiredDate", this.GetRequiredDateImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetRequiredDateImpl();
            }
            set {
                if (!this.SetInterceptor("RequiredDate", value, this.SetRequiredDateImpl))
                    this.SetRequiredDateImpl(value);
            }
        }

        private Nullable<System.DateTime> GetRequiredDateImpl() {
            return ((Nullable<System.DateTime>)(this.GetColumnValue(this.RequiredDateColumn, typeof(System.DateTime), true)));
        }

        private void SetRequiredDateImpl(Nullable<System.DateTime> value) {
            this.SetColumnValue(this.RequiredDateColumn, value);
        }
        
        /// <summary>
        ///Gets the ShippedDateEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn ShippedDateColumn {
            get {
                return this.TypedTable.ShippedDateColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShippedDate value.
        /// </summary>
        [DBDataType(typeof(System.DateTime))]
        public virtual Nullable<System.DateTime> ShippedDate {
            get {
                Nullable<System.DateTime> pInterceptorResult;
                if (this.GetInterceptor("ShippedDate", this.GetShippedDateImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetShippedDateImpl();
            }
            set {
                if (!this.SetInterceptor("ShippedDate", value, this.SetShippedDateImpl))
                    this.SetShippedDateImpl(value);
            }
        }

        private Nullable<System.DateTime> GetShippedDateImpl() {
            return ((Nullable<System.DateTime>)(this.GetColumnValue(this.ShippedDateColumn, typeof(System.DateTime), true)));
        }

        private void SetShippedDateImpl(Nullable<System.DateTime> value) {
            this.SetColumnValue(this.ShippedDateColumn, value);
        }
        
        /// <summary>
        ///Gets the ShipViaEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn ShipViaColumn {
            get {
                return this.TypedTable.ShipViaColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShipVia value.
        /// </summary>
        [DBDataType(typeof(int))]
        public virtual Nullable<int> ShipVia {
            // This is the same column the Shippers relation writes, so the two properties always
            // show the same link.
            get {
                Nullable<int> pInterceptorResult;
                if (this.GetInterceptor("ShipVia", this.GetShipViaImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetShipViaImpl();
            }
            set {
                if (!this.SetInterceptor("ShipVia", value, this.SetShipViaImpl))
                    this.SetShipViaImpl(value);
            }
        }

        /// <summary>
        /// Like EmployeeID, the value is requested as int and cast to Nullable&lt;int&gt;, so null
        /// passes through.
        /// </summary>
        private Nullable<int> GetShipViaImpl() {
            return ((Nullable<int>)(this.GetColumnValue(this.ShipViaColumn, typeof(int), true)));
        }

        private void SetShipViaImpl(Nullable<int> value) {
            this.SetColumnValue(this.ShipViaColumn, value);
        }
        
        /// <summary>
        ///Gets the FreightEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn FreightColumn {
            get {
                return this.TypedTable.FreightColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the Freight value.
        /// </summary>
        [DBDataType(typeof(decimal))]
        public virtual Nullable<decimal> Freight {
            // Stored as decimal so money values are not rounded by binary floating point, e.g.
            // 32.38 stays exactly 32.38.
            get {
                Nullable<decimal> pInterceptorResult;
                if (this.GetInterceptor("Freight", this.GetFreightImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetFreightImpl();
            }
            set {
                if (!this.SetInterceptor("Freight", value, this.SetFreightImpl))
                    this.SetFreightImpl(value);
            }
        }

        /// <summary>
        /// A null freight comes back as null, not 0.
        /// </summary>
        private Nullable<decimal> GetFreightImpl() {
            return ((Nullable<decimal>)(this.GetColumnValue(this.FreightColumn, typeof(decimal), true)));
        }

        private void SetFreightImpl(Nullable<decimal> value) {
            this.SetColumnValue(this.FreightColumn, value);
        }
        
        /// <summary>
        ///Gets the ShipNameEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn ShipNameColumn {
            get {
                return this.TypedTable.ShipNameColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShipName value.
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(40)]
        public virtual string ShipName {
            // The attribute caps the value at 40 characters. No length check happens in this
            // class.
            get {
                string pInterceptorResult;
                if (this.GetInterceptor("ShipName", this.GetShipNameImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetShipNameImpl();
            }
            set {
                if (!this.SetInterceptor("ShipName", value, this.SetShipNameImpl))
                    this.SetShipNameImpl(value);
            }
        }

        private string GetShipNameImpl() {
            return ((string)(this.GetColumnValue(this.ShipNameColumn, typeof(string), true)));
        }

        private void SetShipNameImpl(string value) {
            this.SetColumnValue(this.ShipNameColumn, value);
        }
        
        /// <summary>
        ///Gets the ShipAddressEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn ShipAddressColumn {
            get {
                return this.TypedTable.ShipAddressColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShipAddress value.
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(60)]
        public virtual string ShipAddress {
            // The attribute caps the value at 60 characters. No length check happens in this
            // class.
            get {
                string pInterceptorResult;
                if (this.GetInterceptor("ShipAddress", this.GetShipAddressImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetShipAddressImpl();
            }
            set {
                if (!this.SetInterceptor("ShipAddress", value, this.SetShipAddressImpl))
                    this.SetShipAddressImpl(value);
            }
        }

        private string GetShipAddressImpl() {
            return ((string)(this.GetColumnValue(this.ShipAddressColumn, typeof(string), true)));
        }

        private void SetShipAddressImpl(string value) {
            this.SetColumnValue(this.ShipAddressColumn, value);
        }
        
        /// <summary>
        ///Gets the ShipCityEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn ShipCityColumn {
            get {
                return this.TypedTable.ShipCityColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShipCity value.
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(15)]
        public virtual string ShipCity {
            // The attribute caps the value at 15 characters, the same cap as ShipRegion and
            // ShipCountry.
            get {
                string pInterceptorResult;
                if (this.GetInterceptor("ShipCity", this.GetShipCityImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetShipCityImpl();
            }
            set {
                if (!this.SetInterceptor("ShipCity", value, this.SetShipCityImpl))
                    this.SetShipCityImpl(value);
            }
        }

        private string GetShipCityImpl() {
            return ((string)(this.GetColumnValue(this.ShipCityColumn, typeof(string), true)));
        }

        private void SetShipCityImpl(string value) {
            this.SetColumnValue(this.ShipCityColumn, value);
        }
        
        /// <summary>
        ///Gets the ShipRegionEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn ShipRegionColumn {
            get {
                return this.TypedTable.ShipRegionColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShipRegion value.
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(15)]
        public virtual string ShipRegion {
            get {
                string pInterceptorResult;
                if (this.GetInterceptor("ShipRegion", this.GetShipRegionImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetShipRegionImpl();
            }
            set {
                if (!this.SetInterceptor("ShipRegion", value, this.SetShipRegionImpl))
                    this.SetShipRegionImpl(value);
            }
        }

        private string GetShipRegionImpl() {
            return ((string)(this.GetColumnValue(this.ShipRegionColumn, typeof(string), true)));
        }

        private void SetShipRegionImpl(string value) {
            this.SetColumnValue(this.ShipRegionColumn, value);
        }
        
        /// <summary>
        ///Gets the ShipPostalCodeEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn ShipPostalCodeColumn {
            get {
                return this.TypedTable.ShipPostalCodeColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShipPostalCode value.
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(10)]
        public virtual string ShipPostalCode {
            // The attribute caps the value at 10 characters. It is held as a string, so leading
            // zeros are kept.
            get {
                string pInterceptorResult;
                if (this.GetInterceptor("ShipPostalCode", this.GetShipPostalCodeImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetShipPostalCodeImpl();
            }
            set {
                if (!this.SetInterceptor("ShipPostalCode", value, this.SetShipPostalCodeImpl))
                    this.SetShipPostalCodeImpl(value);
            }
        }

        private string GetShipPostalCodeImpl() {
            return ((string)(this.GetColumnValue(this.ShipPostalCodeColumn, typeof(string), true)));
        }

        private void SetShipPostalCodeImpl(string value) {
            this.SetColumnValue(this.ShipPostalCodeColumn, value);
        }
        
        /// <summary>
        ///Gets the ShipCountryEntityColumn of this OrdersEntity.
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual DataColumn ShipCountryColumn {
            get {
                return this.TypedTable.ShipCountryColumn;
            }
        }
        
        /// <summary>
        /// Gets or sets the ShipCountry value.
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(15)]
        public virtual string ShipCountry {
            // The attribute caps the value at 15 characters. No length check happens in this
            // class.
            get {
                string pInterceptorResult;
                if (this.GetInterceptor("ShipCountry", this.GetShipCountryImpl, out pInterceptorResult)) return pInterceptorResult;
                return this.GetShipCountryImpl();
            }
            set {
                if (!this.SetInterceptor("ShipCountry", value, this.SetShipCountryImpl))
                    this.SetShipCountryImpl(value);
            }
        }

        private string GetShipCountryImpl() {
            return ((string)(this.GetColumnValue(this.ShipCountryColumn, typeof(string), true)));
        }

        private void SetShipCountryImpl(string value) {
            this.SetColumnValue(this.ShipCountryColumn, value);
        }

        /// <summary>
        /// The EntityColumn object that represents the OrderID property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn OrderIDEntityColumn = new EntityColumn(typeof(Orders), "OrderID", typeof(int), false, true, true, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the CustomerID property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn CustomerIDEntityColumn = new EntityColumn(typeof(Orders), "CustomerID", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the EmployeeID property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn EmployeeIDEntityColumn = new EntityColumn(typeof(Orders), "EmployeeID", typeof(int), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the OrderDate property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn OrderDateEntityColumn = new EntityColumn(typeof(Orders), "OrderDate", typeof(System.DateTime), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the RequiredDate property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn RequiredDateEntityColumn = new EntityColumn(typeof(Orders), "RequiredDate", typeof(System.DateTime), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the ShippedDate property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn ShippedDateEntityColumn = new EntityColumn(typeof(Orders), "ShippedDate", typeof(System.DateTime), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the ShipVia property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn ShipViaEntityColumn = new EntityColumn(typeof(Orders), "ShipVia", typeof(int), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the Freight property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn FreightEntityColumn = new EntityColumn(typeof(Orders), "Freight", typeof(decimal), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the ShipName property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn ShipNameEntityColumn = new EntityColumn(typeof(Orders), "ShipName", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the ShipAddress property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn ShipAddressEntityColumn = new EntityColumn(typeof(Orders), "ShipAddress", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the ShipCity property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn ShipCityEntityColumn = new EntityColumn(typeof(Orders), "ShipCity", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the ShipRegion property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn ShipRegionEntityColumn = new EntityColumn(typeof(Orders), "ShipRegion", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the ShipPostalCode property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn ShipPostalCodeEntityColumn = new EntityColumn(typeof(Orders), "ShipPostalCode", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
        /// <summary>
        /// The EntityColumn object that represents the ShipCountry property for the Orders entity type.
        /// </summary>
        public static readonly EntityColumn ShipCountryEntityColumn = new EntityColumn(typeof(Orders), "ShipCountry", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
    }
}
