/*
 * Declares the version 1 classes that XmlSerializer reads from the bridge project namespace.
 * BaseType carries the name, ID and bookkeeping shared by every object, and through XmlInclude it
 * lists the subclasses that may stand where BaseType is declared. CoordType, StationType,
 * AngleType and CLocType add optional numbers, each with a Specified flag that the serializer sets
 * when the element is present. Child elements that no field claims go into BaseType.Any rather
 * than being dropped, so unconverted content survives a read.
 */
namespace JalnoVio.ObjModel_v1
{
    using System.Xml.Serialization;

    /// <summary>
    /// Root of a version 1 project file. Only the bridges are read from it: their superstructures
    /// are converted to the current model, which reads the rest of the same file itself.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://tempuri.org/MelleVik.xsd")]
    [XmlRoot(Namespace="http://tempuri.org/MelleVik.xsd", IsNullable=false)]
    public class MelleVik
    {
        /// <summary>
        /// Read as plain text with no check of its value.
        /// </summary>
        public string ObjModelVersion;
        /// <summary>
        /// XmlArrayItem makes BridgeList a wrapper element whose Bridge children fill the array.
        /// </summary>
        [XmlArrayItem("Bridge", IsNullable=false)]
        public BridgeType[] BridgeList;
    }

    /// <summary>
    /// Each XmlInclude lets a field declared as BaseType read an element whose xsi:type names that
    /// subclass. A subclass missing from this list cannot be serialized through a BaseType field.
    /// </summary>
    [XmlInclude(typeof(BridgeType))]
    [XmlInclude(typeof(SuperstructureListType))]
    [XmlInclude(typeof(SSConnectionListType))]
    [XmlInclude(typeof(ComponentType))]
    [XmlInclude(typeof(CoordType))]
    [XmlInclude(typeof(StationType))]
    [XmlInclude(typeof(AngleType))]
    [XmlInclude(typeof(ConnectionType))]
    [XmlInclude(typeof(ColumnItemListType))]
    [XmlInclude(typeof(XSectionListType))]
    [XmlInclude(typeof(XSecVarItemType))]
    [XmlInclude(typeof(CLocType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BaseType
    {
        public string Name;
        /// <summary>
        /// DefaultValue(false) makes the serializer omit PgmGen when it is false, and an absent
        /// element reads back as false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool PgmGen;
        public bool Selected;
        [XmlIgnore()]
        public bool SelectedSpecified;
        /// <summary>
        /// The schema integer is kept as text, so it is not bounded by a .NET integer type, and an
        /// absent element leaves null.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string ObjectID;
        public OM_HealthType Health;
        [XmlElement("ChangeLog")]
        public string[] ChangeLog;
        /// <summary>
        /// Catches every child element that no field maps, so unknown content is kept and written
        /// out again on save.
        /// </summary>
        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;
    }

    [XmlInclude(typeof(SSConnectionType))]
    [XmlInclude(typeof(CompWithDimType))]
    [XmlInclude(typeof(XSectionType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ComponentType : BaseType
    {
        [XmlElement(DataType="integer")]
        public string IntervalIn;
        [XmlElement(DataType="integer")]
        public string IntervalOut;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class CoordType : BaseType
    {
        public double x;
        [XmlIgnore()]
        public System.Boolean xSpecified;
        public double y;
        [XmlIgnore()]
        public System.Boolean ySpecified;
        public double z;
        [XmlIgnore()]
        public System.Boolean zSpecified;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class StationType : BaseType
    {
        public double station;
        [XmlIgnore()]
        public System.Boolean stationSpecified;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class AngleType : BaseType
    {
        public double angle;
        [XmlIgnore()]
        public System.Boolean angleSpecified;
    }

    /// <summary>
    /// Does not derive from BaseType, so it has no Name, ObjectID or Any.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class MeasureType
    {
        public double Dist;
        [XmlIgnore()]
        public System.Boolean DistSpecified;
        /// <summary>
        /// The Qualified form requires the CoordSystem attribute to carry the namespace prefix. An
        /// unprefixed attribute is not matched.
        /// </summary>
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public OM_MeasureType CoordSystem;
        [XmlIgnore()]
        public System.Boolean CoordSystemSpecified;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ConnectionType : BaseType
    {
        public string ConnType;
        [XmlElement("stiffnesses")]
        public double[] stiffnesses;
    }

    /// <summary>
    /// The column items of a version 1 bent and the physical connections of a version 1 bridge are
    /// not converted, so their content is not read: it lands in Any.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ColumnItemListType : BaseType
    {
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SSConnectionListType : BaseType
    {
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSectionListType : BaseType
    {
        [XmlElement("XSecVarItem")]
        public XSecVarItemType[] XSecVarItem;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSecVarItemType : BaseType
    {
        [XmlElement(DataType="integer")]
        public string XSecRefID;
        public CLocType Along;
        [XmlElement(DataType="integer")]
        public string SpanNumber;
        public OM_SecType SectionType;
        [XmlIgnore()]
        public System.Boolean SectionTypeSpecified;
        public OM_SecVarType VarType;
        [XmlIgnore()]
        public System.Boolean VarTypeSpecified;
        [XmlElement(DataType="integer")]
        public string RecallXSecVarID;
    }

    /// <summary>
    /// Each measure has its own flag, so a file may give any subset. Test the flags rather than
    /// comparing with 0, since 0 is also a valid value.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class CLocType : BaseType
    {
        public double AbsAlong;
        [XmlIgnore()]
        public System.Boolean AbsAlongSpecified;
        public double BegAlong;
        [XmlIgnore()]
        public System.Boolean BegAlongSpecified;
        public double EndAlong;
        [XmlIgnore()]
        public System.Boolean EndAlongSpecified;
        public double Offset;
        [XmlIgnore()]
        public System.Boolean OffsetSpecified;
        public double RelAlong;
        [XmlIgnore()]
        public System.Boolean RelAlongSpecified;
        public bool FromBack;
        [XmlIgnore()]
        public System.Boolean FromBackSpecified;
        public bool IsInPercent;
        [XmlIgnore()]
        public System.Boolean IsInPercentSpecified;
    }
}
