namespace JalnoVio.ObjModel;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSectionCrashBarrierType : XSectionType {
    
    public bool LeftFlag;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftFlagSpecified;

    public double W1;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool W1Specified;

    public double W2;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool W2Specified;

    public double W3;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool W3Specified;

    public double W4;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool W4Specified;

    public double H1;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool H1Specified;

    public double H2;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool H2Specified;

    public double H3;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool H3Specified;

    public double d1;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool d1Specified;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSectionCellularConcreteBoxType : XSectionType {
    
    public double Depth;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthSpecified;

    public double SpacingTH;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpacingTHSpecified;

    public double SpacingBH;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpacingBHSpecified;

    public double SpacingW1;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpacingW1Specified;

    public double SpacingW2;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpacingW2Specified;

    public double SpacingW3;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpacingW3Specified;

    public double SpacingH3;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpacingH3Specified;

    public int HollowsCount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HollowsCountSpecified;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSectionHollowCoreType : XSectionType {
    
    public double Depth;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthSpecified;

    public double SpacingExt;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpacingExtSpecified;

    public double SpacingInt;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpacingIntSpecified;

    public double Diameter;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DiameterSpecified;

    public int HollowsCount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HollowsCountSpecified;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSectionMBCIPType : XSectionType {
    
    public double Top_b;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Top_bSpecified;

    public double Top_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Top_tSpecified;

    public double Depth;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string NumIntGirders;

    public double Int_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Int_tSpecified;

    public double Bot_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Bot_tSpecified;

    public double TopFillet_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFillet_tSpecified;

    public double BotFillet_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotFillet_tSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ParamBitCode;

    public bool LeftExtGirderPresent;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftExtGirderPresentSpecified;

    public OM_MBCIPExtGirderType LeftExtGirderType;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftExtGirderTypeSpecified;

    public double LeftExtGirder_L;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftExtGirder_LSpecified;

    public double LeftExtGirder_F;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftExtGirder_FSpecified;

    public double LeftExtGirderExt_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftExtGirderExt_tSpecified;

    public double LeftExtGirderInt_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftExtGirderInt_tSpecified;

    public double LeftExtGirderWeb_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftExtGirderWeb_tSpecified;

    public double LeftExtGirderRadius;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftExtGirderRadiusSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string LeftParamBitCode;

    public bool RiteExtGirderPresent;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RiteExtGirderPresentSpecified;

    public OM_MBCIPExtGirderType RiteExtGirderType;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RiteExtGirderTypeSpecified;

    public double RiteExtGirder_L;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RiteExtGirder_LSpecified;

    public double RiteExtGirder_F;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RiteExtGirder_FSpecified;

    public double RiteExtGirderExt_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RiteExtGirderExt_tSpecified;

    public double RiteExtGirderInt_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RiteExtGirderInt_tSpecified;

    public double RiteExtGirderWeb_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RiteExtGirderWeb_tSpecified;

    public double RiteExtGirderRadius;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RiteExtGirderRadiusSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string RiteParamBitCode;

    public bool UseOtherParam;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UseOtherParamSpecified;

    public OM_XSMBCIPPropType OtherParam;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherParamSpecified;

    public double OtherParamValue;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherParamValueSpecified;

    public bool UseAsSlab;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UseAsSlabSpecified;

    public bool UseAsT;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UseAsTSpecified;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSectionBoxType : XSectionType {
    
    public double TopFlange_b;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_bSpecified;

    public double TopFlange_bt;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_btSpecified;

    public double TopFlange_bx;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_bxSpecified;

    public double TopFlange_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_tSpecified;

    public double TopFlange_ti;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_tiSpecified;

    public double TopFlange_tv;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_tvSpecified;

    public double Web_h;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Web_hSpecified;

    public double Web_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Web_tSpecified;

    public double Web_tt;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Web_ttSpecified;

    public double BotFlange_b;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotFlange_bSpecified;

    public double BotFlange_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotFlange_tSpecified;

    public double TopBotFillet_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopBotFillet_tSpecified;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSectionFlangeType : XSectionType {
    
    public double TopFlange_b;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_bSpecified;

    public double TopFlange_bf;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_bfSpecified;

    public double TopFlange_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_tSpecified;

    public double TopFlange_ti;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_tiSpecified;

    public double TopFlange_tf;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopFlange_tfSpecified;

    public double Web_h;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Web_hSpecified;

    public double Web_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Web_tSpecified;

    public double Web_tt;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Web_ttSpecified;

    public double Web_spacing;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Web_spacingSpecified;

    public double BotFlange_b;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotFlange_bSpecified;

    public double BotFlange_t;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotFlange_tSpecified;

    public double BotFlange_ti;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotFlange_tiSpecified;

    public double T1;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T1Specified;

    public double T2;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T2Specified;

    public double T3;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T3Specified;

    public double T4;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool T4Specified;

    public double F1;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool F1Specified;

    public double F2;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool F2Specified;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class XSectionPolygonType : XSectionType {
    
    public double Width;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified;

    public double Depth;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthSpecified;

    public double XDim;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool XDimSpecified;

    public double YDim;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool YDimSpecified;

    public bool HasRadius;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HasRadiusSpecified;

    public double Radius;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RadiusSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Side;

    public double VoidDim;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VoidDimSpecified;

    public bool HasVoid;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HasVoidSpecified;

    public bool UseClipPoints;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UseClipPointsSpecified;

    public double TopLeftH;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopLeftHSpecified;

    public double TopLeftV;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopLeftVSpecified;

    public double TopRiteH;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopRiteHSpecified;

    public double TopRiteV;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopRiteVSpecified;

    public double BotLeftH;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotLeftHSpecified;

    public double BotLeftV;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotLeftVSpecified;

    public double BotRiteH;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotRiteHSpecified;

    public double BotRiteV;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BotRiteVSpecified;

    public double TopWidth;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopWidthSpecified;

    public double ToeThickness;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ToeThicknessSpecified;

    public double HeelThickness;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeelThicknessSpecified;

    public double BackOff;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BackOffSpecified;
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SubstructureType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentPileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentWallType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegralBentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbutmentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmAbutType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class SSConnectionType : ComponentType {
    
    public AngleType Bearing;
    
    public StationType Station;

    public CoordType XYZLocation;
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentPileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentWallType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegralBentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbutmentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmAbutType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class SubstructureType : SSConnectionType {
    
    public string b;
    
    public OM_UnitType Units;
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentPileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentWallType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegralBentType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class BentType : SubstructureType {
    
    public ColumnItemListType ColumnItemList;
    
    public OM_SpecType Specs;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpecsSpecified;
    
    public OM_StateSpecType StateSpecs;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StateSpecsSpecified;

    public double Offset;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OffsetSpecified;
    
    public OM_EDBentShapeType BentShapeType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BentShapeTypeSpecified;

    public double HFloadLevel;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HFloadLevelSpecified;

    public double LFloadLevel;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LFloadLevelSpecified;

    public bool WsAsPerFDOT;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WsAsPerFDOTSpecified;
    
    public ReinforcementItemListType ReinforcementItemList;
    
    public BentTypeStrut1Info Strut1Info;
    
    public BentTypeStrut2Info Strut2Info;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ColumnItemType : RefCompItemType {
    
    public double Length;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified;
    
    public ConnectionType TopFixity;
    
    public ConnectionType BotFixity;

    public double Hdim;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HdimSpecified;

    public double Vdim;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VdimSpecified;

    public double ChamferX;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ChamferXSpecified;

    public double ChamferY;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ChamferYSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string MatRefID;
    
    public ColumnItemTypeFdnInfo FdnInfo;

    public double FactMI;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FactMISpecified;
    
    public OM_MatConcType MatConcType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MatConcTypeSpecified;

    public bool HammerHeadWithVoid;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HammerHeadWithVoidSpecified;
    
    public OM_RebarPattern RebarPattern;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RebarPatternSpecified;
    
    public OM_RebarOrientation RebarOrientation;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RebarOrientationSpecified;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/MelleVik.xsd")]
public class ColumnItemTypeFdnInfo {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string FtgRefID;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string ShaftRefID;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string WellFdtRefID;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ElevTop;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double RotationAngle;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RotationAngleSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AttachmentPoint;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool CombineWithNext;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CombineWithNextSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OM_MatConcType MatConcType;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MatConcTypeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ComputeForcesAtBottom;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ComputeForcesAtBottomSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double MaxPileCapacityService;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxPileCapacityServiceSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double MaxPileCapacityFactored;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxPileCapacityFactoredSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double MaxPileCapacityLateral;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxPileCapacityLateralSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double MaxPileInFooting;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxPileInFootingSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double MaxPileScourLevel;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxPileScourLevelSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OM_RebarPattern RebarPattern;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RebarPatternSpecified;
}
