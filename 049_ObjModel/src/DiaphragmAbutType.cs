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
public partial class DiaphragmAbutType : AbutmentType
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string DiaphragmRefID;

    /// <remarks/>
    public double Depth;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthSpecified;

    /// <remarks/>
    public double Width;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified;

    /// <remarks/>
    public double TopWidth;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopWidthSpecified;

    /// <remarks/>
    public double ToeThickness;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ToeThicknessSpecified;

    /// <remarks/>
    public double HeelThickness;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeelThicknessSpecified;

    /// <remarks/>
    public double BackwallDepth;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BackwallDepthSpecified;

    /// <remarks/>
    public double BackwallWidth;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BackwallWidthSpecified;

    /// <remarks/>
    public bool BackwallSide;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BackwallSideSpecified;

    /// <remarks/>
    public double BackwallOffset;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BackwallOffsetSpecified;

    /// <remarks/>
    public double Length;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified;

    /// <remarks/>
    public ElevationSpecificationType ElevTopLeftCenter;

    /// <remarks/>
    public ElevationSpecificationType ElevTopRiteCenter;

    /// <remarks/>
    public WingWallItemType LeftWingWallInfo;

    /// <remarks/>
    public WingWallItemType RightWingWallInfo;
}
