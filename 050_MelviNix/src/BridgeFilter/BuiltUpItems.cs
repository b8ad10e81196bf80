/*
 * Holds BuiltUpItem objects, serialized to XML as repeated BuiltUpItem elements, and exposes their
 * count and access by index.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public class BuiltUpItems
    {

        [XmlElement("BuiltUpItem")]
        public List<BuiltUpItem> Items { get; set; }

        public BuiltUpItems()
        {
            Items = new List<BuiltUpItem>();
        }

        public int GetNumberOfBuiltUpItems()
        {
            return Items.Count;
        }

        public BuiltUpItem GetBuiltUpItemByIndex(int idx)
        {
            // A negative idx, or one not below the count, throws ArgumentOutOfRangeException.
            return Items[idx];
        }
    }
}
