namespace Model
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using IdeaBlade.Persistence;
	using IdeaBlade.Persistence.Rdb;
	using IdeaBlade.Util;

	/// <summary>
	/// Represents a record of the 'SUPPLIERS' table.
	/// </summary>
	[Serializable]
	public abstract class SuppliersDataRow : Entity, IRdbEntity
	{
		/// <summary>
		/// Constructs a 'SuppliersDataRow'.
		/// This member supports the IdeaBlade Persistence PlatformP infrastructure.
		/// </summary>
		/// <param name="pRowBuilder">
		/// The 'DataRowBuilder' used to build this 'DataRow'.
		/// </param>
		protected SuppliersDataRow( DataRowBuilder pRowBuilder ) : base( pRowBuilder )
		{
		}

		/// <summary>
		/// Gets the containing strongly typed 'DataTable'.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public new SuppliersDataTable TypedTable
		{
			// The cast assumes this row always lives in a SuppliersDataTable. The table's
			// NewRowFromBuilder is what creates Suppliers rows, so that holds for rows it builds.
			// A row placed in any other table type would throw InvalidCastException here, and
			// every *Column property below would fail with it.
			get { return (SuppliersDataTable) base.Table; }
		}

		/// <summary>
		/// Gets the runtime type of the containing strongly typed 'DataTable'.
		/// </summary>
		/// <returns>
		/// A 'Type' representing the runtime type of the
		/// containing strongly typed 'DataTable'.
		/// This member supports the IdeaBlade Persistence PlatformP infrastructure.
		/// This API is not intended for use from your code.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static Type GetTableType()
		{
			// This returns the table type without needing an instance, so infrastructure code can
			// map the entity type to its table statically.
			return typeof(SuppliersDataTable);
		}

		/// <summary>
		/// A SQL WHERE clause that is appended to any queries that return this <see cref="Entity"/>.
		/// </summary>
		/// <remarks>
		/// If the value of this property is an empty string then no SQL WHERE clause is appended 
		/// to queries for this <see cref="Entity"/>.  If the value of this property is a non-empty 
		/// string then the value is appended to any queries for this <see cref="Entity"/> after
		/// the text 'where entity.*', where entity is the table name for this <see cref="Entity"/>.  
		/// In other words, only the WHERE clause itself need be specified.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual String SqlWhereClause
		{
			get { return ""; }
		}

		/// <summary>
		/// Flag indicating whether to force a SQL DISTINCT clause to be placed
		/// in front of the SELECT output column list.
		/// </summary>
		/// <remarks>
		/// Overriding this property allows you to force the use of the
		/// 'Distinct' modifier to eliminate duplicate data records.
		/// Using this facility may limit query performance because of the performance
		/// of complex distinct queries.
		/// This property is no longer used as of Version 1.8 but is retained for customers 
		/// using the RDB Plug-in with versions prior to 1.8.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual Boolean ForceSqlDistinct
		{
			// This always returns false here. Overriding is the only way to change it.
			get { return false; }
		}

		/// <summary>
		/// The managed collection of all entities of type <c>Products</c> for which the 
		/// <c>SupplierID</c> property matches the <c>SupplierID</c> property of this entity.
		/// </summary>
		[RelationProperty("Suppliers_Products", QueryDirection.Down)]
		public virtual ReadOnlyEntityList<Products> Productses
		{
			get 
			{
				ReadOnlyEntityList<Products> result;
				// If an interceptor is registered for "Productses", it supplies the list and
				// GetProductsesImpl is skipped. Otherwise the list comes straight from the
				// relation. The name string must match the property name for interception to find
				// it.
				if (GetInterceptor<ReadOnlyEntityList<Products>>("Productses", new PropertyGetterCore<ReadOnlyEntityList<Products>>(GetProductsesImpl), out result)) return result;
				return GetProductsesImpl();
			}
		}
		private ReadOnlyEntityList<Products> GetProductsesImpl() 
		{
			// The children are the Products whose SupplierID equals this row's SupplierID, through
			// the Suppliers_Products relation. The list is read-only, so you change which supplier
			// a product belongs to on the product side, not through this collection.
			return GetManagedChildren<Products>(EntityRelations.Suppliers_Products);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'SupplierID' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn SupplierIDColumn
		{
			// Each *Column property delegates to the table, which caches the DataColumn after the
			// first lookup. A row only adds the cast through TypedTable.
			get { return TypedTable.SupplierIDColumn; }
		}

		/// <summary>
		/// Gets or sets the 'SupplierID' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>Int32</c>.
		///  Constraints: This property cannot be set to null.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value for the 'SUPPLIERS.SupplierID' column is read-only and cannot be changed.<br/>
		/// The value for the 'SUPPLIERS.SupplierID' column cannot be null.<br/>
		/// </exception>
		[DBDataType(typeof(Int32))]
		public virtual Int32 SupplierID
		{
			get 
			{
				Int32 result;
				// SupplierID has a getter only and no SetInterceptor path, so callers can never
				// assign it through this class. It is read-only, as the exception docs state.
				if (GetInterceptor<Int32>("SupplierID", new PropertyGetterCore<Int32>(GetSupplierIDImpl), out result)) return result;
				return GetSupplierIDImpl();
			}
		}
		private Int32 GetSupplierIDImpl() 
		{
		// The third argument is false here and for CompanyName, and true for every other column.
		// It matches the allow-null flag given to each EntityColumn below. Keep the two in step if
		// a column's nullability changes.
		return (Int32)this.GetColumnValue(SupplierIDColumn, typeof(Int32), false);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'CompanyName' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn CompanyNameColumn
		{
			get { return TypedTable.CompanyNameColumn; }
		}

		/// <summary>
		/// Gets or sets the 'CompanyName' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>40</c>.<br/>
		///  Constraints: This property cannot be set to null.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.CompanyName' column (40).<br/>
		/// The value for the 'SUPPLIERS.CompanyName' column cannot be null.<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(40)]
		public virtual String CompanyName
		{
			get 
			{
				String result;
				// Every property getter has the same shape. A true return from GetInterceptor
				// means an interceptor produced the value, and the Impl method is not called. The
				// property-name string must equal the property name exactly.
				if (GetInterceptor<String>("CompanyName", new PropertyGetterCore<String>(GetCompanyNameImpl), out result)) return result;
				return GetCompanyNameImpl();
			}
			set 
            {
                // SetInterceptor returns false when no interceptor handled the assignment. In that
                // case the value is written directly, so the column is set exactly once either
                // way.
                if (!SetInterceptor<String>("CompanyName", value, new PropertySetterCore<String>(SetCompanyNameImpl)))
                {
                    SetCompanyNameImpl(value);
                }
            }
		}
		private String GetCompanyNameImpl() 
		{
		// CompanyName is read as non-nullable (false), so a null stored in this column is not
		// expected on read. The docs state that setting null throws StrongTypingException.
		return (String)this.GetColumnValue(CompanyNameColumn, typeof(String), false);
		}
		private void SetCompanyNameImpl(String value) 
		{
		// Length checks against MaxTextLength(40) and null checks are not done in this method. The
		// exception docs place them in the persistence layer that SetColumnValue writes through.
		this.SetColumnValue(CompanyNameColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'ContactName' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn ContactNameColumn
		{
			get { return TypedTable.ContactNameColumn; }
		}

		/// <summary>
		/// Gets or sets the 'ContactName' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>30</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.ContactName' column (30).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(30)]
		public virtual String ContactName
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("ContactName", new PropertyGetterCore<String>(GetContactNameImpl), out result)) return result;
				return GetContactNameImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("ContactName", value, new PropertySetterCore<String>(SetContactNameImpl)))
                {
                    SetContactNameImpl(value);
                }
            }
		}
		private String GetContactNameImpl() 
		{
		// ContactName and the address, phone and web fields below pass true, so a null column
		// value is allowed on read.
		return (String)this.GetColumnValue(ContactNameColumn, typeof(String), true);
		}
		private void SetContactNameImpl(String value) 
		{
		this.SetColumnValue(ContactNameColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'ContactTitle' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn ContactTitleColumn
		{
			get { return TypedTable.ContactTitleColumn; }
		}

		/// <summary>
		/// Gets or sets the 'ContactTitle' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>30</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.ContactTitle' column (30).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(30)]
		public virtual String ContactTitle
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("ContactTitle", new PropertyGetterCore<String>(GetContactTitleImpl), out result)) return result;
				return GetContactTitleImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("ContactTitle", value, new PropertySetterCore<String>(SetContactTitleImpl)))
                {
                    SetContactTitleImpl(value);
                }
            }
		}
		private String GetContactTitleImpl() 
		{
		return (String)this.GetColumnValue(ContactTitleColumn, typeof(String), true);
		}
		private void SetContactTitleImpl(String value) 
		{
		this.SetColumnValue(ContactTitleColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'Address' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn AddressColumn
		{
			get { return TypedTable.AddressColumn; }
		}

		/// <summary>
		/// Gets or sets the 'Address' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>60</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.Address' column (60).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(60)]
		public virtual String Address
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("Address", new PropertyGetterCore<String>(GetAddressImpl), out result)) return result;
				return GetAddressImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("Address", value, new PropertySetterCore<String>(SetAddressImpl)))
                {
                    SetAddressImpl(value);
                }
            }
		}
		private String GetAddressImpl() 
		{
		return (String)this.GetColumnValue(AddressColumn, typeof(String), true);
		}
		private void SetAddressImpl(String value) 
		{
		this.SetColumnValue(AddressColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'City' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn CityColumn
		{
			get { return TypedTable.CityColumn; }
		}

		/// <summary>
		/// Gets or sets the 'City' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>15</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.City' column (15).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(15)]
		public virtual String City
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("City", new PropertyGetterCore<String>(GetCityImpl), out result)) return result;
				return GetCityImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("City", value, new PropertySetterCore<String>(SetCityImpl)))
                {
                    SetCityImpl(value);
                }
            }
		}
		private String GetCityImpl() 
		{
		return (String)this.GetColumnValue(CityColumn, typeof(String), true);
		}
		private void SetCityImpl(String value) 
		{
		this.SetColumnValue(CityColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'Region' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn RegionColumn
		{
			get { return TypedTable.RegionColumn; }
		}

		/// <summary>
		/// Gets or sets the 'Region' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>15</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.Region' column (15).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(15)]
		public virtual String Region
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("Region", new PropertyGetterCore<String>(GetRegionImpl), out result)) return result;
				return GetRegionImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("Region", value, new PropertySetterCore<String>(SetRegionImpl)))
                {
                    SetRegionImpl(value);
                }
            }
		}
		private String GetRegionImpl() 
		{
		return (String)this.GetColumnValue(RegionColumn, typeof(String), true);
		}
		private void SetRegionImpl(String value) 
		{
		this.SetColumnValue(RegionColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'PostalCode' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn PostalCodeColumn
		{
			get { return TypedTable.PostalCodeColumn; }
		}

		/// <summary>
		/// Gets or sets the 'PostalCode' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>10</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.PostalCode' column (10).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(10)]
		public virtual String PostalCode
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("PostalCode", new PropertyGetterCore<String>(GetPostalCodeImpl), out result)) return result;
				return GetPostalCodeImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("PostalCode", value, new PropertySetterCore<String>(SetPostalCodeImpl)))
                {
                    SetPostalCodeImpl(value);
                }
            }
		}
		private String GetPostalCodeImpl() 
		{
		return (String)this.GetColumnValue(PostalCodeColumn, typeof(String), true);
		}
		private void SetPostalCodeImpl(String value) 
		{
		this.SetColumnValue(PostalCodeColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'Country' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn CountryColumn
		{
			get { return TypedTable.CountryColumn; }
		}

		/// <summary>
		/// Gets or sets the 'Country' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>15</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.Country' column (15).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(15)]
		public virtual String Country
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("Country", new PropertyGetterCore<String>(GetCountryImpl), out result)) return result;
				return GetCountryImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("Country", value, new PropertySetterCore<String>(SetCountryImpl)))
                {
                    SetCountryImpl(value);
                }
            }
		}
		private String GetCountryImpl() 
		{
		return (String)this.GetColumnValue(CountryColumn, typeof(String), true);
		}
		private void SetCountryImpl(String value) 
		{
		this.SetColumnValue(CountryColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'Phone' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn PhoneColumn
		{
			get { return TypedTable.PhoneColumn; }
		}

		/// <summary>
		/// Gets or sets the 'Phone' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>24</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.Phone' column (24).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(24)]
		public virtual String Phone
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("Phone", new PropertyGetterCore<String>(GetPhoneImpl), out result)) return result;
				return GetPhoneImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("Phone", value, new PropertySetterCore<String>(SetPhoneImpl)))
                {
                    SetPhoneImpl(value);
                }
            }
		}
		private String GetPhoneImpl() 
		{
		return (String)this.GetColumnValue(PhoneColumn, typeof(String), true);
		}
		private void SetPhoneImpl(String value) 
		{
		this.SetColumnValue(PhoneColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'Fax' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn FaxColumn
		{
			get { return TypedTable.FaxColumn; }
		}

		/// <summary>
		/// Gets or sets the 'Fax' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>24</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.Fax' column (24).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(24)]
		public virtual String Fax
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("Fax", new PropertyGetterCore<String>(GetFaxImpl), out result)) return result;
				return GetFaxImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("Fax", value, new PropertySetterCore<String>(SetFaxImpl)))
                {
                    SetFaxImpl(value);
                }
            }
		}
		private String GetFaxImpl() 
		{
		return (String)this.GetColumnValue(FaxColumn, typeof(String), true);
		}
		private void SetFaxImpl(String value) 
		{
		this.SetColumnValue(FaxColumn, value);
		}

		/// <summary>
		/// Gets a <see cref="DataColumn"/> that represents the 'HomePage' column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[BindingBrowsable(false)]
		public virtual DataColumn HomePageColumn
		{
			get { return TypedTable.HomePageColumn; }
		}

		/// <summary>
		/// Gets or sets the 'HomePage' column value.
		/// </summary>
		/// <remarks>
		/// The type of the value must be <c>String</c> and its maximum length is <c>1,073,741,823</c>.
		/// </remarks>
		/// <exception cref="StrongTypingException">
		/// The value specified for this property is over the maximum allowable length for
		/// the 'SUPPLIERS.HomePage' column (1,073,741,823).<br/>
		/// </exception>
		[DBDataType(typeof(String))]
		[MaxTextLength(1073741823)]
		public virtual String HomePage
		{
			get 
			{
				String result;
				if (GetInterceptor<String>("HomePage", new PropertyGetterCore<String>(GetHomePageImpl), out result)) return result;
				return GetHomePageImpl();
			}
			set 
            {
                if (!SetInterceptor<String>("HomePage", value, new PropertySetterCore<String>(SetHomePageImpl)))
                {
                    SetHomePageImpl(value);
                }
            }
		}
		private String GetHomePageImpl() 
		{
		// HomePage's MaxTextLength of 1,073,741,823 is 2^30 − 1. In practice this puts no limit on
		// the length, unlike the 10 to 60 character caps on the other text columns.
		return (String)this.GetColumnValue(HomePageColumn, typeof(String), true);
		}
		private void SetHomePageImpl(String value) 
		{
		this.SetColumnValue(HomePageColumn, value);
		}

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'SupplierID' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn SupplierIDEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "SupplierID", typeof(Int32), false, true, true, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'CompanyName' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn CompanyNameEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "CompanyName", typeof(String), false, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'ContactName' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn ContactNameEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "ContactName", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'ContactTitle' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn ContactTitleEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "ContactTitle", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'Address' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn AddressEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "Address", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'City' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn CityEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "City", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'Region' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn RegionEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "Region", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'PostalCode' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn PostalCodeEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "PostalCode", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'Country' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn CountryEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "Country", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'Phone' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn PhoneEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "Phone", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'Fax' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn FaxEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "Fax", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);

		/// <summary>
		/// <see cref="EntityColumn"/> that represents the 'HomePage' column; used
		/// primarily when specifying <see cref="EntityQuery"/> criteria. 
		/// </summary>
		public static readonly EntityColumn HomePageEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Suppliers), "HomePage", typeof(String), true, false, false, DataSourceAccessType.ReadWrite);
	}

	/// <summary>
	/// Represents a record of the 'SUPPLIERS' table.
	/// </summary>
	[Serializable]
	public sealed class Suppliers : SuppliersDataRow
	{
		/// <summary>
		/// Prevents a default instance of the 'Suppliers' class
        /// from being created unless strongly-typed data is being created via
        /// a data query.  An ArgumentException is thrown if the method is
        /// called inadvertently.
		/// </summary>
		private Suppliers() : this(null)
		{ 
		}

		/// <summary>
		/// Constructs a 'Suppliers'.
		/// This member supports the IdeaBlade Persistence PlatformP infrastructure.
		/// </summary>
		/// <param name="pRowBuilder">
		/// The 'DataRowBuilder' used to build this 'DataRow'.
		/// </param>
        public Suppliers( DataRowBuilder pRowBuilder ) : base(pRowBuilder) { }
	}
}
