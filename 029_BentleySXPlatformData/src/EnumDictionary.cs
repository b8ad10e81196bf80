using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
  /// <summary>
  /// What a lookup of a key that holds no value does.
  /// </summary>
  public enum MissingValueOption
  {
    /// <summary>Gives the value type's default (null for classes) and stores nothing.</summary>
    ReturnDefault,
    /// <summary>Throws KeyNotFoundException.</summary>
    ThrowOnInvalidKey,
    /// <summary>Creates a value (a new instance where the type has a parameterless constructor, else the default) and stores it.</summary>
    Create
  }

  /// <summary>
  /// A dictionary keyed by an enum, whose lookups of unassigned keys follow a MissingValueOption.
  /// Count and Values cover only the keys that have been assigned.
  /// </summary>
  public class EnumDictionary<K, V> where K : struct
  {
    private readonly Dictionary<K, V> m_values = new Dictionary<K, V>();
    private readonly MissingValueOption m_missingValueOption;

    public EnumDictionary (MissingValueOption missingValueOption)
    {
      m_missingValueOption = missingValueOption;
    }

    public V this[K key]
    {
      get
      {
        V value;
        if (m_values.TryGetValue(key, out value))
          return value;
        switch (m_missingValueOption)
        {
          case MissingValueOption.ThrowOnInvalidKey:
            throw new KeyNotFoundException(string.Format("No value is assigned to {0}.", key));
          case MissingValueOption.Create:
            value = typeof(V).IsValueType || typeof(V).GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance<V>() : default(V);
            m_values[key] = value;
            return value;
          default:
            return default(V);
        }
      }
      set { m_values[key] = value; }
    }

    public bool Assigned (K key)
    {
      return m_values.ContainsKey(key);
    }

    public int Count
    {
      get { return m_values.Count; }
    }

    public IEnumerable<V> Values
    {
      get { return m_values.Values; }
    }
  }
}
