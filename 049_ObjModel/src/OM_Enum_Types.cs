/*
 * Names the fixed choices that the bridge project's serializable classes store, such as girder
 * shapes, concrete kinds, POI and response kinds, units and code specs. XmlSerializer writes and
 * reads each member by its name, so the XML text depends on the spelling while the numeric value
 * depends on position. Renaming a member breaks existing files, and inserting one in the middle
 * shifts every later value. Fields of these types in the classes below are usually paired with an
 * ignored Specified flag that decides whether the element is written.
 */
using System;
using System.Xml.Serialization;

// Enums of the bridge project file from M to Z. Each has the members of its data-layer twin in the
// same order, since the adapters cast between the two by value.
namespace JalnoVio.ObjModel;

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_MBCIPExtGirderType {
    Vertical,
    Slope,
    Chamfer,
    VerticalRound,
    SlopeRound,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_MatConcType {
    Normal,
    SandLightWeight,
    AllLightWeight,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_MeasureType {
    SKEWED=0,
    NORMAL=1,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_MiscPartCodeType {
    RectPC,
    TriPC,
    Par1PC,
    Par2PC,
    CirPC,
    ElipPC,
    HypPC,
    GenPC,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_MiscPartType {
    SOLID,
    HOLE,
    DISPLACE,
    RAILING,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_MiscQuadType {
    Q1BL,
    Q2BR,
    Q3TR,
    Q4TL,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_POIType {
    BasicPOI,
    VPOI,
    MPOI,
    VMPOI,
    IntReactPOI,
    ExtReactPOI,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_PathVariationType {
    Linear,
    Par_S,
    Par_E,
    Par_D,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_PileType {
    FullyEmbedded,
    FreeStanding,
    Hybrid,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_PrestressType {
    Prestressed,
    Posttensioned,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_RebarDirection {
    X,
    Z,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_RebarOrientation {
    FaceParallel,
    Vertical,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_RebarPattern {
    Rectangular,
    Circular,
    IntersectingHoops,
    General,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_RebarRefType {
    Top,
    Bottom,
    Left,
    Rite,
    NotLocatedBySpreadOrINC,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_RefType {
    Span,
    Support,
    Parent,
    Continuous,
    Girder,
    ContinuousGirder,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_RspKind {
    Force,
    Disp,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_RspType {
    NLL,
    Trk,
    Lne,
    Env,
    Cmb,
    NLLXSPart,
    EnvXSPart,
    CmbXSPart,
    Mn,
    Vn,
    Def,
    Pjack,
    FcMin,
    IL,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_SSConnType {
    Abut,
    Bent,
    Span_Hinge,
    BegBrg,
    EndBrg,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_SecType {
    Full,
    Variant,
    Recall,
    Diaphragm,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_SecVarType {
    Jump,
    Linear,
    Par_S,
    Par_E,
    Parab,
    PierLinear,
    PierParab,
    General,
    Par_CIP,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_SpecType {
    AASHTO_LRFD,
    AASHTO_Standard,
    IRC,
    CAN,
    IRC_LSD,
    AASHTO_LRFD_7_2016_Interims,
    AASHTO_LRFD_8,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_StageType {
    General,
    Initial,
    Final,
    FinalWOSway,
    SimpleDL,
    ContinuousLL,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_StateSpecType {
    NONE,
    CALIFORNIA,
    TEXAS,
    MISSISSIPPI,
    PENNSYLVANIA,
    NEBRASKA,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_StressType {
    LowRelax,
    StressRelax,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_SupportBearingType {
    Pin,
    Expansion,
    Elastomeric,
    Isolation,
    Pad,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_UnitType {
    US,
    SI,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_WebRebarGroupType {
    Longitudinal,
    Transverse,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_WellFoundationShapesType {
    Rectangular,
    Circular,
    DoubleD,
    SimpleD,
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_XSMBCIPPropType {
    Top_b,
    Top_t,
    Depth,
    Int_t,
    Bot_t,
    TopFillet_t,
    BotFillet_t,
    LeftExtGirder_L,
    LeftExtGirder_F,
    LeftExtGirderExt_t,
    LeftExtGirderInt_t,
    LeftExtGirderWeb_t,
    LeftExtGirderRadius,
    RiteExtGirder_L,
    RiteExtGirder_F,
    RiteExtGirderExt_t,
    RiteExtGirderInt_t,
    RiteExtGirderWeb_t,
    RiteExtGirderRadius,
}
