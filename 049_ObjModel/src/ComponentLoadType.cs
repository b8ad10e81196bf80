using System.Xml.Serialization;
namespace JalnoVio.ObjModel;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TransientLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TempGradientLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TempUniformLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ShrinkageTLType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LiveLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicularLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PedestrianLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PermanentLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PrestressPLType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeadLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(StaticLLRSAType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmDLType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WearSurfDLType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CompWeightDLType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AdditionalDeadLoadType))]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class ComponentLoadType : CompWithoutDimType {
    public string LoadName;
    
    public OM_CompLoadType Type;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;
    
    public ElementLoadItemListType ElementLoadItemList;
}
