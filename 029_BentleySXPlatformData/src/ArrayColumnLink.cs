/*
 * Layers per-row lists over a parent column: a row with no entry in m_different reads the parent
 * through its IColumnData view. Stores go through SetValueIn, which keeps a row's list only while
 * it differs from the parent's and moves the row's items in the optional indexer. SetValue wraps
 * that in a transaction. Loading checks Guid items against the referenced table, and the parent
 * supplies the default, the whole-list comparison and the conversor.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A list column of a linked table: each row reads the parent column's list until the row is
    /// given a list of its own. An indexer indexes the items of the rows' own lists.
    /// </summary>
    public class ArrayColumnLink<T> : Column, IColumnData<IReadOnlyList<T>>
    {
        private readonly Dictionary<Guid, IReadOnlyList<T>> m_different = new Dictionary<Guid, IReadOnlyList<T>>();
        private readonly IRowSet m_rowSet;
        private readonly Column m_parent;
        private readonly ITable m_referencedTable;
        private readonly ReferenceType m_type;
        private readonly IEqualityComparer<T> m_comparer;
        private readonly IIndexer<T> m_indexer;

        /// <summary>
        /// Every read through to the parent, as well as DefaultValue and Equals, passes here, so a
        /// parent lacking IColumnData for lists makes them throw InvalidOperationException.
        /// </summary>
        private IColumnData<IReadOnlyList<T>> AsIColumnData()
        {
            var data = m_parent as IColumnData<IReadOnlyList<T>>;
            if (data == null)
                throw new InvalidOperationException(string.Format("'{0}' must implement the interface IColumnData for type {1}", m_parent.GetType(), typeof(IReadOnlyList<T>)));
            return data;
        }

        private IReadOnlyList<T> GetValueFrom(Guid guid)
        {
            IReadOnlyList<T> value;
            return m_different.TryGetValue(guid, out value) ? value : AsIColumnData()[guid];
        }

        /// <summary>
        /// A list equal to the parent's drops the row's own list, so the row reads through again.
        /// </summary>
        private void SetValueIn(Guid guid, IReadOnlyList<T> value)
        {
            // The old value is the row's effective list, whether its own or the parent's, and its
            // items are what the indexer deletes below.
            var oldValue = GetValueFrom(guid);
            var copy = value == null ? DefaultValue : new List<T>(value).ToArray();
            // Example: if the parent holds [1, 2] for the row, setting [1, 2] removes the row's
            // entry so it reads through again, while [1] is kept as the row's own list.
            if (AsIColumnData().EqualTo(guid, copy))
                m_different.Remove(guid);
            else
                m_different[guid] = copy;

            if (m_indexer == null)
                return;
            foreach (var item in oldValue)
                m_indexer.Delete(item, guid);
            foreach (var item in copy)
                m_indexer.Add(item, guid);
        }

        protected void SetValue(Guid guid, IReadOnlyList<T> value)
        {
            BeginTransaction();
            try
            {
                // Read first because SetValueIn changes what GetValueFrom returns; unlike
                // ArrayColumn, an unchanged value is still recorded as a transaction.
                var oldValue = GetValueFrom(guid);
                SetValueIn(guid, value);
                PushChangeTransaction(guid, oldValue, SetValue);
            }
            finally
            {
                EndTransaction();
            }
        }

        public ArrayColumnLink(Column column, IRowSet rowSet, ITransactionStack transactions, ITable referencedTable, ReferenceType type, IEqualityComparer<T> comparer, IIndexer<T> indexer)
            : base(column.Name, rowSet, transactions)
        {
            m_rowSet = rowSet;
            m_parent = column;
            m_referencedTable = referencedTable;
            m_type = type;
            m_comparer = comparer ?? EqualityComparer<T>.Default;
            m_indexer = indexer;
        }

        internal override IEnumerable<Guid> ActiveRows
        {
            get { return m_rowSet; }
        }

        /// <summary>
        /// Writes the list of every row that has one, its own or the parent's.
        /// </summary>
        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            // A row is written when its effective list is not empty, so rows reading the parent's
            // list are written along with rows that have their own.
            foreach (var guid in m_rowSet)
                if (!IsDefault(guid))
                    writer.Write(guid, this[guid], Conversor);
            return Conversor.UnboxType;
        }

        public override void Reset()
        {
            m_different.Clear();
            if (m_indexer != null)
                m_indexer.Reset();
        }

        public override void Purge()
        {
            foreach (var guid in InactiveRowsOf(m_different.Keys))
                m_different.Remove(guid);
        }

        public override void Clear(Guid guid)
        {
            // Sets the parent's default list, which becomes the row's own list only when the
            // parent holds something else for that row.
            SetValue(guid, DefaultValue);
        }

        public override bool IsEmpty
        {
            // True when no row has a list of its own, whatever the parent holds.
            get { return m_different.Count == 0; }
        }

        public override void Copy(Guid source, Guid target)
        {
            SetValue(target, GetValueFrom(source));
        }

        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            // Any column exposing IColumnData over lists of T is accepted, whether a plain
            // ArrayColumn or another link.
            var source = sourceColumn as IColumnData<IReadOnlyList<T>>;
            if (source == null)
                throw new ArgumentException("Column must be of the same type to perform this operation");
            SetValue(targetRow, source[sourceRow]);
        }

        public override bool ValueEquals(Guid guid, Column otherColumn, Guid otherGuid)
        {
            var other = otherColumn as IColumnData<IReadOnlyList<T>>;
            return other != null && EqualTo(guid, other[otherGuid]);
        }

        public override bool IsDefault(Guid guid)
        {
            // Default means an empty effective list, whichever column it comes from.
            return GetValueFrom(guid).Count == 0;
        }

        /// <summary>
        /// Writes only the rows' own lists.
        /// </summary>
        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            foreach (var pair in m_different)
                writer.Write(pair.Key, pair.Value, Conversor);
            return Conversor.UnboxType;
        }

        /// <summary>
        /// For references, a Guid whose row is not in the referenced table becomes Guid.Empty when
        /// the reference is weak, and stops the load otherwise.
        /// </summary>
        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (var row in reader.Rows)
            {
                var value = reader.Read(row, typeof(IReadOnlyList<T>), Conversor) as IReadOnlyList<T>;
                if (value == null)
                    continue;

                var items = new List<T>(value);
                // The check runs only for Guid items with a referenced table set; other items load
                // unchanged.
                if (m_referencedTable != null && typeof(T) == typeof(Guid))
                    for (var ii = 0; ii < items.Count; ii++)
                    {
                        var reference = (Guid)(object)items[ii];
                        if (m_referencedTable.RowSet.Contains(reference))
                            continue;
                        if (m_type != ReferenceType.Weak)
                            throw new InvalidOperationException(string.Format("The element with guid '{0}' belonging to '{1}' does not exist, for this reason the column '{2}' in its row with guid '{3}' can not be loaded. The process will be terminated.",
                                reference, m_referencedTable.Name, Name, row));
                        // Example: under a weak reference, [a, b] with b missing from the
                        // referenced table loads as [a, Guid.Empty]; under any other reference
                        // type it throws at b.
                        items[ii] = (T)(object)Guid.Empty;
                    }
                // SetValueIn records no transaction, and a loaded list equal to the parent's is
                // not kept as the row's own.
                SetValueIn(row, items);
            }
        }

        public IReadOnlyList<T> this[Guid guid]
        {
            get { return GetValueFrom(guid); }
            set { SetValue(guid, value); }
        }

        public IReadOnlyList<T> DefaultValue
        {
            // Comes from the parent, so it is the parent's shared empty list when the parent is an
            // ArrayColumn<T>.
            get { return AsIColumnData().DefaultValue; }
        }

        public override IConversor Conversor
        {
            // Writing and reading both use the parent's conversor.
            get { return m_parent.Conversor; }
        }

        public bool Equals(IReadOnlyList<T> value1, IReadOnlyList<T> value2)
        {
            return AsIColumnData().Equals(value1, value2);
        }

        public bool EqualTo(Guid guid, IReadOnlyList<T> value)
        {
            // Compares through the parent's whole-list comparison, so with an ArrayColumn parent,
            // null and empty lists count as equal.
            return Equals(GetValueFrom(guid), value);
        }

        /// <summary>
        /// The active rows whose list holds the item; a value of another type finds none.
        /// </summary>
        public IEnumerable<Guid> Find<VT>(VT value)
        {
            if (typeof(VT) != typeof(T))
                yield break;

            var item = (T)(object)value;
            // Unlike ArrayColumn, no indexer is consulted: every row of the row set is scanned,
            // read-through lists included, over a copy taken so the column may change during
            // enumeration.
            foreach (var guid in new List<Guid>(m_rowSet))
                foreach (var element in GetValueFrom(guid))
                    if (m_comparer.Equals(element, item))
                    {
                        yield return guid;
                        break;
                    }
        }
    }
}
