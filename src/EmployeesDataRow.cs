/*
 * Maps one row of the employees table onto typed properties of an IdeaBlade persistence entity,
 * reading and writing each column through the base Entity's GetColumnValue and SetColumnValue.
 * Every public property first calls GetInterceptor or SetInterceptor with its own property name,
 * and falls back to its private Impl method only when the interceptor reports that it did not
 * handle the call. All column objects come from TypedTable, which casts the row's owning table, so
 * the row must belong to an EmployeesDataTable before any typed property is used. The relation
 * properties follow the self-referencing Employees_Employees relation in both directions through
 * the ReportsTo column, and list EmployeeTerritories and Orders rows on the inverse side. Static
 * EntityColumn fields at the end describe each column's name, data type, flags and access for the
 * persistence layer.
 */
using System;
using System.ComponentModel;

namespace Model {
    /// <summary>
    /// Entity class for Employees, based on the Employees data table.
    /// </summary>
    [Serializable]
    public abstract class EmployeesDataRow : IdeaBlade.Persistence.Entity, IdeaBlade.Persistence.Rdb.IRdbEntity {
        /// <summary>
        /// The DataRowBuilder is handed straight to the base Entity. Because the class is abstract,
        /// rows are built through a derived type and not by constructing this class directly.
        /// </summary>
        protected EmployeesDataRow(System.Data.DataRowBuilder pRowBuilder) : base(pRowBuilder) {
        }

        /// <summary>
        /// Every Column property below reads through this cast. A row whose Table is not an
        /// EmployeesDataTable therefore throws InvalidCastException on its first typed column
        /// access. The member is declared new, so it hides the base TypedTable instead of
        /// overriding it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public new EmployeesDataTable TypedTable {
            get {
                return ((EmployeesDataTable)(base.Table));
            }
        }

        /// <summary>
        /// Static and declared new, so it hides the base member. The call binds to the compile-time
        /// type and reports EmployeesDataTable as the table type for this entity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        new public static Type GetTableType() {
            return typeof(EmployeesDataTable);
        }

        /// <summary>
        /// Virtual hook: a derived entity can override it, while this class returns the same
        /// constant for every row.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual string SqlWhereClause {
            get {
                return "";
            }
        }

        /// <summary>
        /// Also a virtual hook. It returns false for every row unless a derived class overrides it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual bool ForceSqlDistinct {
            get {
                return false;
            }
        }

        /// <summary>
        /// Forward side of the self-referencing Employees_Employees relation, giving the employee
        /// that this row's ReportsTo points at. If GetInterceptor returns true, its out value is
        /// returned and the direct lookup is skipped. Otherwise the getter calls GetEmployeesImpl
        /// itself.
        /// </summary>
        [IdeaBlade.Persistence.RelationProperty("Employees_Employees", IdeaBlade.Persistence.QueryDirection.Forward)]
        public virtual Employees Employees {
            get {
                Employees tempPropValue;
                if (GetInterceptor("Employees", () => this.GetEmployeesImpl(), out tempPropValue)) return tempPropValue;
                return GetEmployeesImpl();
            }
            set {
                // SetInterceptor receives the new value and a delegate wrapping SetEmployeesImpl.
                // When it returns true the setter does nothing more, so the write happens only if
                // the interceptor invokes that delegate. When it returns false, the write is done
                // here.
                if (!SetInterceptor("Employees", value, v => { SetEmployeesImpl(v);})) {
                    this.SetEmployeesImpl(value);
                }
            }
        }

        private Employees GetEmployeesImpl() {
            // GetParent resolves the parent through the Employees_Employees relation, using the
            // PersistenceManager's default query strategy. That strategy, not this class, decides
            // where the parent is looked up.
            return this.GetParent<Employees>(EntityRelations.Employees_Employees, PersistenceManager.DefaultQueryStrategy);
        }

        private void SetEmployeesImpl(Employees value) {
            // A null parent clears the foreign key by setting ReportsTo to null, rather than
            // leaving the old id in place.
            if (value == null) {
                this.SetNull(ReportsToColumn);
            }
            else {
                // Copies the parent's EmployeeID column value into this row's ReportsTo column.
                // For example, assigning a manager whose EmployeeID is 5 leaves ReportsTo equal to
                // 5.
                this.SetColumnValue(ReportsToColumn, value, value.EmployeeIDColumn);
            }
            // Raised after either branch, so bound listeners see an Employees change whether the
            // parent was set or cleared. Setting ReportsTo directly writes the same column, but
            // its setter in this class raises no Employees notification.
            OnPropertyChanged(new PropertyChangedEventArgs("Employees"));
        }

        /// <summary>
        /// Inverse side of the same self-referencing relation: the employees linked to this row
        /// through their own ReportsTo. There is no setter; the list is read-only and comes from
        /// GetManagedChildren.
        /// </summary>
        [IdeaBlade.Persistence.RelationProperty("Employees_Employees", IdeaBlade.Persistence.QueryDirection.Inverse)]
        public virtual IdeaBlade.Persistence.ReadOnlyEntityList<Employees> Employeeses {
            get {
                IdeaBlade.Persistence.ReadOnlyEntityList<Employees> tempPropValue;
                if (GetInterceptor("Employeeses", () => this.GetEmployeesesImpl(), out tempPropValue)) return tempPropValue;
                return GetEmployeesesImpl();
            }
        }

        private IdeaBlade.Persistence.ReadOnlyEntityList<Employees> GetEmployeesesImpl() {
            // Unlike GetEmployeesImpl, this call passes no query strategy; it only names the
            // relation whose children are wanted.
            return this.GetManagedChildren<Employees>(EntityRelations.Employees_Employees);
        }

        /// <summary>
        /// Inverse side of Employees_EmployeeTerritories, listing the territory link rows that
        /// belong to this employee. It goes through the same interceptor path as the other relation
        /// getters.
        /// </summary>
        [IdeaBlade.Persistence.RelationProperty("Employees_EmployeeTerritories", IdeaBlade.Persistence.QueryDirection.Inverse)]
        public virtual IdeaBlade.Persistence.ReadOnlyEntityList<EmployeeTerritories> EmployeeTerritorieses {
            get {
                IdeaBlade.Persistence.ReadOnlyEntityList<EmployeeTerritories> tempPropValue;
                if (GetInterceptor("EmployeeTerritorieses", () => this.GetEmployeeTerritoriesesImpl(), out tempPropValue)) return tempPropValue;
                return GetEmployeeTerritoriesesImpl();
            }
        }

        private IdeaBlade.Persistence.ReadOnlyEntityList<EmployeeTerritories> GetEmployeeTerritoriesesImpl() {
            return this.GetManagedChildren<EmployeeTerritories>(EntityRelations.Employees_EmployeeTerritories);
        }

        /// <summary>
        /// Inverse side of Employees_Orders, listing the Orders rows related to this employee as a
        /// read-only list.
        /// </summary>
        [IdeaBlade.Persistence.RelationProperty("Employees_Orders", IdeaBlade.Persistence.QueryDirection.Inverse)]
        public virtual IdeaBlade.Persistence.ReadOnlyEntityList<Orders> Orderses {
            get {
                IdeaBlade.Persistence.ReadOnlyEntityList<Orders> tempPropValue;
                if (GetInterceptor("Orderses", () => this.GetOrdersesImpl(), out tempPropValue)) return tempPropValue;
                return GetOrdersesImpl();
            }
        }

        private IdeaBlade.Persistence.ReadOnlyEntityList<Orders> GetOrdersesImpl() {
            return this.GetManagedChildren<Orders>(EntityRelations.Employees_Orders);
        }

        /// <summary>
        /// Each Column property returns the DataColumn from TypedTable, and the matching Impl
        /// methods pass that column to GetColumnValue or SetColumnValue. Because these properties
        /// are virtual, an override here changes which column the typed accessor reads and writes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn EmployeeIDColumn {
            get {
                return TypedTable.EmployeeIDColumn;
            }
        }

        /// <summary>
        /// Read-only: EmployeeID has no setter. It is the value that SetEmployeesImpl copies into
        /// another row's ReportsTo.
        /// </summary>
        [IdeaBlade.Util.DBDataType(typeof(int))]
        public virtual int EmployeeID {
            get {
                int tempPropValue;
                if (GetInterceptor("EmployeeID", () => this.GetEmployeeIDImpl(), out tempPropValue)) return tempPropValue;
                return GetEmployeeIDImpl();
            }
        }

        private int GetEmployeeIDImpl() {
            // The false third argument matches the false first flag on EmployeeIDEntityColumn. The
            // object is unboxed straight to int, which throws if GetColumnValue ever returns null.
            return ((int)(GetColumnValue(EmployeeIDColumn, typeof(int), false)));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn LastNameColumn {
            get {
                return TypedTable.LastNameColumn;
            }
        }

        /// <summary>
        /// MaxTextLength(20) records the column width as metadata. SetLastNameImpl passes the value
        /// to SetColumnValue unchanged, so this class itself does no trimming or length check.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(20)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string LastName {
            get {
                string tempPropValue;
                if (GetInterceptor("LastName", () => this.GetLastNameImpl(), out tempPropValue)) return tempPropValue;
                return GetLastNameImpl();
            }
            set {
                // As with Employees, a true result from SetInterceptor means this class does not
                // write LastName itself.
                if (!SetInterceptor("LastName", value, v => { SetLastNameImpl(v);})) {
                    this.SetLastNameImpl(value);
                }
            }
        }

        private string GetLastNameImpl() {
            // LastName, FirstName and EmployeeID pass false as the third GetColumnValue argument,
            // matching the false first flag on their EntityColumn fields. Every other column here
            // passes true.
            return ((string)(GetColumnValue(LastNameColumn, typeof(string), false)));
        }

        private void SetLastNameImpl(string value) {
            this.SetColumnValue(LastNameColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn FirstNameColumn {
            get {
                return TypedTable.FirstNameColumn;
            }
        }

        /// <summary>
        /// Declared limit of 10 characters; otherwise FirstName reads and writes exactly like
        /// LastName, including the false third argument to GetColumnValue.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(10)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string FirstName {
            get {
                string tempPropValue;
                if (GetInterceptor("FirstName", () => this.GetFirstNameImpl(), out tempPropValue)) return tempPropValue;
                return GetFirstNameImpl();
            }
            set {
                if (!SetInterceptor("FirstName", value, v => { SetFirstNameImpl(v);})) {
                    this.SetFirstNameImpl(value);
                }
            }
        }

        private string GetFirstNameImpl() {
            return ((string)(GetColumnValue(FirstNameColumn, typeof(string), false)));
        }

        private void SetFirstNameImpl(string value) {
            this.SetColumnValue(FirstNameColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn TitleColumn {
            get {
                return TypedTable.TitleColumn;
            }
        }

        /// <summary>
        /// Title is the first column read with true as the third argument, paired with a true first
        /// flag on TitleEntityColumn. Casting a null result to string simply yields null.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(30)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string Title {
            get {
                string tempPropValue;
                if (GetInterceptor("Title", () => this.GetTitleImpl(), out tempPropValue)) return tempPropValue;
                return GetTitleImpl();
            }
            set {
                if (!SetInterceptor("Title", value, v => { SetTitleImpl(v);})) {
                    this.SetTitleImpl(value);
                }
            }
        }

        private string GetTitleImpl() {
            // Nullable string read: a null from GetColumnValue passes through the string cast as
            // null, so callers must expect a null Title.
            return ((string)(GetColumnValue(TitleColumn, typeof(string), true)));
        }

        private void SetTitleImpl(string value) {
            this.SetColumnValue(TitleColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn TitleOfCourtesyColumn {
            get {
                return TypedTable.TitleOfCourtesyColumn;
            }
        }

        /// <summary>
        /// Declared limit of 25 characters. Like Title, it is nullable and read with the true flag.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(25)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string TitleOfCourtesy {
            get {
                string tempPropValue;
                if (GetInterceptor("TitleOfCourtesy", () => this.GetTitleOfCourtesyImpl(), out tempPropValue)) return tempPropValue;
                return GetTitleOfCourtesyImpl();
            }
            set {
                if (!SetInterceptor("TitleOfCourtesy", value, v => { SetTitleOfCourtesyImpl(v);})) {
                    this.SetTitleOfCourtesyImpl(value);
                }
            }
        }

        private string GetTitleOfCourtesyImpl() {
            return ((string)(GetColumnValue(TitleOfCourtesyColumn, typeof(string), true)));
        }

        private void SetTitleOfCourtesyImpl(string value) {
            this.SetColumnValue(TitleOfCourtesyColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn BirthDateColumn {
            get {
                return TypedTable.BirthDateColumn;
            }
        }

        /// <summary>
        /// The property is Nullable&lt;DateTime&gt;, while DBDataType names plain DateTime. The
        /// column holds DateTime values, and the property adds null for a row with no value.
        /// </summary>
        [IdeaBlade.Util.DBDataType(typeof(System.DateTime))]
        public virtual System.Nullable<System.DateTime> BirthDate {
            get {
                System.Nullable<System.DateTime> tempPropValue;
                if (GetInterceptor("BirthDate", () => this.GetBirthDateImpl(), out tempPropValue)) return tempPropValue;
                return GetBirthDateImpl();
            }
            set {
                if (!SetInterceptor("BirthDate", value, v => { SetBirthDateImpl(v);})) {
                    this.SetBirthDateImpl(value);
                }
            }
        }

        private System.Nullable<System.DateTime> GetBirthDateImpl() {
            // GetColumnValue is asked for typeof(DateTime). The cast to Nullable<DateTime> unboxes
            // a boxed DateTime into a value, and turns a null result into an empty Nullable
            // instead of throwing.
            return ((System.Nullable<System.DateTime>)(GetColumnValue(BirthDateColumn, typeof(System.DateTime), true)));
        }

        private void SetBirthDateImpl(System.Nullable<System.DateTime> value) {
            // The Nullable is passed as is. An empty BirthDate reaches SetColumnValue as a null
            // reference, because boxing an empty Nullable yields null.
            this.SetColumnValue(BirthDateColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn HireDateColumn {
            get {
                return TypedTable.HireDateColumn;
            }
        }

        /// <summary>
        /// Same shape as BirthDate: read through the true flag and the unboxing cast to
        /// Nullable&lt;DateTime&gt;, written back unchanged.
        /// </summary>
        [IdeaBlade.Util.DBDataType(typeof(System.DateTime))]
        public virtual System.Nullable<System.DateTime> HireDate {
            get {
                System.Nullable<System.DateTime> tempPropValue;
                if (GetInterceptor("HireDate", () => this.GetHireDateImpl(), out tempPropValue)) return tempPropValue;
                return GetHireDateImpl();
            }
            set {
                if (!SetInterceptor("HireDate", value, v => { SetHireDateImpl(v);})) {
                    this.SetHireDateImpl(value);
                }
            }
        }

        private System.Nullable<System.DateTime> GetHireDateImpl() {
            return ((System.Nullable<System.DateTime>)(GetColumnValue(HireDateColumn, typeof(System.DateTime), true)));
        }

        private void SetHireDateImpl(System.Nullable<System.DateTime> value) {
            this.SetColumnValue(HireDateColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn AddressColumn {
            get {
                return TypedTable.AddressColumn;
            }
        }

        /// <summary>
        /// Declared limit of 60 characters; a nullable string read with the true flag.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(60)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string Address {
            get {
                string tempPropValue;
                if (GetInterceptor("Address", () => this.GetAddressImpl(), out tempPropValue)) return tempPropValue;
                return GetAddressImpl();
            }
            set {
                if (!SetInterceptor("Address", value, v => { SetAddressImpl(v);})) {
                    this.SetAddressImpl(value);
                }
            }
        }

        private string GetAddressImpl() {
            return ((string)(GetColumnValue(AddressColumn, typeof(string), true)));
        }

        private void SetAddressImpl(string value) {
            this.SetColumnValue(AddressColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn CityColumn {
            get {
                return TypedTable.CityColumn;
            }
        }

        /// <summary>
        /// Declared limit of 15 characters, the same as Region and Country; a nullable string.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(15)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string City {
            get {
                string tempPropValue;
                if (GetInterceptor("City", () => this.GetCityImpl(), out tempPropValue)) return tempPropValue;
                return GetCityImpl();
            }
            set {
                if (!SetInterceptor("City", value, v => { SetCityImpl(v);})) {
                    this.SetCityImpl(value);
                }
            }
        }

        private string GetCityImpl() {
            return ((string)(GetColumnValue(CityColumn, typeof(string), true)));
        }

        private void SetCityImpl(string value) {
            this.SetColumnValue(CityColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn RegionColumn {
            get {
                return TypedTable.RegionColumn;
            }
        }

        /// <summary>
        /// Nullable string with a 15-character limit; the same get and set path as City.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(15)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string Region {
            get {
                string tempPropValue;
                if (GetInterceptor("Region", () => this.GetRegionImpl(), out tempPropValue)) return tempPropValue;
                return GetRegionImpl();
            }
            set {
                if (!SetInterceptor("Region", value, v => { SetRegionImpl(v);})) {
                    this.SetRegionImpl(value);
                }
            }
        }

        private string GetRegionImpl() {
            return ((string)(GetColumnValue(RegionColumn, typeof(string), true)));
        }

        private void SetRegionImpl(string value) {
            this.SetColumnValue(RegionColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn PostalCodeColumn {
            get {
                return TypedTable.PostalCodeColumn;
            }
        }

        /// <summary>
        /// Stored as a string with a 10-character limit, so a value such as 01234 keeps its leading
        /// zero.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(10)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string PostalCode {
            get {
                string tempPropValue;
                if (GetInterceptor("PostalCode", () => this.GetPostalCodeImpl(), out tempPropValue)) return tempPropValue;
                return GetPostalCodeImpl();
            }
            set {
                if (!SetInterceptor("PostalCode", value, v => { SetPostalCodeImpl(v);})) {
                    this.SetPostalCodeImpl(value);
                }
            }
        }

        private string GetPostalCodeImpl() {
            return ((string)(GetColumnValue(PostalCodeColumn, typeof(string), true)));
        }

        private void SetPostalCodeImpl(string value) {
            this.SetColumnValue(PostalCodeColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn CountryColumn {
            get {
                return TypedTable.CountryColumn;
            }
        }

        /// <summary>
        /// Declared limit of 15 characters; a nullable string read with the true flag.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(15)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string Country {
            get {
                string tempPropValue;
                if (GetInterceptor("Country", () => this.GetCountryImpl(), out tempPropValue)) return tempPropValue;
                return GetCountryImpl();
            }
            set {
                if (!SetInterceptor("Country", value, v => { SetCountryImpl(v);})) {
                    this.SetCountryImpl(value);
                }
            }
        }

        private string GetCountryImpl() {
            return ((string)(GetColumnValue(CountryColumn, typeof(string), true)));
        }

        private void SetCountryImpl(string value) {
            this.SetColumnValue(CountryColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn HomePhoneColumn {
            get {
                return TypedTable.HomePhoneColumn;
            }
        }

        /// <summary>
        /// Declared limit of 24 characters. Phone text is kept as a string, so separators and
        /// leading zeros survive.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(24)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string HomePhone {
            get {
                string tempPropValue;
                if (GetInterceptor("HomePhone", () => this.GetHomePhoneImpl(), out tempPropValue)) return tempPropValue;
                return GetHomePhoneImpl();
            }
            set {
                if (!SetInterceptor("HomePhone", value, v => { SetHomePhoneImpl(v);})) {
                    this.SetHomePhoneImpl(value);
                }
            }
        }

        private string GetHomePhoneImpl() {
            return ((string)(GetColumnValue(HomePhoneColumn, typeof(string), true)));
        }

        private void SetHomePhoneImpl(string value) {
            this.SetColumnValue(HomePhoneColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn ExtensionColumn {
            get {
                return TypedTable.ExtensionColumn;
            }
        }

        /// <summary>
        /// Declared limit of 4 characters, so 1234 fits the metadata limit and 12345 does not. The
        /// setter itself does not check this.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(4)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string Extension {
            get {
                string tempPropValue;
                if (GetInterceptor("Extension", () => this.GetExtensionImpl(), out tempPropValue)) return tempPropValue;
                return GetExtensionImpl();
            }
            set {
                if (!SetInterceptor("Extension", value, v => { SetExtensionImpl(v);})) {
                    this.SetExtensionImpl(value);
                }
            }
        }

        private string GetExtensionImpl() {
            return ((string)(GetColumnValue(ExtensionColumn, typeof(string), true)));
        }

        private void SetExtensionImpl(string value) {
            this.SetColumnValue(ExtensionColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn PhotoColumn {
            get {
                return TypedTable.PhotoColumn;
            }
        }

        /// <summary>
        /// Binary column exposed as byte[]. The getter returns whatever array GetColumnValue
        /// yields, with only a reference cast, and null for a row with no value.
        /// </summary>
        [IdeaBlade.Util.DBDataType(typeof(byte[]))]
        public virtual byte[] Photo {
            get {
                byte[] tempPropValue;
                if (GetInterceptor("Photo", () => this.GetPhotoImpl(), out tempPropValue)) return tempPropValue;
                return GetPhotoImpl();
            }
            set {
                if (!SetInterceptor("Photo", value, v => { SetPhotoImpl(v);})) {
                    this.SetPhotoImpl(value);
                }
            }
        }

        private byte[] GetPhotoImpl() {
            return ((byte[])(GetColumnValue(PhotoColumn, typeof(byte[]), true)));
        }

        private void SetPhotoImpl(byte[] value) {
            this.SetColumnValue(PhotoColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn NotesColumn {
            get {
                return TypedTable.NotesColumn;
            }
        }

        /// <summary>
        /// The very large MaxTextLength marks a long-text column. Apart from that limit, it reads
        /// and writes like the other nullable strings.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(1073741823)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string Notes {
            get {
                string tempPropValue;
                if (GetInterceptor("Notes", () => this.GetNotesImpl(), out tempPropValue)) return tempPropValue;
                return GetNotesImpl();
            }
            set {
                if (!SetInterceptor("Notes", value, v => { SetNotesImpl(v);})) {
                    this.SetNotesImpl(value);
                }
            }
        }

        private string GetNotesImpl() {
            return ((string)(GetColumnValue(NotesColumn, typeof(string), true)));
        }

        private void SetNotesImpl(string value) {
            this.SetColumnValue(NotesColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn ReportsToColumn {
            get {
                return TypedTable.ReportsToColumn;
            }
        }

        /// <summary>
        /// Foreign key behind the Employees relation: it holds the related employee's EmployeeID,
        /// or null for none. Writing it here changes the value GetEmployeesImpl follows, but raises
        /// no Employees property change from this class.
        /// </summary>
        [IdeaBlade.Util.DBDataType(typeof(int))]
        public virtual System.Nullable<int> ReportsTo {
            get {
                System.Nullable<int> tempPropValue;
                if (GetInterceptor("ReportsTo", () => this.GetReportsToImpl(), out tempPropValue)) return tempPropValue;
                return GetReportsToImpl();
            }
            set {
                if (!SetInterceptor("ReportsTo", value, v => { SetReportsToImpl(v);})) {
                    this.SetReportsToImpl(value);
                }
            }
        }

        private System.Nullable<int> GetReportsToImpl() {
            // Asks for typeof(int) and casts to Nullable<int>, so a null result becomes a null
            // ReportsTo instead of the unboxing exception GetEmployeeIDImpl would hit.
            return ((System.Nullable<int>)(GetColumnValue(ReportsToColumn, typeof(int), true)));
        }

        private void SetReportsToImpl(System.Nullable<int> value) {
            // A null Nullable<int> boxes to null before reaching SetColumnValue. Unlike
            // SetEmployeesImpl, this path does not call SetNull.
            this.SetColumnValue(ReportsToColumn, value);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [IdeaBlade.Util.BindingBrowsable(false)]
        public virtual System.Data.DataColumn PhotoPathColumn {
            get {
                return TypedTable.PhotoPathColumn;
            }
        }

        /// <summary>
        /// Declared limit of 255 characters; a nullable string, like the other text columns after
        /// FirstName.
        /// </summary>
        [IdeaBlade.Util.MaxTextLength(255)]
        [IdeaBlade.Util.DBDataType(typeof(string))]
        public virtual string PhotoPath {
            get {
                string tempPropValue;
                if (GetInterceptor("PhotoPath", () => this.GetPhotoPathImpl(), out tempPropValue)) return tempPropValue;
                return GetPhotoPathImpl();
            }
            set {
                if (!SetInterceptor("PhotoPath", value, v => { SetPhotoPathImpl(v);})) {
                    this.SetPhotoPathImpl(value);
                }
            }
        }

        private string GetPhotoPathImpl() {
            return ((string)(GetColumnValue(PhotoPathColumn, typeof(string), true)));
        }

        private void SetPhotoPathImpl(string value) {
            this.SetColumnValue(PhotoPathColumn, value);
        }

        /// <summary>
        /// Static column metadata, built once per type: the owning entity type Employees, the
        /// column name, the data type, three flags, and ReadWrite access. For EmployeeID the first
        /// flag is false and the second and third are true. Every other field below has false for
        /// both of those last two flags.
        /// </summary>
        public static readonly IdeaBlade.Persistence.EntityColumn EmployeeIDEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "EmployeeID", typeof(int), false, true, true, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        /// <summary>
        /// LastName and FirstName keep false as the first flag, matching the false argument their
        /// getters pass to GetColumnValue.
        /// </summary>
        public static readonly IdeaBlade.Persistence.EntityColumn LastNameEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "LastName", typeof(string), false, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn FirstNameEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "FirstName", typeof(string), false, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        /// <summary>
        /// From Title on, the first flag is true for every remaining column. These are the same
        /// columns whose getters pass true to GetColumnValue.
        /// </summary>
        public static readonly IdeaBlade.Persistence.EntityColumn TitleEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "Title", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn TitleOfCourtesyEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "TitleOfCourtesy", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        /// <summary>
        /// Declared with typeof(DateTime), not Nullable&lt;DateTime&gt;; nullability is carried by
        /// the true first flag.
        /// </summary>
        public static readonly IdeaBlade.Persistence.EntityColumn BirthDateEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "BirthDate", typeof(System.DateTime), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn HireDateEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "HireDate", typeof(System.DateTime), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn AddressEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "Address", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn CityEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "City", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn RegionEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "Region", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn PostalCodeEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "PostalCode", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn CountryEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "Country", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn HomePhoneEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "HomePhone", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn ExtensionEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "Extension", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        /// <summary>
        /// The data type is typeof(byte[]), the same type the Photo getter requests from
        /// GetColumnValue.
        /// </summary>
        public static readonly IdeaBlade.Persistence.EntityColumn PhotoEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "Photo", typeof(byte[]), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        public static readonly IdeaBlade.Persistence.EntityColumn NotesEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "Notes", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        /// <summary>
        /// Declared as typeof(int) with a true first flag, which pairs with the Nullable&lt;int&gt;
        /// ReportsTo property and its true GetColumnValue argument.
        /// </summary>
        public static readonly IdeaBlade.Persistence.EntityColumn ReportsToEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "ReportsTo", typeof(int), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);

        /// <summary>
        /// Every field uses DataSourceAccessType.ReadWrite, including EmployeeID, even though the
        /// entity exposes no setter for that column.
        /// </summary>
        public static readonly IdeaBlade.Persistence.EntityColumn PhotoPathEntityColumn = new IdeaBlade.Persistence.EntityColumn(typeof(Employees), "PhotoPath", typeof(string), true, false, false, IdeaBlade.Persistence.DataSourceAccessType.ReadWrite);
    }
}
