/*
 * Holds analysis results in a nesting of list wrappers. A CompPOIListType has POI entries, each
 * POI has a StageResultList of stages, each stage has an RspList of responses, and each response
 * has its Disp and Force data. Every array carries a named XmlElement, so its items are written as
 * repeated elements of that name directly inside the wrapper, with no extra array element.
 */
using System;
using System.Xml.Serialization;

// Points of interest of a component and the responses stored at them, stage by stage.
namespace JalnoVio.ObjModel;

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CompPOIType : BaseType {
    public double CompA;
    /// <summary>
    /// CompA, CompI, Location and TypeOfPOI are written only when their Specified flag is true.
    /// XmlSerializer sets the flag when it reads the element, so a value of 0 with the flag false
    /// means the element was absent, not that it was zero.
    /// </summary>
    [XmlIgnore]
    public bool CompASpecified;
    public double CompI;
    [XmlIgnore]
    public bool CompISpecified;
    public double Location;
    [XmlIgnore]
    public bool LocationSpecified;
    public StageResultListType StageResultList;
    public OM_POIType TypeOfPOI;
    [XmlIgnore]
    public bool TypeOfPOISpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class CompPOIListType : BaseType {
    [XmlElement("POI")]
    public CompPOIType[] POI;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class StageResultType : BaseType {
    public POIRspListType RspList;
    public OM_StageType TypeOfStage;
    [XmlIgnore]
    public bool TypeOfStageSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class StageResultListType : BaseType {
    [XmlElement("Stage")]
    public StageResultType[] Stage;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class POIRspType : BaseType {
    /// <summary>
    /// CombType, NLL_LoadType and RspType each have their own flag, so a response can carry any
    /// subset of the three.
    /// </summary>
    public OM_CombType CombType;
    [XmlIgnore]
    public bool CombTypeSpecified;
    public OM_LoadType NLL_LoadType;
    [XmlIgnore]
    public bool NLL_LoadTypeSpecified;
    public OM_RspType RspType;
    [XmlIgnore]
    public bool RspTypeSpecified;
    public BaseType Disp;
    public BaseType Force;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class POIRspListType : BaseType {
    [XmlElement("Rsp")]
    public POIRspType[] Rsp;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class NLLRspType : BaseType {
    public string P_Row;
    public OM_RspKind RspKind;
    [XmlIgnore]
    public bool RspKindSpecified;
}

[Serializable]
[XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
public class LLRspType : BaseType {
    /// <summary>
    /// The rows are kept as strings, and a row that is null is left out of the XML.
    /// </summary>
    public string M2_Row;
    public string M3_Row;
    public string P_Row;
    public string Pos1_Row;
    public string Pos2_Row;
    public string Pos3_Row;
    public OM_RspKind RspKind;
    [XmlIgnore]
    public bool RspKindSpecified;
    public string T_Row;
    public string V2_Row;
    public string V3_Row;
}
