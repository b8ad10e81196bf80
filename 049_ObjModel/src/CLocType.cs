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
public partial class CLocType : BaseType
{

    /// <remarks/>
    public double AbsAlong;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AbsAlongSpecified;

    /// <remarks/>
    public double BegAlong;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BegAlongSpecified;

    /// <remarks/>
    public double EndAlong;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EndAlongSpecified;

    /// <remarks/>
    public double Offset;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OffsetSpecified;

    /// <remarks/>
    public double RelAlong;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RelAlongSpecified;

    /// <remarks/>
    public bool FromBack;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FromBackSpecified;

    /// <remarks/>
    public bool IsInPercent;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsInPercentSpecified;
}
