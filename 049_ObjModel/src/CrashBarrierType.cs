using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace JalnoVio.ObjModel;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/MelleVik.xsd")]
public partial class CrashBarrierType : CompWithDimType
{

    /// <remarks/>
    public string Tag;

    /// <remarks/>
    public bool LeftFlag;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftFlagSpecified;

    /// <remarks/>
    public bool AutoCalcFlag;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AutoCalcFlagSpecified;

    /// <remarks/>
    public double W1;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool W1Specified;

    /// <remarks/>
    public double W2;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool W2Specified;

    /// <remarks/>
    public double W3;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool W3Specified;

    /// <remarks/>
    public double W4;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool W4Specified;

    /// <remarks/>
    public double H1;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool H1Specified;

    /// <remarks/>
    public double H2;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool H2Specified;

    /// <remarks/>
    public double H3;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool H3Specified;

    /// <remarks/>
    public double Weight;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WeightSpecified;

    /// <remarks/>
    public double d1;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool d1Specified;
}
