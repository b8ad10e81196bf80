using System.Xml.Serialization;
using System;
namespace JalnoVio.ObjModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_BCtoECShapeTypes
{
    Tangent,
    Spiral,
    Arc,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_BoxAnalysisType
{
    FullWidthOnly,
    OptionalGirderAnalysis,
    SlabBridge,
    TBridge,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_BridgeUnitType
{
    None,
    Non_continuous,
    Continuous,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_CapAnalysisType
{
    ContinuousBeam,
    Frame,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_CapParam
{
    TopOffset,
    FilletRadius,
    Chamfer,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_CombType
{
    STR_I,
    STR_II,
    STR_III,
    STR_IV,
    STR_V,
    EXT_I,
    EXT_II,
    SER_I,
    SER_II,
    SER_III,
    FAT,
    SER_I_PS_Perm,
    SER_I_HalfPS_Perm_LL,
    SER_I_PS_Perm_T,
    SER_I_PS_Perm_LL_T_HalfTG,
    LFD_GRP_I,
    LFD_GRP_IA,
    LFD_GRP_IB,
    LFD_GRP_II,
    LFD_GRP_III,
    LFD_GRP_IV,
    LFD_GRP_V,
    LFD_GRP_VI,
    LFD_GRP_VII,
    LFD_GRP_VIII,
    LFD_GRP_IX,
    LFD_GRP_X,
    SLD_GRP_I,
    SLD_GRP_IA,
    SLD_GRP_IB,
    SLD_GRP_II,
    SLD_GRP_III,
    SLD_GRP_IV,
    SLD_GRP_V,
    SLD_GRP_VI,
    SLD_GRP_VII,
    SLD_GRP_VIII,
    SLD_GRP_IX,
    SLD_GRP_X,
    SLD_GRP_I_PS_Perm,
    SLD_GRP_I_HalfPS_Perm_LL,
    SLD_GRP_I_PS_Perm_T,
    SLD_GRP_I_PS_Perm_LL_T_HalfTG,
    SLD_GRP_IB_PS_Perm,
    SLD_GRP_IB_HalfPS_Perm_LL,
    SLD_GRP_IB_PS_Perm_T,
    SLD_GRP_IB_PS_Perm_LL_T_HalfTG,
    SER_LL_DEFL,
    SER_Unfactored,
    SLD_LL_DEFL,
    SLD_Unfactored,
    LFDR_OPR,
    LFDR_INV,
    LRFR_OPR,
    LRFR_INV,
    LRFR_LEG,
    LRFR_PERM,
    FAT_I,
    CT_Invalid,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_CompLoadType
{
    UnknownLoad,
    PermanentLoad,
    TransientLoad,
    DeadLoad,
    AdditionalDeadLoad,
    LiveLoad,
    ShrinkageLoad,
    TemperatureLoad,
    TempUniformLoad,
    TempGradientLoad,
    PedestrianLoad,
    DiaphragmLoad,
    VehicularLoad,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_ConcreteCureType
{
    Moist,
    Steam,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_ConcreteType
{
    I,
    II,
    III,
    IV,
    V,
    CEB_SL,
    CEB_N,
    CEB_R,
    CEB_RS,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_ConcreteWeightType
{
    Normal,
    Light,
    SandLight,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_CooperType
{
    E40,
    E60,
    E72,
    E80,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_DebondType
{
    End,
    Center,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_DesignCodeGroupType
{
    US_AASHTO,
    India_IRC,
    Canada_CSAS6,
    Undefined,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_EDBentShapeType
{
    bstUndefined,
    bstStraightCapBent,
    bstTaperedCapBent,
    bstHammerHeadBent,
    bstWallBent,
    bstPileBent,
    bstIntegralCapBent,
    bstInvertedTCapBent,
    bstSteppedCapBent,
    bstVariableCapBent,
    bstFullWidthBent,
    bstTaperedCapFirstRowBent,
    bstTaperedCapSecondRowBent,
    bstPhantomColumnsBent,
    bstTaperedColumnsBent,
    bstColumnSpacingHaunchBent,
    bstColumnSpacingTaperBent,
    bstWeb1Bent,
    bstWeb2Bent,
    bstTrappedBent,
    bstMSEBent,
    bstFDOTBent,
    bstFDOTFD1Bent,
    bstFDOTFD2Bent,
    bstFDOTFD3Bent,
    bstPierType1DeckDrainageScupperBent,
    bstPierType1SideDrainsBent,
    bstPierType1NormalDrainageBent,
    bstPierType2DeckDrainageScupperBent,
    bstPierType2SideDrainsBent,
    bstPierType2NormalDrainageBent,
    bstPierType3DeckDrainageScupperBent,
    bstPierType3SideDrainsBent,
    bstPierType3NormalDrainageBent,
    bstIdealBent,
    bstNearIdealBent,
    bstVert1BatterSideBent,
    bstVert2BatterSidesBent,
    bstMultiLevelVertBent,
    bstMultiLevelNearIdealBent,
    bstMultiLevel1BatterSideBent,
    bstMultiLevel2BatterSidesBent,
    bstAttachedBent,
    bstDetachedBent,
    bstAZBent,
    bstXBent,
    bstFanOrKnifeBent,
    bstRoundCapBent,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_EccenRefType
{
    Top,
    Bottom,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_ElevationKindType
{
    Direct,
    ToBeComputed,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_FootingShapesType
{
    Rectangular,
    Trapezoidal,
    Circular,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_FootingType
{
    Spread,
    Pile,
    Strap,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_HealthType
{
    Uninitialized,
    Broken,
    Healthy,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_HookSideType
{
    None,
    Left90,
    Rite90,
    Both90,
    Left,
    Rite,
    Both,
    Top,
    Bottom,
    Front,
    Rear,
    Custom,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_JackingSideType
{
    Left,
    Rite,
    Both,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_JackingType
{
    Force,
    Percent,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_LedgeType
{
    LedgeN,
    LedgeM,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_LoadType
{
    DC,
    DD,
    DW,
    EH,
    EV,
    ES,
    LL,
    IM,
    CE,
    BR,
    PL,
    LS,
    EL,
    WA,
    WS,
    WL,
    FR,
    TU,
    CR,
    SH,
    TG,
    SE,
    EQ,
    IC,
    CT,
    CV,
    DL,
    ADL,
    LIN,
    LIP,
    CF,
    EP,
    B,
    SF,
    W,
    WWL,
    LF,
    RST,
    ICE,
    PS,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public enum OM_LocationMethodType
{
    Value,
    Percent,
}
