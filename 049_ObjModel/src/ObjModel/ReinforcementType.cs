namespace JalnoVio.ObjModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StirrupGroupType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebRebarGroupType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RebarGroupType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ReinforcementType : ComponentType {
        
        public string ReinfType;
        
        public double ReinfDiameter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinfDiameterSpecified;
        
        public double ReinfArea;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinfAreaSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MatRefID;
        
        public OM_RefType RefType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RefNum;
        
        public double RefStart;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefStartSpecified;
        
        public double RefEnd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefEndSpecified;
        
        public OM_LocationMethodType RefLocatedBy;
        
        public double StartLoc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartLocSpecified;
        
        public double EndLoc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndLocSpecified;
        
        public PathListType PathList;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PartNumber;
        
        public OM_LedgeType LedgeType;
    }
}
