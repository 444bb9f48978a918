#pragma warning disable 1591

namespace Model {
	using System;
	using System.Data;
	using IdeaBlade.Persistence;
	using IdeaBlade.Persistence.Rdb;
	using IdeaBlade.Util;
	
	
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[Serializable()]
	public abstract partial class CustomersDataRow : Entity, IRdbEntity {
		
		/// <summary>
		/// Initializes a new instance of the CustomersDataRow class with a specific DataRowBuilder.
        ///</summary>
		protected CustomersDataRow(DataRowBuilder pRowBuilder) : 
				base(pRowBuilder) {
		}

        /// <summary>
        /// The domain object to which this row belongs.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CustomersDataTable TypedTable {
			get {
                // The cast holds because the table creates only Customers rows, and those are
                // CustomersDataRow instances.
                return (CustomersDataTable)(base.Table);
            }
		}
		
		/// <summary>
		/// Reports the type of the table associated with this entity instance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static new System.Type GetTableType() {
			// Static and hidden with new, so callers get the table type without needing a row
			// instance.
			return typeof(CustomersDataTable);
		}

        /// <summary>
        /// Returns any additional Sql where clause information that must be be according when this entity is committed to a data source.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual string SqlWhereClause {
			get {
				// An empty string adds no extra condition when rows of this entity are committed;
				// a subclass can override this to narrow the commit.
				return "";
			}
		}

        /// <summary>
        /// Indicates whether SQL DISTINCT is forced for this entity.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual bool ForceSqlDistinct {
			get {
				// Returning false leaves queries without DISTINCT unless a subclass overrides
				// this.
				return false;
			}
		}

		/// <summary>
        /// A collection of <see cref="CustomerCustomerDemo"/> entities that are related to this instance.
        /// </summary>
        [RelationProperty("Customers_CustomerCustomerDemo", QueryDirection.Child)]
		public virtual ReadOnlyEntityList<CustomerCustomerDemo> CustomerCustomerDemos {
			get {
				ReadOnlyEntityList<CustomerCustomerDemo> result;
				// Any registered interceptor for "CustomerCustomerDemos" takes precedence; the
				// managed-children lookup below runs only when no interceptor supplies a result.
				if (GetInterceptor<ReadOnlyEntityList<CustomerCustomerDemo>>("CustomerCustomerDemos", CustomerCustomerDemosImpl, out result)) {
					return result;
				}
				return CustomerCustomerDemosImpl();
			}
		}
		private ReadOnlyEntityList<CustomerCustomerDemo> CustomerCustomerDemosImpl() {
			
			// The list is read-only, so links are added or removed on the CustomerCustomerDemo
			// side, not through this collection.
			return GetManagedChildren<CustomerCustomerDemo>(EntityRelations.Customers_CustomerCustomerDemo);
		}

		/// <summary>
        /// A collection of <see cref="Orders"/> entities that are related to this instance.
        /// </summary>
        [RelationProperty("Customers_Orders", QueryDirection.Child)]
		public virtual ReadOnlyEntityList<Orders> Orderses {
			get {
				ReadOnlyEntityList<Orders> result;
				// An interceptor may replace the list entirely; when it reports false, the
				// relation lookup through Customers_Orders is used instead.
				if (GetInterceptor<ReadOnlyEntityList<Orders>>("Orderses", OrdersesImpl, out result)) {
					return result;
				}
				return OrdersesImpl();
			}
		}
		private ReadOnlyEntityList<Orders> OrdersesImpl() {
			
			// Children are resolved through the Customers_Orders relation, so the result reflects
			// the orders currently held for this customer rather than a fresh query on every read.
			return GetManagedChildren<Orders>(EntityRelations.Customers_Orders);
		}

        /// <summary>
        /// Gets the DataColumn holding the CustomerID value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn CustomerIDColumn {
			get { 
				return this.TypedTable.CustomerIDColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the CustomerID value for this instance of the <see cref="Customers"/> entity.
        /// The underlying database column is not updatable.
        /// </summary>
		/// <remarks>
		/// Note: the property in not settable because another property (<see cref = "CustomerID">CustomerID</see>) was found to be marked as its Primary Key.
		/// </remarks>
		[MaxTextLength(5), DBDataType(typeof(System.String))]
		public virtual string CustomerID {
			// CustomerID has no setter here, so once a row exists its key can only change through
			// the column directly, never through this property.
			get {
				string result;
				// The interceptor is consulted first so that custom logic keyed by the property
				// name can override the stored column value.
				if (GetInterceptor<string>("CustomerID", CustomerIDImpl, out result)) {
					return result;
				}
				return CustomerIDImpl();
			}
		}
		private string CustomerIDImpl() {
			// The final false argument differs from the nullable columns below, which pass true;
			// it matches CompanyName, the other column whose metadata is declared not nullable.
			return ((string)(GetColumnValue((DataColumn)(this.CustomerIDColumn), typeof(string), false)));
		}

        /// <summary>
        /// Gets the DataColumn holding the CompanyName value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn CompanyNameColumn {
			get { 
				return this.TypedTable.CompanyNameColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the CompanyName value for this instance of the <see cref="Customers"/> entity.
        /// The underlying database column is not nullable.
        /// </summary>
		[MaxTextLength(40), DBDataType(typeof(System.String))]
		public virtual string CompanyName {
			get {
				string result;
				if (GetInterceptor<string>("CompanyName", CompanyNameImpl, out result)) {
					return result;
				}
				return CompanyNameImpl();
			}
			set {
				// SetInterceptor returning true means an interceptor handled the assignment, and
				// the column is then left untouched by this setter.
				if (!SetInterceptor<string>("CompanyName", value, CompanyNameImpl)) {
					CompanyNameImpl(value);
				}
			}
		}
		private string CompanyNameImpl() {
			// Reads with false, matching the non-nullable metadata for CompanyName; the other text
			// columns read with true.
			return ((string)(GetColumnValue((DataColumn)(this.CompanyNameColumn), typeof(string), false)));
		}
		private void CompanyNameImpl(string value) {
			// No length check against MaxTextLength(40) is made here; the value goes straight to
			// the column.
			this.SetColumnValue((DataColumn)this.CompanyNameColumn, value);
		}

        /// <summary>
        /// Gets the DataColumn holding the ContactName value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn ContactNameColumn {
			get { 
				return this.TypedTable.ContactNameColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the ContactName value for this instance of the <see cref="Customers"/> entity.
        /// </summary>
		[MaxTextLength(30), DBDataType(typeof(System.String))]
		public virtual string ContactName {
			get {
				string result;
				if (GetInterceptor<string>("ContactName", ContactNameImpl, out result)) {
					return result;
				}
				return ContactNameImpl();
			}
			set {
				if (!SetInterceptor<string>("ContactName", value, ContactNameImpl)) {
					ContactNameImpl(value);
				}
			}
		}
		private string ContactNameImpl() {
			// The true argument lines up with ContactNameEntityColumn being declared nullable, so
			// a missing value is permitted for this column.
			return ((string)(GetColumnValue((DataColumn)(this.ContactNameColumn), typeof(string), true)));
		}
		private void ContactNameImpl(string value) {
			this.SetColumnValue((DataColumn)this.ContactNameColumn, value);
		}

        /// <summary>
        /// Gets the DataColumn holding the ContactTitle value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn ContactTitleColumn {
			get { 
				return this.TypedTable.ContactTitleColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the ContactTitle value for this instance of the <see cref="Customers"/> entity.
        /// </summary>
		[MaxTextLength(30), DBDataType(typeof(System.String))]
		public virtual string ContactTitle {
			get {
				string result;
				if (GetInterceptor<string>("ContactTitle", ContactTitleImpl, out result)) {
					return result;
				}
				return ContactTitleImpl();
			}
			set {
				if (!SetInterceptor<string>("ContactTitle", value, ContactTitleImpl)) {
					ContactTitleImpl(value);
				}
			}
		}
		private string ContactTitleImpl() {
			// Nullable like ContactName, so the read passes true.
			return ((string)(GetColumnValue((DataColumn)(this.ContactTitleColumn), typeof(string), true)));
		}
		private void ContactTitleImpl(string value) {
			this.SetColumnValue((DataColumn)this.ContactTitleColumn, value);
		}

        /// <summary>
        /// Gets the DataColumn holding the Address value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn AddressColumn {
			get { 
				return this.TypedTable.AddressColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the Address value for this instance of the <see cref="Customers"/> entity.
        /// </summary>
		[MaxTextLength(60), DBDataType(typeof(System.String))]
		public virtual string Address {
			get {
				string result;
				if (GetInterceptor<string>("Address", AddressImpl, out result)) {
					return result;
				}
				return AddressImpl();
			}
			set {
				if (!SetInterceptor<string>("Address", value, AddressImpl)) {
					AddressImpl(value);
				}
			}
		}
		private string AddressImpl() {
			// Address allows up to 60 characters, the longest text limit on this entity.
			return ((string)(GetColumnValue((DataColumn)(this.AddressColumn), typeof(string), true)));
		}
		private void AddressImpl(string value) {
			this.SetColumnValue((DataColumn)this.AddressColumn, value);
		}

        /// <summary>
        /// Gets the DataColumn holding the City value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn CityColumn {
			get { 
				return this.TypedTable.CityColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the City value for this instance of the <see cref="Customers"/> entity.
        /// </summary>
		[MaxTextLength(15), DBDataType(typeof(System.String))]
		public virtual string City {
			get {
				string result;
				if (GetInterceptor<string>("City", CityImpl, out result)) {
					return result;
				}
				return CityImpl();
			}
			set {
				if (!SetInterceptor<string>("City", value, CityImpl)) {
					CityImpl(value);
				}
			}
		}
		private string CityImpl() {
			// Nullable read, consistent with the City metadata.
			return ((string)(GetColumnValue((DataColumn)(this.CityColumn), typeof(string), true)));
		}
		private void CityImpl(string value) {
			this.SetColumnValue((DataColumn)this.CityColumn, value);
		}

        /// <summary>
        /// Gets the DataColumn holding the Region value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn RegionColumn {
			get { 
				return this.TypedTable.RegionColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the Region value for this instance of the <see cref="Customers"/> entity.
        /// </summary>
		[MaxTextLength(15), DBDataType(typeof(System.String))]
		public virtual string Region {
			get {
				string result;
				if (GetInterceptor<string>("Region", RegionImpl, out result)) {
					return result;
				}
				return RegionImpl();
			}
			set {
				if (!SetInterceptor<string>("Region", value, RegionImpl)) {
					RegionImpl(value);
				}
			}
		}
		private string RegionImpl() {
			// Nullable read, consistent with the Region metadata.
			return ((string)(GetColumnValue((DataColumn)(this.RegionColumn), typeof(string), true)));
		}
		private void RegionImpl(string value) {
			this.SetColumnValue((DataColumn)this.RegionColumn, value);
		}

        /// <summary>
        /// Gets the DataColumn holding the PostalCode value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn PostalCodeColumn {
			get { 
				return this.TypedTable.PostalCodeColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the PostalCode value for this instance of the <see cref="Customers"/> entity.
        /// </summary>
		[MaxTextLength(10), DBDataType(typeof(System.String))]
		public virtual string PostalCode {
			get {
				string result;
				if (GetInterceptor<string>("PostalCode", PostalCodeImpl, out result)) {
					return result;
				}
				return PostalCodeImpl();
			}
			set {
				if (!SetInterceptor<string>("PostalCode", value, PostalCodeImpl)) {
					PostalCodeImpl(value);
				}
			}
		}
		private string PostalCodeImpl() {
			// Nullable read, consistent with the PostalCode metadata.
			return ((string)(GetColumnValue((DataColumn)(this.PostalCodeColumn), typeof(string), true)));
		}
		private void PostalCodeImpl(string value) {
			this.SetColumnValue((DataColumn)this.PostalCodeColumn, value);
		}

        /// <summary>
        /// Gets the DataColumn holding the Country value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn CountryColumn {
			get { 
				return this.TypedTable.CountryColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the Country value for this instance of the <see cref="Customers"/> entity.
        /// </summary>
		[MaxTextLength(15), DBDataType(typeof(System.String))]
		public virtual string Country {
			get {
				string result;
				if (GetInterceptor<string>("Country", CountryImpl, out result)) {
					return result;
				}
				return CountryImpl();
			}
			set {
				if (!SetInterceptor<string>("Country", value, CountryImpl)) {
					CountryImpl(value);
				}
			}
		}
		private string CountryImpl() {
			// Nullable read, consistent with the Country metadata.
			return ((string)(GetColumnValue((DataColumn)(this.CountryColumn), typeof(string), true)));
		}
		private void CountryImpl(string value) {
			this.SetColumnValue((DataColumn)this.CountryColumn, value);
		}

        /// <summary>
        /// Gets the DataColumn holding the Phone value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn PhoneColumn {
			get { 
				return this.TypedTable.PhoneColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the Phone value for this instance of the <see cref="Customers"/> entity.
        /// </summary>
		[MaxTextLength(24), DBDataType(typeof(System.String))]
		public virtual string Phone {
			get {
				string result;
				if (GetInterceptor<string>("Phone", PhoneImpl, out result)) {
					return result;
				}
				return PhoneImpl();
			}
			set {
				if (!SetInterceptor<string>("Phone", value, PhoneImpl)) {
					PhoneImpl(value);
				}
			}
		}
		private string PhoneImpl() {
			// Phone and Fax share the same 24-character limit and nullable reads.
			return ((string)(GetColumnValue((DataColumn)(this.PhoneColumn), typeof(string), true)));
		}
		private void PhoneImpl(string value) {
			this.SetColumnValue((DataColumn)this.PhoneColumn, value);
		}

        /// <summary>
        /// Gets the DataColumn holding the Fax value.
        /// </summary>
        [BindingBrowsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual System.Data.DataColumn FaxColumn {
			get { 
				return this.TypedTable.FaxColumn; 
			}
		}

        /// <summary>
        /// Gets or sets the Fax value for this instance of the <see cref="Customers"/> entity.
        /// </summary>
		[MaxTextLength(24), DBDataType(typeof(System.String))]
		public virtual string Fax {
			get {
				string result;
				if (GetInterceptor<string>("Fax", FaxImpl, out result)) {
					return result;
				}
				return FaxImpl();
			}
			set {
				if (!SetInterceptor<string>("Fax", value, FaxImpl)) {
					FaxImpl(value);
				}
			}
		}
		private string FaxImpl() {
			// Nullable read, consistent with the Fax metadata.
			return ((string)(GetColumnValue((DataColumn)(this.FaxColumn), typeof(string), true)));
		}
		private void FaxImpl(string value) {
			this.SetColumnValue((DataColumn)this.FaxColumn, value);
		}

        /// <summary>
        /// Represents the entity metadata for the Customers.CustomerID property.
        /// </summary>
		public static readonly EntityColumn CustomerIDEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "CustomerID",
                    typeof(System.String),
                    false,
                    true,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.CompanyName property.
        /// </summary>
		public static readonly EntityColumn CompanyNameEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "CompanyName",
                    typeof(System.String),
                    false,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.ContactName property.
        /// </summary>
		public static readonly EntityColumn ContactNameEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "ContactName",
                    typeof(System.String),
                    true,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.ContactTitle property.
        /// </summary>
		public static readonly EntityColumn ContactTitleEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "ContactTitle",
                    typeof(System.String),
                    true,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.Address property.
        /// </summary>
		public static readonly EntityColumn AddressEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "Address",
                    typeof(System.String),
                    true,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.City property.
        /// </summary>
		public static readonly EntityColumn CityEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "City",
                    typeof(System.String),
                    true,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.Region property.
        /// </summary>
		public static readonly EntityColumn RegionEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "Region",
                    typeof(System.String),
                    true,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.PostalCode property.
        /// </summary>
		public static readonly EntityColumn PostalCodeEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "PostalCode",
                    typeof(System.String),
                    true,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.Country property.
        /// </summary>
		public static readonly EntityColumn CountryEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "Country",
                    typeof(System.String),
                    true,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.Phone property.
        /// </summary>
		public static readonly EntityColumn PhoneEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "Phone",
                    typeof(System.String),
                    true,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
		

        /// <summary>
        /// Represents the entity metadata for the Customers.Fax property.
        /// </summary>
		public static readonly EntityColumn FaxEntityColumn = 
                new EntityColumn(typeof(Model.Customers), 
                    "Fax",
                    typeof(System.String),
                    true,
                    false,
                    false,
                    DataSourceAccessType.ReadWrite);
	}
}

#pragma warning restore 1591
