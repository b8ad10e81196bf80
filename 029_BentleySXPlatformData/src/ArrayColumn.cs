/*
 * Keeps a list for each row Guid in a sparse array. Changes made through the indexer, Clear, Copy
 * and CopyFrom go through SetValue, which skips unchanged values and hands the row's old value to
 * the transaction stack. SetValueIn and ReadFromRaw store without any transaction. Every store
 * also moves the row's items in the optional indexer, which Find then uses to narrow the rows it
 * checks.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A column whose value in each row is a list of items. Lists are stored as copies, and the
    /// default value is the empty list. An indexer indexes the items, so Find of an item gives the
    /// rows whose list holds it.
    /// </summary>
    public class ArrayColumn<T> : Column, IColumnData<IReadOnlyList<T>>
    {
        /// <summary>
        /// A zero-length array handed to every row that has no list; having no elements, it holds
        /// nothing a caller could change.
        /// </summary>
        private readonly IReadOnlyList<T> m_default = new T[0];
        private readonly SparseArray<Guid, IReadOnlyList<T>> m_data;
        private readonly IEqualityComparer<T> m_comparer;
        private readonly IIndexer<T> m_indexer;
        private readonly IConversor m_conversor;

        /// <summary>
        /// Compares lists item by item with the column's comparer.
        /// </summary>
        private class ListComparer : IEqualityComparer<IReadOnlyList<T>>
        {
            private readonly IEqualityComparer<T> m_comparer;

            public ListComparer(IEqualityComparer<T> comparer)
            {
                m_comparer = comparer;
            }

            /// <summary>
            /// Null and empty lists count as equal, so [] matches null while [1] does not.
            /// Otherwise lists match only when they have the same count and pairwise equal items in
            /// the same order, so [1, 2] and [2, 1] differ.
            /// </summary>
            public bool Equals(IReadOnlyList<T> x, IReadOnlyList<T> y)
            {
                if (x == null || y == null)
                    return (x == null || x.Count == 0) && (y == null || y.Count == 0);
                if (x.Count != y.Count)
                    return false;
                for (var ii = 0; ii < x.Count; ii++)
                    if (!m_comparer.Equals(x[ii], y[ii]))
                        return false;
                return true;
            }

            /// <summary>
            /// Hashes by count alone, which keeps equal lists on the same hash (null and empty both
            /// give 0); [1, 2] and [3, 4] collide and are told apart by Equals.
            /// </summary>
            public int GetHashCode(IReadOnlyList<T> list)
            {
                return list == null ? 0 : list.Count;
            }
        }

        /// <summary>
        /// Old items are deleted before new ones are added, so an item found in both lists, like 2
        /// when [1, 2] becomes [2, 3], ends up indexed again rather than removed.
        /// </summary>
        private void PutInIndexer(IReadOnlyList<T> oldValue, IReadOnlyList<T> newValue, Guid guid)
        {
            if (m_indexer == null)
                return;

            foreach (var item in oldValue)
                m_indexer.Delete(item, guid);
            foreach (var item in newValue)
                m_indexer.Add(item, guid);
        }

        /// <summary>
        /// Stores a copy of the list without recording a transaction.
        /// </summary>
        protected void SetValueIn(Guid guid, IReadOnlyList<T> value)
        {
            // Null stores the shared empty list; anything else is copied into a new array, so the
            // caller's list can change afterwards without touching the column.
            var copy = value == null ? m_default : new List<T>(value).ToArray();
            // The indexer is updated from the value still stored, so this must run before the
            // store on the next line.
            PutInIndexer(m_data[guid], copy, guid);
            m_data[guid] = copy;
        }

        protected virtual void SetValue(Guid guid, IReadOnlyList<T> value)
        {
            BeginTransaction();
            try
            {
                // A value equal under the list comparer records no transaction; the return still
                // passes through finally, so EndTransaction always pairs with BeginTransaction.
                if (m_data.IsEqualTo(guid, value))
                    return;

                // The old value is read here, before SetValueIn replaces it, and goes to the
                // transaction stack together with this method.
                PushChangeTransaction(guid, m_data[guid], SetValue);
                SetValueIn(guid, value);
            }
            finally
            {
                EndTransaction();
            }
        }

        public ArrayColumn(string name, IRowSet rowSet, ITransactionStack transactions, IIndexer<T> indexer, IConversor conversor)
            : this(name, rowSet, transactions, EqualityComparer<T>.Default, indexer, conversor)
        {
        }

        /// <param name="conversor">The conversor of the items; the lists are written as JSON arrays of them</param>
        public ArrayColumn(string name, IRowSet rowSet, ITransactionStack transactions, IEqualityComparer<T> comparer, IIndexer<T> indexer, IConversor conversor)
            : base(name, rowSet, transactions)
        {
            m_comparer = comparer ?? EqualityComparer<T>.Default;
            m_data = new SparseArray<Guid, IReadOnlyList<T>>(new ListComparer(m_comparer), m_default);
            m_indexer = indexer;
            // With no item conversor the column has none either, and WriteToRaw then writes
            // nothing and returns NoneColumn.
            conversor = GetConversor<T>(conversor);
            m_conversor = conversor == null ? null : new JSonArrayConversor<T>(conversor);
        }

        internal override IEnumerable<Guid> ActiveRows
        {
            get { return ActiveRowsOf(m_data.Keys); }
        }

        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            return WriteToRaw(writer);
        }

        public override void Reset()
        {
            m_data.Reset();
            if (m_indexer != null)
                m_indexer.Reset();
        }

        public override void Purge()
        {
            foreach (var guid in InactiveRowsOf(m_data.Keys))
                m_data.Remove(guid);
        }

        public override void Clear(Guid guid)
        {
            // Goes through SetValue, so clearing is recorded like any other change and does
            // nothing on a row that is already empty.
            SetValue(guid, m_default);
        }

        public override bool IsEmpty
        {
            get { return m_data.IsEmpty; }
        }

        public override void Copy(Guid source, Guid target)
        {
            SetValue(target, m_data[source]);
        }

        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            // Only an ArrayColumn<T> or a subclass is accepted; any other column, a linked one
            // included, throws.
            var column = sourceColumn as ArrayColumn<T>;
            if (column == null)
                throw new ArgumentException("Column must be of the same type to perform this operation");

            SetValue(targetRow, column.m_data[sourceRow]);
        }

        public override bool ValueEquals(Guid guid, Column otherColumn, Guid otherGuid)
        {
            var column = otherColumn as ArrayColumn<T>;
            return column != null && m_data.IsEqualTo(guid, column.m_data[otherGuid]);
        }

        public override bool IsDefault(Guid guid)
        {
            return m_data.IsDefault(guid);
        }

        /// <summary>
        /// Writes each active row's list as a string; empty lists are not written.
        /// </summary>
        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            if (m_conversor == null)
                return ColumnDataType.NoneColumn;

            foreach (var guid in ActiveRows)
                writer.Write(guid, m_data[guid], m_conversor);
            return m_conversor.UnboxType;
        }

        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (var guid in reader.Rows)
            {
                // Rows read as null are skipped and keep what they held; the rest go through
                // SetValueIn, so loading adds nothing to the transaction stack.
                var value = reader.Read(guid, typeof(IReadOnlyList<T>), m_conversor) as IReadOnlyList<T>;
                if (value != null)
                    SetValueIn(guid, value);
            }
        }

        public IReadOnlyList<T> this[Guid guid]
        {
            get { return m_data[guid]; }
            set { SetValue(guid, value); }
        }

        public IReadOnlyList<T> DefaultValue
        {
            get { return m_default; }
        }

        public override IConversor Conversor
        {
            get { return m_conversor; }
        }

        public bool Equals(IReadOnlyList<T> value1, IReadOnlyList<T> value2)
        {
            // Builds a fresh ListComparer on each call, so null and empty lists compare equal here
            // too.
            return new ListComparer(m_comparer).Equals(value1, value2);
        }

        public bool EqualTo(Guid guid, IReadOnlyList<T> value)
        {
            return m_data.IsEqualTo(guid, value);
        }

        /// <summary>
        /// The active rows whose list holds the item; a value of another type finds none.
        /// </summary>
        public IEnumerable<Guid> Find<VT>(VT value)
        {
            // Types must match exactly, so a string passed to a column of object items finds
            // nothing.
            if (typeof(VT) != typeof(T))
                yield break;

            var item = (T)(object)value;
            // With an indexer, only the rows it lists for the item are checked; without one, every
            // stored row is.
            var rows = m_indexer != null ? m_indexer[item] : m_data.Keys;
            // The rows are copied first, so the column can change while this lazy sequence is
            // being enumerated.
            foreach (var guid in new List<Guid>(rows))
            {
                if (!IsActive(guid))
                    continue;
                foreach (var element in m_data[guid])
                    if (m_comparer.Equals(element, item))
                    {
                        yield return guid;
                        // Stops at the first match, so a row whose list holds the item twice is
                        // returned once.
                        break;
                    }
            }
        }
    }
}
