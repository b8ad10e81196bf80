using System;
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// A set of named values with an identifier that tells which kind of set it is.
    /// </summary>
    public interface IPropertySet : IEnumerable<KeyValuePair<string, object>>
    {
        /// <summary>
        /// The value of the property; throws KeyNotFoundException when there is none.
        /// </summary>
        T Get<T>(string name);

        /// <summary>
        /// True, with the value, when the property holds a T.
        /// </summary>
        bool TryGet<T>(string name, out object value);

        /// <summary>
        /// The type of the property's value, or null when there is no such property.
        /// </summary>
        Type TypeOfValue(string name);

        int Count { get; }
        object Identifier { get; }
    }

    /// <summary>
    /// The properties of a set being made, in order.
    /// </summary>
    public class PropertyList : List<KeyValuePair<string, object>>
    {
        public PropertyList()
        {
        }

        public PropertyList(int capacity) : base(capacity)
        {
        }

        public void Add(string name, object value)
        {
            Add(new KeyValuePair<string, object>(name, value));
        }
    }

    /// <summary>
    /// An unchangeable property set. Two sets are equal when they have the same identifier and the
    /// same properties with equal values.
    /// </summary>
    public class PropertySet : IPropertySet
    {
        private static readonly PropertySet s_empty = new PropertySet(new KeyValuePair<string, object>[0], null);
        private readonly KeyValuePair<string, object>[] m_properties;
        private readonly object m_identifier;

        private PropertySet(KeyValuePair<string, object>[] properties, object identifier)
        {
            m_properties = properties;
            m_identifier = identifier;
        }

        public static IPropertySet New(IEnumerable<KeyValuePair<string, object>> properties, object identifier = null)
        {
            return new PropertySet(new List<KeyValuePair<string, object>>(properties).ToArray(), identifier);
        }

        public static IPropertySet Empty
        {
            get { return s_empty; }
        }

        private int IndexOf(string name)
        {
            for (var ii = 0; ii < m_properties.Length; ii++)
                if (m_properties[ii].Key == name)
                    return ii;
            return -1;
        }

        public T Get<T>(string name)
        {
            var index = IndexOf(name);
            if (index < 0)
                throw new KeyNotFoundException(string.Format("The property set has no property '{0}'", name));
            return (T)m_properties[index].Value;
        }

        public bool TryGet<T>(string name, out object value)
        {
            var index = IndexOf(name);
            value = index < 0 ? null : m_properties[index].Value;
            return value is T;
        }

        public Type TypeOfValue(string name)
        {
            var index = IndexOf(name);
            return index < 0 || m_properties[index].Value == null ? null : m_properties[index].Value.GetType();
        }

        public int Count
        {
            get { return m_properties.Length; }
        }

        public object Identifier
        {
            get { return m_identifier; }
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return ((IEnumerable<KeyValuePair<string, object>>)m_properties).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_properties.GetEnumerator();
        }

        public override bool Equals(object obj)
        {
            var other = obj as PropertySet;
            if (other == null || !Equals(m_identifier, other.m_identifier) || Count != other.Count)
                return false;

            for (var ii = 0; ii < m_properties.Length; ii++)
                if (m_properties[ii].Key != other.m_properties[ii].Key || !Equals(m_properties[ii].Value, other.m_properties[ii].Value))
                    return false;
            return true;
        }

        public override int GetHashCode()
        {
            var hash = m_identifier == null ? 0 : m_identifier.GetHashCode();
            foreach (var pair in m_properties)
                hash = hash * 31 + pair.Key.GetHashCode();
            return hash;
        }

    }
}
