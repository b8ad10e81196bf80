/*
 * Defines XmlSerializer mapping classes for the bridge data, each a plain set of public fields
 * read and written as child elements in the schema namespace named on every class. Optional
 * value-typed fields have an [XmlIgnore] companion ending in Specified. The serializer writes the
 * element only while that flag is true and sets the flag when it reads the element, so an absent
 * value reads back as 0 or false with its flag false. Repeated children map to arrays marked
 * XmlElement, which are written flat under the parent with no wrapper element. References to other
 * components are xs:integer text held in strings.
 */
using System;
using System.Xml.Serialization;

// Bridges of the bridge project file and what ties them together: superstructure, girder and
// bearing lists, open girder definitions, box girder spans and connections.
namespace JalnoVio.ObjModel;

/// <summary>
/// Shared by both bridge kinds. A derived bridge writes these fields before its own, because the
/// serializer writes base class members first. String and object fields are written whenever they
/// are non-null.
/// </summary>
[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BridgeType : BaseType {
    public string AdministrativeArea;
    /// <summary>
    /// Code that assigns AlignOffsetToBridgeCL must also set AlignOffsetToBridgeCLSpecified, or the
    /// value is dropped on save.
    /// </summary>
    public double AlignOffsetToBridgeCL;
    [XmlIgnore]
    public bool AlignOffsetToBridgeCLSpecified;
    public string BridgeSpanType;
    public string County;
    public string District;
    public string FacilityCarried;
    public string FeatureIntersected;
    public double Length;
    [XmlIgnore]
    public bool LengthSpecified;
    public LoadCombGroupListType LoadCombGroupList;
    public string Location;
    public string Maintainer;
    public string MilePost;
    public string Owner;
    /// <summary>
    /// The integer is kept as the element's text rather than as a number type, so callers parse it
    /// themselves; the same holds for every DataType="integer" string below.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string PhysicalAlignmentRefID;
    /// <summary>
    /// A null list writes no PhysicalConnectionList element at all.
    /// </summary>
    public SSConnectionListType PhysicalConnectionList;
    [XmlElement(DataType="integer")]
    public string PhysicalGroundRefID;
    [XmlElement(DataType="integer")]
    public string PhysicalRoadwayRefID;
    public string RouteNumber;
    /// <summary>
    /// A false value with a false flag means the element was absent, which is distinct from an
    /// explicit false.
    /// </summary>
    public bool SkewBeamsEnd;
    [XmlIgnore]
    public bool SkewBeamsEndSpecified;
    public SuperstructureListType SuperstructureItemList;
    public bool ThreePtBrgSystem;
    [XmlIgnore]
    public bool ThreePtBrgSystemSpecified;
    /// <summary>
    /// The offset has its own flag, independent of ThreePtBrgSystem, so either one can be present
    /// without the other.
    /// </summary>
    public double ThreePtBrgSystemOffset;
    [XmlIgnore]
    public bool ThreePtBrgSystemOffsetSpecified;
    public bool UseFixedAbutmentRSA;
    [XmlIgnore]
    public bool UseFixedAbutmentRSASpecified;
    public bool UseIntegralAbutment;
    [XmlIgnore]
    public bool UseIntegralAbutmentSpecified;
    public bool UsePierColPinned;
    [XmlIgnore]
    public bool UsePierColPinnedSpecified;
    public string YearBuilt;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class SSConnectionListType : BaseType {
    /// <summary>
    /// Each connection becomes a separate SSConnItem element directly inside the list element, and
    /// a null or empty array writes none.
    /// </summary>
    [XmlElement("SSConnItem")]
    public SSConnItemType[] SSConnItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class SuperstructureItemType : BaseType {
    /// <summary>
    /// BegSta and EndSta are object fields, so leaving one null omits that station element.
    /// </summary>
    public StationType BegSta;
    public StationType EndSta;
    [XmlElement(DataType="integer")]
    public string SuperstructureRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class SuperstructureListType : BaseType {
    [XmlElement("SuperstructureItem")]
    public SuperstructureItemType[] SuperstructureItem;
    /// <summary>
    /// AlignLineID is written after the items, in the order the fields are declared.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string AlignLineID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class GirderListType : BaseType {
    [XmlElement("GirderItem")]
    public GirderItemType[] GirderItem;
    /// <summary>
    /// The begin and end spacing systems have separate flags, so one can be given without the
    /// other.
    /// </summary>
    public OM_MeasureType BegSpacingCoordSystem;
    [XmlIgnore]
    public bool BegSpacingCoordSystemSpecified;
    public OM_MeasureType EndSpacingCoordSystem;
    [XmlIgnore]
    public bool EndSpacingCoordSystemSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class GirderRangeListType : BaseType {
    [XmlElement("GirderRange")]
    public GirderRangeType[] GirderRange;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class OGDiaphragmType : BaseType {
    public double Angle;
    [XmlIgnore]
    public bool AngleSpecified;
    public string DiaphName;
    public double Location;
    [XmlIgnore]
    public bool LocationSpecified;
    public double Thickness;
    [XmlIgnore]
    public bool ThicknessSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class OGDiaphragmListType : BaseType {
    [XmlElement("OGDiaphragm")]
    public OGDiaphragmType[] OGDiaphragm;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class OGGirderDefinitionListType : BaseType {
    [XmlElement("OGGirderDefinitionItem")]
    public OGGirderDefinitionItemType[] OGGirderDefinitionItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class OGSpanDefListType : BaseType {
    [XmlElement("OGSpanDef")]
    public OGSpanDefType[] OGSpanDef;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class OGVariationDefinitionItemType : BaseType {
    public double Length;
    [XmlIgnore]
    public bool LengthSpecified;
    public double Location;
    [XmlIgnore]
    public bool LocationSpecified;
    public double VarValue;
    [XmlIgnore]
    public bool VarValueSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class OGVariationDefinitionListType : BaseType {
    [XmlElement("OGVariationDefinitionItem")]
    public OGVariationDefinitionItemType[] OGVariationDefinitionItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BoxgirderSpanDefType : BaseType {
    public double GirderClrBegin;
    [XmlIgnore]
    public bool GirderClrBeginSpecified;
    public double GirderClrEnd;
    [XmlIgnore]
    public bool GirderClrEndSpecified;
    /// <summary>
    /// The girder count is held as integer text, not as a number type.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string NumGirders;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BoxgirderSpanDefListType : BaseType {
    [XmlElement("BoxgirderSpanDef")]
    public BoxgirderSpanDefType[] BoxgirderSpanDef;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BearingItemType : BaseType {
    [XmlElement(DataType="integer")]
    public string BearingRefID;
    /// <summary>
    /// Rotation is an AngleType element, whose angle value carries its own Specified flag.
    /// </summary>
    public AngleType Rotation;
    public double SpacingToNext;
    [XmlIgnore]
    public bool SpacingToNextSpecified;
    [XmlElement(DataType="integer")]
    public string Position;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BearingItemListType : BaseType {
    [XmlElement("BearingItem")]
    public BearingItemType[] BearingItem;
    /// <summary>
    /// The coordinate system applies to the whole item list and is written only when its flag is
    /// true.
    /// </summary>
    public OM_MeasureType SpacingCoordSystem;
    [XmlIgnore]
    public bool SpacingCoordSystemSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BearingLayoutType : BaseType {
    public BearingItemListType BearingItemList;
    public double Offset;
    [XmlIgnore]
    public bool OffsetSpecified;
    public OM_MeasureType OffsetCoordSystem;
    [XmlIgnore]
    public bool OffsetCoordSystemSpecified;
    public double SpacingToNext;
    [XmlIgnore]
    public bool SpacingToNextSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BearingLayoutListType : BaseType {
    [XmlElement("BearingLayout")]
    public BearingLayoutType[] BearingLayout;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ConnectionType : BaseType {
    public string ConnType;
    /// <summary>
    /// Each value becomes its own stiffnesses element in array order, and the type sets no fixed
    /// count.
    /// </summary>
    [XmlElement("stiffnesses")]
    public double[] stiffnesses;
    public BearingLayoutListType BearingLayoutList;
    /// <summary>
    /// ConnOffset writes its coordinate system as an attribute and its offset as a nested Coord
    /// element.
    /// </summary>
    public OriginOffsetType ConnOffset;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RefCompItemType : BaseType {
    public string RefName;
    public double SpacingToNext;
    [XmlIgnore]
    public bool SpacingToNextSpecified;
    [XmlElement(DataType="integer")]
    public string Position;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ColumnItemListType : BaseType {
    [XmlElement("ColumnItem")]
    public ColumnItemType[] ColumnItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BoxgirderBridgeType : BridgeType {
    public OM_BoxAnalysisType AnalysisType;
    [XmlIgnore]
    public bool AnalysisTypeSpecified;
    public string BoxGirder_Var_A;
    [XmlElement(DataType="integer")]
    public string GirdersNumber;
    public bool UseGirShrFac;
    [XmlIgnore]
    public bool UseGirShrFacSpecified;
}

/// <summary>
/// Adds no fields and differs from BridgeType only in its XML type name.
/// </summary>
[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class OpenGirderBridgeType : BridgeType {
}
