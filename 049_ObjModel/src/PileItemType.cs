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
public partial class PileItemType : BaseType
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string PileRefID;

    /// <remarks/>
    public double Length;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified;

    /// <remarks/>
    public bool UseLength;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UseLengthSpecified;

    /// <remarks/>
    public double FixityLength;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FixityLengthSpecified;

    /// <remarks/>
    public CoordType TopLocation;

    /// <remarks/>
    public CoordType BotLocation;

    /// <remarks/>
    public AngleType Rotation;

    /// <remarks/>
    public AngleType BatterDegree;

    /// <remarks/>
    public AngleType BatterDegreeX;
}
