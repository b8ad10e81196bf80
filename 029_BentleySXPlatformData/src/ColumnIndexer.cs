using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// <para>
    /// Provides an ordered view of each distinct column value and the row of which is indexed.
    /// The index retains a reference to the values and is updated synchronically when the column
    /// changes. The system does not have to collect all rows and values to sort them, it simply gets
    /// the references and returns the rows
    /// </para>
    /// <para>
    /// The indexer also keeps references to all the column values upon querying. This means that if
    /// you hold a reference to a value that is no longer in any of the rows of the Column, the Column
    /// memory will be freed only when the indexer is destroyed
    /// </para>
    /// </summary>
    /// <typeparam name="T">The column type of the column being indexed</typeparam>
    public class ColumnIndexer<T> : IIndexer<T>
    {
        #region Private Fields
        private readonly Dictionary<T, List<Guid>> m_indexes;
        private readonly string m_name;
        private readonly IRowSet m_rowSet;
        private readonly T m_defaultValue;
        private readonly IEqualityComparer<T> m_comparer;

        // The usage for this index
        private readonly IndexerType m_type;
        #endregion

        #region Private Methods
        // Find out the rows that are still valid giving the rowSet
        private int EffectiveCount(T value)
        {
            // The lookup goes through the dictionary's comparer, so a value equal to a key under
            // that comparer counts as present.
            if (!m_indexes.ContainsKey(value))
                return 0;

            int count = 0;

            // Row ids kept for rows that have since left the row set are not counted, so the
            // result can be lower than the stored list size until Purge runs.
            foreach (var guid in m_indexes[value])
            if (m_rowSet.Contains(guid))
                ++count;

            return count;
        }
        /// <summary>
        /// Returns the rows of the row set that appear under no indexed value, which are the rows
        /// holding the default, null or empty value. Each row is checked against every list, so the
        /// cost grows with rows times stored references.
        /// </summary>
        public List<Guid> ListOfRowsForDefaultValues()
        {
            bool found = false;
            List<Guid> list = new List<Guid>();
            foreach (var guid in m_rowSet)
            {
                foreach (var gl in m_indexes.Values)
                    {
                        if (gl.Contains(guid))
                        {
                            found = true;
                            break;
                        }
                    }
                if (!found)
                    list.Add(guid);
                found = false;
            }
            return list;
        }
        #endregion

        #region Contructors
        public ColumnIndexer(string name, IRowSet rowSet, IEqualityComparer<T> comparer, T defaultValue, IndexerType type = IndexerType.MultipleReference)
        {
            m_name = name;
            // The dictionary gets the comparer as passed, possibly null, in which case it uses the
            // type's default equality, the same as m_comparer's fallback.
            m_indexes = new Dictionary<T, List<Guid>>(comparer);
            m_rowSet = rowSet;
            m_comparer = comparer ?? EqualityComparer<T>.Default;
            // A null default falls back to default(T), so for reference types both forms mean
            // null.
            m_defaultValue = defaultValue == null ? default(T) : defaultValue;
            m_type = type;
        }
        #endregion

        #region Public Methods
        // Add a value to the index
        public void Add(T value, Guid row)
        {
            // If the value is null, ignore it
            if (value != null)
            {
                // If the item is a string and it is empty, ignore it
                if (typeof(T) == typeof(string) && string.IsNullOrEmpty(value as string))
                {
                    return;
                }

                // Rows holding the default are never stored, which keeps the index small; the
                // indexer getter refuses to look them up for the same reason.
                if (m_comparer.Equals(value, m_defaultValue))
                    return;

                // If the value is there, add to the list
                if (m_indexes.ContainsKey(value))
                {
                    // Only values that already have a list are checked, and Contains ignores row
                    // ids no longer in the row set, so a value whose earlier rows were all deleted
                    // can be taken by a new row.
                    if (m_type == IndexerType.UniqueReference)
                    {
                        if (Contains(value))
                            throw new ArgumentException(string.Format("This indexer allows only one reference for each value and '{0}' has been referenced by another row", value));
                    }
                    // Adding the same row twice for one value stores it twice; Delete then removes
                    // only one copy.
                    m_indexes[value].Add(row);
                }
                // Otherwise, add the value and the list with the row reference
                else
                {
                    m_indexes[value] = new List<Guid>();
                    m_indexes[value].Add(row);
                }
            }
        }

        // Remove a value to the index
        public void Delete(T value, Guid row)
        {
            // If the value is null, ignore it
            if (value != null)
            {
                // If the value isn't there, ignore it
                if (!m_indexes.ContainsKey(value))
                    return;

                // Remove from list
                m_indexes[value].Remove(row);

                // If list is empty, remove value
                if (m_indexes[value].Count == 0)
                    m_indexes.Remove(value);
            }
        }

        // Clear the values but keep references to the object owning this
        public void Reset()
        {
            // Only the value lists are dropped; the name, row set, comparer and default stay, so
            // the index can be filled again.
            m_indexes.Clear();
        }

        // Go through all rows a remove the references to the ones that do not exist any more
        public void Purge()
        {
            // Values are collected here and removed after the loop, because removing keys from a
            // dictionary while enumerating it throws.
            List<T> deleteValues = new List<T>(m_indexes.Count);

            foreach (var valueList in m_indexes)
            {
                List<Guid> toRemove = new List<Guid>(valueList.Value.Count);

                foreach (var guid in valueList.Value)
                {
                    if (!m_rowSet.Contains(guid))
                        toRemove.Add(guid);
                }

                // When every row of a value is gone, the value itself is dropped rather than
                // leaving an empty list behind.
                if (toRemove.Count == valueList.Value.Count)
                    deleteValues.Add(valueList.Key);
                else
                {
                    foreach (var guid in toRemove)
                    {
                        // Changing a list held as a dictionary value does not change the
                        // dictionary itself, so this is allowed inside the enumeration.
                        valueList.Value.Remove(guid);
                    }
                }
            }

            foreach (var value in deleteValues)
            {
                m_indexes.Remove(value);
            }
        }
        #endregion

        #region IIndexer Implementation
        // Confirm if the column value had any relation to an active row
        public bool Contains(T value)
        {
            return EffectiveCount(value) > 0;
        }

        // Get the list of active rows for a certain column value
        public IEnumerable<Guid> this[T value]
        {
            get
            {
                // Default values are never added, so asking for them would always come back empty;
                // the exception makes this case visible. Being an iterator, this only throws when
                // enumeration starts, not when the indexer is read.
                if (m_comparer.Equals(value, m_defaultValue))
                    throw new ArgumentException(string.Format("This indexer does not index rows that contain values by default"));

                List<Guid> guids = null;
                if (m_indexes.TryGetValue(value, out guids))
                {
                    foreach (Guid guid in guids)
                    {
                        // Row ids for rows that left the row set stay stored until Purge, so they
                        // are skipped here.
                        if (m_rowSet.Contains(guid))
                            yield return guid;
                    }
                }
            }
        }

        // Column name
        public string Name
        {
            get { return m_name; }
        }

        public IEqualityComparer<T> Comparer
        {
            get { return m_comparer; }
        }

        public IndexerType Type
        {
            get { return m_type; }
        }

        public override string ToString()
        {
            return string.Format("Indexer: '{0}'", m_name);
        }
        #endregion
    }
}
