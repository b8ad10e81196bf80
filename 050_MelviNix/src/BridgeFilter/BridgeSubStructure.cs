/*
 * Holds the bridge's supports in a SupportItemList created with the object; AddSupportItem appends
 * to its Supports collection.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public class BridgeSubStructure
    {
    [XmlElement("SupportList")]
    public SupportItemList SuppList = new SupportItemList(); 

        #region Methods
        public static BridgeSubStructure CreateBridgeSubStructure()
        {
            return new BridgeSubStructure();
        }

    public void AddSupportItem(SupportItem suppItem)
    {
      SuppList.Supports.Add(suppItem);
    }
        #endregion
    }
}
