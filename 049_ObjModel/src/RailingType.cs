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
public partial class RailingType : CompWithDimType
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
    public double d2;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool d2Specified;

    /// <remarks/>
    public double dp;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dpSpecified;

    /// <remarks/>
    public int N;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NSpecified;

    /// <remarks/>
    public double H2;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool H2Specified;

    /// <remarks/>
    public double Weight;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WeightSpecified;

    /// <remarks/>
    public double dr;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool drSpecified;

    /// <remarks/>
    public double Spac;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpacSpecified;

    /// <remarks/>
    public double plateTh;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool plateThSpecified;

    /// <remarks/>
    public double plateDh;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool plateDhSpecified;
}
