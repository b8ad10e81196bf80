namespace JalnoVio.ObjModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSectionMiscType : XSectionType {
        
        public OM_MiscPartCodeType PartCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartCodeSpecified;
        
        public OM_MiscQuadType Quad;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuadSpecified;
        
        public OM_MiscPartType PartType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Gir;
        
        public double V;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VSpecified;
        
        public double H;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HSpecified;
        
        public double Area;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaSpecified;
        
        public double Inertia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InertiaSpecified;
    }
}
