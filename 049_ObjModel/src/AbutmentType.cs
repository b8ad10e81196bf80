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
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmAbutType))]
public partial class AbutmentType : SubstructureType
{

    /// <remarks/>
    public AbutmentTypeFdnInfo FdnInfo;

    /// <remarks/>
    public double Offset;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OffsetSpecified;

    /// <remarks/>
    public OM_SpecType Specs;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpecsSpecified;

    /// <remarks/>
    public OM_StateSpecType StateSpecs;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StateSpecsSpecified;

    /// <remarks/>
    public ReinforcementItemListType ReinforcementItemList;

    /// <remarks/>
    public bool AbutType;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AbutTypeSpecified;

    /// <remarks/>
    public double HFloadLevel;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HFloadLevelSpecified;

    /// <remarks/>
    public double LFloadLevel;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LFloadLevelSpecified;

    /// <remarks/>
    public bool WsAsPerFDOT;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WsAsPerFDOTSpecified;
}
