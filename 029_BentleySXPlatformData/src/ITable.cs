using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A table of rows, each known by its Guid and by an integer ID, whose values live in columns.
    /// </summary>
    public interface ITable : IEquatable<ITable>
    {
        T Column<T>(string name) where T : class;

        Guid Append();
        void Append(Guid guid, int id);
        void Delete(Guid guid);
        void Delete(IEnumerable<Guid> rows);
        void CopyFrom(ITable source);
        void CopyFrom(Guid source, Guid target, ISet<Column> excluded);
        void Reset();
        void Purge();
        void AddConverters(IEnumerable<IConversor> converters);

        string Name { get; }
        Guid Guid { get; }
        int Rows { get; }
        bool IsEmpty { get; }
        IRowSet RowSet { get; }
        IEnumerable<Column> Columns { get; }
        IEnumerable<Reference> ReferencedColumns { get; }
        bool TransactionsEnabled { get; set; }

        /// <summary>
        /// The table this one is a view of, or null.
        /// </summary>
        ITable Parent { get; }

        /// <summary>
        /// True once a delete has left the table without rows.
        /// </summary>
        bool WasEmptied { get; }

        RowsHandler RowsHandler { get; }

        Guid this[int id] { get; }
        int this[Guid guid] { get; }

        event TableChangeDelegate OnTableChange;
    }

    /// <summary>
    /// The rows of a table, in their order, with their IDs.
    /// </summary>
    public interface IRowSet : IEnumerable<Guid>
    {
        bool Contains(Guid guid);

        /// <summary>
        /// Removes the row from the row sets that depend on this one.
        /// </summary>
        void DeleteFromChildren(Guid guid);

        void Reset();

        int Count { get; }
        Guid this[int id] { get; }
        int this[Guid guid] { get; }
    }

    /// <summary>
    /// A table that other tables' columns can reference.
    /// </summary>
    public interface ITableReference
    {
        void AddReference(Column column, ITable table, ReferenceType type);
    }

    /// <summary>
    /// A table that can remove a single row while a cascade delete runs.
    /// </summary>
    public interface ITableCascadeDelete
    {
        void RemoveRow(Guid guid, int id);
    }

    /// <summary>
    /// Builds the nested table of a table column's row.
    /// </summary>
    public interface ITableBuilder
    {
        ITable BuildTable(string name, ITransactionStack transactions);
        ITable BuildTable(ITable table, ITransactionStack transactions);
    }

    public interface IColumnFactory
    {
        DataColumn<T> AddColumn<T>(string name, IEqualityComparer<T> comparer, T defaultValue, IIndexer<T> indexer);
        ArrayColumn<T> AddArrayColumn<T>(string name, IEqualityComparer<T> comparer, IIndexer<T> indexer);
        ReferenceColumn AddReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType, IIndexer<Guid> indexer);
        ArrayReferenceColumn AddArrayReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType, IIndexer<Guid> indexer);
        PropertySetColumn AddPropertySetColumn(string name, IIndexer<IPropertySet> indexer, IConversor conversor);
        TableColumn AddTableColumn(string name, ITableBuilder tableBuilder, IEnumerable<IConversor> converters = null);
    }

    public interface IColumnLinkFactory
    {
        ColumnLink<T> AddColumn<T>(Column column, IIndexer<T> indexer);
        ArrayColumnLink<T> AddArrayColumn<T>(Column column, IEqualityComparer<T> comparer, IIndexer<T> indexer);
        ColumnLink<Guid> AddReferenceColumn(Column column, ITable referencedTable, ReferenceType type, IIndexer<Guid> indexer);
        ArrayColumnLink<Guid> AddArrayReferenceColumn(Column column, ITable referencedTable, ReferenceType type, IEqualityComparer<Guid> comparer, IIndexer<Guid> indexer);
        TableColumnLink AddTableColumn(Column column, ITableBuilder tableBuilder);
    }

    /// <summary>
    /// Typed access to the values of a column.
    /// </summary>
    public interface IColumnData<T>
    {
        T this[Guid guid] { get; }
        T DefaultValue { get; }
        bool Equals(T value1, T value2);
        bool EqualTo(Guid guid, T value);
        IEnumerable<Guid> Find<VT>(VT value);
    }

    /// <summary>
    /// Converts a value to the form it is stored in (Box) and back (Unbox).
    /// </summary>
    public interface IConversor
    {
        object Box(object value);
        object Unbox(object obj);

        /// <summary>
        /// The type of the values converted.
        /// </summary>
        Type Type { get; }

        /// <summary>
        /// The storage type that Box produces.
        /// </summary>
        ColumnDataType UnboxType { get; }
    }

    /// <summary>
    /// Keeps, for each value of a column, the rows that hold it.
    /// </summary>
    public interface IIndexer<T>
    {
        IEnumerable<Guid> this[T value] { get; }
        void Add(T value, Guid row);
        void Delete(T value, Guid row);
        bool Contains(T value);
        void Reset();
        void Purge();

        string Name { get; }
        IEqualityComparer<T> Comparer { get; }
        IndexerType Type { get; }
    }

    /// <summary>
    /// Reads the cells of one column of a snapshot.
    /// </summary>
    public interface IColumnReader
    {
        IEnumerable<Guid> Rows { get; }
        object Read(Guid guid, Type type, IConversor conversor);
        string ReadStr(Guid guid);
    }

    /// <summary>
    /// Writes the cells of one column of a snapshot.
    /// </summary>
    public interface IColumnWriter
    {
        void Write(Guid guid, object value, IConversor conversor);
        void WriteStr(Guid guid, string str);
        void WriteRaw(Guid guid, RawData raw);
    }
}
