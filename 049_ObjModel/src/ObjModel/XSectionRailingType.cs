namespace JalnoVio.ObjModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSectionRailingType : XSectionType {
        
        public bool LeftFlag;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftFlagSpecified;
        
        public double d2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool d2Specified;
        
        public double dp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dpSpecified;
        
        public int N;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NSpecified;
        
        public double H2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool H2Specified;
        
        public double dr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool drSpecified;
        
        public double Spac;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpacSpecified;
        
        public double plateTh;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool plateThSpecified;
        
        public double plateDh;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool plateDhSpecified;
    }
}
