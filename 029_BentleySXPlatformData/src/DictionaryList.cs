using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A dictionary that gives its entries back in the order they were added.
    /// </summary>
    public class DictionaryList<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
    {
        private readonly Dictionary<TKey, int> m_indexes = new Dictionary<TKey, int>();
        private readonly List<KeyValuePair<TKey, TValue>> m_entries = new List<KeyValuePair<TKey, TValue>>();

        /// <summary>
        /// Adds the entry at the end; throws when the key is already there.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            m_indexes.Add(key, m_entries.Count);
            m_entries.Add(new KeyValuePair<TKey, TValue>(key, value));
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            int index;
            bool found = m_indexes.TryGetValue(key, out index);
            value = found ? m_entries[index].Value : default(TValue);
            return found;
        }

        /// <summary>
        /// Setting a key that is there keeps its place; a new key goes at the end.
        /// </summary>
        public TValue this[TKey key]
        {
            get { return m_entries[m_indexes[key]].Value; }
            set
            {
                int index;
                if (m_indexes.TryGetValue(key, out index))
                    m_entries[index] = new KeyValuePair<TKey, TValue>(key, value);
                else
                    Add(key, value);
            }
        }

        public int Count
        {
            get { return m_entries.Count; }
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return m_entries.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_entries.GetEnumerator();
        }
    }
}
