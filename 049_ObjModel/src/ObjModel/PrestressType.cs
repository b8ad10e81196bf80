namespace JalnoVio.ObjModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class PrestressType : ComponentType {
        
        public string StrandType;
        
        public double StrandDiameter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrandDiameterSpecified;
        
        public double StrandArea;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrandAreaSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfStrands;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MatRefID;
        
        public double FrictionCoef;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FrictionCoefSpecified;
        
        public double WobbleFac;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WobbleFacSpecified;
        
        public OM_JackingSideType JackingSide;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JackingSideSpecified;
        
        public double PJackLeft;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PJackLeftSpecified;
        
        public double PJackRite;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PJackRiteSpecified;
        
        public double LeftAnchorSet;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftAnchorSetSpecified;
        
        public double RiteAnchorSet;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteAnchorSetSpecified;
        
        public double DebondingLength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DebondingLengthSpecified;
        
        public OM_DebondType DebondAt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DebondAtSpecified;
        
        public bool Transform;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransformSpecified;
        
        public PathPointListType PathPointList;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DuctType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OM_PrestressType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OM_JackingType JackedBy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JackedBySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OM_LocationMethodType PathPointsLocatedBy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PathPointsLocatedBySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OM_StressType StressType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StressTypeSpecified;
    }
}
