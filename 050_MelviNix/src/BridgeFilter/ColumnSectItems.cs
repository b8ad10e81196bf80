/*
 * Keeps column sections in a list that serializes as repeated ColumnSectItem elements, with count
 * and index helpers.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public class ColumnSectItems
    {
    [XmlElement("ColumnSectItem")]
    public List<ColumnSectItem> Sections { get; set; }

    public ColumnSectItems()
    {
      Sections = new List<ColumnSectItem>();
    }

        public int GetNumberOfSections()
        {
            return Sections.Count;
        }

        /// <summary>
        /// Returns a copy; an index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public ColumnSectItem GetSectionItemByIndex(int idx)
        {
            return Sections[idx];
        }
    }
}
