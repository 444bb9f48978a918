/*
 * Typed table that holds Orders rows and maps them to the dbo.Orders source table. Column objects
 * are fetched by name on first use and cached in private fields, and InitColumnProperties goes
 * through those cached lookups to set captions. NewRowFromBuilder makes every new row an Orders
 * instance, and CreateTableMappingInfo supplies fourteen same-name column mappings under the fixed
 * data source key name default.
 */
namespace Model {
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Runtime.Serialization;

	using IdeaBlade.Persistence;
	using IdeaBlade.Persistence.Rdb;
	using IdeaBlade.Util;

	/// <summary>
	/// Typed table for Orders rows, serializable through the protected constructor below.
	/// </summary>
	[BindingBrowsableAttribute(false)]
	[Serializable]
	public class OrdersDataTable : EntityTable, IRdbTable {
		#region Fields - Private 
		/// <summary>
		/// Cached column references; each stays null until its property below is first read.
		/// </summary>
		private DataColumn mOrderIDColumn;
		private DataColumn mCustomerIDColumn;
		private DataColumn mEmployeeIDColumn;
		private DataColumn mOrderDateColumn;
		private DataColumn mRequiredDateColumn;
		private DataColumn mShippedDateColumn;
		private DataColumn mShipViaColumn;
		private DataColumn mFreightColumn;
		private DataColumn mShipNameColumn;
		private DataColumn mShipAddressColumn;
		private DataColumn mShipCityColumn;
		private DataColumn mShipRegionColumn;
		private DataColumn mShipPostalCodeColumn;
		private DataColumn mShipCountryColumn;
		#endregion Fields

		#region Constructors - Public 

		/// <summary>
		/// Does nothing beyond the base constructor; columns are found lazily by the properties
		/// below.
		/// </summary>
		public OrdersDataTable() {}

		#endregion

		#region Constructors - Protected 

		/// <summary>
		/// Deserialization constructor; the cached column fields start out null again, so the
		/// properties look the columns up by name afresh after a table is deserialized.
		/// </summary>
		protected OrdersDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) {}
		#endregion

		#region Properties - Public 
		/// <summary>
		/// Fixed key name default, which differs from the default_N names LoadFiles writes into
		/// config files.
		/// </summary>
		public override string DataSourceKeyName {
			get { return "default"; }
		}
		#endregion

		#region Properties - Columns
		/// <summary>
		/// Each property returns its cached column or, on the first read, fetches it by name with
		/// GetColumn and stores it. The first OrderIDColumn read does the lookup, and later reads
		/// return the same object.
		/// </summary>
		public DataColumn OrderIDColumn {
			get { return (mOrderIDColumn != null) ? mOrderIDColumn : mOrderIDColumn = GetColumn("OrderID", true); }
		}
		public DataColumn CustomerIDColumn {
			get { return (mCustomerIDColumn != null) ? mCustomerIDColumn : mCustomerIDColumn = GetColumn("CustomerID", true); }
		}
		public DataColumn EmployeeIDColumn {
			get { return (mEmployeeIDColumn != null) ? mEmployeeIDColumn : mEmployeeIDColumn = GetColumn("EmployeeID", true); }
		}
		public DataColumn OrderDateColumn {
			get { return (mOrderDateColumn != null) ? mOrderDateColumn : mOrderDateColumn = GetColumn("OrderDate", true); }
		}
		public DataColumn RequiredDateColumn {
			get { return (mRequiredDateColumn != null) ? mRequiredDateColumn : mRequiredDateColumn = GetColumn("RequiredDate", true); }
		}
		public DataColumn ShippedDateColumn {
			get { return (mShippedDateColumn != null) ? mShippedDateColumn : mShippedDateColumn = GetColumn("ShippedDate", true); }
		}
		public DataColumn ShipViaColumn {
			get { return (mShipViaColumn != null) ? mShipViaColumn : mShipViaColumn = GetColumn("ShipVia", true); }
		}
		public DataColumn FreightColumn {
			get { return (mFreightColumn != null) ? mFreightColumn : mFreightColumn = GetColumn("Freight", true); }
		}
		public DataColumn ShipNameColumn {
			get { return (mShipNameColumn != null) ? mShipNameColumn : mShipNameColumn = GetColumn("ShipName", true); }
		}
		public DataColumn ShipAddressColumn {
			get { return (mShipAddressColumn != null) ? mShipAddressColumn : mShipAddressColumn = GetColumn("ShipAddress", true); }
		}
		public DataColumn ShipCityColumn {
			get { return (mShipCityColumn != null) ? mShipCityColumn : mShipCityColumn = GetColumn("ShipCity", true); }
		}
		public DataColumn ShipRegionColumn {
			get { return (mShipRegionColumn != null) ? mShipRegionColumn : mShipRegionColumn = GetColumn("ShipRegion", true); }
		}
		public DataColumn ShipPostalCodeColumn {
			get { return (mShipPostalCodeColumn != null) ? mShipPostalCodeColumn : mShipPostalCodeColumn = GetColumn("ShipPostalCode", true); }
		}
		public DataColumn ShipCountryColumn {
			get { return (mShipCountryColumn != null) ? mShipCountryColumn : mShipCountryColumn = GetColumn("ShipCountry", true); }
		}
		#endregion Properties

		#region Methods - Protected 

		/// <summary>
		/// Row factory: every row this table creates is an Orders, which ties the table to the
		/// entity class.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
			return new Orders(pRowBuilder);
		}

		/// <summary>
		/// Must agree with NewRowFromBuilder, which builds the same type.
		/// </summary>
		protected override Type GetRowType() {
			return typeof(Orders);
		}

		/// <summary>
		/// Maps the table to dbo.Orders with every source column selected.
		/// </summary>
		protected override TableMappingInfo CreateTableMappingInfo() {
			RdbTableMappingInfo lTableMappingInfo = new RdbTableMappingInfo(this);
			lTableMappingInfo.SourceOwnerName = @"dbo";
			lTableMappingInfo.SourceTableName = @"Orders";
			lTableMappingInfo.ConcurrencyColumnName = @"";
			lTableMappingInfo.SourceColumnNames = "*";

			DataColumnMappingCollection lMappings = lTableMappingInfo.TableMapping.ColumnMappings;
			// Cleared first so the collection holds exactly these fourteen pairs, each data column
			// mapped to the source column of the same name.
			lMappings.Clear();

			lMappings.Add("OrderID", "OrderID");
			lMappings.Add("CustomerID", "CustomerID");
			lMappings.Add("EmployeeID", "EmployeeID");
			lMappings.Add("OrderDate", "OrderDate");
			lMappings.Add("RequiredDate", "RequiredDate");
			lMappings.Add("ShippedDate", "ShippedDate");
			lMappings.Add("ShipVia", "ShipVia");
			lMappings.Add("Freight", "Freight");
			lMappings.Add("ShipName", "ShipName");
			lMappings.Add("ShipAddress", "ShipAddress");
			lMappings.Add("ShipCity", "ShipCity");
			lMappings.Add("ShipRegion", "ShipRegion");
			lMappings.Add("ShipPostalCode", "ShipPostalCode");
			lMappings.Add("ShipCountry", "ShipCountry");

			return lTableMappingInfo;
		}

		protected override void UpdateTableMappingInfo() {
			base.UpdateTableMappingInfo();
		}

		/// <summary>
		/// Calls the base first, then sets each caption to the column's own name. Each property
		/// read here also fills its cached field, so after this runs all fourteen lookups are done.
		/// </summary>
		public override void InitColumnProperties() {
			base.InitColumnProperties();

			//******* Columns **************************************
			//OrderIDColumn
			OrderIDColumn.Caption = "OrderID";
			//CustomerIDColumn
			CustomerIDColumn.Caption = "CustomerID";
			//EmployeeIDColumn
			EmployeeIDColumn.Caption = "EmployeeID";
			//OrderDateColumn
			OrderDateColumn.Caption = "OrderDate";
			//RequiredDateColumn
			RequiredDateColumn.Caption = "RequiredDate";
			//ShippedDateColumn
			ShippedDateColumn.Caption = "ShippedDate";
			//ShipViaColumn
			ShipViaColumn.Caption = "ShipVia";
			//FreightColumn
			FreightColumn.Caption = "Freight";
			//ShipNameColumn
			ShipNameColumn.Caption = "ShipName";
			//ShipAddressColumn
			ShipAddressColumn.Caption = "ShipAddress";
			//ShipCityColumn
			ShipCityColumn.Caption = "ShipCity";
			//ShipRegionColumn
			ShipRegionColumn.Caption = "ShipRegion";
			//ShipPostalCodeColumn
			ShipPostalCodeColumn.Caption = "ShipPostalCode";
			//ShipCountryColumn
			ShipCountryColumn.Caption = "ShipCountry";
		}

		#endregion
	}
}
