namespace Model {
    using System;
    using System.Data;
    using IdeaBlade.Persistence;

    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    [Serializable()]
    public sealed partial class Customers : CustomersDataRow {
        /// <summary>
        /// The parameterless constructor forwards a null builder; it exists so the type has a
        /// default constructor, and it is kept private so normal code goes through the table's
        /// builder.
        /// </summary>
        private Customers() : this(null) { }

        /// <summary>
        /// Initializes a new instance of the Customers class with a specific DataRowBuilder.
        /// </summary>
        public Customers(DataRowBuilder pRowBuilder) : 
            base(pRowBuilder) {
        }
    }
}
