#pragma warning disable 1591

namespace Model {
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using IdeaBlade.Persistence;
	using IdeaBlade.Persistence.Rdb;
	using IdeaBlade.Util;
	
	
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[Serializable()]
    [BindingBrowsable(false)]
	public partial class CustomersDataTable : EntityTable, IRdbTable {
		
		/// <summary>
		/// Cached columns are not serialized; after deserialization they are null and get looked up
		/// again lazily by name.
		/// </summary>
		[NonSerialized()]
		private DataColumn mCustomerIDColumn;
		
		[NonSerialized()]
		private DataColumn mCompanyNameColumn;
		
		[NonSerialized()]
		private DataColumn mContactNameColumn;
		
		[NonSerialized()]
		private DataColumn mContactTitleColumn;
		
		[NonSerialized()]
		private DataColumn mAddressColumn;
		
		[NonSerialized()]
		private DataColumn mCityColumn;
		
		[NonSerialized()]
		private DataColumn mRegionColumn;
		
		[NonSerialized()]
		private DataColumn mPostalCodeColumn;
		
		[NonSerialized()]
		private DataColumn mCountryColumn;
		
		[NonSerialized()]
		private DataColumn mPhoneColumn;
		
		[NonSerialized()]
		private DataColumn mFaxColumn;
		
		/// <summary>
		///Initializes a new instance of the CustomersDataTable class.
		///</summary>
		public CustomersDataTable() : 
				base() {
		}
		
		/// <summary>
		///Initializes a new instance of the CustomersDataTable class with SerializationInfo and StreamingContext.
		///</summary>
		protected CustomersDataTable(SerializationInfo pInfo, StreamingContext pContext) : 
				base(pInfo, pContext) {
		}
		
		/// <summary>
		///Gets a new row from the table's DataRowBuilder.
		///</summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
			// Every row this table builds is a Customers, which keeps the TypedTable and row casts
			// elsewhere valid.
			return new Customers(pRowBuilder);
		}
		
		/// <summary>
        /// Gets the Type of the row associated with this entity.
        ///</summary>
		protected override Type GetRowType() {
			return typeof(Customers);
		}
		
		/// <summary>
		/// Returns the default DataSource (key) name for this table.
		/// </summary>
		public override string DataSourceKeyName {
			get {
				// Ties this table to the data source registered under the key "default"; renaming
				// that key breaks loading and saving.
				return "default";
			}
		}

		/// <summary>
		///The property returning the DataColumn holding the "CustomerID" DataColumn value.
		///</summary>
		public DataColumn CustomerIDColumn {
			get {
				if (mCustomerIDColumn != null) {
					return mCustomerIDColumn;
				}
				else {
					// The column is fetched once by name and cached; the name must match the
					// mapping added in CreateTableMappingInfo.
					mCustomerIDColumn = base.GetColumn("CustomerID", true);
					return mCustomerIDColumn;
				}
			}
		}
		
		/// <summary>
		///The property returning the DataColumn holding the "CompanyName" DataColumn value.
		///</summary>
		public DataColumn CompanyNameColumn {
			get {
				if (mCompanyNameColumn != null) {
					return mCompanyNameColumn;
				}
				else {
					mCompanyNameColumn = base.GetColumn("CompanyName", true);
					return mCompanyNameColumn;
				}
			}
		}
		
        /// <summary>
		///The property returning the DataColumn holding the "ContactName" DataColumn value.
		///</summary>
		public DataColumn ContactNameColumn {
			get {
				if (mContactNameColumn != null) {
					return mContactNameColumn;
				}
				else {
					mContactNameColumn = base.GetColumn("ContactName", true);
					return mContactNameColumn;
				}
			}
		}
		
		/// <summary>
		///The property returning the DataColumn holding the "ContactTitle" DataColumn value.
		///</summary>
		public DataColumn ContactTitleColumn {
			get {
				if (mContactTitleColumn != null) {
					return mContactTitleColumn;
				}
				else {
					mContactTitleColumn = base.GetColumn("ContactTitle", true);
					return mContactTitleColumn;
				}
			}
		}
		
		/// <summary>
		///The property returning the DataColumn holding the "Address" DataColumn value.
		///</summary>
		public DataColumn AddressColumn {
			get {
				if (mAddressColumn != null) {
					return mAddressColumn;
				}
				else {
					mAddressColumn = base.GetColumn("Address", true);
					return mAddressColumn;
				}
			}
		}
		
		/// <summary>
		///The property returning the DataColumn holding the "City" DataColumn value.
		///</summary>
		public DataColumn CityColumn {
			get {
				if (mCityColumn != null) {
					return mCityColumn;
				}
				else {
					mCityColumn = base.GetColumn("City", true);
					return mCityColumn;
				}
			}
		}
		
		/// <summary>
		///The property returning the DataColumn holding the "Region" DataColumn value.
		///</summary>
		public DataColumn RegionColumn {
			get {
				if (mRegionColumn != null) {
					return mRegionColumn;
				}
				else {
					mRegionColumn = base.GetColumn("Region", true);
					return mRegionColumn;
				}
			}
		}
		
		/// <summary>
		///The property returning the DataColumn holding the "PostalCode" DataColumn value.
		///</summary>
		public DataColumn PostalCodeColumn {
			get {
				if (mPostalCodeColumn != null) {
					return mPostalCodeColumn;
				}
				else {
					mPostalCodeColumn = base.GetColumn("PostalCode", true);
					return mPostalCodeColumn;
				}
			}
		}
		
		/// <summary>
		///The property returning the DataColumn holding the "Country" DataColumn value.
		///</summary>
		public DataColumn CountryColumn {
			get {
				if (mCountryColumn != null) {
					return mCountryColumn;
				}
				else {
					mCountryColumn = base.GetColumn("Country", true);
					return mCountryColumn;
				}
			}
		}
		
		/// <summary>
		///The property returning the DataColumn holding the "Phone" DataColumn value.
		///</summary>
		public DataColumn PhoneColumn {
			get {
				if (mPhoneColumn != null) {
					return mPhoneColumn;
				}
				else {
					mPhoneColumn = base.GetColumn("Phone", true);
					return mPhoneColumn;
				}
			}
		}
		
		/// <summary>
		///The property returning the DataColumn holding the "Fax" DataColumn value.
		///</summary>
		public DataColumn FaxColumn {
			get {
				if (mFaxColumn != null) {
					return mFaxColumn;
				}
				else {
					mFaxColumn = base.GetColumn("Fax", true);
					return mFaxColumn;
				}
			}
		}

        /// <summary>
        /// Creates the TableMappingInfo for this table.
        /// </summary>
		protected override IdeaBlade.Persistence.TableMappingInfo CreateTableMappingInfo() {

			RdbTableMappingInfo mappingInfo = new RdbTableMappingInfo(this);
			// Owner and table name together locate dbo.Customers in the data source.
			mappingInfo.SourceOwnerName = "dbo";
			mappingInfo.SourceTableName = "Customers";
			// An empty concurrency column name means no column is named for concurrency checks on
			// save.
			mappingInfo.ConcurrencyColumnName = "";
			// "*" selects all source columns; only the ones mapped below are bound to DataColumns.
			mappingInfo.SourceColumnNames = "*";
			DataColumnMappingCollection columnMappings = mappingInfo.TableMapping.ColumnMappings;
			// Clearing first avoids duplicate mappings if the collection already holds entries,
			// since Add would fail on a repeated source column name.
			columnMappings.Clear();
			// Each mapping pairs a source column with a DataColumn of the same name; the accessors
			// above look columns up by these names.
			columnMappings.Add("CustomerID", "CustomerID");
			columnMappings.Add("CompanyName", "CompanyName");
			columnMappings.Add("ContactName", "ContactName");
			columnMappings.Add("ContactTitle", "ContactTitle");
			columnMappings.Add("Address", "Address");
			columnMappings.Add("City", "City");
			columnMappings.Add("Region", "Region");
			columnMappings.Add("PostalCode", "PostalCode");
			columnMappings.Add("Country", "Country");
			columnMappings.Add("Phone", "Phone");
			columnMappings.Add("Fax", "Fax");
			return mappingInfo;
		}

        /// <summary>
        /// Refreshes the TableMappingInfo for this table.
        /// </summary>
		protected override void UpdateTableMappingInfo() {

			base.UpdateTableMappingInfo();
		}
		
		/// <summary>
		/// Initializes the captions for each DataColumn.
        ///</summary>
		public override void InitColumnProperties() {
			
			// Base initialization runs first so the columns exist before captions are assigned;
			// each accessor below fetches and caches its column on first use.
			base.InitColumnProperties();
			CustomerIDColumn.Caption = "CustomerID";
			CompanyNameColumn.Caption = "CompanyName";
			ContactNameColumn.Caption = "ContactName";
			ContactTitleColumn.Caption = "ContactTitle";
			AddressColumn.Caption = "Address";
			CityColumn.Caption = "City";
			RegionColumn.Caption = "Region";
			PostalCodeColumn.Caption = "PostalCode";
			CountryColumn.Caption = "Country";
			PhoneColumn.Caption = "Phone";
			FaxColumn.Caption = "Fax";
		}
	}
}

#pragma warning restore 1591
