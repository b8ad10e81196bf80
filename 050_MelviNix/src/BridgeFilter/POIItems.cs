/*
 * Keeps an ordered list of POIItem objects that XmlSerializer writes as repeated POIItem elements,
 * with methods to append an item, count the items and fetch one by position.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
namespace MelviNix.BridgeFilter
{
    [Serializable]
    public class POIItems
    {
        /// <summary>
        /// With no wrapper element, each list entry becomes a POIItem element directly under the
        /// POIItems element.
        /// </summary>
        [XmlElement("POIItem")]
        public List<POIItem> Items { get; set; }
        public POIItems()
        {
            Items = new List<POIItem>();
        }

        /// <summary>
        /// 增加POIItem
        /// </summary>
        /// <param name="poiItem"></param>
        public void AddPOIItem(POIItem poiItem)
        {
            Items.Add(poiItem);
        }

        /// <summary>
        /// 获取POIItem数
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfPOIItems()
        {
            return Items.Count;
        }

        /// <summary>
        /// 根据序号获取POIItem
        /// </summary>
        /// <param name="idx">序号</param>
        /// <returns></returns>
        public POIItem GetPOIItemByIndex(int idx)
        {
            // Indexes from zero, so an idx below zero or not below the count throws
            // ArgumentOutOfRangeException.
            return Items[idx];
        }
    }
}
