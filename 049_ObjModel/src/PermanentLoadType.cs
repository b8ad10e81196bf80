using System.Xml.Serialization;
namespace JalnoVio.ObjModel;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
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
public class PermanentLoadType : ComponentLoadType {
}
