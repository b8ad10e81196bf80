using System.Xml.Serialization;
namespace JalnoVio.ObjModel;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AreaELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LineELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PSTendonELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TrapELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PointELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ConMomentELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InitialStrainELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DistributedELType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CubicSplineELType))]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ElementLoadType : CompWithoutDimType {
    public double D1;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D1Specified;
    
    public double D2;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D2Specified;
    
    public double D3;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D3Specified;
    
    public double D4;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D4Specified;
    
    public double D5;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D5Specified;
    
    public double D6;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D6Specified;
    
    public double D7;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D7Specified;
    
    public double D8;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool D8Specified;
    
    public OM_RefType RefType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefTypeSpecified;
    
    public int RefNo;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefNoSpecified;
    
    public int RefNo2;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefNo2Specified;
    
    public int LoadType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LoadTypeSpecified;
    
    public string Description;
    
    public bool massForRSA;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool massForRSASpecified;
}
