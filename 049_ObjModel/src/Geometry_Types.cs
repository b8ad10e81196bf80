/*
 * Defines XmlSerializer mapping classes for geometric values. Each numeric field is optional
 * through its own Specified flag, so a CoordType can carry x and y with z left out; z then reads
 * back as 0 with zSpecified false. The compound types nest these: a CurveNodeType holds three
 * CoordType points and an arc, and an AlignmentType holds wrapped lists of curve nodes and
 * segments.
 */
using System;
using System.Xml.Serialization;

// Geometry of the bridge project file: coordinates, angles, stations, vectors, curve nodes,
// alignments, elevations, offsets and surface faces.
namespace JalnoVio.ObjModel;

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CoordType : BaseType {
    public double x;
    [XmlIgnore]
    public bool xSpecified;
    public double y;
    [XmlIgnore]
    public bool ySpecified;
    public double z;
    [XmlIgnore]
    public bool zSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CoordListType : BaseType {
    [XmlElement("Coord")]
    public CoordType[] Coord;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class AngleType : BaseType {
    public double angle;
    [XmlIgnore]
    public bool angleSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class StationType : BaseType {
    public double station;
    [XmlIgnore]
    public bool stationSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class VectorType : BaseType {
    public double distance;
    [XmlIgnore]
    public bool distanceSpecified;
    public double direction;
    [XmlIgnore]
    public bool directionSpecified;
    public double inclination;
    [XmlIgnore]
    public bool inclinationSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CurveNodeType : BaseType {
    /// <summary>
    /// bcAlg, ecAlg and reqRad are optional, while pi, bc, ec and arc are object elements that are
    /// omitted when null.
    /// </summary>
    public double bcAlg;
    [XmlIgnore]
    public bool bcAlgSpecified;
    public double ecAlg;
    [XmlIgnore]
    public bool ecAlgSpecified;
    public double reqRad;
    [XmlIgnore]
    public bool reqRadSpecified;
    public CoordType pi;
    public CoordType bc;
    public CoordType ec;
    public ArcType arc;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class AlignmentType : BaseType {
    public double StaPOB;
    [XmlIgnore]
    public bool StaPOBSpecified;
    /// <summary>
    /// Writes a NodeList wrapper element with one CurveNode child per entry. Because IsNullable is
    /// false, null entries are skipped rather than written as nil.
    /// </summary>
    [XmlArrayItem("CurveNode", IsNullable=false)]
    public CurveNodeType[] NodeList;
    /// <summary>
    /// SegmentList follows the same scheme with BCtoECSegment children.
    /// </summary>
    [XmlArrayItem("BCtoECSegment", IsNullable=false)]
    public BCtoECSegmentType[] SegmentList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ElevationSpecificationType : BaseType {
    public OM_ElevationKindType HowGiven;
    [XmlIgnore]
    public bool HowGivenSpecified;
    public double Elevation;
    [XmlIgnore]
    public bool ElevationSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class OriginOffsetType : BaseType {
    public CoordType Offset;
    /// <summary>
    /// CoordSystem is an attribute of the element, written only when CoordSystemSpecified is true.
    /// Offset is a child element.
    /// </summary>
    [XmlAttribute]
    public OM_MeasureType CoordSystem;
    [XmlIgnore]
    public bool CoordSystemSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class FaceType : BaseType {
    /// <summary>
    /// Four optional ints; a face written with only f1 to f3 leaves f4Specified false.
    /// </summary>
    public int f1;
    [XmlIgnore]
    public bool f1Specified;
    public int f2;
    [XmlIgnore]
    public bool f2Specified;
    public int f3;
    [XmlIgnore]
    public bool f3Specified;
    public int f4;
    [XmlIgnore]
    public bool f4Specified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class FaceListType : BaseType {
    [XmlElement("Face")]
    public FaceType[] Face;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class MeasureType {
    public double Dist;
    [XmlIgnore]
    public bool DistSpecified;
    [XmlAttribute]
    public OM_MeasureType CoordSystem;
    [XmlIgnore]
    public bool CoordSystemSpecified;
}
