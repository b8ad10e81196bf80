/*
 * Roots the bridge half of the definition, holding identity, type and offsets plus one
 * superstructure and one substructure. Both parts are created with the object, so a new Bridge
 * serializes with empty parts rather than missing ones.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.BridgeFilter
{
    [Serializable]
    public class Bridge
    {
        [XmlElement("SyncID")]
        public string SyncID {get; set;}

        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("BridgeType")]
        public int BridgeType { get; set; }

        [XmlElement("BridgeHorizontalOffset")]
        public double BridgeHorizontalOffset { get; set; }

        [XmlElement("BridgeVerticalOffset")]
        public double BridgeVerticalOffset { get; set; }

        /// <summary>
        /// The initializer also runs when XmlSerializer constructs a Bridge, so a file without this
        /// element still yields a usable object.
        /// </summary>
        [XmlElement("SuperStructure")]
    public BridgeSuperStructure superStrc = new BridgeSuperStructure();

        [XmlElement("SubStructure")]
    public BridgeSubStructure subStrc = new BridgeSubStructure();

        #region Methods
        public static Bridge CreateBridge(string name)
        {
            return new Bridge() { Name = name };
        }

    /// <summary>
    /// Replaces the whole superstructure by reference; the getter then returns this same object, so
    /// edits through it change the bridge.
    /// </summary>
    public void AddSuperStructureToBridge(BridgeSuperStructure super)
    {
      superStrc = super;
    }

    public BridgeSuperStructure GetBridgeSuperStructure()
    {
      return superStrc;
    }

    public void AddSubStructureToBridge(BridgeSubStructure sub)
    {
      subStrc = sub;
    }

    public BridgeSubStructure GetBridgeSubStructure()
    {
      return subStrc;
    }
        #endregion
    }
}
