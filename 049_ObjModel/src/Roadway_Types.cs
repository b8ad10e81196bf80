/*
 * Describes the roadway geometry in the project file as plain serializable data with no behavior.
 * A RoadwayType ties an alignment, a profile and a roadway cross section together by integer IDs
 * between two stations. A profile lists VPI nodes, and a cross section lists sections that each
 * list planes. Templates, grounds and section paths follow the same pattern of a list wrapper
 * around repeated elements.
 */
using System;
using System.Xml.Serialization;

// Roadways of the bridge project file: profiles with their vertical intersection nodes, roadway
// cross sections with sections and planes, templates, grounds and section paths.
namespace JalnoVio.ObjModel;

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RoadwayType : BaseType {
    /// <summary>
    /// The three RefID fields are strings mapped to xs:integer, so each ID is kept as text. They
    /// have no Specified flag, and one that is null is simply not written.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string AlignmentRefID;
    public StationType BegStation;
    public StationType EndStation;
    [XmlElement(DataType="integer")]
    public string ProfileRefID;
    [XmlElement(DataType="integer")]
    public string RdwyCrossSectRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ProfileType : BaseType {
    public string AlignmentRefName;
    public VPINodeListType VPINodeList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class VPINodeType : BaseType {
    public double Elevation;
    /// <summary>
    /// Each of the four numbers has its own flag, so a node may store, for example, Station and
    /// Elevation while leaving out LengthIn and LengthOut.
    /// </summary>
    [XmlIgnore]
    public bool ElevationSpecified;
    public double LengthIn;
    [XmlIgnore]
    public bool LengthInSpecified;
    public double LengthOut;
    [XmlIgnore]
    public bool LengthOutSpecified;
    public double Station;
    [XmlIgnore]
    public bool StationSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class VPINodeListType : BaseType {
    [XmlElement("VPINode")]
    public VPINodeType[] VPINode;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RdwyCrossSectType : BaseType {
    public string AlignmentRefName;
    public RdwyXSectionListType RdwyXSectionList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RdwyPlaneType : BaseType {
    /// <summary>
    /// DistUserInput and SlopeUserInput have no Specified flag and are always written, false by
    /// default. Distance and Slope are written only when flagged.
    /// </summary>
    public bool DistUserInput;
    public double Distance;
    [XmlIgnore]
    public bool DistanceSpecified;
    public double Slope;
    [XmlIgnore]
    public bool SlopeSpecified;
    public bool SlopeUserInput;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RdwyPlaneListType : BaseType {
    [XmlElement("RdwyPlane")]
    public RdwyPlaneType[] RdwyPlane;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RdwyXSectionType : BaseType {
    public double BegSta;
    [XmlIgnore]
    public bool BegStaSpecified;
    public double PGElev;
    [XmlIgnore]
    public bool PGElevSpecified;
    /// <summary>
    /// PGNode is an int, unlike the string RefIDs, and like the doubles it is written only when
    /// PGNodeSpecified is true.
    /// </summary>
    public int PGNode;
    [XmlIgnore]
    public bool PGNodeSpecified;
    public double PGOff;
    [XmlIgnore]
    public bool PGOffSpecified;
    public RdwyPlaneListType RdwyPlaneList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RdwyXSectionListType : BaseType {
    [XmlElement("RdwyXSection")]
    public RdwyXSectionType[] RdwyXSection;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TemplateItemType : BaseType {
    public double DistFromBottom;
    [XmlIgnore]
    public bool DistFromBottomSpecified;
    public int NrStrands;
    [XmlIgnore]
    public bool NrStrandsSpecified;
    public double Spacing;
    [XmlIgnore]
    public bool SpacingSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TemplateItemListType : BaseType {
    [XmlElement("TemplateItem")]
    public TemplateItemType[] TemplateItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class GroundType : BaseType {
    public CoordListType CoordList;
    public FaceListType FaceList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class SectPathType : BaseType {
    public bool IsLocFromEnd;
    [XmlIgnore]
    public bool IsLocFromEndSpecified;
    public double Location;
    [XmlIgnore]
    public bool LocationSpecified;
    /// <summary>
    /// RecallSectPathPos is an xs:integer kept as a string. IsLocFromEnd and Location are flagged
    /// like the numbers above.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string RecallSectPathPos;
    public PathPointListType SectPath;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PathListType : BaseType {
    /// <summary>
    /// Each SectPathType item is written as an element named SectPathList, so the element name
    /// differs from both the item type and the wrapper type.
    /// </summary>
    [XmlElement("SectPathList")]
    public SectPathType[] SectPathList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PathPointListType : BaseType {
    [XmlElement("PathPoint")]
    public PathPointType[] PathPoint;
}
