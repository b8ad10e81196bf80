namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// This type is used to store a reference to an element of a type in a particular column. The element column
    /// will be the one containing this type of reference. Usually, the reference is a target object in a
    /// specialized ObjectCollection (it can be the same ObjectCollection type for a tree like structure)
    /// </summary>
    public struct Reference
    {
        /// <summary>
        /// The type of association defined by this reference, strong or weak
        /// </summary>
        public ReferenceType ReferenceType { get; private set; }

        /// <summary>
        /// The table that is the host of the referencing column
        /// </summary>
        /// <remarks>We consider not only the column because we must be able to eventually delete particular
        /// elements based on the unique identification codes available</remarks>
        public ITable Table { get; private set; }

        /// <summary>
        /// The reference must be linked to a referencing column
        /// </summary>
        public Column Column { get; private set; }

        /// <summary>
        /// Constructor for this object with a specific reference type
        /// </summary>
        /// <param name="column">The column object that will act as a reference</param>
        /// <param name="hostTable">The table object including the referencing column</param>
        /// <param name="referenceType">The reference type relative to the model instance where this reference will be utilized</param>
        public Reference(Column column, ITable hostTable, ReferenceType referenceType) : this()
        {
            // Column is the referencing column and Table is its host. Together they let integrity
            // code find and clear or delete the rows that point at a target.
            Column = column;
            Table = hostTable;
            ReferenceType = referenceType;
        }
    }
}
