namespace JalnoVio.ObjModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class PathPointType : BaseType {
        
        public double Location;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LocationRefNum;
        
        public double Eccentricity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EccentricitySpecified;
        
        public OM_EccenRefType EccentricityRef;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EccentricityRefSpecified;
        
        public OM_PathVariationType Variation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VariationSpecified;
        
        public double HorizLocation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HorizLocationSpecified;
        
        public bool IsEndingPt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEndingPtSpecified;
    }
}
