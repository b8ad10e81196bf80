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
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RailingType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WearingSurfaceType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FootPathType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CrashBarrierType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CrashWallType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WingWallType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WellFoundationType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ShaftType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RectangularShaftType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CircularShaftType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HPileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChamferPileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RectangularPileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CircularPileType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FootingType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ColumnType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcreteColumnType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HammerheadConcColType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RectBevelConcColType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RectChamferConcColType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RectConcColType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CircConcColType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RectFilletConcColType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(GirderType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PSGirderType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SuperstructureType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenGirderSuperstructureType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SlabSuperstructureType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderSuperstructureType))]
public partial class CompWithDimType : ComponentType
{

    /// <remarks/>
    public XSectionListType XSectionList;

    /// <remarks/>
    public ConnectionType BegFixity;

    /// <remarks/>
    public ConnectionType EndFixity;

    /// <remarks/>
    public ReinforcementItemListType ReinforcementItemList;
}
