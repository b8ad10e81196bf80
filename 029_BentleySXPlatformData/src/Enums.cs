namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// The storage type of a column in a <see cref="RawData"/> snapshot. Its member names are
    /// written to the binary file, so they must not change.
    /// </summary>
    public enum ColumnDataType
    {
        NoneColumn,
        NullColumn,
        StringColumn,
        DoubleColumn,
        BooleanColumn,
        IntegerColumn,
        GuidColumn,
        RawDataColumn
    }

    /// <summary>
    /// How a referencing row follows the delete of the row it references: Strong deletes it too,
    /// Weak clears the reference, Tied keeps the referenced row from being deleted.
    /// </summary>
    public enum ReferenceType
    {
        None,
        Weak,
        Tied,
        Strong,
        Cascade
    }

    /// <summary>
    /// The kind of change a table reports through <see cref="TableChangeDelegate"/>.
    /// </summary>
    public enum TableChangeType
    {
        AddRow,
        DeleteRow,
        AddColumn,
        DeleteColumn,
        ModifyValue,
        ModifyID
    }

    /// <summary>
    /// Whether an indexer lets one value be held by one row only, or by several.
    /// </summary>
    public enum IndexerType
    {
        UniqueReference,
        MultipleReference
    }
}
