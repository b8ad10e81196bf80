/*
 * Wraps an ordered list of TextData entries, with adding, clearing, indexed reads, removal by
 * index and bulk id assignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Core.Drawing;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
  public class TextDataList
  {
    #region FIELDS
    private List<TextData> m_DataList;
    #endregion

    #region CONSTRUCTORS
    public TextDataList()
    {
      m_DataList = new List<TextData>();
    }
    #endregion

    #region METHODS
    public void Add(TextData data)
    {
      m_DataList.Add(data);
    }

    public void Clear()
    {
      m_DataList.Clear();
    }

    /// <summary>
    /// Removes and returns the entry and shifts later indices down by one. An index outside
    /// 0..Count-1 throws ArgumentOutOfRangeException.
    /// </summary>
    public TextData Extract(int index)
    {
      TextData Data = m_DataList[index];
      m_DataList.RemoveAt(index);
      return Data;
    }

    /// <summary>
    /// Sets every entry's ID, including to null; on an empty list it does nothing.
    /// </summary>
    public void InitializeDrawIndex(uint? value)
    {
      for (int Index = 0; Index < m_DataList.Count; Index++)
        m_DataList[Index].ID = value;
    }

    private TextData GetData(int index)
    {
      return m_DataList[index];
    }
    #endregion

    #region PROPERTIES
    public int Count
    {
      get { return m_DataList.Count; }
    }

    public TextData this[int index]
    {
      get { return GetData(index); }
    }

    /// <summary>
    /// A new array is built on each read, so changing the array leaves the list alone, though the
    /// TextData objects are shared.
    /// </summary>
    public TextData[] Items
    {
      get { return m_DataList.ToArray(); }
    }
    #endregion
  }
}
