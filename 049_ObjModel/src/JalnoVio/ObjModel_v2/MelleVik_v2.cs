using System;
using System.Xml.Serialization;

namespace JalnoVio.ObjModel_v2 {

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/MelleVik.xsd", IsNullable=false)]
    public class MelleVik {
        
        /// <remarks/>
        public string ObjModelVersion;
        
        /// <remarks/>
        public ProjectInfoType ProjectInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Bridge", IsNullable=false)]
        public BridgeType[] BridgeList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Superstructure", IsNullable=false)]
        public SuperstructureType[] SuperstructureList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Girder", IsNullable=false)]
        public GirderType[] GirderList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Abutment", IsNullable=false)]
        public AbutmentType[] AbutmentList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Bent", IsNullable=false)]
        public BentType[] BentList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Column", IsNullable=false)]
        public ColumnType[] ColumnList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("XSection", IsNullable=false)]
        public XSectionType[] XSectionList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Material", IsNullable=false)]
        public MaterialType[] MaterialList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Bearing", IsNullable=false)]
        public BearingType[] BearingList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Alignment", IsNullable=false)]
        public AlignmentType[] AlignmentList;
        
        /// <remarks/>
        public DiaphragmAbutType aDiaphragmAbut;
        
        /// <remarks/>
        public IntegralBentType anIntegralBent;
        
        /// <remarks/>
        public DropCapBentType aDropCapBent;
        
        /// <remarks/>
        public BoxgirderBridgeType aBoxgirderBridge;
        
        /// <remarks/>
        public CoordType aCoord;
        
        /// <remarks/>
        public CLocType aCLoc;
        
        /// <remarks/>
        public VectorType aVector;
        
        /// <remarks/>
        public ArcType anArc;
        
        /// <remarks/>
        public CurveNodeType aCurveNode;
        
        /// <remarks/>
        public SSConnectionListType aConnectionList;
        
        /// <remarks/>
        public SuperstructureListType aSuperstructureList;
        
        /// <remarks/>
        public SuperstructureItemType aSuperstructureItemType;
        
        /// <remarks/>
        public GirderListType aGirderList;
        
        /// <remarks/>
        public GirderItemType aGirderItemType;
        
        /// <remarks/>
        public AngleType anAngle;
        
        /// <remarks/>
        public StationType aStation;
        
        /// <remarks/>
        public ConnectionType aConnection;
        
        /// <remarks/>
        public OM_UnitType aUnitType;
        
        /// <remarks/>
        public OM_SpecType aSpecType;
        
        /// <remarks/>
        public OM_SSConnType aSSConnType;
        
        /// <remarks/>
        public OM_XSPropType aXSPropType;
        
        /// <remarks/>
        public OM_SecVarType aSecVarType;
        
        /// <remarks/>
        public OM_MBCIPExtGirderType aMBCIPExtGirderType;
        
        /// <remarks/>
        public RefCompItemType aRefCompItemType;
        
        /// <remarks/>
        public ColumnItemType aColumnItemType;
        
        /// <remarks/>
        public ColumnItemListType aColumnItemListType;

        /// <remarks/>
        public XSectionType aXSectionType;
        
        /// <remarks/>
        public XSectionPolygonType aXSectionPolygonType;
        
        /// <remarks/>
        public XSectionFlangeType aXSectionFlangeType;
        
        /// <remarks/>
        public XSectionBoxType aXSectionBoxType;
        
        /// <remarks/>
        public XSectionMBCIPType aXSectionMBCIPType;
        
        /// <remarks/>
        public XSecVarItemType aXSecVarItemType;
        
        /// <remarks/>
        public XSectionListType aXSectionListType;
        
        /// <remarks/>
        public MaterialType aMaterialType;
        
        /// <remarks/>
        public ConcreteMaterialType aConcreteMaterialType;
        
        /// <remarks/>
        public TDConcreteMaterialType aTDConcreteMaterialType;
        
        /// <remarks/>
        public CompWithDimType aCompWithDimType;

        /// <remarks/>
        public SuperstructureType aSuperstructureType;
        
        /// <remarks/>
        public BoxgirderSuperstructureType aBoxgirderSuperstructureType;
        
        /// <remarks/>
        public SlabSuperstructureType aSlabSuperstructureType;

        /// <remarks/>
        public GirderType aGirderType;
        
        /// <remarks/>
        public BoxgirderType aBoxgirderType;
        
        /// <remarks/>
        public PSGirderType aPSGirderType;
        
        /// <remarks/>
        public ColumnType aColumnType;
        
        /// <remarks/>
        public ConcreteColumnType aConcreteColumnType;
        
        /// <remarks/>
        public RectFilletConcColType aRectFilletConcColType;
        
        /// <remarks/>
        public CircConcColType aCircConcColType;
        
        /// <remarks/>
        public RectConcColType aRectConcColType;
        
        /// <remarks/>
        public RectChamferConcColType aRectChamferConcColType;
        
        /// <remarks/>
        public RectBevelConcColType aRectBevelConcColType;
        
        /// <remarks/>
        public HammerheadConcColType aHammerheadConcColType;
        
        /// <remarks/>
        public BearingItemType aBearingItemType;
        
        /// <remarks/>
        public BearingItemListType aBearingItemListType;
        
        /// <remarks/>
        public BearingLayoutType aBearingLayoutType;
        
        /// <remarks/>
        public BearingLayoutListType aBearingLayoutListType;

        /// <remarks/>
        public CompWithoutDimType aCompWithoutDimType;
        
        /// <remarks/>
        public BearingType aBearingType;

        /// <remarks/>
        public MeasureType aMeasureType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        public string ID_Count = "1";
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class MeasureType {
        
        /// <remarks/>
        public double Dist;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public OM_MeasureType CoordSystem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoordSystemSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElevationSpecificationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VectorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArcType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurveNodeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlignmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaterialType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcreteMaterialType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TDConcreteMaterialType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefCompItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColumnItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColumnItemListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GirderItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GirderListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GirderRangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GirderRangeListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CLocType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSecVarItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComponentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompWithoutDimType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BearingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionMBCIPType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionBoxType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionFlangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionPolygonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSConnectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegralBentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbutmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmAbutType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompWithDimType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColumnType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcreteColumnType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HammerheadConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectBevelConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectChamferConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CircConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectFilletConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GirderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PSGirderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SuperstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlabSuperstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderSuperstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CoordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OriginOffsetType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BearingItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BearingItemListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BearingLayoutType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BearingLayoutListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngleType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSConnItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSConnectionListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SuperstructureItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SuperstructureListType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BridgeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderBridgeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectInfoType))]
    public class BaseType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PgmGen;
        
        /// <remarks/>
        public bool Selected;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SelectedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ObjectID;
        
        /// <remarks/>
        public OM_HealthType Health;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeLog")]
        public System.String[] ChangeLog;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ProjectInfoType : BaseType {
        
        /// <remarks/>
        public System.String ProjName;
        
        /// <remarks/>
        public System.String ProjDescription;
        
        /// <remarks/>
        public string ProjNumber;
        
        /// <remarks/>
        public System.String State;
        
        /// <remarks/>
        public string Date;
        
        /// <remarks/>
        public System.String Designer;
        
        /// <remarks/>
        public string JobNumber;
        
        /// <remarks/>
        public OM_UnitType Units;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitsSpecified;
        
        /// <remarks/>
        public OM_SpecType Specs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecsSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ElevationSpecificationType : BaseType {
        
        /// <remarks/>
        public OM_ElevationKindType HowGiven;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HowGivenSpecified;
        
        /// <remarks/>
        public double Elevation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElevationSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class VectorType : BaseType {
        
        /// <remarks/>
        public double distance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool distanceSpecified;
        
        /// <remarks/>
        public double direction;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool directionSpecified;
        
        /// <remarks/>
        public double inclination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inclinationSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ArcType : BaseType {
        
        /// <remarks/>
        public CoordType cc;
        
        /// <remarks/>
        public CoordType bc;
        
        /// <remarks/>
        public CoordType ec;
        
        /// <remarks/>
        public VectorType CCtoBC;
        
        /// <remarks/>
        public double delta;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deltaSpecified;
        
        /// <remarks/>
        public bool leftCC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leftCCSpecified;
        
        /// <remarks/>
        public bool clockwise;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clockwiseSpecified;
        
        /// <remarks/>
        public double lengthIn;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthInSpecified;
        
        /// <remarks/>
        public CoordType bs;
        
        /// <remarks/>
        public double dirIn1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dirIn1Specified;
        
        /// <remarks/>
        public double dirIn2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dirIn2Specified;
        
        /// <remarks/>
        public double lengthOut;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthOutSpecified;
        
        /// <remarks/>
        public CoordType es;
        
        /// <remarks/>
        public double dirOut1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dirOut1Specified;
        
        /// <remarks/>
        public double dirOut2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dirOut2Specified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class CoordType : BaseType {
        
        /// <remarks/>
        public double x;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xSpecified;
        
        /// <remarks/>
        public double y;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ySpecified;
        
        /// <remarks/>
        public double z;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class CurveNodeType : BaseType {
        
        /// <remarks/>
        public double bcAlg;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bcAlgSpecified;
        
        /// <remarks/>
        public double ecAlg;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ecAlgSpecified;
        
        /// <remarks/>
        public double reqRad;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reqRadSpecified;
        
        /// <remarks/>
        public CoordType pi;
        
        /// <remarks/>
        public CoordType bc;
        
        /// <remarks/>
        public CoordType ec;
        
        /// <remarks/>
        public ArcType arc;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class AlignmentType : BaseType {
        
        /// <remarks/>
        public double StaPOB;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StaPOBSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CurveNode", IsNullable=false)]
        public CurveNodeType[] NodeList;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcreteMaterialType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TDConcreteMaterialType))]
    public class MaterialType : BaseType {
        
        /// <remarks/>
        public double ElasticModulus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElasticModulusSpecified;
        
        /// <remarks/>
        public double PoissonRatio;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoissonRatioSpecified;
        
        /// <remarks/>
        public double Density;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DensitySpecified;
        
        /// <remarks/>
        public double ThermalCoeff;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThermalCoeffSpecified;
        
        /// <remarks/>
        public double YieldStress;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YieldStressSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TDConcreteMaterialType))]
    public class ConcreteMaterialType : MaterialType {
        
        /// <remarks/>
        public double fci;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fciSpecified;
        
        /// <remarks/>
        public double fcd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcdSpecified;
        
        /// <remarks/>
        public double fcint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcintSpecified;
        
        /// <remarks/>
        public double fc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcSpecified;
        
        /// <remarks/>
        public double fcm;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fcmSpecified;
        
        /// <remarks/>
        public double fctk;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fctkSpecified;
        
        /// <remarks/>
        public double epcu;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool epcuSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class TDConcreteMaterialType : ConcreteMaterialType {
        
        /// <remarks/>
        public OM_ConcreteType TypeOfConcrete;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOfConcreteSpecified;
        
        /// <remarks/>
        public OM_ConcreteCureType TypeOfCuring;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOfCuringSpecified;
        
        /// <remarks/>
        public OM_ConcreteWeightType TypeOfWeight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOfWeightSpecified;
        
        /// <remarks/>
        public double Humidity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HumiditySpecified;
        
        /// <remarks/>
        public double UltimateShrinkageStrain;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UltimateShrinkageStrainSpecified;
        
        /// <remarks/>
        public double UltimateCreepFactor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UltimateCreepFactorSpecified;
        
        /// <remarks/>
        public double AB_Ratio;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AB_RatioSpecified;
        
        /// <remarks/>
        public double S_Factor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool S_FactorSpecified;
        
        /// <remarks/>
        public double CuringAge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CuringAgeSpecified;
        
        /// <remarks/>
        public double EnterAge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterAgeSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColumnItemType))]
    public class RefCompItemType : BaseType {
        
        /// <remarks/>
        public string RefName;
        
        /// <remarks/>
        public double SpacingToNext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpacingToNextSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Position;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ColumnItemType : RefCompItemType {
        
        /// <remarks/>
        public double Length;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified;
        
        /// <remarks/>
        public ConnectionType TopFixity;
        
        /// <remarks/>
        public ConnectionType BotFixity;
        
        /// <remarks/>
        public double Hdim;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HdimSpecified;
        
        /// <remarks/>
        public double Vdim;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VdimSpecified;
        
        /// <remarks/>
        public double ChamferX;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChamferXSpecified;
        
        /// <remarks/>
        public double ChamferY;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChamferYSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MatRefID;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ConnectionType : BaseType {
        
        /// <remarks/>
        public string ConnType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stiffnesses")]
        public double[] stiffnesses;
        
        /// <remarks/>
        public BearingLayoutListType BearingLayoutList;
        
        /// <remarks/>
        public OriginOffsetType ConnOffset;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BearingItemListType : BaseType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BearingItem")]
        public BearingItemType[] BearingItem;
        
        /// <remarks/>
        public OM_MeasureType SpacingCoordSystem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpacingCoordSystemSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BearingLayoutType : BaseType {
        
        /// <remarks/>
        public BearingItemListType BearingItemList;
        
        /// <remarks/>
        public double Offset;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetSpecified;
        
        /// <remarks/>
        public OM_MeasureType OffsetCoordSystem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetCoordSystemSpecified;
        
        /// <remarks/>
        public double SpacingToNext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpacingToNextSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BearingLayoutListType : BaseType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BearingLayout")]
        public BearingLayoutType[] BearingLayout;
    }
}
