#pragma warning disable 1591

namespace JalnoVio.ObjModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class WingWallType : CompWithDimType {
        
        public double Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified;
        
        public double Width;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified;
        
        public double Thickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThicknessSpecified;
        
        public double Radius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;
        
        public double HWell1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HWell1Specified;
        
        public double HWell2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HWell2Specified;
        
        public double HCurb;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HCurbSpecified;
        
        public double TInplug;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TInplugSpecified;
        
        public double TSteining;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TSteiningSpecified;
        
        public double DInplug;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DInplugSpecified;
        
        public double OffCurb;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffCurbSpecified;
        
        public double DPlug;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DPlugSpecified;
        
        public double OffsetX;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetXSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class WellFoundationType : CompWithDimType {
        
        public OM_WellFoundationShapesType Shape;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShapeSpecified;
        
        public double Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified;
        
        public double Width;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified;
        
        public double Thickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThicknessSpecified;
        
        public double Radius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;
        
        public double HWell1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HWell1Specified;
        
        public double HWell2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HWell2Specified;
        
        public double HCurb;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HCurbSpecified;
        
        public double TInplug;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TInplugSpecified;
        
        public double TSteining;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TSteiningSpecified;
        
        public double DInplug;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DInplugSpecified;
        
        public double OffCurb;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffCurbSpecified;
        
        public double DPlug;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DPlugSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class FootingType : CompWithDimType {
        
        public OM_FootingType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        public OM_FootingShapesType Shape;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShapeSpecified;
        
        public double Width1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Width1Specified;
        
        public double Width2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Width2Specified;
        
        public double Width3;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Width3Specified;
        
        public double Width4;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Width4Specified;
        
        public double StrapHeight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrapHeightSpecified;
        
        public double Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified;
        
        public double Radius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;
        
        public double Thickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThicknessSpecified;
        
        public PileItemListType PileItemList;
        
        public double Scour;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScourSpecified;
        
        public CrashWallItemType CrashWallInfo;
        
        public double SlopeHeight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlopeHeightSpecified;
        
        public double TopWidth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopWidthSpecified;

        public double TopLength;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopLengthSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcreteColumnType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HammerheadConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectBevelConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectChamferConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CircConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectFilletConcColType))]
    public partial class ColumnType : CompWithDimType {
        
        public string ColDummy;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HammerheadConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectBevelConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectChamferConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CircConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectFilletConcColType))]
    public partial class ConcreteColumnType : ColumnType {
        
        public string ConcColDummy;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenGirderSuperstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlabSuperstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderSuperstructureType))]
    public partial class SuperstructureType : CompWithDimType
    {
        public GirderRangeListType GirderRangeList;
        
        public double LeftBarrierDist;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftBarrierDistSpecified;
        
        public double RiteBarrierDist;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteBarrierDistSpecified;
        
        public PrestressItemListType PrestressItemList;
        
        public LLDistributionFactorsType LLDistributionFactors;
        
        public bool hasLeftCrashBarrier;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasLeftCrashBarrierSpecified;
        
        public bool hasRightCrashBarrier;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasRightCrashBarrierSpecified;
        
        public bool hasLeftFootPath;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasLeftFootPathSpecified;
        
        public bool hasRightFootPath;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasRightFootPathSpecified;
        
        public bool hasWearingSurface;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasWearingSurfaceSpecified;
        
        public bool hasLeftRailing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasLeftRailingSpecified;
        
        public bool hasRightRailing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasRightRailingSpecified;
        
        public bool isContinuous;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isContinuousSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class GirderRangeType : BaseType {
        
        public StationType BegStation;
        
        public double BegOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegOffsetSpecified;
        
        public OM_MeasureType BegOffsetCoordSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegOffsetCoordSystemSpecified;
        
        public string BegSuppName;
        
        public StationType EndStation;
        
        public double EndOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndOffsetSpecified;
        
        public OM_MeasureType EndOffsetCoordSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndOffsetCoordSystemSpecified;
        
        public string EndSuppName;
        
        public GirderListType GirderItemList;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BridgeUnitNo;
        
        public OM_BridgeUnitType BridgeUnitType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BridgeUnitTypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class GirderItemType : BaseType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GirderRefID;
        
        public double BegSpacingToNext;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegSpacingToNextSpecified;
        
        public OM_MeasureType BegSpacingToNextCoordSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegSpacingToNextCoordSystemSpecified;
        
        public double EndSpacingToNext;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpacingToNextSpecified;
        
        public OM_MeasureType EndSpacingToNextCoordSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpacingToNextCoordSystemSpecified;
        
        public double BegOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegOffsetSpecified;
        
        public double EndOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndOffsetSpecified;
        
        public CoordType HaunchDim;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Position;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class OGSpanDefType : BaseType {
        
        public string GirderSectionType;
        
        public double DeckWidthBegin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeckWidthBeginSpecified;
        
        public double DeckWidthEnd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeckWidthEndSpecified;
        
        public double DeckThickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeckThicknessSpecified;
        
        public double HaunchWidth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaunchWidthSpecified;
        
        public double HaunchThickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HaunchThicknessSpecified;
        
        public double GirderClrBegin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GirderClrBeginSpecified;
        
        public double GirderClrEnd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GirderClrEndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MatDeckRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MatHaunchRefID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string XSecRefID;
        
        public OGGirderDefinitionListType OGGirderDefinitionList;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class OGGirderDefinitionItemType : BaseType {
        
        public double BeginDistFromPrev;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginDistFromPrevSpecified;
        
        public double EndDistFromPrev;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDistFromPrevSpecified;
        
        public double BeginBlockLength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginBlockLengthSpecified;
        
        public double EndBlockLength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndBlockLengthSpecified;
        
        public double BeginTaperedLength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginTaperedLengthSpecified;
        
        public double EndTaperedLength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTaperedLengthSpecified;
        
        public OGVariationDefinitionListType OGVariationDefinitionList;
    }
}
