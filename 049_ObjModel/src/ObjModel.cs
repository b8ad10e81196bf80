using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace JalnoVio.ObjModel;

[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MelleVik.xsd")]
[XmlRoot(Namespace = "http://tempuri.org/MelleVik.xsd", IsNullable = false)]
public class MelleVik {
    [XmlElement(Order = 0)]
    public string ObjModelVersion;
    [XmlElement(Order = 1)]
    public ProjectInfoType ProjectInfo;
    [XmlArray(Order = 2)]
    [XmlArrayItem("Bridge", IsNullable = false)]
    public BridgeType[] BridgeList;
    [XmlArray(Order = 3)]
    [XmlArrayItem("Superstructure", IsNullable = false)]
    public SuperstructureType[] SuperstructureList;
    [XmlArray(Order = 4)]
    [XmlArrayItem("Girder", IsNullable = false)]
    public GirderType[] GirderList;
    [XmlArray(Order = 5)]
    [XmlArrayItem("Abutment", IsNullable = false)]
    public AbutmentType[] AbutmentList;
    [XmlArray(Order = 6)]
    [XmlArrayItem("Bent", IsNullable = false)]
    public BentType[] BentList;
    [XmlArray(Order = 7)]
    [XmlArrayItem("Column", IsNullable = false)]
    public ColumnType[] ColumnList;
    [XmlArray(Order = 8)]
    [XmlArrayItem("XSection", IsNullable = false)]
    public XSectionType[] XSectionList;
    [XmlArray(Order = 9)]
    [XmlArrayItem("Material", IsNullable = false)]
    public MaterialType[] MaterialList;
    [XmlArray(Order = 10)]
    [XmlArrayItem("Bearing", IsNullable = false)]
    public BearingType[] BearingList;
    [XmlArray(Order = 11)]
    [XmlArrayItem("Prestress", IsNullable = false)]
    public PrestressType[] PrestressList;
    [XmlArray(Order = 12)]
    [XmlArrayItem("Reinforcement", IsNullable = false)]
    public ReinforcementType[] ReinforcementList;
    [XmlArray(Order = 13)]
    [XmlArrayItem("Footing", IsNullable = false)]
    public FootingType[] FootingList;
    [XmlArray(Order = 14)]
    [XmlArrayItem("Pile", IsNullable = false)]
    public PileType[] PileList;
    [XmlArray(Order = 15)]
    [XmlArrayItem("Shaft", IsNullable = false)]
    public ShaftType[] ShaftList;
    [XmlArray(Order = 16)]
    [XmlArrayItem("WellFoundation", IsNullable = false)]
    public WellFoundationType[] WellFoundationList;
    [XmlArray(Order = 17)]
    [XmlArrayItem("WingWall", IsNullable = false)]
    public WingWallType[] WingWallList;
    [XmlArray(Order = 18)]
    [XmlArrayItem("CrashWall", IsNullable = false)]
    public CrashWallType[] CrashWallList;
    [XmlArray(Order = 19)]
    [XmlArrayItem("Roadway", IsNullable = false)]
    public RoadwayType[] RoadwayList;
    [XmlArray(Order = 20)]
    [XmlArrayItem("Alignment", IsNullable = false)]
    public AlignmentType[] AlignmentList;
    [XmlArray(Order = 21)]
    [XmlArrayItem("Profile", IsNullable = false)]
    public ProfileType[] ProfileList;
    [XmlArray(Order = 22)]
    [XmlArrayItem("RdwyCrossSect", IsNullable = false)]
    public RdwyCrossSectType[] RdwyCrossSectList;
    [XmlArray(Order = 23)]
    [XmlArrayItem("Ground", IsNullable = false)]
    public GroundType[] GroundList;
    [XmlArray(Order = 24)]
    [XmlArrayItem("ElementLoad", IsNullable = false)]
    public ElementLoadType[] ElementLoadList;
    [XmlArray(Order = 25)]
    [XmlArrayItem("ComponentLoad", IsNullable = false)]
    public ComponentLoadType[] ComponentLoadList;
    [XmlArray(Order = 26)]
    [XmlArrayItem("LoadCombination", IsNullable = false)]
    public LoadCombinationType[] LoadCombinationList;
    [XmlArray(Order = 27)]
    [XmlArrayItem("LLDistribFactor", IsNullable = false)]
    public LLDistribFactorType[] LLDistribFactorList;
    [XmlArray(Order = 28)]
    [XmlArrayItem("DesignLL", IsNullable = false)]
    public DesignLLType[] DesignLLList;
    [XmlArray(Order = 29)]
    [XmlArrayItem("DesignTruck", IsNullable = false)]
    public DesignTruckType[] DesignTruckList;
    [XmlArray(Order = 30)]
    [XmlArrayItem("Lane", IsNullable = false)]
    public LaneType[] LaneList;
    [XmlArray(Order = 31)]
    [XmlArrayItem("Truck", IsNullable = false)]
    public TruckType[] TruckList;
    [XmlArray(Order = 32)]
    [XmlArrayItem("Axle", IsNullable = false)]
    public AxleType[] AxleList;
    [XmlArray(Order = 33)]
    [XmlArrayItem("CrashBarrier", IsNullable = false)]
    public CrashBarrierType[] CrashBarrierList;
    [XmlArray(Order = 34)]
    [XmlArrayItem("FootPath", IsNullable = false)]
    public FootPathType[] FootPathList;
    [XmlArray(Order = 35)]
    [XmlArrayItem("WearingSurface", IsNullable = false)]
    public WearingSurfaceType[] WearingSurfaceList;
    [XmlArray(Order = 36)]
    [XmlArrayItem("Railing", IsNullable = false)]
    public RailingType[] RailingList;
    [XmlElement(DataType = "integer", Order = 37)]
    public string ID_Count;
    [XmlElement(Order = 38)]
    public RdwyCrossSectType aRdwyCrossSect;
    [XmlElement(Order = 39)]
    public ProfileType aProfile;
    [XmlElement(Order = 40)]
    public GroundType aGround;
    [XmlElement(Order = 41)]
    public DiaphragmAbutType aDiaphragmAbut;
    [XmlElement(Order = 42)]
    public IntegralBentType anIntegralBent;
    [XmlElement(Order = 43)]
    public DropCapBentType aDropCapBent;
    [XmlElement(Order = 44)]
    public DropCapBentWallType aDropCapBentWall;
    [XmlElement(Order = 45)]
    public DropCapBentPileType aDropCapBentPile;
    [XmlElement(Order = 46)]
    public BoxgirderBridgeType aBoxgirderBridge;
    [XmlElement(Order = 47)]
    public OpenGirderBridgeType aOpenGirderBridge;
    [XmlElement(Order = 48)]
    public CoordType aCoord;
    [XmlElement(Order = 49)]
    public CLocType aCLoc;
    [XmlElement(Order = 50)]
    public VectorType aVector;
    [XmlElement(Order = 51)]
    public ArcType anArc;
    [XmlElement(Order = 52)]
    public CurveNodeType aCurveNode;
    [XmlElement(Order = 53)]
    public SSConnectionListType aConnectionList;
    [XmlElement(Order = 54)]
    public SuperstructureListType aSuperstructureList;
    [XmlElement(Order = 55)]
    public SuperstructureItemType aSuperstructureItemType;
    [XmlElement(Order = 56)]
    public GirderListType aGirderList;
    [XmlElement(Order = 57)]
    public GirderItemType aGirderItemType;
    [XmlElement(Order = 58)]
    public OGGirderDefinitionListType aOGGirderDefinitionListType;
    [XmlElement(Order = 59)]
    public OGGirderDefinitionItemType aOGGirderDefinitionItemType;
    [XmlElement(Order = 60)]
    public OGVariationDefinitionListType aOGVariationDefinitionListType;
    [XmlElement(Order = 61)]
    public OGVariationDefinitionItemType aOGVariationDefinitionItemType;
    [XmlElement(Order = 62)]
    public AngleType anAngle;
    [XmlElement(Order = 63)]
    public StationType aStation;
    [XmlElement(Order = 64)]
    public ConnectionType aConnection;
    [XmlElement(Order = 65)]
    public OM_SpecType aSpecType;
    [XmlElement(Order = 66)]
    public RefCompItemType aRefCompItemType;
    [XmlElement(Order = 67)]
    public ColumnItemType aColumnItemType;
    [XmlElement(Order = 68)]
    public ColumnItemListType aColumnItemListType;
    [XmlElement(Order = 69)]
    public XSectionType aXSectionType;
    [XmlElement(Order = 70)]
    public XSectionPolygonType aXSectionPolygonType;
    [XmlElement(Order = 71)]
    public XSectionFlangeType aXSectionFlangeType;
    [XmlElement(Order = 72)]
    public XSectionBoxType aXSectionBoxType;
    [XmlElement(Order = 73)]
    public XSectionMBCIPType aXSectionMBCIPType;
    [XmlElement(Order = 74)]
    public XSectionHollowCoreType aXSectionHollowCoreType;
    [XmlElement(Order = 75)]
    public XSectionCellularConcreteBoxType aXSectionCellularConcreteBoxType;
    [XmlElement(Order = 76)]
    public XSecVarItemType aXSecVarItemType;
    [XmlElement(Order = 77)]
    public XSectionListType aXSectionListType;
    [XmlElement(Order = 78)]
    public MaterialType aMaterialType;
    [XmlElement(Order = 79)]
    public ConcreteMaterialType aConcreteMaterialType;
    [XmlElement(Order = 80)]
    public TDConcreteMaterialType aTDConcreteMaterialType;
    [XmlElement(Order = 81)]
    public SteelMaterialType aSteelMaterialType;
    [XmlElement(Order = 82)]
    public CompWithDimType aCompWithDimType;
    [XmlElement(Order = 83)]
    public SuperstructureType aSuperstructureType;
    [XmlElement(Order = 84)]
    public BoxgirderSuperstructureType aBoxgirderSuperstructureType;
    [XmlElement(Order = 85)]
    public SlabSuperstructureType aSlabSuperstructureType;
    [XmlElement(Order = 86)]
    public OpenGirderSuperstructureType aOpenGirderSuperstructureType;
    [XmlElement(Order = 87)]
    public GirderType aGirderType;
    [XmlElement(Order = 88)]
    public BoxgirderType aBoxgirderType;
    [XmlElement(Order = 89)]
    public PSGirderType aPSGirderType;
    [XmlElement(Order = 90)]
    public ColumnType aColumnType;
    [XmlElement(Order = 91)]
    public ConcreteColumnType aConcreteColumnType;
    [XmlElement(Order = 92)]
    public RectFilletConcColType aRectFilletConcColType;
    [XmlElement(Order = 93)]
    public CircConcColType aCircConcColType;
    [XmlElement(Order = 94)]
    public RectConcColType aRectConcColType;
    [XmlElement(Order = 95)]
    public RectChamferConcColType aRectChamferConcColType;
    [XmlElement(Order = 96)]
    public RectBevelConcColType aRectBevelConcColType;
    [XmlElement(Order = 97)]
    public HammerheadConcColType aHammerheadConcColType;
    [XmlElement(Order = 98)]
    public CircularPileType aCircularPileType;
    [XmlElement(Order = 99)]
    public RectangularPileType aRectangularPileType;
    [XmlElement(Order = 100)]
    public ChamferPileType aChamferPileType;
    [XmlElement(Order = 101)]
    public HPileType aHPileType;
    [XmlElement(Order = 102)]
    public CircularShaftType aCircularShaftType;
    [XmlElement(Order = 103)]
    public RectangularShaftType aRectangularShaftType;
    [XmlElement(Order = 104)]
    public BearingItemType aBearingItemType;
    [XmlElement(Order = 105)]
    public BearingItemListType aBearingItemListType;
    [XmlElement(Order = 106)]
    public BearingLayoutType aBearingLayoutType;
    [XmlElement(Order = 107)]
    public BearingLayoutListType aBearingLayoutListType;
    [XmlElement(Order = 108)]
    public CompWithoutDimType aCompWithoutDimType;
    [XmlElement(Order = 109)]
    public BearingType aBearingType;
    [XmlElement(Order = 110)]
    public MeasureType aMeasureType;
    [XmlElement(Order = 111)]
    public CompPOIListType aCompPOIListType;
    [XmlElement(Order = 112)]
    public CompPOIType aCompPOIType;
    [XmlElement(Order = 113)]
    public StageResultListType aStageResultListType;
    [XmlElement(Order = 114)]
    public StageResultType aStageResultType;
    [XmlElement(Order = 115)]
    public POIRspListType aPOIRspListType;
    [XmlElement(Order = 116)]
    public POIRspType aPOIRspType;
    [XmlElement(Order = 117)]
    public NLLRspType aNLLRspType;
    [XmlElement(Order = 118)]
    public LLRspType aLLRspType;
    [XmlElement(Order = 119)]
    public ReinforcementType aReinf;
    [XmlElement(Order = 120)]
    public RebarGroupType aRebar;
    [XmlElement(Order = 121)]
    public WebRebarGroupType aWebRebar;
    [XmlElement(Order = 122)]
    public StirrupGroupType aStirrup;
    [XmlElement(Order = 123)]
    public ElementLoadType aElementLoad;
    [XmlElement(Order = 124)]
    public CubicSplineELType aCubicSplineEL;
    [XmlElement(Order = 125)]
    public DistributedELType aDistributedEL;
    [XmlElement(Order = 126)]
    public InitialStrainELType aInitialStrainEL;
    [XmlElement(Order = 127)]
    public ConMomentELType aConMomentEL;
    [XmlElement(Order = 128)]
    public PointELType aPointEL;
    [XmlElement(Order = 129)]
    public TemperatureELType aTemperatureEL;
    [XmlElement(Order = 130)]
    public TrapELType aTrapEL;
    [XmlElement(Order = 131)]
    public DiaphragmELType aDiaphragmEL;
    [XmlElement(Order = 132)]
    public PSTendonELType aPSTendonEL;
    [XmlElement(Order = 133)]
    public LineELType aLineEL;
    [XmlElement(Order = 134)]
    public AreaELType aAreaEL;
    [XmlElement(Order = 135)]
    public ElementLoadListType aElementLoadList;
    [XmlElement(Order = 136)]
    public ComponentLoadType aComponentLoad;
    [XmlElement(Order = 137)]
    public PermanentLoadType aPermanentLoad;
    [XmlElement(Order = 138)]
    public DeadLoadType aDeadLoad;
    [XmlElement(Order = 139)]
    public AdditionalDeadLoadType aAdditionalDeadLoad;
    [XmlElement(Order = 140)]
    public CompWeightDLType aCompWeightDL;
    [XmlElement(Order = 141)]
    public WearSurfDLType aWearSurfDL;
    [XmlElement(Order = 142)]
    public DiaphragmDLType aDiaphragmDL;
    [XmlElement(Order = 143)]
    public PrestressPLType aPrestressPL;
    [XmlElement(Order = 144)]
    public TransientLoadType aTransientLoad;
    [XmlElement(Order = 145)]
    public LiveLoadType aLiveLoad;
    [XmlElement(Order = 146)]
    public PedestrianLoadType aPedestrianLoad;
    [XmlElement(Order = 147)]
    public AxleItemListType aAxleItemList;
    [XmlElement(Order = 148)]
    public AxleItemType aAxleItem;
    [XmlElement(Order = 149)]
    public AxleType aAxle;
    [XmlElement(Order = 150)]
    public AxleListType aAxleList;
    [XmlElement(Order = 151)]
    public TruckType aTruck;
    [XmlElement(Order = 152)]
    public VarAxleTruckType aVarAxleTruck;
    [XmlElement(Order = 153)]
    public TruckWithDistLoadType aTruckWithDistLoad;
    [XmlElement(Order = 154)]
    public DesignTruckType aDesignTruck;
    [XmlElement(Order = 155)]
    public LaneType aLane;
    [XmlElement(Order = 156)]
    public LaneListType aLaneList;
    [XmlElement(Order = 157)]
    public TruckListType aTruckList;
    [XmlElement(Order = 158)]
    public CooperDTType aCooperDT;
    [XmlElement(Order = 159)]
    public DesignTruckListType aDesignTruckList;
    [XmlElement("aLane", Order = 160)]
    public LaneType aLane1;
    [XmlElement(Order = 161)]
    public LaneWithRiderType aLaneWithRider;
    [XmlElement("aLaneList", Order = 162)]
    public LaneListType aLaneList1;
    [XmlElement(Order = 163)]
    public DesignLLItemListType aDesignLLItemList;
    [XmlElement(Order = 164)]
    public DesignLLItemType aDesignLLItem;
    [XmlElement(Order = 165)]
    public DesignLLType aDesignLL;
    [XmlElement(Order = 166)]
    public DesignLLListType aDesignLLList;
    [XmlElement(Order = 167)]
    public LLDistribFactorItemListType aLLDistribFactorItemList;
    [XmlElement(Order = 168)]
    public LLDistribFactorItemType aLLDistribFactorItem;
    [XmlElement(Order = 169)]
    public LLDistribFactorType aLLDistribFactor;
    [XmlElement(Order = 170)]
    public LLEnhDistribFactorType aLLEnhDistribFactor;
    [XmlElement(Order = 171)]
    public LLDistribFactorListType aLLDistribFactorList;
    [XmlElement(Order = 172)]
    public LLDistributionFactorsType aLLDistributionFactors;
    [XmlElement(Order = 173)]
    public VehicularLoadType aVehicularLoad;
    [XmlElement(Order = 174)]
    public ShrinkageTLType aShrinkageTL;
    [XmlElement(Order = 175)]
    public TemperatureLoadType aTemperatureLoad;
    [XmlElement(Order = 176)]
    public TempUniformLoadType aTempUniformLoad;
    [XmlElement(Order = 177)]
    public TempGradientLoadType aTempGradientLoad;
    [XmlElement(Order = 178)]
    public ComponentLoadItemType aComponentLoadItem;
    [XmlElement(Order = 179)]
    public ComponentLoadListType aComponentLoadList;
    [XmlElement(Order = 180)]
    public LoadCombItemType aLoadCombItem;
    [XmlElement(Order = 181)]
    public LoadCombItemListType aLoadCombItemList;
    [XmlElement(Order = 182)]
    public LoadCombinationType aLoadCombination;
    [XmlElement(Order = 183)]
    public GroupedLFCombType aGroupedLFComb;
    [XmlElement(Order = 184)]
    public LFDRatingCombType aLFDRatingComb;
    [XmlElement(Order = 185)]
    public LRFRatingCombType aLRFRatingComb;
    [XmlElement(Order = 186)]
    public LimitStateLFCombType aLimitStateLFComb;
    [XmlElement(Order = 187)]
    public LoadCombinationListType aLoadCombinationList;
    [XmlElement(Order = 188)]
    public CrashBarrierType aCrashBarrierType;
    [XmlElement(Order = 189)]
    public FootPathType aFootPathType;
    [XmlElement(Order = 190)]
    public WearingSurfaceType aWearingSurfaceType;
    [XmlElement(Order = 191)]
    public RailingType aRailing;
    [XmlElement(Order = 192)]
    public XSectionCrashBarrierType aXSectionCrashBarrierType;
    [XmlElement(Order = 193)]
    public XSectionRailingType aXSectionRailingType;
    [XmlElement(Order = 194)]
    public XSectionMiscType aXSectionMiscType;
    [XmlElement(Order = 195)]
    public StaticLLRSAType aStaticLLRSA;

    public MelleVik() {
        ID_Count = "1";
    }
}

[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://tempuri.org/MelleVik.xsd")]
public class ProjectInfoType : BaseType {
    public string ProjName;
    public string ProjDescription;
    public string ProjNumber;
    public string State;
    public string Date;
    public string Designer;
    public string Checker;
    public string CKDate;
    public string JobNumber;
    public OM_UnitType Units;
    [XmlIgnore]
    public bool UnitsSpecified;
    public OM_SpecType Specs;
    [XmlIgnore]
    public bool SpecsSpecified;
    public OM_StateSpecType StateSpecs;
    [XmlIgnore]
    public bool StateSpecsSpecified;
    public OM_DesignCodeGroupType DesignCodeGroup;
    [XmlIgnore]
    public bool DesignCodeGroupSpecified;
    public string SuffixPage;
    public int StartPageNr;
    [XmlIgnore]
    public bool StartPageNrSpecified;
    public string FileVersion;
    public int MatPayCurrency;
    [XmlIgnore]
    public bool MatPayCurrencySpecified;
    public double MatConcSuperstr;
    [XmlIgnore]
    public bool MatConcSuperstrSpecified;
    public double MatConcSubstr;
    [XmlIgnore]
    public bool MatConcSubstrSpecified;
    public double MatSteelTendon;
    [XmlIgnore]
    public bool MatSteelTendonSpecified;
    public double MatSteelRebar;
    [XmlIgnore]
    public bool MatSteelRebarSpecified;
    public double MatSteelStirrup;
    [XmlIgnore]
    public bool MatSteelStirrupSpecified;
    public double MatBearing;
    [XmlIgnore]
    public bool MatBearingSpecified;
    public string ProjectID;
    public string ProjConName;
}
