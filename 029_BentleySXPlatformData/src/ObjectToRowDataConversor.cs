/*
 * Presents a list of objects as a read-only list of their Guids, computed on each access without
 * copying the source. Count and indexing follow the source list, so later changes to that list
 * show through.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Bentley.SXPlatform.Data
{
  /// <typeparam name="RO">Object type of target table</typeparam>
  internal class ObjectToRowDataConversor<RO> : IReadOnlyList<Guid> where RO : ObjectItem
  {
    private readonly IReadOnlyList<RO> m_source;

    public ObjectToRowDataConversor (IReadOnlyList<RO> source)
    {
      m_source = source;
    }

    public Guid this[int index]
    {
      get
      {
        // A null element would fail here when its Guid is read.
        RO target = m_source[index];
        return target.Guid;
      }
    }

    public int Count => m_source.Count;

    /// <summary>
    /// The text joins each object's own ToString with ", ", not its Guid; an empty source gives an
    /// empty string.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      foreach (RO target in m_source)
      {
        if (sb.Length > 0)
        {
          sb.Append(", ");
        }
        sb.Append(target.ToString());
      }
      return sb.ToString();
    }

    public IEnumerator<Guid> GetEnumerator()
    {
      foreach (var target in m_source)
      {
        yield return target.Guid;
      }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      foreach (var target in m_source)
      {
        yield return target.Guid;
      }
    }
  }
}
