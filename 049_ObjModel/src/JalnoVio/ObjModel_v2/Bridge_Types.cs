/*
 * Version 2 bridge classes. A bridge refers to its physical alignment by an integer ID kept as
 * text, and owns lists of superstructure items, each with a begin and end station, and of
 * superstructure connections.
 */
namespace JalnoVio.ObjModel_v2 {
    using System.Xml.Serialization;

    // The bridge of a version 2 file: it refers to its superstructures and connections by list.

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    [XmlInclude(typeof(BoxgirderBridgeType))]
    public class BridgeType : BaseType {
        [XmlElement(DataType="integer")]
        public string PhysicalAlignmentRefID;
        /// <summary>
        /// Optional. Read it only when AlignOffsetToBridgeCLSpecified is true.
        /// </summary>
        public double AlignOffsetToBridgeCL;
        [XmlIgnore()]
        public bool AlignOffsetToBridgeCLSpecified;
        public SuperstructureListType SuperstructureItemList;
        public SSConnectionListType PhysicalConnectionList;
    }

    /// <summary>
    /// Reached through the XmlInclude on BridgeType, so a BridgeType field can hold one when the
    /// element's xsi:type names it.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BoxgirderBridgeType : BridgeType {
        public string BoxGirder_Var_A;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SuperstructureListType : BaseType {
        [XmlElement("SuperstructureItem")]
        public SuperstructureItemType[] SuperstructureItem;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SuperstructureItemType : BaseType {
        public StationType BegSta;
        public StationType EndSta;
        [XmlElement(DataType="integer")]
        public string SuperstructureRefID;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SSConnectionListType : BaseType {
        [XmlElement("SSConnItem")]
        public SSConnItemType[] SSConnItem;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SSConnItemType : ComponentType {
        public string ConnectionName;
        public OM_SSConnType ConnectionType;
        [XmlIgnore()]
        public bool ConnectionTypeSpecified;
        public AngleType Bearing;
        public StationType Station;
        public ConnectionType Connection;
    }
}
