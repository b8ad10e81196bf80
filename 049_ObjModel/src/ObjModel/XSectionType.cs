namespace JalnoVio.ObjModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionMiscType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionRailingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionCrashBarrierType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionCellularConcreteBoxType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionHollowCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionMBCIPType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionBoxType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionFlangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionPolygonType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSectionType : ComponentType {
        
        public string SecLabel;
        
        public double A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ASpecified;
        
        public double A22;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A22Specified;
        
        public double A33;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A33Specified;
        
        public double I11;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool I11Specified;
        
        public double I22;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool I22Specified;
        
        public double I33;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool I33Specified;
        
        public double X2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2Specified;
        
        public double X3;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X3Specified;
        
        public double X2Min;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2MinSpecified;
        
        public double X2Max;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2MaxSpecified;
        
        public double X3Min;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X3MinSpecified;
        
        public double X3Max;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X3MaxSpecified;
        
        public double EquivRadius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRadiusSpecified;
        
        public double VSRatio;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VSRatioSpecified;
        
        public bool PropsDefinedByUser;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PropsDefinedByUserSpecified;
        
        public CoordType ReferencePt;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MatRefID;
        
        public TemplateItemListType TemplateItemList;
        
        public XSectionPartListType XSectionPartList;
    }
}
