/*
 * Adapters that expose single-valued columns as typed per-object fields keyed by the object's
 * Guid. ColumnLinkAdapter passes values through unchanged. ReferenceColumnLinkAdapter stores only
 * the target's Guid and resolves it through a ReferentialMap on read. Its Find walks back from a
 * target object to the owning objects that reference it.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
  /// <typeparam name="OT">Object type</typeparam>
  /// <typeparam name="T">Value type</typeparam>
  internal class ColumnLinkAdapter<OT, T> : IField<OT, T>, IColumnAdapter where OT : ObjectItem
  {
    private readonly ColumnLink<T> m_column;

    public ColumnLinkAdapter (ColumnLink<T> column)
    {
      m_column = column;
    }
    
    public T this[OT obj]
    {
      get
      {
        return m_column[obj.Guid];
      }
      set
      {
        m_column[obj.Guid] = value;
      }
    }

    public Column Column => m_column;

    public IEnumerable<Guid> Find<VT>(VT value)
    {
      return m_column.Find(value);
    }

    public T DefaultValue => m_column.DefaultValue;
  }

  /// <summary>
  /// Represents a column field that is a reference of one item between two tables
  /// </summary>
  /// <typeparam name="OT">Object type</typeparam>
  /// <typeparam name="RO">Object type of target table</typeparam>
  internal class ReferenceColumnLinkAdapter<OT, RO> : IFieldReference<OT, RO>, IColumnAdapter where OT : ObjectItem where RO : ObjectItem
  {
    private readonly ColumnLink<Guid> m_column;
    private readonly ReferentialMap<RO> m_map;

    public ReferenceColumnLinkAdapter (ReferentialMap<RO> map, ColumnLink<Guid> column)
    {
      m_map = map;
      m_column = column;
    }

    /// <summary>
    /// Reads resolve the stored Guid lazily, so a reference whose target was never set or is no
    /// longer mapped reads as null instead of throwing.
    /// </summary>
    public RO this[OT obj]
    {
      get
      {
        Guid guidRef = m_column[obj.Guid];
        // Guid.Empty is what the setter stores for null, so this branch is the round trip of
        // assigning null.
        if (guidRef.Equals (Guid.Empty))
        {
          return null;
        }

        // A Guid left behind after its target was removed from m_map also yields null.
        if (!m_map.ContainsKey (guidRef))
        {
          return null;
        }
        return m_map[guidRef];
      }
      set
      {
        m_column[obj.Guid] = value != null ? value.Guid : Guid.Empty;
      }
    }

    public Column Column => m_column;

    public IEnumerable<OT> Find<OC> (OC obj, ReferentialMap<OT> map) where OC : ObjectItem
    {
      // Row Guids whose owner is absent from the supplied map are skipped.
      foreach (var guidRef in m_column.Find(obj.Guid))
      {
        OT result;
        if (map.TryGetValue (guidRef, out result))
        {
          yield return result;
        }
      }
    }
  }

}
