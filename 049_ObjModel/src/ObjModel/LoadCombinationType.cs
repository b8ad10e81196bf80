using System.Xml.Serialization;

namespace JalnoVio.ObjModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(LimitStateLFCombType))]
    [XmlIncludeAttribute(typeof(LRFRatingCombType))]
    [XmlIncludeAttribute(typeof(LFDRatingCombType))]
    [XmlIncludeAttribute(typeof(GroupedLFCombType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class LoadCombinationType : CompWithoutDimType
    {
        public LoadCombItemListType LoadCombItemList;
        public OM_CombType CombinationType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CombinationTypeSpecified;
        
        public double LF1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF1Specified;
        
        public double LF2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF2Specified;
        
        public double LF3;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF3Specified;
        
        public double LF4;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF4Specified;
        
        public double LF5;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF5Specified;
        
        public double LF6;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF6Specified;
        
        public double LF7;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF7Specified;
        
        public double LF8;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF8Specified;
        
        public double LF9;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF9Specified;
        
        public double LF10;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF10Specified;
        
        public double LF11;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF11Specified;
        
        public double LF12;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF12Specified;
        
        public double LF13;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF13Specified;
        
        public double LF14;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LF14Specified;
        
        public bool Flag1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Flag1Specified;
        
        public bool Flag2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Flag2Specified;
        
        public bool Flag3;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Flag3Specified;
    }
}
