namespace JalnoVio.ObjModel {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SSConnItemType : ComponentType {
        
        /// <remarks/>
        public string ConnectionName;
        
        /// <remarks/>
        public OM_SSConnType ConnectionType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionTypeSpecified;
        
        /// <remarks/>
        public AngleType Bearing;
        
        /// <remarks/>
        public StationType Station;
        
        /// <remarks/>
        public StationType AlignStation;
        
        /// <remarks/>
        public ConnectionType ConnectionLeft;
        
        /// <remarks/>
        public double ConnectionLeftOffset;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionLeftOffsetSpecified;
        
        /// <remarks/>
        public ConnectionType Connection;
        
        /// <remarks/>
        public double ConnectionOffset;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionOffsetSpecified;
        
        /// <remarks/>
        public ConnectionType ConnectionRite;
        
        /// <remarks/>
        public double ConnectionRiteOffset;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionRiteOffsetSpecified;
        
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
        public AngleType NormalToAlignBearing;
        
        /// <remarks/>
        public double FactMI;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FactMISpecified;
        
        /// <remarks/>
        public OM_MatConcType MatConcType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatConcTypeSpecified;
        
        /// <remarks/>
        public double MatSteelYield;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatSteelYieldSpecified;
        
        /// <remarks/>
        public OM_CapAnalysisType CapAnalysisType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CapAnalysisTypeSpecified;
        
        /// <remarks/>
        public bool AutoComputeBeamSeat;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoComputeBeamSeatSpecified;
        
        /// <remarks/>
        public bool AutoComputeSteppedCap;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoComputeSteppedCapSpecified;
        
        /// <remarks/>
        public bool CapSkewEnds;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CapSkewEndsSpecified;
        
        /// <remarks/>
        public string MinBeamSeatDepth;
        
        /// <remarks/>
        public double FaceOfSupL;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaceOfSupLSpecified;
        
        /// <remarks/>
        public double FaceOfSupR;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaceOfSupRSpecified;
        
        /// <remarks/>
        public string MinStepHeight;
        
        /// <remarks/>
        public string MinIncrementalStepHeight;
        
        /// <remarks/>
        public string StepHeightRoundedUp;
        
        /// <remarks/>
        public bool AdjustManuallyStepHeight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdjustManuallyStepHeightSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CooperDTType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class DesignTruckType : CompWithoutDimType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TruckRefID;
        
        /// <remarks/>
        public bool LaneFlag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LaneFlagSpecified;
        
        /// <remarks/>
        public int NumDesLanes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumDesLanesSpecified;
        
        /// <remarks/>
        public double ScaleFactor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScaleFactorSpecified;
        
        /// <remarks/>
        public bool NotionalFlag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotionalFlagSpecified;
        
        /// <remarks/>
        public bool SpecialEnv;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialEnvSpecified;
        
        /// <remarks/>
        public double SpecialEnvFac;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialEnvFacSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class CooperDTType : DesignTruckType {
        
        /// <remarks/>
        public OM_CooperType CooperType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CooperTypeSpecified;
        
        /// <remarks/>
        public double E40AxleLoad1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E40AxleLoad1Specified;
        
        /// <remarks/>
        public double E40AxleLoad2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E40AxleLoad2Specified;
        
        /// <remarks/>
        public double E40AxleLoad3;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E40AxleLoad3Specified;
        
        /// <remarks/>
        public double E40FreightLoad;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E40FreightLoadSpecified;
        
        /// <remarks/>
        public double AxleSpacing1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxleSpacing1Specified;
        
        /// <remarks/>
        public double AxleSpacing2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxleSpacing2Specified;
        
        /// <remarks/>
        public double AxleSpacing3;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxleSpacing3Specified;
        
        /// <remarks/>
        public double AxleSpacing4;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxleSpacing4Specified;
        
        /// <remarks/>
        public double FreightLoad;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FreightLoadSpecified;
        
        /// <remarks/>
        public double DistToFreightLoad;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistToFreightLoadSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LLEnhDistribFactorType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class LLDistribFactorType : CompWithoutDimType {
        
        /// <remarks/>
        public double Location;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocationSpecified;
        
        /// <remarks/>
        public CLocType LocItem;
        
        /// <remarks/>
        public OM_RefType RefType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefTypeSpecified;
        
        /// <remarks/>
        public int RefNo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefNoSpecified;
        
        /// <remarks/>
        public int RefNo2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefNo2Specified;
        
        /// <remarks/>
        public double D1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D1Specified;
        
        /// <remarks/>
        public double D2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D2Specified;
        
        /// <remarks/>
        public double D3;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D3Specified;
        
        /// <remarks/>
        public double D4;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D4Specified;
    }
}
