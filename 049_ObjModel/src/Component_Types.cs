/*
 * Defines XmlSerializer mapping classes for the component data as inheritance chains. Each level
 * adds fields, and a derived object writes the base fields first and its own after. Many leaf
 * classes add only one string field, so the class itself, carried by its XML type name, marks the
 * component kind. Optional value fields pair with [XmlIgnore] Specified flags that decide whether
 * the element is written and record whether it was read. Lists of positioned items carry reference
 * IDs as xs:integer text plus a spacing to the next item.
 */
using System;
using System.Xml.Serialization;

// Structural components of the bridge project file: girders, superstructures, columns, piles,
// shafts, walls, wearing surfaces, materials, reinforcement and prestress items, cross section
// lists and bulk materials.
namespace JalnoVio.ObjModel;

/// <summary>
/// Adds section naming, distribution factors and a prestress list to CompWithDimType. Object fields
/// left null are not written.
/// </summary>
[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class GirderType : CompWithDimType {
    public string SectionGroup;
    public string SectionMember;
    public LLDistributionFactorsType LLDistributionFactors;
    public PrestressItemListType PrestressItemList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ShaftType : CompWithDimType {
    /// <summary>
    /// H and H1 are independent, and each is written only when its own flag is true.
    /// </summary>
    public double H;
    [XmlIgnore]
    public bool HSpecified;
    public double H1;
    [XmlIgnore]
    public bool H1Specified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PileType : CompWithDimType {
    /// <summary>
    /// Without TypeSpecified, the enum is not written, and after reading it can't be told apart
    /// from its default value.
    /// </summary>
    public OM_PileType Type;
    [XmlIgnore]
    public bool TypeSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CrashWallType : CompWithDimType {
    public double Length;
    [XmlIgnore]
    public bool LengthSpecified;
    public double Radius;
    [XmlIgnore]
    public bool RadiusSpecified;
    public double Thickness;
    [XmlIgnore]
    public bool ThicknessSpecified;
    public double Width;
    [XmlIgnore]
    public bool WidthSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class WearingSurfaceType : CompWithDimType {
    /// <summary>
    /// AutoCalcFlag and the three numeric fields are each optional, while Tag is written whenever
    /// it is non-null.
    /// </summary>
    public bool AutoCalcFlag;
    [XmlIgnore]
    public bool AutoCalcFlagSpecified;
    public string Tag;
    public double Tw;
    [XmlIgnore]
    public bool TwSpecified;
    public double Weight;
    [XmlIgnore]
    public bool WeightSpecified;
    public double Width;
    [XmlIgnore]
    public bool WidthSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PSGirderType : GirderType {
    /// <summary>
    /// This is the only field added. A null string writes no element, so a PSGirderType round-trips
    /// with only GirderType content.
    /// </summary>
    public string PSgirderDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BoxgirderType : GirderType {
    public string BoxgirderDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class OpenGirderSuperstructureType : SuperstructureType {
    /// <summary>
    /// Both lists reuse the diaphragm and span definition types, and either may be null.
    /// </summary>
    public OGDiaphragmListType OGDiaphragmList;
    public OGSpanDefListType OGSpanDefList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class SlabSuperstructureType : SuperstructureType {
    /// <summary>
    /// The two thicknesses have separate flags, so one can be present without the other.
    /// </summary>
    public double SupplementalThickness;
    [XmlIgnore]
    public bool SupplementalThicknessSpecified;
    public double SacrificialThickness;
    [XmlIgnore]
    public bool SacrificialThicknessSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BoxgirderSuperstructureType : SuperstructureType {
    /// <summary>
    /// BoxGirdDummy1 is written before BoxgirderSpanDefList, in declaration order.
    /// </summary>
    public string BoxGirdDummy1;
    public BoxgirderSpanDefListType BoxgirderSpanDefList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RectangularShaftType : ShaftType {
    public string RectangularShaftDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CircularShaftType : ShaftType {
    public string CircularShaftDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class HPileType : PileType {
    /// <summary>
    /// Like the other pile and shaft leaves, this class adds one string, written only when
    /// non-null.
    /// </summary>
    public string HPileDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ChamferPileType : PileType {
    public string ChamferPileDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RectangularPileType : PileType {
    public string RectangularPileDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CircularPileType : PileType {
    public string CircularPileDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class HammerheadConcColType : ConcreteColumnType {
    /// <summary>
    /// The six concrete column leaves each add one string over ConcreteColumnType.
    /// </summary>
    public string HammerheadConcColDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RectBevelConcColType : ConcreteColumnType {
    public string RectBevelConcColDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RectChamferConcColType : ConcreteColumnType {
    public string RectChamferConcColDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RectConcColType : ConcreteColumnType {
    public string RectConcColDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CircConcColType : ConcreteColumnType {
    public string CircConcColDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class RectFilletConcColType : ConcreteColumnType {
    public string RectFilletConcColDummy;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DropCapBentPileType : DropCapBentType {
    /// <summary>
    /// Each pile in the list appears as a PileItem element.
    /// </summary>
    public PileItemListType PileItemList;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class DropCapBentWallType : DropCapBentType {
    /// <summary>
    /// Each field has its own flag, so RoundedRadius can be present while UseRoundedEdge is absent.
    /// </summary>
    public double RoundedRadius;
    [XmlIgnore]
    public bool RoundedRadiusSpecified;
    public bool UseRoundedEdge;
    [XmlIgnore]
    public bool UseRoundedEdgeSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class StirrupGroupType : ReinforcementType {
    /// <summary>
    /// ExtendsToDeck is text rather than a bool, so any string value passes through unchanged.
    /// </summary>
    public string ExtendsToDeck;
    [XmlElement(DataType="integer")]
    public string LayerNumber;
    [XmlElement(DataType="integer")]
    public string NumberOfLegs;
    public double Spacing;
    [XmlIgnore]
    public bool SpacingSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class WebRebarGroupType : ReinforcementType {
    public double EndCover;
    [XmlIgnore]
    public bool EndCoverSpecified;
    /// <summary>
    /// The rebar type enum is written only when RebarTypeSpecified is true.
    /// </summary>
    public OM_WebRebarGroupType RebarType;
    [XmlIgnore]
    public bool RebarTypeSpecified;
    public double Spacing;
    [XmlIgnore]
    public bool SpacingSpecified;
    public double TopCover;
    [XmlIgnore]
    public bool TopCoverSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class SteelMaterialType : MaterialType {
    /// <summary>
    /// epsu, fu and fy are each optional on their own.
    /// </summary>
    public double epsu;
    [XmlIgnore]
    public bool epsuSpecified;
    public double fu;
    [XmlIgnore]
    public bool fuSpecified;
    public double fy;
    [XmlIgnore]
    public bool fySpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSectionListType : BaseType {
    /// <summary>
    /// Each entry appears as an XSecVarItem element, a name unlike the type's own name.
    /// </summary>
    [XmlElement("XSecVarItem")]
    public XSecVarItemType[] XSecVarItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSecPartItemType : BaseType {
    /// <summary>
    /// Refers to a cross section by integer ID text.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string XSecRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSectionPartListType : BaseType {
    [XmlElement("XSecPartItem")]
    public XSecPartItemType[] XSecPartItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ReinforcementItemType : BaseType {
    /// <summary>
    /// Position and ReinforcementRefID are integer text. SpacingToNext is optional and written only
    /// with its flag.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string Position;
    [XmlElement(DataType="integer")]
    public string ReinforcementRefID;
    public double SpacingToNext;
    [XmlIgnore]
    public bool SpacingToNextSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ReinforcementItemListType : BaseType {
    [XmlElement("ReinforcementItem")]
    public ReinforcementItemType[] ReinforcementItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PrestressItemType : BaseType {
    /// <summary>
    /// Follows the same layout as ReinforcementItemType, with PrestressRefID as the reference.
    /// </summary>
    [XmlElement(DataType="integer")]
    public string Position;
    [XmlElement(DataType="integer")]
    public string PrestressRefID;
    public double SpacingToNext;
    [XmlIgnore]
    public bool SpacingToNextSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PrestressItemListType : BaseType {
    [XmlElement("PrestressItem")]
    public PrestressItemType[] PrestressItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class PileItemListType : BaseType {
    [XmlElement("PileItem")]
    public PileItemType[] PileItem;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CrashWallItemType : BaseType {
    public string AttachmentPoint;
    [XmlElement(DataType="integer")]
    public string CrashWallRefID;
    public ElevationSpecificationType ElevTop;
    public OM_RebarOrientation RebarOrientation;
    [XmlIgnore]
    public bool RebarOrientationSpecified;
    public OM_RebarPattern RebarPattern;
    [XmlIgnore]
    public bool RebarPatternSpecified;
    /// <summary>
    /// RotationAngle has no Specified flag, so it is always written and reads back as 0 when it was
    /// never assigned. The two enum fields before it are optional.
    /// </summary>
    public double RotationAngle;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class WingWallItemType : BaseType {
    /// <summary>
    /// The three bools and RotationAngle have no flags and are always written, so an unset one
    /// reads back as false or 0 rather than as absent.
    /// </summary>
    public bool AdjustSkew;
    public string AttachmentPoint;
    public bool Cantilevered;
    public ElevationSpecificationType ElevTop;
    public WingWallItemTypeFndInfo FndInfo;
    public bool HasFoundation;
    public string PileID;
    public double RotationAngle;
    [XmlElement(DataType="integer")]
    public string WingWallRefID;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BulkWaterType : CompWithoutDimType {
    /// <summary>
    /// decimal keeps the digits exactly as read. Neither field has a Specified flag, so both are
    /// always written, as 0 when unset.
    /// </summary>
    public decimal WaterDensity;
    public decimal Temperature;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BulkSolidsType : CompWithoutDimType {
    /// <summary>
    /// UnitWeight has no flag and is always written.
    /// </summary>
    public decimal UnitWeight;
}
