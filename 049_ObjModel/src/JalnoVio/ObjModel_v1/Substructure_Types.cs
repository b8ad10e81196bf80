/*
 * Classes that XmlSerializer maps to and from elements of the MelleVik.xsd namespace, in two
 * inheritance chains: connection points (SSConnectionType down to the drop-cap and integral bents)
 * and dimensioned components (columns, girders, superstructures). Each class only adds fields, and
 * a derived object is written with its base fields first, then its own, in declaration order. The
 * XmlInclude lists let a field declared as a base class hold a listed subclass, which is marked
 * with xsi:type on writing and rebuilt from it on reading.
 */
namespace JalnoVio.ObjModel_v1
{
    using System.Xml.Serialization;

    /// <summary>
    /// Names each descendant class, not only direct children, so that a field declared as
    /// SSConnectionType can carry any of them; the concrete class name goes into xsi:type.
    /// </summary>
    [XmlInclude(typeof(SubstructureType))]
    [XmlInclude(typeof(BentType))]
    [XmlInclude(typeof(DropCapBentType))]
    [XmlInclude(typeof(IntegralBentType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SSConnectionType : ComponentType
    {
        /// <summary>
        /// Bearing, Station and XYZLocation are reference-typed with no Specified flag, so a null
        /// value is simply left out of the output.
        /// </summary>
        public AngleType Bearing;
        public StationType Station;
        public CoordType XYZLocation;
    }

    [XmlInclude(typeof(BentType))]
    [XmlInclude(typeof(DropCapBentType))]
    [XmlInclude(typeof(IntegralBentType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SubstructureType : SSConnectionType
    {
        public string b;
    }

    [XmlInclude(typeof(DropCapBentType))]
    [XmlInclude(typeof(IntegralBentType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BentType : SubstructureType
    {
        public ColumnItemListType ColumnItemList;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class DropCapBentType : BentType
    {
        public double SoffitToBrg;
        /// <summary>
        /// XmlSerializer links this flag to SoffitToBrg by its name: SoffitToBrg is written only
        /// while the flag is true, and reading a document that has the element sets the flag to
        /// true. Setting SoffitToBrg = 3.5 alone leaves the element out.
        /// </summary>
        [XmlIgnore()]
        public System.Boolean SoffitToBrgSpecified;
        public double BrgToCap;
        [XmlIgnore()]
        public System.Boolean BrgToCapSpecified;
        public double MinDepth;
        [XmlIgnore()]
        public System.Boolean MinDepthSpecified;
        public double Width;
        [XmlIgnore()]
        public System.Boolean WidthSpecified;
        public double Length;
        [XmlIgnore()]
        public System.Boolean LengthSpecified;
        public double LeftOvrHang;
        [XmlIgnore()]
        public System.Boolean LeftOvrHangSpecified;
        public double RiteOvrHang;
        [XmlIgnore()]
        public System.Boolean RiteOvrHangSpecified;
        /// <summary>
        /// Unlike the doubles above, AlignOffset has no flag; it is written whenever it is
        /// non-null.
        /// </summary>
        public MeasureType AlignOffset;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class IntegralBentType : BentType
    {
        public string IntegralBent_Var_D;
    }

    /// <summary>
    /// CompWithDimType is the common base of the column, girder and superstructure chains, so its
    /// XmlInclude list covers all twelve descendants; each class further down repeats only the part
    /// of the list beneath itself.
    /// </summary>
    [XmlInclude(typeof(ColumnType))]
    [XmlInclude(typeof(ConcreteColumnType))]
    [XmlInclude(typeof(RectBevelConcColType))]
    [XmlInclude(typeof(RectChamferConcColType))]
    [XmlInclude(typeof(RectConcColType))]
    [XmlInclude(typeof(CircConcColType))]
    [XmlInclude(typeof(RectFilletConcColType))]
    [XmlInclude(typeof(GirderType))]
    [XmlInclude(typeof(PSGirderType))]
    [XmlInclude(typeof(BoxgirderType))]
    [XmlInclude(typeof(SuperstructureType))]
    [XmlInclude(typeof(BoxgirderSuperstructureType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class CompWithDimType : ComponentType
    {
        /// <summary>
        /// XSectionList and the two fixity fields are inherited by every column, girder and
        /// superstructure object; null ones are not written.
        /// </summary>
        public XSectionListType XSectionList;
        public ConnectionType BegFixity;
        public ConnectionType EndFixity;
    }

    [XmlInclude(typeof(ConcreteColumnType))]
    [XmlInclude(typeof(RectBevelConcColType))]
    [XmlInclude(typeof(RectChamferConcColType))]
    [XmlInclude(typeof(RectConcColType))]
    [XmlInclude(typeof(CircConcColType))]
    [XmlInclude(typeof(RectFilletConcColType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ColumnType : CompWithDimType
    {
        /// <summary>
        /// Each column class down this chain adds one string field, written as an element of the
        /// same name when non-null.
        /// </summary>
        public string ColDummy;
    }

    [XmlInclude(typeof(RectBevelConcColType))]
    [XmlInclude(typeof(RectChamferConcColType))]
    [XmlInclude(typeof(RectConcColType))]
    [XmlInclude(typeof(CircConcColType))]
    [XmlInclude(typeof(RectFilletConcColType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class ConcreteColumnType : ColumnType
    {
        public string ConcColDummy;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class RectBevelConcColType : ConcreteColumnType
    {
        public string RectBevelConcColDummy;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class RectChamferConcColType : ConcreteColumnType
    {
        public string RectChamferConcColDummy;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class RectConcColType : ConcreteColumnType
    {
        public string RectConcColDummy;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class CircConcColType : ConcreteColumnType
    {
        public string CircConcColDummy;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class RectFilletConcColType : ConcreteColumnType
    {
        public string RectFilletConcColDummy;
    }

    [XmlInclude(typeof(PSGirderType))]
    [XmlInclude(typeof(BoxgirderType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class GirderType : CompWithDimType
    {
        public string GirderDummy;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class PSGirderType : GirderType
    {
        public string PSgirderDummy;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BoxgirderType : GirderType
    {
        public string BoxgirderDummy;
    }

    [XmlInclude(typeof(BoxgirderSuperstructureType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SuperstructureType : CompWithDimType
    {
        /// <summary>
        /// StartSta and EndSta come after the inherited XSectionList, BegFixity and EndFixity in
        /// the written element order.
        /// </summary>
        public StationType StartSta;
        public StationType EndSta;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class BoxgirderSuperstructureType : SuperstructureType
    {
        public string BoxGirdDummy1;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class SuperstructureListType : BaseType
    {
        /// <summary>
        /// An XmlElement name on an array makes each item a repeated Superstructure element
        /// directly inside the list element, with no wrapper; an item that is a
        /// BoxgirderSuperstructureType gets xsi:type.
        /// </summary>
        [XmlElement("Superstructure")]
        public SuperstructureType[] Superstructure;
    }
}
