// Stand-in for the outside Bentley collections library, written from the callers in the civil geometry parts
// (007-010): named values kept by string key (extended parameters and the extended data of connections and
// identifiers) and the typed accessor that stores one value under the name of its accessor type.
using System.Collections.Generic;

namespace Bentley.Collections
{
    /// <summary>Named values that can be read and removed.</summary>
    public interface IReadAndRemoveNamedValues<T>
    {
        bool ContainsKey(string name);
        T this[string name] { get; }
        bool TryGetValue(string name, out T value);
        bool Remove(string name);
    }

    /// <summary>Named values that can be added and set.</summary>
    public interface IAddAndSetNamedValues<T>
    {
        void Add(string name, T value);
        void SetValue(string name, T value);
    }

    /// <summary>Parameters passed by name beside a method's own arguments.</summary>
    public interface IExtendedParameters : IReadAndRemoveNamedValues<object>, IAddAndSetNamedValues<object>
    {
    }

    /// <summary>An object that carries named extended data.</summary>
    public interface IExtendable
    {
        IReadAndRemoveNamedValues<object> ExtendedData { get; }
        IAddAndSetNamedValues<object> ExtendedDataValueSetter { get; }
    }

    /// <summary>A dictionary of named values, made only when the first value is written.</summary>
    public class OptimizedDictionary<T> : IReadAndRemoveNamedValues<T>, IAddAndSetNamedValues<T>
    {
        static readonly OptimizedDictionary<T> s_empty = new OptimizedDictionary<T>();
        readonly Dictionary<string, T> m_values = new Dictionary<string, T>();

        /// <summary>The dictionary to read, or an empty one when there is none.</summary>
        public static IReadAndRemoveNamedValues<T> GetToReadAndRemoveNamedValues(OptimizedDictionary<T> dictionary)
        {
            return dictionary ?? s_empty;
        }

        /// <summary>The dictionary to write, made and stored in the field when there is none yet.</summary>
        public static IAddAndSetNamedValues<T> GetToAddAndSetNamedValues(ref OptimizedDictionary<T> dictionary)
        {
            if (dictionary == null)
                dictionary = new OptimizedDictionary<T>();
            return dictionary;
        }

        public bool ContainsKey(string name) { return m_values.ContainsKey(name); }
        public T this[string name] { get { return m_values[name]; } }
        public bool TryGetValue(string name, out T value) { return m_values.TryGetValue(name, out value); }
        public bool Remove(string name) { return m_values.Remove(name); }
        public void Add(string name, T value) { m_values.Add(name, value); }
        public void SetValue(string name, T value) { m_values[name] = value; }
    }

    /// <summary>Stores one value of type TValue in named values under the full name of TSelf.</summary>
    public abstract class NamedValueAccessor<TSelf, TValue>
    {
        static readonly string s_name = typeof(TSelf).FullName;

        public static void SetIn(IAddAndSetNamedValues<object> values, TValue value)
        {
            values.SetValue(s_name, value);
        }

        public static bool IsContainedIn(IReadAndRemoveNamedValues<object> values)
        {
            return values.ContainsKey(s_name);
        }

        public static bool TryGetFrom(IReadAndRemoveNamedValues<object> values, out TValue value)
        {
            object stored;
            if (values != null && values.TryGetValue(s_name, out stored) && stored is TValue)
            {
                value = (TValue)stored;
                return true;
            }
            value = default(TValue);
            return false;
        }

        public static TValue GetFrom(IReadAndRemoveNamedValues<object> values)
        {
            TValue value;
            TryGetFrom(values, out value);
            return value;
        }
    }
}
