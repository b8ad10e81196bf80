using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A column of a table: the values of one property for the rows of the table's row set. Values
    /// of rows that left the row set are kept until Purge, so undoing a delete brings them back.
    /// </summary>
    public abstract class Column
    {
        private readonly string m_name;
        private readonly IRowSet m_rowSet;
        private readonly ITransactionStack m_transactions;

        protected Column(string name, IRowSet rowSet, ITransactionStack transactions)
        {
            m_name = name;
            m_rowSet = rowSet;
            m_transactions = transactions;
        }

        #region Transactions

        protected void BeginTransaction()
        {
            if (m_transactions != null)
                m_transactions.Begin();
        }

        protected void EndTransaction()
        {
            if (m_transactions != null)
                m_transactions.End();
        }

        /// <summary>
        /// Records the old value of the row; undoing calls onChange with it.
        /// </summary>
        protected void PushChangeTransaction<T>(Guid guid, T oldValue, ChangeValueInRowDelegate<T> onChange)
        {
            if (m_transactions != null)
                m_transactions.Push(new TransactionChangeValueInRow<T>(guid, oldValue, onChange));
        }

        #endregion

        #region Rows

        protected bool IsActive(Guid guid)
        {
            return m_rowSet.Contains(guid);
        }

        /// <summary>
        /// The rows of the list that are in the row set, as a new list.
        /// </summary>
        protected IEnumerable<Guid> ActiveRowsOf(IEnumerable<Guid> rows)
        {
            var active = new List<Guid>();
            foreach (var guid in rows)
                if (IsActive(guid))
                    active.Add(guid);
            return active;
        }

        /// <summary>
        /// The rows of the list that are no longer in the row set, as a new list, so the caller may
        /// remove them from the collection it passed.
        /// </summary>
        protected IEnumerable<Guid> InactiveRowsOf(IEnumerable<Guid> rows)
        {
            var inactive = new List<Guid>();
            foreach (var guid in rows)
                if (!IsActive(guid))
                    inactive.Add(guid);
            return inactive;
        }

        #endregion

        /// <summary>
        /// The conversor given, or for an enum type without one, an <see cref="EnumGenericConversor{T}"/>.
        /// </summary>
        protected static IConversor GetConversor<T>(IConversor conversor)
        {
            if (conversor == null && typeof(T).IsEnum)
                return (IConversor)Activator.CreateInstance(typeof(EnumGenericConversor<>).MakeGenericType(typeof(T)));
            return conversor;
        }

        /// <summary>
        /// The rows of a reference column (single or array) that reference the given row.
        /// </summary>
        public static IEnumerable<Guid> ReferencingRows(Column column, Guid referenced)
        {
            var single = column as IColumnData<Guid>;
            if (single != null)
                return single.Find(referenced);

            var array = column as IColumnData<IReadOnlyList<Guid>>;
            if (array != null)
                return array.Find(referenced);

            throw new ArgumentException(string.Format("Column '{0}' is not a reference column", column.Name));
        }

        public string Name
        {
            get { return m_name; }
        }

        /// <summary>
        /// The conversor that writes and reads the column's values. Only the columns that allow it
        /// take a new one.
        /// </summary>
        public virtual IConversor Conversor
        {
            get { return null; }
            set { throw new InvalidOperationException(string.Format("The conversor of column '{0}' cannot be changed", m_name)); }
        }

        internal abstract IEnumerable<Guid> ActiveRows { get; }

        /// <summary>
        /// Writes the values of every active row, those read through from a parent table included.
        /// </summary>
        internal abstract ColumnDataType WriteToRawWithParentData(IColumnWriter writer);

        internal virtual ColumnDataType WriteToRawWithParentData(IColumnWriter writer, ISet<string> skippedColumns)
        {
            return WriteToRawWithParentData(writer);
        }

        public abstract void Reset();
        public abstract void Purge();
        public abstract void Clear(Guid guid);
        public abstract bool IsEmpty { get; }
        public abstract void Copy(Guid source, Guid target);
        public abstract void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow);
        public abstract bool ValueEquals(Guid guid, Column otherColumn, Guid otherGuid);
        public abstract bool IsDefault(Guid guid);
        public abstract ColumnDataType WriteToRaw(IColumnWriter writer);
        public abstract void ReadFromRaw(IColumnReader reader);
    }
}
