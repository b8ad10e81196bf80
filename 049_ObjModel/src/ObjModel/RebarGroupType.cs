namespace JalnoVio.ObjModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class RebarGroupType : ReinforcementType {
        
        public OM_RebarRefType LocatedFrom;
        
        public double LocatedFromOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocatedFromOffsetSpecified;
        
        public double LateralOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LateralOffsetSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfBars;
        
        public OM_HookSideType Hook;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LayerNumber;
        
        public OM_RebarDirection Direction;
        
        public double LocationX;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocationXSpecified;
        
        public double LocationZ;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocationZSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string StrapHeadNumber;
        
        public bool IsInStrap;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsInStrapSpecified;
    }
}
