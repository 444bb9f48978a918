using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

#pragma warning disable 1591 // disable warning for missing xml code comments
/// <summary>
/// A connection entry in the configuration file. name and databaseProduct are XML attributes, and
/// connection is a child element. probeAssemblyName may repeat, giving one array entry per element,
/// and stays null when it is absent.
/// </summary>
[Serializable, GeneratedCode("xsd", "4.0.30319.17929"), DesignerCategory("code"), XmlType(AnonymousType = true), DebuggerStepThrough()]
public class ideaBladeRdbKey {
    
    private string connectionField;

    private string[] probeAssemblyNameField;

    private string nameField;

    private string databaseProductField;

    public string connection {
        get {
            return this.connectionField;
        }
        set {
            this.connectionField = value;
        }
    }

    [XmlElement("probeAssemblyName")]
    public string[] probeAssemblyName {
        get {
            return this.probeAssemblyNameField;
        }
        set {
            this.probeAssemblyNameField = value;
        }
    }

    [XmlAttribute()]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }

    [XmlAttribute()]
    public string databaseProduct {
        get {
            return this.databaseProductField;
        }
        set {
            this.databaseProductField = value;
        }
    }
}

/// <summary>
/// Remoting settings. The value-type members fall back to false or 0 when their elements are
/// missing, so an absent serverPort cannot be told apart from a port of 0.
/// </summary>
[Serializable, GeneratedCode("xsd", "4.0.30319.17929"), DesignerCategory("code"), XmlType(AnonymousType = true), DebuggerStepThrough()]
public class ideaBladeRemoting {
    
    private bool remotePersistenceEnabledField;

    private string communicationsTechnologyField;

    private string remoteBaseURLField;

    private int serverPortField;

    private string serviceNameField;

    private int serverDetectTimeoutMillisecondsField;

    private int proxyPortField;

    public bool remotePersistenceEnabled {
        get {
            return this.remotePersistenceEnabledField;
        }
        set {
            this.remotePersistenceEnabledField = value;
        }
    }

    public string communicationsTechnology {
        get {
            return this.communicationsTechnologyField;
        }
        set {
            this.communicationsTechnologyField = value;
        }
    }

    public string remoteBaseURL {
        get {
            return this.remoteBaseURLField;
        }
        set {
            this.remoteBaseURLField = value;
        }
    }

    public int serverPort {
        get {
            return this.serverPortField;
        }
        set {
            this.serverPortField = value;
        }
    }

    public string serviceName {
        get {
            return this.serviceNameField;
        }
        set {
            this.serviceNameField = value;
        }
    }

    public int serverDetectTimeoutMilliseconds {
        get {
            return this.serverDetectTimeoutMillisecondsField;
        }
        set {
            this.serverDetectTimeoutMillisecondsField = value;
        }
    }

    public int proxyPort {
        get {
            return this.proxyPortField;
        }
        set {
            this.proxyPortField = value;
        }
    }
}

/// <summary>
/// Both ports are bytes, so the XML values must lie between 0 and 255. Larger values make
/// deserialization fail, and ReceiptObject then returns null.
/// </summary>
[Serializable, GeneratedCode("xsd", "4.0.30319.17929"), DesignerCategory("code"), XmlType(AnonymousType = true), DebuggerStepThrough()]
public class ideaBladeNotificationService {
    
    private bool enabledField;

    private byte serverPortField;

    private byte clientPortField;

    public bool enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }

    public byte serverPort {
        get {
            return this.serverPortField;
        }
        set {
            this.serverPortField = value;
        }
    }

    public byte clientPort {
        get {
            return this.clientPortField;
        }
        set {
            this.clientPortField = value;
        }
    }
}

/// <summary>
/// remoteBaseURL and serviceName are typed as object, so their values come back as untyped XML
/// content rather than strings. serverPort is a byte, limited to 0 through 255.
/// </summary>
[Serializable, GeneratedCode("xsd", "4.0.30319.17929"), DesignerCategory("code"), XmlType(AnonymousType = true), DebuggerStepThrough()]
public class ideaBladeWebService {
    
    private object remoteBaseURLField;

    private byte serverPortField;

    private object serviceNameField;

    private string authenticationField;

    public object remoteBaseURL {
        get {
            return this.remoteBaseURLField;
        }
        set {
            this.remoteBaseURLField = value;
        }
    }

    public byte serverPort {
        get {
            return this.serverPortField;
        }
        set {
            this.serverPortField = value;
        }
    }

    public object serviceName {
        get {
            return this.serviceNameField;
        }
        set {
            this.serviceNameField = value;
        }
    }

    public string authentication {
        get {
            return this.authenticationField;
        }
        set {
            this.authenticationField = value;
        }
    }
}

/// <summary>
/// Helpers that convert between configuration XML and ideaBlade objects in both directions. Neither
/// helper throws: failures come back as null or an empty string.
/// </summary>
public class cIdeaBlade {

    /// <summary>
    /// Turns configuration XML into an ideaBlade object graph, or returns null on any failure. A
    /// null xml argument also ends in null, because the StringReader constructor throws before
    /// anything is read.
    /// </summary>
    public static ideaBlade ReceiptObject(string xml) {
        StringReader stringreader = null;
        XmlTextReader xmltextreader = null;
        
        try {
            XmlSerializer objXMLSer = new XmlSerializer(typeof(ideaBlade));
            stringreader = new StringReader(xml);
            xmltextreader = new XmlTextReader(stringreader);
            // Prohibiting DTDs and clearing the resolver stops the reader from expanding entities
            // or fetching external resources named in the input; removing either lets a crafted
            // document pull in outside content.
            xmltextreader.DtdProcessing = DtdProcessing.Prohibit;
            xmltextreader.XmlResolver = null;
            return (ideaBlade)objXMLSer.Deserialize(xmltextreader);
        }
        catch (Exception) {
            // Any failure, whether malformed XML, a root element that does not match, or a type
            // error, ends up here, so callers cannot tell a bad document from a missing one: null
            // is the only signal.
            return null;
        }
        finally {
            // Both readers are closed even when deserialization throws. Closing the StringReader
            // first is harmless here because the XmlTextReader is never read again after that
            // point.
            if (stringreader != null)
                stringreader.Close();
            if (xmltextreader != null)
                xmltextreader.Close();
        }
    }

    /// <summary>
    /// Serializes an ideaBlade object to an XML string, or returns an empty string on any failure,
    /// so a caller cannot tell a failed serialization from an empty result.
    /// </summary>
    public static string EmpXml(ideaBlade emp) {

        MemoryStream xmlStream = null;
        TextWriter strmWriter = null;
        try {
            xmlStream = new MemoryStream();

            // A StreamWriter is used, which writes into the MemoryStream
            strmWriter = new StreamWriter(xmlStream, System.Text.Encoding.Unicode);

            // The serializer writes through the StreamWriter, and the bytes reach the MemoryStream
            // only after the writer flushes. The length read next relies on Serialize flushing the
            // writer; if the writer is left unflushed, the tail of the document is lost.
            XmlSerializer x = new XmlSerializer(typeof(ideaBlade));

            // Serialize emp object, and store the Xml into the MemoryStream
            x.Serialize(strmWriter, emp);

            int iBytesCount;
            // Find the stream size
            iBytesCount = System.Convert.ToInt32(xmlStream.Length);

            // Create a Byte array
            byte[] arrBytes = new byte[iBytesCount];

            // Move to the begining of the Memory Stream
            xmlStream.Seek(0, SeekOrigin.Begin);

            // The Read to the Byte array from the Memory Stream
            xmlStream.Read(arrBytes, 0, iBytesCount);

            // This must match the encoding the StreamWriter used. Encoding.Unicode writes a byte
            // order mark, and UnicodeEncoding.GetString keeps it as a leading U+FEFF character.
            // Trim does not count that mark as whitespace on .NET, so TrimStart removes it first.
            UnicodeEncoding uniEncoding = new UnicodeEncoding(); 

            // Return the XML String - byte order mark and whitespace trimmed
            return uniEncoding.GetString(arrBytes).TrimStart('\uFEFF').Trim();

        }
        catch {
            return string.Empty;

        }
        finally {
            // The MemoryStream is closed before the writer, so the writer's own Close runs against
            // a closed stream. The result string has already been built by then, so nothing is
            // lost.
            if (xmlStream != null) {
                xmlStream.Close();
            }

            if (strmWriter != null) {
                strmWriter.Close();
            }
        }

    }
}

namespace Model {
    /// <summary>
    ///  Represents a strongly typed in-memory cache of 'CustomerCustomerDemo' data.
    ///               <para> 
    ///               Each instance of this class represents a single entity. 'CustomerCustomerDemos'
    ///               is the set of all currently loaded entities. Entities are added when a query is executed, 
    ///               a new entity is created, or are imported from an external source (such as a new DataRow).
    ///               </para> 
    /// </summary>
    /// <remarks>
    /// Customer demo relationship
    /// </remarks>
    [Serializable()]
    public abstract class CustomerCustomerDemoDataRow : Entity, IRdbEntity {
        
        /// <summary>
        ///  This class is used internally to create 'CustomerCustomerDemo' rows. It was generated by CodeSmith
        ///              and should not be modified.
        /// </summary>
        protected CustomerCustomerDemoDataRow(System.Data.DataRowBuilder pRowBuilder) : 
                base(pRowBuilder) {
        }

        /// <summary>
        /// The table which holds entities of this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public CustomerCustomerDemoDataTable TypedTable {
            get {
                return ((CustomerCustomerDemoDataTable)(Table));
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Type GetTableType() {
            return typeof(CustomerCustomerDemoDataTable);
        }
        
        /// <summary>
        ///  The generated where clause when the entity type was created (readonly).
        ///               This should be used with caution. Custom logic that manipulates the source
        ///               tables will not be reflected in this clause.
        /// </summary>
        [BindingBrowsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual string SqlWhereClause {
            get {
                return "";
            }
        }
        
        [BindingBrowsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual bool ForceSqlDistinct {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gets the related 'CustomerDemographics'.
        /// </summary>
        [RelationProperty("CustomerDemographics_CustomerCustomerDemo", IdeaBlade.Persistence.QueryDirection.ToParent)]
        public virtual CustomerDemographics CustomerDemographics {
            get {
                CustomerDemographics interceptValue;
                // The interceptor may supply or replace the value. The generated getter runs only
                // when no interceptor handles the call.
                if (GetInterceptor<CustomerDemographics>("CustomerDemographics", new PropertyGetterCore<CustomerDemographics>(GetCustomerDemographicsImpl), out interceptValue)) return interceptValue; else return GetCustomerDemographicsImpl();
            }
            set {
                if (!SetInterceptor<CustomerDemographics>("CustomerDemographics", value, SetCustomerDemographicsImpl)) SetCustomerDemographicsImpl(value);
            }
        }

//Get Accessor
        private CustomerDemographics GetCustomerDemographicsImpl() {
            return GetParent<CustomerDemographics>(EntityRelations.CustomerDemographics_CustomerCustomerDemo, PersistenceManager.DefaultQueryStrategy); 
        }
//Set Accessor
        private void SetCustomerDemographicsImpl(CustomerDemographics value) {
            // Clearing the relation writes null into the key column CustomerTypeID, which is also
            // part of this row's key. Otherwise the parent's key value is copied in.
            if ((value == null)) {
                this.SetNull(CustomerTypeIDColumn);
            }
            else {
                this.SetColumnValue(CustomerTypeIDColumn, value, value.CustomerTypeIDColumn);
            }
            // Change notification is raised only here, inside the Impl setter, so a setter
            // interceptor that handles the call must raise it itself.
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerDemographics"));
        }
        
        /// <summary>
        /// Gets the related 'Customers'.
        /// </summary>
        [RelationProperty("Customers_CustomerCustomerDemo", IdeaBlade.Persistence.QueryDirection.ToParent)]
        public virtual Customers Customers {
            get {
                Customers interceptValue;
                if (GetInterceptor<Customers>("Customers", new PropertyGetterCore<Customers>(GetCustomersImpl), out interceptValue)) return interceptValue; else return GetCustomersImpl();
            }
            set {
                if (!SetInterceptor<Customers>("Customers", value, SetCustomersImpl)) SetCustomersImpl(value);
            }
        }

//Get Accessor
        private Customers GetCustomersImpl() {
            return GetParent<Customers>(EntityRelations.Customers_CustomerCustomerDemo, PersistenceManager.DefaultQueryStrategy); 
        }
//Set Accessor
        private void SetCustomersImpl(Customers value) {
            // As with CustomerDemographics, a null parent nulls the CustomerID key column.
            if ((value == null)) {
                this.SetNull(CustomerIDColumn);
            }
            else {
                this.SetColumnValue(CustomerIDColumn, value, value.CustomerIDColumn);
            }
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Customers"));
        }

        /// <summary>
        /// Both key columns are declared non-nullable and part of the key. A row is identified by
        /// the pair CustomerID and CustomerTypeID.
        /// </summary>
        public static readonly EntityColumn CustomerIDEntityColumn = new EntityColumn(typeof(CustomerCustomerDemo), "CustomerID", typeof(string), false, true, false, DataSourceAccessType.ReadWrite );
        /// <summary>
        ///  The underlying 'DataColumn' for the 'CustomerIDColumn' property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual System.Data.DataColumn CustomerIDColumn {
            get {
                return TypedTable.CustomerIDColumn;
            }
        }

        /// <summary>
        /// The value of this property is stored in the following column: "CustomerID".
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(5)]
        public virtual string CustomerID {
            get {
                string interceptValue;
                if (GetInterceptor<string>("CustomerID", new PropertyGetterCore<string>(GetCustomerIDImpl), out interceptValue)) return interceptValue; else return GetCustomerIDImpl();
            }
        }

        private string GetCustomerIDImpl() {
            return (string)(GetColumnValue(CustomerIDColumn, typeof(string), false));
        }

        public static readonly EntityColumn CustomerTypeIDEntityColumn = new EntityColumn(typeof(CustomerCustomerDemo), "CustomerTypeID", typeof(string), false, true, false, DataSourceAccessType.ReadWrite );
        /// <summary>
        ///  The underlying 'DataColumn' for the 'CustomerTypeIDColumn' property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual System.Data.DataColumn CustomerTypeIDColumn {
            get {
                return TypedTable.CustomerTypeIDColumn;
            }
        }

        /// <summary>
        /// The value of this property is stored in the following column: "CustomerTypeID".
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(10)]
        public virtual string CustomerTypeID {
            get {
                string interceptValue;
                if (GetInterceptor<string>("CustomerTypeID", new PropertyGetterCore<string>(GetCustomerTypeIDImpl), out interceptValue)) return interceptValue; else return GetCustomerTypeIDImpl();
            }
        }

        private string GetCustomerTypeIDImpl() {
            return (string)(GetColumnValue(CustomerTypeIDColumn, typeof(string), false));
        }
    }
    
    /// <summary>
    /// Customer demo relationship
    /// </summary>
    [Serializable()]
    public sealed class CustomerCustomerDemo : CustomerCustomerDemoDataRow {
        
        /// <summary>
        /// Used internally to create new entities. This entity type has a public constructor, however this entity type should
        ///              never be created outside of the entity framework, unless used in conjunction with a custom factory.
        /// </summary>
        private CustomerCustomerDemo() : 
                this(null) {
        }
        
        /// <summary>
        /// Used by the entity framework to create instances of this type, based upon an ADO.NET DataRow.
        /// </summary>
        public CustomerCustomerDemo(System.Data.DataRowBuilder pRowBuilder) : 
                base(pRowBuilder) {
        }
    }
    
    /// <summary>
    ///  Represents the strongly named DataTable class.
    /// </summary>
    /// <remarks>
    /// Customer demo relationship
    /// </remarks>
    [Serializable()]
    [BindingBrowsable(false)]
    public class CustomerCustomerDemoDataTable : EntityTable, IRdbTable {
        
        /// <summary>
        /// 
        ///                This class is used internally by the entity framework. It was generated by CodeSmith and should not be modified.
        ///             
        /// </summary>
        public CustomerCustomerDemoDataTable() {
        }
        
        /// <summary>
        /// 
        ///                This class is used internally by the entity framework. It was generated by CodeSmith and should not be modified.
        ///             
        /// </summary>
        protected CustomerCustomerDemoDataTable(SerializationInfo pInfo, StreamingContext pContext) : 
                base(pInfo, pContext) {
        }
        
        /// <summary>
        /// Creates a new strongly named DataRow.
        /// </summary>
        protected override DataRow NewRowFromBuilder(System.Data.DataRowBuilder pRowBuilder) {
            return new CustomerCustomerDemo(pRowBuilder);
        }
        
        /// <summary>
        /// Gets the strongly named row type for this table.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(CustomerCustomerDemo);
        }
        
        public override string DataSourceKeyName {
            get {
                // The "default" key selects which connection entry in the configuration supplies
                // this table's data source.
                return "default";
            }
        }
        
        /// <summary>
        ///  The underlying 'DataColumn' for the 'CustomerIDColumn' property.
        /// </summary>
        public DataColumn CustomerIDColumn {
            get {
                if ((mCustomerIDColumn != null)) {
                    return mCustomerIDColumn;
                }
                // The column is looked up once and cached. Passing true to GetColumn is assumed to
                // make a missing column an error rather than a null.
                mCustomerIDColumn = base.GetColumn("CustomerID", true);
                return mCustomerIDColumn;
            }
        }
        private DataColumn mCustomerIDColumn;
        
        /// <summary>
        ///  The underlying 'DataColumn' for the 'CustomerTypeIDColumn' property.
        /// </summary>
        public DataColumn CustomerTypeIDColumn {
            get {
                if ((mCustomerTypeIDColumn != null)) {
                    return mCustomerTypeIDColumn;
                }
                mCustomerTypeIDColumn = base.GetColumn("CustomerTypeID", true);
                return mCustomerTypeIDColumn;
            }
        }
        private DataColumn mCustomerTypeIDColumn;
        
        protected override IdeaBlade.Persistence.TableMappingInfo CreateTableMappingInfo() {
            IdeaBlade.Persistence.Rdb.RdbTableMappingInfo tableMapping = new IdeaBlade.Persistence.Rdb.RdbTableMappingInfo(this);
            tableMapping.SourceOwnerName = "dbo";
            tableMapping.SourceTableName = "CustomerCustomerDemo";
            // An empty concurrency column name means no column is named for optimistic concurrency
            // checks on updates.
            tableMapping.ConcurrencyColumnName = "";
            tableMapping.SourceColumnNames = "*";
            System.Data.Common.DataColumnMappingCollection mappingColumns = (tableMapping.TableMapping.ColumnMappings);
            // The inherited mappings are cleared so that only these two column pairs map source
            // columns to entity columns.
            mappingColumns.Clear();
            mappingColumns.Add("CustomerID", "CustomerID");
            mappingColumns.Add("CustomerTypeID", "CustomerTypeID");
            return tableMapping;
        }
        
        protected override void UpdateTableMappingInfo() {
            base.UpdateTableMappingInfo();
        }

        public override void InitColumnProperties() {
            base.InitColumnProperties();
            CustomerIDColumn.Caption = @"CustomerID";
            CustomerTypeIDColumn.Caption = @"CustomerTypeID";
        }
    }

    /// <summary>
    ///  Represents a strongly typed in-memory cache of 'CustomerDemographics' data.
    ///               <para> 
    ///               Each instance of this class represents a single entity. 'CustomerDemographicses'
    ///               is the set of all currently loaded entities. Entities are added when a query is executed, 
    ///               a new entity is created, or are imported from an external source (such as a new DataRow).
    ///               </para> 
    /// </summary>
    [Serializable()]
    public abstract class CustomerDemographicsDataRow : Entity, IRdbEntity {
        
        /// <summary>
        ///  This class is used internally to create 'CustomerDemographics' rows. It was generated by CodeSmith
        ///              and should not be modified.
        /// </summary>
        protected CustomerDemographicsDataRow(System.Data.DataRowBuilder pRowBuilder) : 
                base(pRowBuilder) {
        }

        /// <summary>
        /// The table which holds entities of this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public CustomerDemographicsDataTable TypedTable {
            get {
                return ((CustomerDemographicsDataTable)(Table));
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static Type GetTableType() {
            return typeof(CustomerDemographicsDataTable);
        }
        
        /// <summary>
        ///  The generated where clause when the entity type was created (readonly).
        ///               This should be used with caution. Custom logic that manipulates the source
        ///               tables will not be reflected in this clause.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual string SqlWhereClause {
            get {
                return "";
            }
        }
        
        [BindingBrowsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual bool ForceSqlDistinct {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gets the related 'CustomerCustomerDemos'.
        /// </summary>
        [RelationProperty("CustomerDemographics_CustomerCustomerDemo", IdeaBlade.Persistence.QueryDirection.ToChildren)]
        public virtual ReadOnlyEntityList<CustomerCustomerDemo> CustomerCustomerDemos {
            get {
                ReadOnlyEntityList<CustomerCustomerDemo> interceptValue;
                if (GetInterceptor<ReadOnlyEntityList<CustomerCustomerDemo>>("CustomerCustomerDemos", new PropertyGetterCore<ReadOnlyEntityList<CustomerCustomerDemo>>(GetCustomerCustomerDemosImpl), out interceptValue)) return interceptValue; else return GetCustomerCustomerDemosImpl();
            }
        }

//Get Accessor
        private ReadOnlyEntityList<CustomerCustomerDemo> GetCustomerCustomerDemosImpl() {
            // Only children already managed in the cache under this relation are returned. The
            // list is read-only, so links are added or removed through the child's relation
            // setter.
            return GetManagedChildren<CustomerCustomerDemo>(EntityRelations.CustomerDemographics_CustomerCustomerDemo); 
        }

        public static readonly EntityColumn CustomerTypeIDEntityColumn = new EntityColumn(typeof(CustomerDemographics), "CustomerTypeID", typeof(string), false, true, false, DataSourceAccessType.ReadWrite );
        /// <summary>
        ///  The underlying 'DataColumn' for the 'CustomerTypeIDColumn' property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual System.Data.DataColumn CustomerTypeIDColumn {
            get {
                return TypedTable.CustomerTypeIDColumn;
            }
        }

        /// <summary>
        /// The value of this property is stored in the following column: "CustomerTypeID".
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(10)]
        public virtual string CustomerTypeID {
            get {
                string interceptValue;
                if (GetInterceptor<string>("CustomerTypeID", new PropertyGetterCore<string>(GetCustomerTypeIDImpl), out interceptValue)) return interceptValue; else return GetCustomerTypeIDImpl();
            }
        }

        private string GetCustomerTypeIDImpl() {
            return (string)(GetColumnValue(CustomerTypeIDColumn, typeof(string), false));
        }

        /// <summary>
        /// CustomerDesc is the only nullable, non-key column. It is read with null allowed, unlike
        /// the key.
        /// </summary>
        public static readonly EntityColumn CustomerDescEntityColumn = new EntityColumn(typeof(CustomerDemographics), "CustomerDesc", typeof(string), true, false, false, DataSourceAccessType.ReadWrite );
        /// <summary>
        ///  The underlying 'DataColumn' for the 'CustomerDescColumn' property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [BindingBrowsable(false)]
        public virtual System.Data.DataColumn CustomerDescColumn {
            get {
                return TypedTable.CustomerDescColumn;
            }
        }

        /// <summary>
        /// The value of this property is stored in the following column: "CustomerDesc".
        /// </summary>
        [DBDataType(typeof(string))]
        [MaxTextLength(1073741823)]
        public virtual string CustomerDesc {
            get {
                string interceptValue;
                if (GetInterceptor<string>("CustomerDesc", new PropertyGetterCore<string>(GetCustomerDescImpl), out interceptValue)) return interceptValue; else return GetCustomerDescImpl();
            }
            set {
                if (!SetInterceptor<string>("CustomerDesc", value, SetCustomerDescImpl)) SetCustomerDescImpl(value);
            }
        }

        private string GetCustomerDescImpl() {
            return (string)(GetColumnValue(CustomerDescColumn, typeof(string), true));
        }
//Set Accessor
        private void SetCustomerDescImpl(string value) {
            // Unlike the relation setters, this setter raises no PropertyChanged event here
            // itself.
            this.SetColumnValue(CustomerDescColumn, value);
        }
    }
    
    /// <summary>
    /// Type used to standardize demographic terms like House-holder, Student, etc.
    /// </summary>
    [Serializable()]
    public sealed class CustomerDemographics : CustomerDemographicsDataRow {
        
        /// <summary>
        /// Used internally to create new entities. This entity type has a public constructor, however this entity type should
        ///              never be created outside of the entity framework, unless used in conjunction with a custom factory.
        /// </summary>
        private CustomerDemographics() : 
                this(null) {
        }
        
        /// <summary>
        /// Used by the entity framework to create instances of this type, based upon an ADO.NET DataRow.
        /// </summary>
        public CustomerDemographics(System.Data.DataRowBuilder pRowBuilder) : 
                base(pRowBuilder) {
        }
    }
    
    /// <summary>
    ///  Represents the strongly named DataTable class.
    /// </summary>
    [Serializable()]
    [BindingBrowsable(false)]
    public class CustomerDemographicsDataTable : EntityTable, IRdbTable {
        
        /// <summary>
        /// 
        ///                This class is used internally by the entity framework. It was generated by CodeSmith and should not be modified.
        ///             
        /// </summary>
        public CustomerDemographicsDataTable() {
        }
        
        /// <summary>
        /// 
        ///                This class is used internally by the entity framework. It was generated by CodeSmith and should not be modified.
        ///             
        /// </summary>
        protected CustomerDemographicsDataTable(SerializationInfo pInfo, StreamingContext pContext) : 
                base(pInfo, pContext) {
        }
        
        /// <summary>
        /// Creates a new strongly named DataRow.
        /// </summary>
        protected override DataRow NewRowFromBuilder(System.Data.DataRowBuilder pRowBuilder) {
            return new CustomerDemographics(pRowBuilder);
        }
        
        /// <summary>
        /// Gets the strongly named row type for this table.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(CustomerDemographics);
        }
        
        public override string DataSourceKeyName {
            get {
                return "default";
            }
        }
        
        /// <summary>
        ///  The underlying 'DataColumn' for the 'CustomerTypeIDColumn' property.
        /// </summary>
        public DataColumn CustomerTypeIDColumn {
            get {
                if ((mCustomerTypeIDColumn != null)) {
                    return mCustomerTypeIDColumn;
                }
                mCustomerTypeIDColumn = base.GetColumn("CustomerTypeID", true);
                return mCustomerTypeIDColumn;
            }
        }
        private DataColumn mCustomerTypeIDColumn;
        
        /// <summary>
        ///  The underlying 'DataColumn' for the 'CustomerDescColumn' property.
        /// </summary>
        public DataColumn CustomerDescColumn {
            get {
                if ((mCustomerDescColumn != null)) {
                    return mCustomerDescColumn;
                }
                mCustomerDescColumn = base.GetColumn("CustomerDesc", true);
                return mCustomerDescColumn;
            }
        }
        private DataColumn mCustomerDescColumn;
        
        protected override IdeaBlade.Persistence.TableMappingInfo CreateTableMappingInfo() {
            IdeaBlade.Persistence.Rdb.RdbTableMappingInfo tableMapping = new IdeaBlade.Persistence.Rdb.RdbTableMappingInfo(this);
            tableMapping.SourceOwnerName = "dbo";
            tableMapping.SourceTableName = "CustomerDemographics";
            // As for CustomerCustomerDemo, no concurrency column is used, so concurrent edits to a
            // description are not detected by a version column.
            tableMapping.ConcurrencyColumnName = "";
            tableMapping.SourceColumnNames = "*";
            System.Data.Common.DataColumnMappingCollection mappingColumns = (tableMapping.TableMapping.ColumnMappings);
            mappingColumns.Clear();
            mappingColumns.Add("CustomerTypeID", "CustomerTypeID");
            mappingColumns.Add("CustomerDesc", "CustomerDesc");
            return tableMapping;
        }
        
        protected override void UpdateTableMappingInfo() {
            base.UpdateTableMappingInfo();
        }

        public override void InitColumnProperties() {
            base.InitColumnProperties();
            CustomerTypeIDColumn.Caption = @"CustomerTypeID";
            CustomerDescColumn.Caption = @"CustomerDesc";
        }
    }
}
#pragma warning restore 1591 // reenable warning for missing xml comments
