/*
 * Adapters that expose array-valued columns as typed per-object fields, keying every read and
 * write by the object's Guid. ArrayColumnLinkAdapter passes the lists through unchanged.
 * ArrayReferenceColumnLinkAdapter stores lists of target Guids: on write it wraps the object list
 * in ObjectToRowDataConversor, and on read it wraps the stored Guids in RowDataToObjectConversor,
 * which resolves them through the ReferentialMap.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
  /// <typeparam name="OT">Object type</typeparam>
  /// <typeparam name="T">Value type</typeparam>
  internal class ArrayColumnLinkAdapter<OT, T> : IField<OT, IReadOnlyList<T>>, IColumnAdapter where OT : ObjectItem
  {
    private readonly ArrayColumnLink<T> m_column;

    public ArrayColumnLinkAdapter (ArrayColumnLink<T> column)
    {
      m_column = column;
    }

    public IReadOnlyList<T> this[OT obj]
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

    public IReadOnlyList<T> DefaultValue => m_column.DefaultValue;
  }

  /// <summary>
  /// Represents a column field that is a reference of one item between two tables
  /// </summary>
  /// <typeparam name="OT">Object type</typeparam>
  /// <typeparam name="RO">Object type of target table</typeparam>
  internal class ArrayReferenceColumnLinkAdapter<OT, RO> : IFieldReference<OT, IReadOnlyList<RO>>, IColumnAdapter where OT : ObjectItem where RO : ObjectItem
  {
    private readonly ArrayColumnLink<Guid> m_column;
    private readonly ReferentialMap<RO> m_map;

    public ArrayReferenceColumnLinkAdapter (ReferentialMap<RO> map, ArrayColumnLink<Guid> column)
    {
      m_map = map;
      m_column = column;
    }

    public IReadOnlyList<RO> this[OT obj]
    {
      get
      {
        // The returned list copies nothing; each element is looked up in m_map when it is
        // accessed, so it reflects later changes to the map.
        return new RowDataToObjectConversor<RO> (m_column[obj.Guid], m_map);

      }
      set
      {
        // The wrapper reads each object's Guid only when the column enumerates or indexes it.
        m_column[obj.Guid] = new ObjectToRowDataConversor<RO> (value);
      }
    }

    public Column Column => m_column;

    public IEnumerable<OT> Find<OC> (OC obj, ReferentialMap<OT> map) where OC : ObjectItem
    {
      // Row Guids returned by the column's Find that are absent from the caller's map are skipped
      // rather than raising.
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
