namespace Model
{
  using System;
  using System.Data;
  using System.Data.Common;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using IdeaBlade.Persistence;
  using IdeaBlade.Persistence.Rdb;
  using IdeaBlade.Util;

  /// <summary>
  /// Represents the strongly named DataTable class.
  /// </summary>
  [
  Serializable(), 
  BindingBrowsableAttribute(false)
  ]
  public class SuppliersDataTable : EntityTable, IRdbTable
  {
    private DataColumn mSupplierIDColumn;
    private DataColumn mCompanyNameColumn;
    private DataColumn mContactNameColumn;
    private DataColumn mContactTitleColumn;
    private DataColumn mAddressColumn;
    private DataColumn mCityColumn;
    private DataColumn mRegionColumn;
    private DataColumn mPostalCodeColumn;
    private DataColumn mCountryColumn;
    private DataColumn mPhoneColumn;
    private DataColumn mFaxColumn;
    private DataColumn mHomePageColumn;

    /// <summary>
    /// Constructs a 'SuppliersDataTable'.
    /// This member supports the IdeaBlade Persistence PlatformP infrastructure.
    /// </summary>
		public SuppliersDataTable() : base()
		{
    }

    /// <summary>
    /// The serialization constructor lets the [Serializable] table be rebuilt from a
    /// SerializationInfo. The cached column fields start null afterwards and are looked up again on
    /// first use.
    /// </summary>
    protected SuppliersDataTable(SerializationInfo pInfo, StreamingContext pContext) : base( pInfo, pContext ) {}

		protected override DataRow NewRowFromBuilder( DataRowBuilder pRowBuilder )
    {
      // Every row this table creates is a Suppliers. That is why the cast in
      // SuppliersDataRow.TypedTable and GetRowType must all agree on the same type.
      return new Suppliers(pRowBuilder);
    }

		protected override Type GetRowType()
    {      
      // This must name the same type NewRowFromBuilder constructs. Otherwise typed row handling
      // would disagree with the rows actually built.
      return typeof(Suppliers);
    }

		public override string DataSourceKeyName 
    {
      get 
      {
        // This key selects which configured data source the table reads and writes. Changing it
        // moves all Suppliers traffic to another source.
        return "default";
      }
    }
      
		/// <summary>
		/// Gets the 'SupplierID' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn SupplierIDColumn
		{
			get 
      {
        // A null field means the column has not yet been looked up. If GetColumn ever returned
        // null, the field would stay null and the lookup would repeat on every access.
        if (mSupplierIDColumn != null) return mSupplierIDColumn;
        // The name string must match the column name used in the mappings in
        // CreateTableMappingInfo, or this lookup will not find the mapped column.
        return mSupplierIDColumn = this.GetColumn("SupplierID", true);
      }
		}

		/// <summary>
		/// Gets the 'CompanyName' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn CompanyNameColumn
		{
			get 
      {
        if (mCompanyNameColumn != null) return mCompanyNameColumn;
        return mCompanyNameColumn = this.GetColumn("CompanyName", true);
      }
		}

		/// <summary>
		/// Gets the 'ContactName' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn ContactNameColumn
		{
			get 
      {
        if (mContactNameColumn != null) return mContactNameColumn;
        return mContactNameColumn = this.GetColumn("ContactName", true);
      }
		}

		/// <summary>
		/// Gets the 'ContactTitle' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn ContactTitleColumn
		{
			get 
      {
        if (mContactTitleColumn != null) return mContactTitleColumn;
        return mContactTitleColumn = this.GetColumn("ContactTitle", true);
      }
		}

		/// <summary>
		/// Gets the 'Address' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn AddressColumn
		{
			get 
      {
        if (mAddressColumn != null) return mAddressColumn;
        return mAddressColumn = this.GetColumn("Address", true);
      }
		}

		/// <summary>
		/// Gets the 'City' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn CityColumn
		{
			get 
      {
        if (mCityColumn != null) return mCityColumn;
        return mCityColumn = this.GetColumn("City", true);
      }
		}

		/// <summary>
		/// Gets the 'Region' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn RegionColumn
		{
			get 
      {
        if (mRegionColumn != null) return mRegionColumn;
        return mRegionColumn = this.GetColumn("Region", true);
      }
		}

		/// <summary>
		/// Gets the 'PostalCode' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn PostalCodeColumn
		{
			get 
      {
        if (mPostalCodeColumn != null) return mPostalCodeColumn;
        return mPostalCodeColumn = this.GetColumn("PostalCode", true);
      }
		}

		/// <summary>
		/// Gets the 'Country' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn CountryColumn
		{
			get 
      {
        if (mCountryColumn != null) return mCountryColumn;
        return mCountryColumn = this.GetColumn("Country", true);
      }
		}

		/// <summary>
		/// Gets the 'Phone' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn PhoneColumn
		{
			get 
      {
        if (mPhoneColumn != null) return mPhoneColumn;
        return mPhoneColumn = this.GetColumn("Phone", true);
      }
		}

		/// <summary>
		/// Gets the 'Fax' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn FaxColumn
		{
			get 
      {
        if (mFaxColumn != null) return mFaxColumn;
        return mFaxColumn = this.GetColumn("Fax", true);
      }
		}

		/// <summary>
		/// Gets the 'HomePage' <see cref="DataColumn"/>.
		/// </summary>
		public DataColumn HomePageColumn
		{
			get 
      {
        if (mHomePageColumn != null) return mHomePageColumn;
        return mHomePageColumn = this.GetColumn("HomePage", true);
      }
		}

		/// <summary>
		/// Creates the <see cref="TableMappingInfo"/> for this table; the information determines how
		/// IdeaBlade Persistence queries and updates the records in the associated database table.
		/// </summary>
		protected override TableMappingInfo CreateTableMappingInfo() 
		{
			RdbTableMappingInfo me;
			DataColumnMappingCollection mappings;
			// SourceOwnerName and SourceTableName together address dbo.Suppliers.
			// SourceColumnNames "*" selects every source column, and the mappings below then pair
			// each one to a DataColumn name.
			me = new RdbTableMappingInfo(this);
			me.SourceOwnerName = "dbo";
			me.SourceTableName = "Suppliers";
			me.ConcurrencyColumnName = "";
			me.SourceColumnNames = "*";

			mappings = me.TableMapping.ColumnMappings;
			// Clearing first keeps repeated calls from adding duplicate mappings.
			// DataColumnMappingCollection rejects a source column that is already present.
			mappings.Clear();

			  // Declare all source and target column names.
  			  mappings.Add("SupplierID", "SupplierID");
  			  // Source and target names are identical. A renamed database column needs only its
  			  // first argument changed here, as long as the DataColumn name stays the same.
  			  mappings.Add("CompanyName", "CompanyName");
  			  mappings.Add("ContactName", "ContactName");
  			  mappings.Add("ContactTitle", "ContactTitle");
  			  mappings.Add("Address", "Address");
  			  mappings.Add("City", "City");
  			  mappings.Add("Region", "Region");
  			  mappings.Add("PostalCode", "PostalCode");
  			  mappings.Add("Country", "Country");
  			  mappings.Add("Phone", "Phone");
  			  mappings.Add("Fax", "Fax");
  			  mappings.Add("HomePage", "HomePage");

			return me;
		}

		protected override void UpdateTableMappingInfo() 
		{
			// This only defers to the base. Override logic added later belongs after this call so
			// the base state is in place first.
			base.UpdateTableMappingInfo();
		}

		/// <include file='CodeDoc/DataTable.xml' path='DataTable/InitColumnProperties/doc'/>
		public override void InitColumnProperties()
		{
			// The base runs first, so the captions set below replace anything it assigns. Reading
			// each *Column property here also fills its cache.
			base.InitColumnProperties();

			// Declare all column captions.
			this.SupplierIDColumn.Caption = "SupplierID";
			this.CompanyNameColumn.Caption = "CompanyName";
			this.ContactNameColumn.Caption = "ContactName";
			this.ContactTitleColumn.Caption = "ContactTitle";
			this.AddressColumn.Caption = "Address";
			this.CityColumn.Caption = "City";
			this.RegionColumn.Caption = "Region";
			this.PostalCodeColumn.Caption = "PostalCode";
			this.CountryColumn.Caption = "Country";
			this.PhoneColumn.Caption = "Phone";
			this.FaxColumn.Caption = "Fax";
			this.HomePageColumn.Caption = "HomePage";
		}
  }
}
