/*
 * Presents a stored list of Guids as a read-only list of objects, resolving each Guid through the
 * ReferentialMap whenever it is indexed or enumerated. Nothing is cached, so the map's current
 * contents decide every result.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Bentley.SXPlatform.Data
{
  /// <typeparam name="RO">Object type of target table</typeparam>
  internal class RowDataToObjectConversor<RO> : IReadOnlyList<RO> where RO : ObjectItem
  {
    private readonly IReadOnlyList<Guid> m_source;
    private readonly ReferentialMap<RO> m_map;

    public RowDataToObjectConversor (IReadOnlyList<Guid> source, ReferentialMap<RO> map)
    {
      m_source = source;
      m_map = map;
    }

    public RO this[int index]
    {
      get
      {
        Guid guidRef = m_source[index];
        // There is no presence check, so the map's indexer behaviour decides what happens for a
        // Guid it does not hold.
        return m_map[guidRef];
      }
    }

    public int Count => m_source.Count;

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      foreach (Guid guidRef in m_source)
      {
        if (sb.Length > 0)
        {
          sb.Append(", ");
        }
        // The text joins each resolved object's ID with ", ", so every Guid in the source must
        // resolve.
        sb.Append(m_map[guidRef].ID);
      }
      return sb.ToString();
    }

    public IEnumerator<RO> GetEnumerator()
    {
      foreach (Guid guidRef in m_source)
      {
        yield return m_map[guidRef];
      }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      foreach (Guid guidRef in m_source)
      {
        yield return m_map[guidRef];
      }
    }

  }
}
