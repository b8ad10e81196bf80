using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// The rows of a linked table. It starts with the parent table's rows and shares its IDs.
    /// Rows the parent deletes leave this set too; rows the parent adds are handed to the linked
    /// table through its change delegate. Rows added or deleted here do not touch the parent.
    /// </summary>
    public class RowSetLink : IRowSet
    {
        private readonly ITable m_parent;
        private readonly RowsHandler m_rowsH;
        private readonly HashSetList<Guid> m_rows = new HashSetList<Guid>();
        private readonly List<IRowSet> m_children = new List<IRowSet>();

        public RowSetLink(ITable parent, InsertOrDeleteOnTableLinkDelegate onChange)
        {
            m_parent = parent;
            m_rowsH = parent.RowsHandler;
            Reset();

            var parentRows = parent.RowSet as RowSet;
            if (parentRows != null)
                parentRows.AddChild(this);
            var parentLink = parent.RowSet as RowSetLink;
            if (parentLink != null)
                parentLink.AddChild(this);

            parent.OnTableChange += (type, guid, id) =>
            {
                if (type == TableChangeType.AddRow)
                    onChange(type, guid, id);
            };
        }

        public void AddChild(IRowSet child)
        {
            if (!m_children.Contains(child))
                m_children.Add(child);
        }

        /// <summary>
        /// A new row of this set only, with a new ID.
        /// </summary>
        public Guid Append()
        {
            var guid = m_rowsH.Append();
            m_rows.Add(guid);
            return guid;
        }

        /// <summary>
        /// Places the row before the reference row, or at the end for Guid.Empty; false when the
        /// row is already in the set. A row the IDs do not know yet takes the given ID.
        /// </summary>
        public bool Add(Guid guid, int id, Guid reference)
        {
            if (!m_rows.Insert(reference, guid))
                return false;

            if (!m_rowsH.Contains(guid))
                m_rowsH.Insert(guid, id);
            return true;
        }

        public void Delete(Guid guid)
        {
            m_rows.Remove(guid);
            DeleteFromChildren(guid);
        }

        /// <summary>
        /// Called by the parent's row set: the row leaves this set and the sets linked to it.
        /// </summary>
        public void DeleteFromChildren(Guid guid)
        {
            m_rows.Remove(guid);
            foreach (var child in m_children)
                child.DeleteFromChildren(guid);
        }

        public bool Contains(Guid guid)
        {
            return m_rows.Contains(guid);
        }

        /// <summary>
        /// Back to the parent table's rows.
        /// </summary>
        public void Reset()
        {
            m_rows.Clear();
            foreach (var guid in m_parent.RowSet)
                m_rows.Add(guid);
            foreach (var child in m_children)
                child.Reset();
        }

        public Guid this[int id]
        {
            get
            {
                Guid guid;
                if (!m_rowsH.TryContainsGuid(id, out guid) || !m_rows.Contains(guid))
                    throw new ArgumentException(string.Format("Row with ID \"{0}\" is not part of this row set", id));
                return guid;
            }
        }

        public int this[Guid guid]
        {
            get
            {
                int id;
                if (!m_rows.Contains(guid) || !m_rowsH.TryContainsID(guid, out id))
                    throw new ArgumentException(string.Format("Row with Guid \"{0}\" is not part of this row set", guid));
                return id;
            }
        }

        public int Count
        {
            get { return m_rows.Count; }
        }

        public bool IsEmpty
        {
            get { return m_rows.Count == 0; }
        }

        public ITable Parent
        {
            get { return m_parent; }
        }

        public string TableName
        {
            get { return m_parent.Name; }
        }

        public IEnumerator<Guid> GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }
    }
}
