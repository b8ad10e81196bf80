/*
 * Bridge records for XmlSerializer in the MelleVik.xsd namespace: a BridgeType carries an
 * alignment reference, an optional offset and superstructure and connection lists. It may hold a
 * BoxgirderBridgeType, written with xsi:type.
 */
namespace JalnoVio.ObjModel_v1
{
    using System.Xml.Serialization;

    [XmlInclude(typeof(BoxgirderBridgeType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BridgeType : BaseType
    {
        [XmlElement(DataType="integer")]
        public string PhysicalAlignmentRefID;
        public double AlignOffsetToBridgeCL;
        [XmlIgnore()]
        public System.Boolean AlignOffsetToBridgeCLSpecified;
        public SuperstructureListType SuperstructureList;
        public SSConnectionListType PhysicalConnectionList;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BoxgirderBridgeType : BridgeType
    {
        public string BoxGirder_Var_A;
    }
}
