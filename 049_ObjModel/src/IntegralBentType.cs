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
public partial class IntegralBentType : BentType
{

    /// <remarks/>
    public string IntegralBent_Var_D;

    /// <remarks/>
    public double MinDepth;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinDepthSpecified;

    /// <remarks/>
    public double Depth2;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Depth2Specified;

    /// <remarks/>
    public double Depth3;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Depth3Specified;

    /// <remarks/>
    public double Width;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified;

    /// <remarks/>
    public double Length;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified;

    /// <remarks/>
    public double Length2;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Length2Specified;

    /// <remarks/>
    public double Length3;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Length3Specified;

    /// <remarks/>
    public double Length4;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Length4Specified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string NumGirders;

    /// <remarks/>
    public double LeftOvrHang;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftOvrHangSpecified;

    /// <remarks/>
    public ElevationSpecificationType ElevTopLeftCenter;

    /// <remarks/>
    public ElevationSpecificationType ElevTopRiteCenter;

    /// <remarks/>
    public double Y4;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Y4Specified;

    /// <remarks/>
    public double Y5;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Y5Specified;

    /// <remarks/>
    public double Z4;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Z4Specified;

    /// <remarks/>
    public double Z5;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Z5Specified;
}
