using System.Xml.Serialization;
namespace JalnoVio.ObjModel;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TempGradientLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TempUniformLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ShrinkageTLType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LiveLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicularLoadType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PedestrianLoadType))]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
public class TransientLoadType : ComponentLoadType {
}
