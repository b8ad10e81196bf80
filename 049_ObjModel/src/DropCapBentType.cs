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
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentPileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentWallType))]
public partial class DropCapBentType : BentType
{

    /// <remarks/>
    public bool IsLinearStepped;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsLinearSteppedSpecified;

    /// <remarks/>
    public bool IsStrightCapBottom;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsStrightCapBottomSpecified;

    /// <remarks/>
    public double SoffitToBrg;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SoffitToBrgSpecified;

    /// <remarks/>
    public double BrgToCap;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BrgToCapSpecified;

    /// <remarks/>
    public double MinDepth;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinDepthSpecified;

    /// <remarks/>
    public double Width;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WidthSpecified;

    /// <remarks/>
    public double DepthEnd1;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthEnd1Specified;

    /// <remarks/>
    public double DepthEnd2;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepthEnd2Specified;

    /// <remarks/>
    public double Length;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LengthSpecified;

    /// <remarks/>
    public double LeftOvrHang;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftOvrHangSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string CapRefID;

    /// <remarks/>
    public ElevationSpecificationType ElevTopLeftCenter;

    /// <remarks/>
    public ElevationSpecificationType ElevTopRiteCenter;

    /// <remarks/>
    public double KapHeightDLedge;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KapHeightDLedgeSpecified;

    /// <remarks/>
    public double KapWidthBLedge;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KapWidthBLedgeSpecified;

    /// <remarks/>
    public OM_CapParam CapParam;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CapParamSpecified;

    /// <remarks/>
    public double TopOffset;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopOffsetSpecified;

    /// <remarks/>
    public double FilletRadius;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FilletRadiusSpecified;

    /// <remarks/>
    public double ChamferX;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ChamferXSpecified;

    /// <remarks/>
    public double ChamferZ;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ChamferZSpecified;
}
