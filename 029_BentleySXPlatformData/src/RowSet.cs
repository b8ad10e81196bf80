using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// This class defines a collection of objects or rows that have common features and are loaded in a tableset
    /// during the same vector of time using the same handlers. The process of loading one rowset is done in an 
    /// atomic way so all rows that should be loaded at the rowset should be available inside before loading 
    /// starts.
    /// This kind of collection has several properties and one of the most important one is the fact that has a 
    /// forward collection in which 'reset' could be called to start enumerating rows
    /// </summary>
    /// <remarks>One good idea could be to shrink some of these collections to one single unique collection type 
    /// that would receive some handler types to deal with specific cases (similar to generic types)</remarks>
    internal class RowSet : IRowSet
    {
        /// <summary>
        /// The name of this rowset
        /// </summary>
        private readonly string m_name;

        /// <summary>
        /// The handler of the rows for this rowset
        /// </summary>
        private readonly RowsHandler m_rowsH;

        /// <summary>
        /// Clears the children rowsets associated with this rowset
        /// </summary>
        private void ResetChildren()
        {
            foreach (IRowSet child in m_children)
            {
                child.Reset();
            }
        }

        /// <summary>
        /// The rows contained in this set
        /// </summary>
        private readonly HashSetList<Guid> m_rows = new HashSetList<Guid>();

        /// <summary>
        /// All pending child rowsets
        /// </summary>
        private readonly List<IRowSet> m_children = new List<IRowSet>();
        
        /// <summary>
        /// A rowset constructor 
        /// </summary>
        /// <param name="name">The name of this rowset</param>
        /// <param name="rowsH">The handler of the rows</param>
        public RowSet(string name, RowsHandler rowsH)
        {
            m_name    = name;
            m_rowsH   = rowsH;
        }

        /// <summary>
        /// It does add this to the rowset. This functionality belongs to the structure of the rowset
        /// instead of the individual structure of the rowsHandler because it requires the guid generation
        /// to be performed based on a ID that is protecting the system against uid duplicated generation. Plus
        /// a guid generated code perse would not results in a reasonable collection. The rowsetH does not
        /// manages the guids association to object at all
        /// </summary>
        /// <returns>The result is the uid for this row</returns>
        public Guid Append()
        {
            // The handler creates the Guid and its ID. This set only records the order.
            Guid guid = m_rowsH.Append();
            m_rows.Add(guid);
            return guid;
        }

        /// <summary>
        /// Registers this row and [guid] with [id] in the ID-row conversion list. This function is used by
        /// the rowsetH when reading from the internal cache. //The collection would be got as a rowSet enumerator
        /// </summary>
        /// <param name="guid">The guid of the row</param>
        /// <param name="id">The id of the row</param>
        /// <param name="reference">The reference of the row to be placed 
        /// when inserting this row for ordering argument. This a Guid before or after the 
        /// row to be inserted. If the guid is one of the system, the row will be placed
        /// at the beginning or at the end of the set</param>
        /// <remarks>The insertion of rows and rowsets has this call as parameter to preserve items in the 
        /// rowset if they are required.</remarks>
        /// <returns>A flag indicating if the addition was possible or not</returns>
        public bool Add(Guid guid, int id, Guid reference)
        {
            // Adding a Guid already present is refused, and the handler is not touched.
            if (m_rows.Contains(guid))
            {
                return false;
            }

            // Depending on the value of reference the call will differ
            if (!object.ReferenceEquals(reference, null)) 
            {
                Guid empty = Guid.Empty;

                // Guid.Empty as the reference appends at the end. Any other Guid inserts relative
                // to that row.
                if (empty.Equals(reference))
                {
                    m_rows.Add(guid);
                }
                else
                {
                    m_rows.Insert(reference, guid);
                }
            }
            else
            {
                m_rows.Add(guid);
            }

            // The ID is registered in the handler only after the row is placed in the ordered set.
            m_rowsH.Insert(guid, id);

            return true;
        }

        /// <summary>
        /// The guid is removed from this rowset and also eliminated from the id-uid bidirectional map.
        /// </summary>
        /// <param name="guid">The guid to be deleted</param>
        public void Delete(Guid guid)
        {
            m_rows.Remove(guid);
            m_rowsH.Delete(guid);
            // Children are pruned recursively, so a deleted row disappears from every pending
            // child set.
            DeleteFromChildren(guid);
        }

        /// <summary>
        /// This method deletes the row from pending or children rowsets
        /// </summary>
        /// <param name="guid">The row guid to be deleted</param>
        public void DeleteFromChildren(Guid guid)
        {
            // Todos los rowsets pendientes tienen que quitar de su conjunto esta fila
            if (m_rows.Contains(guid))
            {
                m_rows.Remove(guid);
            }

            foreach (IRowSet rowSet in m_children)
            {
                rowSet.DeleteFromChildren(guid);
            }
        }

        /// <summary>
        /// The guid returned by this function is the one owned by this row
        /// </summary>
        /// <param name="row">The guid used to look for who is the one preceding it in thise rowset</param>
        /// <returns>The guid of the previous row</returns>
        public Guid PreviousRow(Guid row)
        {
            if (!m_rows.Contains(row))
            {
                throw new ArgumentException("The row is not part of this rowset");
            }

            Guid other;
            if (!m_rows.TryGetPreviousKey(row, out other))
            {
                // Guid.Empty signals that there is no previous row, so it must never be a real row
                // Guid.
                return Guid.Empty;
            }

            return other;
        }

        /// <summary>
        /// The guid returned by this function is the one owned by this row
        /// </summary>
        /// <param name="row">The guid of the row that is used to find the next in this rowset</param>
        /// <returns>The guid of the next row</returns>
        public Guid NextRow(Guid row)
        {
            if (!m_rows.Contains(row))
            {
                throw new ArgumentException("The row is not part of this rowset");
            }

            Guid other;
            if (!m_rows.TryGetNextKey(row, out other))
            {
                return Guid.Empty;
            }

            return other;
        }

        /// <summary>
        /// This function looks for guid being part of this rowset
        /// </summary>
        /// <param name="guid">A guid to be looked for</param>
        /// <returns>Tru if the guid is part of the rowset</returns>
        public bool Contains(Guid guid)
        {
            return m_rows.Contains(guid);
        }

        /// <summary>
        /// This method adds a child rooset to be cleared at reset
        /// </summary>
        /// <param name="child">The child rowset to be cleared at reset</param>
        public void AddChild(IRowSet child)
        {
            // Duplicate children are ignored, so Reset resets each child only once.
            if (!m_children.Contains(child))
            {
                m_children.Add(child);
            }
        }

        /// <summary>
        /// This function clears the rowset giving back the memory to the actual element and 
        /// we have to be sure it makes sens anymore
        /// </summary>
        public void Reset()
        {
            // Only the order set and the children are cleared. The Guid to ID pairs stay in the
            // handler.
            m_rows.Clear();
            ResetChildren();
        }

        /// <summary>  
        /// A string representation of this class
        /// </summary>
        /// <returns>A string representation of this class</returns>
        public override string ToString()
        {
            return "RowSet: " + m_name + '(' + m_rows.Count + ')';
        }
        
        /// <summary>
        /// Returns a representation of this rowset as an array
        /// </summary>
        /// <returns>An arrayh representing this rowset</returns>
        public Guid[] ToArray()
        {
            // The array follows the set's insertion order, including rows placed with Insert.
            Guid[] array = new Guid[m_rows.Count];
            int   pos    = 0;

            foreach (Guid guid in m_rows)
            {
                array[pos++] = guid;
            }

            return array;
        }

        /// <summary>
        /// Gets the Guid based on the ID given as argument
        /// </summary>
        /// <param name="ID">The ID to be queried with</param>
        /// <returns>The unique id of the object or an error if it's not contained in the hash table</returns>
        public Guid this[int ID]
        {
            get
            {
                Guid guid;

                // Both checks are needed. The handler can know an ID whose row is not in this set,
                // for example after Reset.
                if (!m_rowsH.TryContainsGuid(ID, out guid))
                {
                    throw new ArgumentException(string.Format("Row with ID \"{0}\" is not part of this row set", ID));
                }

                if (!m_rows.Contains(guid))
                {
                    throw new ArgumentException(string.Format("Row with ID \"{0}\" is not part of this row set", ID));
                }

                return guid;
            }
        }

        /// <summary>
        /// Gets the ID based on the Guid given as argument
        /// </summary>
        /// <param name="guid">The guid to be queried with</param>
        /// <returns>The ID of the object or an error if it's not contained in the hash table</returns>
        public int this[Guid guid]
        {
            get
            {
                // Membership is checked first, so a Guid the handler still knows but this set
                // dropped is rejected.
                if (!m_rows.Contains(guid))
                {
                    throw new ArgumentException(string.Format("Row with Guid \"{0}\" is not part of this row set", guid));
                }

                int id;
                if (!m_rowsH.TryContainsID(guid, out id))
                {
                    throw new ArgumentException(string.Format("Row with Guid \"{0}\" is not part of this row set", guid));
                }

                return id;
            }
        }

        /// <summary>
        /// The current count of rows in this rowset
        /// </summary>
        public int Count
        {
            get { return m_rows.Count; }
        }

        ///<filterpriority>1</filterpriority>
        public IEnumerator<Guid> GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }

        ///<filterpriority>2</filterpriority>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }
    }
}
