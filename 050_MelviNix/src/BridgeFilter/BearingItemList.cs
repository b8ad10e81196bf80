/*
 * Keeps the bearings of one sync id in a list that serializes as repeated BearingItem elements,
 * with count and index helpers.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public class BearingItemList
    {
        [XmlElement("SyncID")]
        public string SyncID { get; set; }

        [XmlElement("BearingItem")]
    public List<BearingItem> Bearings { get; set; }

    public BearingItemList()
    {
      Bearings = new List<BearingItem>();
    }

    public int GetNumberOfBearings()
    {
      return Bearings.Count;
    }

    /// <summary>
    /// Returns a copy of the struct; an index outside 0..Count-1 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public BearingItem GetBearingItemByIndex(int idx)
    {
      return Bearings[ idx ];
    }
  }
}
