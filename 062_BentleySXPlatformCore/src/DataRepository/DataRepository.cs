/*
 * Keeps data records in memory in the order they were made. New builds a record with a fresh or
 * given ID, appends it, and returns it, and the indexer reads records back by position. Each
 * record maps keys to boxed typed values. A Write replaces any value under its key, and a Read
 * gives back the stored value only when it has the asked type.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Core.DataRepository
{
    /// <summary>The repository in memory.</summary>
    public class DataRepository : IDataRepository
    {
        private readonly List<IData> m_items = new List<IData>();

        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Follows List indexing: an index below zero or not below Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public IData this[int index]
        {
            get { return m_items[index]; }
        }

        public IData New()
        {
            return New(Guid.NewGuid());
        }

        /// <summary>
        /// No existing record is checked, so two records may carry the same ID.
        /// </summary>
        public IData New(Guid id)
        {
            var data = new Data(id);
            m_items.Add(data);
            return data;
        }

        private class Data : IData
        {
            private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

            public Data(Guid id)
            {
                ID = id;
            }

            public Guid ID { get; private set; }

            public void Write(string key, string value) { m_values[key] = value; }

            public void Write(string key, int value) { m_values[key] = value; }

            public void Write(string key, double value) { m_values[key] = value; }

            public void Write(string key, bool value) { m_values[key] = value; }

            public string Read(string key, string defaultValue) { return Read<string>(key, defaultValue); }

            public int Read(string key, int defaultValue) { return Read<int>(key, defaultValue); }

            public double Read(string key, double defaultValue) { return Read<double>(key, defaultValue); }

            public bool Read(string key, bool defaultValue) { return Read<bool>(key, defaultValue); }

            private T Read<T>(string key, T defaultValue)
            {
                object value;
                // The value must be of exactly the asked type. After Write("n", 3), Read("n", 0.0)
                // returns 0.0, because a boxed int is not a double; a missing key likewise gives
                // the default.
                return m_values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
            }

            public bool Contains(string key)
            {
                return m_values.ContainsKey(key);
            }

            public void Clear()
            {
                m_values.Clear();
            }
        }
    }
}
