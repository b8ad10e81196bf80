/*
 * Presents a table that shares its row handler and converters with a parent table, while keeping
 * its own row set, column links and references. Each row add or delete raises OnTableChange and,
 * when a transaction stack is present, pushes the opposite operation, with TableLinkIsChanging as
 * the callback that replays it. Column links are created through the factory methods and
 * registered in creation order, and that order is what copying and equality compare. Multi-step
 * operations such as copying run between Begin and End on the transaction stack, so they are
 * grouped as one unit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SXPlatform.Data
{
    public class TableLink : ITable, ITableCascadeDelete, ITableReference, IColumnLinkFactory
    {
        #region private fields
        private readonly Guid m_guid;
        private readonly RowSetLink m_rows;
        private readonly RowsHandler m_rowsH;
        private readonly ITransactionStack m_transactions;
        private readonly ITable m_parent;
        /// <summary>
        /// Set when a delete leaves the row set empty. Cleared only by Reset.
        /// </summary>
        private bool m_wasEmptied;

        #endregion

        #region private methods
        /// <summary>
        /// Pushes a DeleteRow entry as the inverse of this add, then notifies listeners that a row
        /// was added.
        /// </summary>
        private void RowWasAdded(Guid guid, int id)
        {
            PushTransaction(TableChangeType.DeleteRow, guid, id, TableLinkIsChanging);

            if (OnTableChange != null)
                OnTableChange.Invoke(TableChangeType.AddRow, guid, id);
        }

        /// <summary>
        /// Hands the rows to DeleteFromTable together with this table and the transaction stack.
        /// </summary>
        private void CascadeDelete(IEnumerable<Guid> rows)
        {
            DeleteFromTable.CascadeDelete(m_transactions, this, rows);
        }

        /// <summary>
        /// Copies the other table's columns into a list so they can be compared by position with
        /// m_columns.
        /// </summary>
        private List<Column> ColumnsFrom(ITable table)
        {
            var other = new List<Column>();

            foreach (var column in table.Columns)
                other.Add(column);

            return other;
        }

        /// <summary>
        /// Throws ArgumentException when the column does not implement IColumnData of T. Otherwise
        /// it wraps the column and appends the link to m_columns.
        /// </summary>
        private ColumnLink<T> CreateColumnLink<T>(Column column, ITable referencedTable, ReferenceType referenceType, IIndexer<T> indexer)
        {
            var data = column as IColumnData<T>;

            if (data == null)
                throw new ArgumentException(string.Format("'{0}' must implement the interface IColumnData for type {1}", column.GetType(), typeof(T)));

            var newColumn = new ColumnLink<T>(column, m_rows, m_transactions, referencedTable, referenceType, indexer);
            m_columns.Add(newColumn);

            return newColumn;
        }

        /// <summary>
        /// Same as CreateColumnLink, except the column must hold IReadOnlyList of T and the element
        /// comparer is passed to the link.
        /// </summary>
        private ArrayColumnLink<T> CreateArrayColumnLink<T>(Column column, ITable referencedTable, ReferenceType referenceType, IEqualityComparer<T> comparer, IIndexer<T> indexer)
        {
            var data = column as IColumnData<IReadOnlyList<T>>;

            if (data == null)
                throw new ArgumentException(string.Format("'{0}' must implement the interface IColumnData for type {1}", column.GetType(), typeof(IReadOnlyList<T>)));

            var newColumn = new ArrayColumnLink<T>(column, m_rows, m_transactions, referencedTable, referenceType, comparer, indexer);
            m_columns.Add(newColumn);

            return newColumn;
        }

        /// <summary>
        /// Applies a row change and records its inverse. It is passed both to the row set and to
        /// pushed transactions.
        /// </summary>
        private void TableLinkIsChanging(TableChangeType type, Guid guid, int id)
        {
            switch (type)
            {
                case TableChangeType.AddRow:
                    // A row is reported as added only when the row set accepts it. It is re-added
                    // with no reference row.
                    if (m_rows.Add(guid, id, Guid.Empty))
                        RowWasAdded(guid, id);
                    return;

                case TableChangeType.DeleteRow:
                    // The delete and its inverse push are grouped into one transaction, and the
                    // finally block ends that transaction even if a listener throws.
                    BeginTransaction();
                    try
                    {
                        m_rows.Delete(guid);

                        if (m_rows.IsEmpty)
                            m_wasEmptied = true;

                        PushTransaction(TableChangeType.AddRow, guid, id, TableLinkIsChanging);

                        if (OnTableChange != null)
                            OnTableChange.Invoke(TableChangeType.DeleteRow, guid, id);
                    }
                    finally
                    {
                        EndTransaction();
                    }

                    return;
            }
        }
        #endregion

        #region ITable Members

        RowsHandler ITable.RowsHandler
        {
            get { return m_rowsH; }
        }

        #endregion

        #region ITableCascadeDelete Members

        void ITableCascadeDelete.RemoveRow(Guid guid, int id)
        {
            TableLinkIsChanging(TableChangeType.DeleteRow, guid, id);
        }

        #endregion

        #region ITableReference Members

        /// <summary>
        /// Records that a column of another table points at this table, so it is listed in
        /// ReferencedColumns.
        /// </summary>
        void ITableReference.AddReference(Column column, ITable table, ReferenceType type)
        {
            m_references.Add(new Reference(column, table, type));
        }

        #endregion

        #region IColumnLinkFactory Members

        public ColumnLink<T> AddColumn<T>(Column column)
        {
            // A null indexer creates the link without an indexer.
            return AddColumn<T>(column, null);
        }

        public ColumnLink<T> AddColumn<T>(Column column, IIndexer<T> indexer)
        {
            return CreateColumnLink(column, null, ReferenceType.None, indexer);
        }

        public ColumnLink<Guid> AddReferenceColumn(Column column, ITable referencedTable, ReferenceType type)
        {
            return AddReferenceColumn(column, referencedTable, type, null);
        }

        /// <summary>
        /// The column link is created first. The referenced table then has to accept the reference,
        /// otherwise ArgumentException is thrown.
        /// </summary>
        public ColumnLink<Guid> AddReferenceColumn(Column column, ITable referencedTable, ReferenceType type, IIndexer<Guid> indexer)
        {
            var newColumn = CreateColumnLink(column, referencedTable, type, indexer);

            var referenceMe = referencedTable as ITableReference;

            if (referenceMe == null)
                throw new ArgumentException(string.Format("'{0}' must implement the interface ITableReference", referencedTable.GetType()));

            referenceMe.AddReference(newColumn, this, type);

            return newColumn;
        }

        public ArrayColumnLink<T> AddArrayColumn<T>(Column column, IEqualityComparer<T> comparer)
        {
            return AddArrayColumn(column, comparer, null);
        }

        public ArrayColumnLink<T> AddArrayColumn<T>(Column column, IEqualityComparer<T> comparer, IIndexer<T> indexer)
        {
            return CreateArrayColumnLink(column, null, ReferenceType.None, comparer, indexer);
        }

        public ArrayColumnLink<Guid> AddArrayReferenceColumn(Column column, ITable referencedTable, ReferenceType type, IEqualityComparer<Guid> comparer)
        {
            return AddArrayReferenceColumn(column, referencedTable, type, comparer, null);
        }

        public ArrayColumnLink<Guid> AddArrayReferenceColumn(Column column, ITable referencedTable, ReferenceType type, IEqualityComparer<Guid> comparer, 
            IIndexer<Guid> indexer)
        {
            var newColumn = CreateArrayColumnLink(column, referencedTable, type, comparer, indexer);

            var referenceMe = referencedTable as ITableReference;

            if (referenceMe == null)
                throw new ArgumentException(string.Format("'{0}' must implement the interface ITableReference", referencedTable.GetType()));

            referenceMe.AddReference(newColumn, this, type);

            return newColumn;
        }

        /// <summary>
        /// Nested-table columns are built with the row set's parent table and the given table
        /// builder.
        /// </summary>
        public TableColumnLink AddTableColumn(Column column, ITableBuilder tableBuilder)
        {
            var data = column as IColumnData<ITable>;

            if (data == null)
                throw new ArgumentException(string.Format("'{0}' must implement the interface IColumnData for type ITable", column.GetType()));

            var newColumn = new TableColumnLink(column, m_rows, m_transactions, tableBuilder, m_rows.Parent);
            m_columns.Add(newColumn);

            return newColumn;
        }

        #endregion

        #region Transactions
        /// <summary>
        /// Without a transaction stack, begin and end do nothing.
        /// </summary>
        private void BeginTransaction()
        {
            if (m_transactions != null)
                m_transactions.Begin();
        }

        private void EndTransaction()
        {
            if (m_transactions != null)
                m_transactions.End();
        }

        /// <summary>
        /// Reads false when there is no stack. Setting the value without a stack has no effect.
        /// </summary>
        public bool TransactionsEnabled
        {
            get { return m_transactions != null && m_transactions.Enabled; }
            set { if (m_transactions != null) { m_transactions.Enabled = value; } }
        }

        private void PushTransaction(TableChangeType type, Guid guid, int id, InsertOrDeleteOnTableLinkDelegate onInsertOrDelete)
        {
            if (m_transactions == null)
                return;

            // The delegate is stored with the entry so that undoing it calls TableLinkIsChanging
            // with the recorded type, guid and id.
            m_transactions.Push(new TransactionsForTableLink(type, guid, id, onInsertOrDelete));
        }
        #endregion
        /// <summary>
        /// Each table created this way gets a new random Guid and no transaction stack.
        /// </summary>
        public TableLink(ITable table)
            : this(table, Guid.NewGuid(), null)
        {
        }

        public TableLink(ITable table, Guid guid)
            : this(table, guid, null)
        {
        }

        public TableLink(ITable table, ITransactionStack transactions)
            : this(table, Guid.NewGuid(), transactions)
        {
        }

        private readonly List<Column> m_columns = new List<Column>();
        private readonly List<Reference> m_references = new List<Reference>();

        public TableLink(ITable table, Guid guid, ITransactionStack transactions)
        {
            // The row set is given TableLinkIsChanging as its change callback.
            m_rows = new RowSetLink(table, TableLinkIsChanging);
            // Uses the same row handler as the parent table.
            m_rowsH = table.RowsHandler;
            m_guid = guid;
            m_transactions = transactions;
            m_wasEmptied = false;
            m_parent = table;
        }

        #region ITable Members
        /// <summary>
        /// Linear search for the first column that is of type T and whose name matches by
        /// invariant-culture comparison. Throws ArgumentException if none matches.
        /// </summary>
        public T Column<T>(string name) where T : class
        {
            foreach (var c in m_columns)
                if (c is T && c.Name.Equals(name, StringComparison.InvariantCulture))
                    return c as T;

            throw new ArgumentException(string.Format("Column '{0}' does not exist in table '{1}'", name, this.Name));
        }

        // ACTION METHODS
        public Guid Append()
        {
            // The row set picks the new row's guid, and its id is read back from the row set.
            var guid = m_rows.Append();
            RowWasAdded(guid, m_rows[guid]);

            return guid;
        }

        public void Append(Guid guid, int id)
        {
            // Appending is an insert with an empty reference guid.
            Insert(Guid.Empty, guid, id);
        }

        public void Insert(Guid reference, Guid guid, int id)
        {
            m_rows.Add(guid, id, reference);
            RowWasAdded(guid, id);
        }

        public void Delete(Guid guid)
        {
            // Passes the single guid on as a sequence, so it goes through the same cascading
            // delete as a list.
            Delete(guid.Yield());
        }

        public void Delete(IEnumerable<Guid> rows)
        {
            CascadeDelete(rows);
        }

        /// <summary>
        /// Requires both tables to have the same number of columns, with matching column types at
        /// each position. The existing rows are then replaced by copies of the source rows inside
        /// one transaction.
        /// </summary>
        public void CopyFrom(ITable source)
        {
            var sourceColumns = ColumnsFrom(source);

            if (sourceColumns.Count != m_columns.Count)
                throw new ArgumentException("Table columns should match to be able to copy");

            for (var i = 0; i < m_columns.Count; i++)
            {
                if (m_columns[i].GetType() != sourceColumns[i].GetType())
                    throw new ArgumentException("Table column types should match to be able to copy");
            }


            BeginTransaction();
            try
            {
                // The row guids are copied to a list before deleting, so the row set is not
                // enumerated while it changes.
                Delete(new List<Guid>(m_rows));

                foreach (var row in source.RowSet)
                {
                    // Each copied row gets a new guid but keeps its source id. For example, source
                    // row id 7 is appended as a new guid with id 7.
                    var newRow = Guid.NewGuid();

                    for (var i = 0; i < m_columns.Count; i++)
                        m_columns[i].CopyFrom(sourceColumns[i], row, newRow);

                    Append(newRow, source[row]);
                }
            }
            finally
            {
                EndTransaction();
            }
        }

        /// <summary>
        /// Copies every column value from one row to another, skipping the excluded columns. A null
        /// set excludes nothing.
        /// </summary>
        public void CopyFrom(Guid source, Guid target, ISet<Column> excluded)
        {
            BeginTransaction();
            try
            {
                foreach (var column in m_columns)
                {
                    if (excluded == null || !excluded.Contains(column))
                        column.Copy(source, target);
                }
            }
            finally
            {
                EndTransaction();
            }
        }

        /// <summary>
        /// Clears the columns and the rows and clears the emptied flag, without pushing any
        /// transactions.
        /// </summary>
        public void Reset()
        {
            foreach (var column in m_columns)
                column.Reset();

            m_rows.Reset();
            m_wasEmptied = false;
        }

        /// <summary>
        /// Purges every column but leaves the rows alone.
        /// </summary>
        public void Purge()
        {
            foreach (var column in m_columns)
                column.Purge();
        }

        public void AddConverters(IEnumerable<IConversor> converters)
        {
            m_parent.AddConverters(converters);
        }

        #endregion

        #region Overrides
        public override int GetHashCode()
        {
            // Combines the name hash and the guid hash, for example 10 * 31 + 3 = 313.
            return this.Name.GetHashCode() * 31 + m_guid.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is TableLink))
                return false;

            // Forwards to Equals(ITable), which compares contents.
            return Equals(obj as TableLink);
        }

        #endregion

        #region IEqualityComparer<ITable> Members
        /// <summary>
        /// Two tables are equal when they have the same row count, matching column types by
        /// position and equal values in rows paired by id.
        /// </summary>
        public bool Equals(ITable other)
        {
            if (object.ReferenceEquals(this, other))
                return true;

            if(Rows != other.Rows)
                return false;

            var otherColumns = ColumnsFrom(other);

            if (m_columns.Count != otherColumns.Count)
                return false;

            for (var i = 0; i < m_columns.Count; i++)
            {
                if (m_columns[i].GetType() != otherColumns[i].GetType())
                    return false;
            }

            foreach (var row in m_rows)
            {
                try
                {
                    // Pairs the rows by id. This row's id is looked up in the other table to find
                    // its guid there.
                    var otherRow = other[this[row]];

                    for (var i = 0; i < m_columns.Count; i++)
                    {
                        // Cells that are default in both tables are treated as equal without
                        // calling ValueEquals.
                        if (m_columns[i].IsDefault(row) && otherColumns[i].IsDefault(otherRow))
                            continue;

                        if (!m_columns[i].ValueEquals(row, otherColumns[i], otherRow))
                            return false;
                    }
                }
                catch (ArgumentException)
                {
                    // other table doesn't have this row
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Debugging
        public override string ToString()
        {
            // Produces, for example, "TableLink: Name (rows: 3, columns: 2)".
            return string.Format("Table{0}: {1} (rows: {2}, columns: {3})", "Link", Name, Rows, m_columns.Count);
        }
        #endregion

        #region Properties

        /// <summary>
        /// True only when every column is empty and the row set has no rows.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                foreach (var column in m_columns)
                {
                    if (!column.IsEmpty)
                        return false;
                }

                return m_rows.IsEmpty;
            }
        }

        public int Rows
        {
            // The count of rows in the row set.
            get { return m_rows.Count; }
        }

        public string Name
        {
            get { return m_rows.TableName; }
        }

        public Guid Guid
        {
            get { return m_guid; }
        }

        public Guid this[int ID]
        {
            get { return m_rows[ID]; }
        }

        public int this[Guid Guid]
        {
            get { return m_rows[Guid]; }
        }

        public IEnumerable<Column> Columns
        {
            get { return m_columns; }
        }

        public IEnumerable<Reference> ReferencedColumns
        {
            get { return m_references; }
        }

        public IRowSet RowSet
        {
            get { return m_rows; }
        }

        public ITable Parent
        {
            get { return m_rows.Parent; }
        }

        /// <summary>
        /// Shows whether a delete emptied the row set since the last Reset.
        /// </summary>
        public bool WasEmptied
        {
            get { return m_wasEmptied; }
        }

        /// <summary>
        /// Raised with AddRow or DeleteRow after the row set changes and after the inverse
        /// transaction has been pushed.
        /// </summary>
        public event TableChangeDelegate OnTableChange;
        #endregion
    }
}
