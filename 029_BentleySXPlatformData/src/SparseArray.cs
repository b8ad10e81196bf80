/*
 * Stores values by key while keeping only the entries that differ from a chosen default value, so
 * any key that is not stored reads back as that default. Every write passes through AssignData,
 * which adds, updates or removes dictionary entries so that a stored value never equals the
 * default under the supplied comparer. The dictionary is created lazily on the first non-default
 * write and dropped again when its last entry is removed. Reads, lookups and enumeration treat a
 * missing dictionary as an empty array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A sparse array that saves memory of assigning the same default value more than one time.
    /// Arrays are a lot faster than dictionaries, but also a lot bigger. This implementation uses
    /// a dictionary to save space when there are enough default values.
    /// </summary>
    public class SparseArray<K, V> : IEnumerable<KeyValuePair<K, V>>
    {
        /// <summary>
        /// Decides whether a value counts as the default, and so whether it is stored or dropped.
        /// </summary>
        private readonly IEqualityComparer<V> m_comparer;
        private readonly V m_default;
        /// <summary>
        /// Null until the first non-default value is written, and set back to null when the last
        /// entry is removed.
        /// </summary>
        private Dictionary<K, V> m_data;

        /// <summary>
        /// Empty iterators are returned whenever there is no dictionary, so callers never receive
        /// null.
        /// </summary>
        private IEnumerator<R> GetEmptyEnumerator<R>() { yield break; }
        private IEnumerable<R> GetEmptyEnumerable<R>() { yield break; }

        /// <summary>
        /// Keeps the rule that the dictionary never holds the default. For example, with default 0,
        /// writing 5 to k creates {k:5}, and writing 0 to k afterwards removes k and drops the
        /// dictionary back to null.
        /// </summary>
        private void AssignData(K key, V value)
        {
            if (m_data == null)
            {
                if (m_comparer.Equals(value, m_default))
                    return;

                m_data = new Dictionary<K, V>();
            }

            if (m_data.ContainsKey(key))
            {
                if (m_comparer.Equals(value, m_default))
                    Remove(key);
                else
                    m_data[key] = value;
            }
            else
            {
                if (m_comparer.Equals(value, m_default))
                    return;

                m_data.Add(key, value);
            }
        }

        public SparseArray(IEqualityComparer<V> comparer, V defaultValue)
        {
            m_comparer = comparer;
            this.m_default = defaultValue;
        }

        /// <summary>
        /// Uses the type's default equality and default(V), such as 0 for int or null for a
        /// reference type.
        /// </summary>
        public SparseArray() : this(EqualityComparer<V>.Default, default(V)) { }

        public void Reset()
        {
            m_data = null;
        }

        /// <summary>
        /// A missing key is ignored, and emptying the dictionary releases it.
        /// </summary>
        public void Remove(K key)
        {
            if (m_data == null)
                return;

            m_data.Remove(key);

            if (m_data.Count == 0)
                m_data = null;
        }

        /// <summary>
        /// A source that is not stored reads as the default, so copying it clears the target.
        /// </summary>
        public void Copy(K source, K target)
        {
            this[target] = this[source];
        }

        public bool IsEmpty
        {
            get { return m_data == null || m_data.Count == 0; }
        }

        /// <summary>
        /// Also true for any key that was never written.
        /// </summary>
        public bool IsDefault(K key)
        {
            return m_comparer.Equals(this[key], m_default);
        }

        /// <summary>
        /// True only for keys that hold a non-default value.
        /// </summary>
        public bool Contains(K key)
        {
            return m_data != null && m_data.ContainsKey(key);
        }

        /// <summary>
        /// A key that is not stored is compared as if it held the default.
        /// </summary>
        public bool IsEqualTo(K key, V value)
        {
            if (m_data == null)
                return m_comparer.Equals(value, m_default);

            V stored;

            if (!m_data.TryGetValue(key, out stored))
                return m_comparer.Equals(value, m_default);

            return m_comparer.Equals(stored, value);
        }

        /// <summary>
        /// Reading a missing key never throws and returns the default. Writing routes through
        /// AssignData, so writing the default removes the entry.
        /// </summary>
        public V this[K key]
        {
            get
            {
                if (IsEmpty)
                    return m_default;

                V value;

                if (m_data.TryGetValue(key, out value))
                    return value;

                return m_default;
            }
            set
            {
                AssignData(key, value);
            }
        }

        public int Count
        {
            get { return m_data == null ? 0 : m_data.Count; }
        }

        public IEnumerable<K> Keys
        {
            get { return IsEmpty ? GetEmptyEnumerable<K>() : m_data.Keys; }
        }

        public IEnumerable<V> Values
        {
            get { return IsEmpty ? GetEmptyEnumerable<V>() : m_data.Values; }
        }

        /// <summary>
        /// Does a linear scan of the stored entries. Searching for the default finds nothing,
        /// because defaults are never stored.
        /// </summary>
        public IEnumerable<K> Find(V value)
        {
            if (IsEmpty)
                return GetEmptyEnumerable<K>();

            var found = new List<K>(m_data.Count);

            foreach (var kvp in m_data)
            {
                if (m_comparer.Equals(kvp.Value, value))
                    found.Add(kvp.Key);
            }

            return found;
        }

        internal V DefaultValue
        {
            get { return m_default; }
        }

        #region IEnumerable<KeyValuePair<K,V>> Members

        /// <summary>
        /// Yields only the stored, non-default pairs.
        /// </summary>
        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            return IsEmpty ? GetEmptyEnumerator<KeyValuePair<K, V>>() : m_data.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return IsEmpty ? GetEmptyEnumerator<KeyValuePair<K, V>>() : ((IEnumerable)m_data).GetEnumerator();
        }

        #endregion

    }
}
