/*
 * Maps an XML object-model schema onto plain classes that XmlSerializer reads and writes. There is
 * no logic here; all behaviour comes from the serializer attributes. Each public field becomes a
 * child element named after the field, and most value-typed fields are paired with an XmlIgnore'd
 * ...Specified flag. That flag decides whether the element is written, and the serializer sets it
 * when the element is read. List types hold repeated items as flat arrays of same-named elements,
 * and items refer to other objects through integer-typed string IDs. One hierarchy under
 * ComponentType uses XmlInclude so subclasses stored in base-typed fields round-trip through
 * xsi:type.
 */
namespace JalnoVio.ObjModel_v2 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class BearingItemType : BaseType {
        
        /// <summary>
        /// BearingRefID, like every field marked DataType integer in this file, keeps xs:integer
        /// text in a string, so a value wider than Int64 (say a 25-digit ID) survives a round trip
        /// unchanged. A null string writes no element. This class does not check that the ID names
        /// an existing object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BearingRefID;
        
        /// <summary>
        /// Rotation is a reference, so null leaves the element out. An empty Rotation element and a
        /// missing one read back differently: the first gives a non-null AngleType with
        /// angleSpecified false, the second leaves Rotation null.
        /// </summary>
        public AngleType Rotation;
        
        /// <summary>
        /// SpacingToNext is written only when SpacingToNextSpecified is true. Assigning 2.5 alone
        /// produces no element, and reading that XML back yields 0 with the flag false. Because the
        /// serializer sets the flag to true whenever it reads the element, consumers should test
        /// the flag before treating 0 as a real spacing.
        /// </summary>
        public double SpacingToNext;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpacingToNextSpecified;
        
        /// <summary>
        /// Position is integer text like the reference ID. The element name comes from the field
        /// name, so renaming this field changes the XML it reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Position;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class AngleType : BaseType {
        
        /// <summary>
        /// AngleType is used by BearingItemType.Rotation and SSConnectionType.Bearing. When the
        /// wrapper object is non-null but angleSpecified is false, the parent still writes an empty
        /// wrapper element with no angle inside.
        /// </summary>
        public double angle;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool angleSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class OriginOffsetType : BaseType {
        
        /// <summary>
        /// Offset is a nested CoordType element and is omitted when null.
        /// </summary>
        public CoordType Offset;
        
        /// <summary>
        /// The XmlAttribute with Qualified form makes CoordSystem a namespace-qualified attribute
        /// on this type's element rather than a child element. CoordSystemSpecified still governs
        /// it, so with the flag false the attribute is dropped entirely.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public OM_MeasureType CoordSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CoordSystemSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class ColumnItemListType : BaseType {
        
        /// <summary>
        /// Naming the array in XmlElement makes each ColumnItemType a direct child called
        /// ColumnItem, with no extra wrapper. Three items become three sibling ColumnItem elements
        /// inside the list's own element. A null array writes no ColumnItem children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ColumnItem")]
        public ColumnItemType[] ColumnItem;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class GirderItemType : BaseType {
        
        /// <summary>
        /// GirderItemType places one girder through GirderRefID. It holds separate Beg and End
        /// values for spacing and offset, and each of the four doubles has its own Specified flag.
        /// Any subset may therefore be present; for example, BegOffset and EndOffset can be written
        /// while both spacings are left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GirderRefID;
        
        public double BegSpacingToNext;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegSpacingToNextSpecified;
        
        public double EndSpacingToNext;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpacingToNextSpecified;
        
        public double BegOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegOffsetSpecified;
        
        public double EndOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndOffsetSpecified;
        
        /// <summary>
        /// HaunchDim is a reference, so it is omitted when null rather than through a Specified
        /// flag.
        /// </summary>
        public CoordType HaunchDim;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Position;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class GirderListType : BaseType {
        
        /// <summary>
        /// The GirderItem array is written as repeated GirderItem elements directly inside the list
        /// element. The two spacing coordinate-system settings are stored once per list, beside the
        /// items, not on each GirderItemType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("GirderItem")]
        public GirderItemType[] GirderItem;
        
        /// <summary>
        /// BegSpacingCoordSystem and EndSpacingCoordSystem are independent child elements, each
        /// written only when its own Specified flag is true. This differs from OriginOffsetType,
        /// where the coordinate system is an attribute.
        /// </summary>
        public OM_MeasureType BegSpacingCoordSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegSpacingCoordSystemSpecified;
        
        public OM_MeasureType EndSpacingCoordSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndSpacingCoordSystemSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class GirderRangeType : BaseType {
        
        /// <summary>
        /// A range boundary given as a StationType can be in three states: absent (null), present
        /// but empty (stationSpecified false), or holding a value. Each offset also has its own
        /// coordinate-system setting with a separate flag. Setting BegOffset without
        /// BegOffsetCoordSystemSpecified writes the offset but no coordinate system.
        /// </summary>
        public StationType BegStation;
        
        public double BegOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegOffsetSpecified;
        
        public OM_MeasureType BegOffsetCoordSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegOffsetCoordSystemSpecified;
        
        public StationType EndStation;
        
        public double EndOffset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndOffsetSpecified;
        
        public OM_MeasureType EndOffsetCoordSystem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndOffsetCoordSystemSpecified;
        
        /// <summary>
        /// GirderItemList nests a complete GirderListType. The element path from a superstructure
        /// is therefore GirderRangeList, then GirderRange, then GirderItemList, then GirderItem.
        /// </summary>
        public GirderListType GirderItemList;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class StationType : BaseType {
        
        /// <summary>
        /// A non-null StationType does not guarantee a value. Read stationSpecified first, because
        /// an unset station reads as 0.
        /// </summary>
        public double station;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stationSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class GirderRangeListType : BaseType {
        
        /// <summary>
        /// Each range becomes its own GirderRange element directly inside the list element.
        /// SuperstructureType holds one of these lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("GirderRange")]
        public GirderRangeType[] GirderRange;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class CLocType : BaseType {
        
        /// <summary>
        /// CLocType is a set of optional location values, each with its own Specified flag. The
        /// type does not enforce any particular combination, so AbsAlong, RelAlong and the Beg/End
        /// pair can all be set together and will all be written.
        /// </summary>
        public double AbsAlong;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbsAlongSpecified;
        
        public double BegAlong;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BegAlongSpecified;
        
        public double EndAlong;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndAlongSpecified;
        
        public double Offset;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetSpecified;
        
        public double RelAlong;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelAlongSpecified;
        
        /// <summary>
        /// FromBack and IsInPercent are bools that also carry Specified flags. A false value
        /// written explicitly and a value left out therefore read back differently: the first sets
        /// FromBackSpecified to true, the second leaves it false.
        /// </summary>
        public bool FromBack;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FromBackSpecified;
        
        public bool IsInPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsInPercentSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class XSecVarItemType : BaseType {
        
        /// <summary>
        /// XSecRefID, SpanNumber and RecallXSecVarID are integer text. Along places the item
        /// through a nested CLocType, which is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string XSecRefID;
        
        public CLocType Along;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SpanNumber;
        
        /// <summary>
        /// SectionType and VarType each depend on their own Specified flag. With the flag false the
        /// element is left out, and after reading the field holds its type's default value.
        /// </summary>
        public OM_SecType SectionType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SectionTypeSpecified;
        
        public OM_SecVarType VarType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RecallXSecVarID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class XSectionListType : BaseType {
        
        /// <summary>
        /// Each item becomes its own XSecVarItem element directly inside the list element.
        /// CompWithDimType.XSectionList holds one of these lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("XSecVarItem")]
        public XSecVarItemType[] XSecVarItem;
    }
    
    // ComponentType is the root of every component class in this file. Its XmlInclude list names
    // each descendant declared here, and each intermediate base below lists its own subtree the
    // same way. An included subclass held in a base-typed field is written with xsi:type and read
    // back as that subclass. A new subclass should be added to the include lists of its ancestors;
    // otherwise the serializer does not know the type and throws InvalidOperationException when it
    // meets it.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompWithoutDimType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BearingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionMBCIPType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionBoxType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionFlangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionPolygonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSConnectionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegralBentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbutmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmAbutType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompWithDimType))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlabSuperstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderSuperstructureType))]
    public partial class ComponentType : BaseType {
        
        // IntervalIn and IntervalOut are integer text inherited by every component. As strings
        // they need no Specified flag and are omitted when null.
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IntervalIn;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IntervalOut;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BearingType))]
    public partial class CompWithoutDimType : ComponentType {
        
        /// <summary>
        /// XYZLocation is a nested CoordType, omitted when null. BearingType is the only subclass
        /// of this type in the file.
        /// </summary>
        public CoordType XYZLocation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class BearingType : CompWithoutDimType {
        
        /// <summary>
        /// Type is written only when TypeSpecified is true. The element name comes from the field
        /// name.
        /// </summary>
        public OM_SupportBearingType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <summary>
        /// Stiffnesses is an unwrapped double array, so {1.0, 2.0} becomes two sibling Stiffnesses
        /// elements. This type does not fix the array's length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Stiffnesses")]
        public double[] Stiffnesses;
        
        /// <summary>
        /// Dimensions is a nested CoordType, and MatRefID is an integer-text reference. Both are
        /// omitted when null.
        /// </summary>
        public CoordType Dimensions;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MatRefID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionMBCIPType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionBoxType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionFlangeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XSectionPolygonType))]
    public partial class XSectionType : ComponentType {
        
        /// <summary>
        /// SecLabel is plain text. Each double that follows has its own Specified flag, so a
        /// section can carry any subset of them. Values whose flag is unset are not written and
        /// read back as 0.
        /// </summary>
        public string SecLabel;
        
        public double A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ASpecified;
        
        public double A22;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A22Specified;
        
        public double A33;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool A33Specified;
        
        public double I11;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool I11Specified;
        
        public double I22;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool I22Specified;
        
        public double I33;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool I33Specified;
        
        public double X2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2Specified;
        
        public double X3;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X3Specified;
        
        public double X2Min;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2MinSpecified;
        
        public double X2Max;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2MaxSpecified;
        
        public double X3Min;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X3MinSpecified;
        
        public double X3Max;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X3MaxSpecified;
        
        public double EquivRadius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRadiusSpecified;
        
        public double VSRatio;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VSRatioSpecified;
        
        /// <summary>
        /// ReferencePt and MatRefID are inherited by the MBCIP, box, flange and polygon section
        /// subclasses. Those subclasses add only their own dimension fields.
        /// </summary>
        public CoordType ReferencePt;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MatRefID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class XSectionMBCIPType : XSectionType {
        
        /// <summary>
        /// XSectionMBCIPType adds shape parameters to the shared section fields. The Left... and
        /// Rite... exterior groups mirror each other field for field, each with a presence bool, a
        /// type, dimensions and a bit-code string. A change to one side needs the matching change
        /// on the other to keep the two mirrored.
        /// </summary>
        public double Top_b;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Top_bSpecified;
        
        public double Top_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Top_tSpecified;
        
        public double Depth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthSpecified;
        
        /// <summary>
        /// NumIntGirders is integer text and has no Specified flag; a null value leaves the element
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumIntGirders;
        
        public double Int_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Int_tSpecified;
        
        public double Bot_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Bot_tSpecified;
        
        public double TopFillet_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFillet_tSpecified;
        
        public double BotFillet_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BotFillet_tSpecified;
        
        /// <summary>
        /// ParamBitCode, LeftParamBitCode and RiteParamBitCode are integer text stored as strings.
        /// This type does not interpret their bits.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ParamBitCode;
        
        /// <summary>
        /// LeftExtGirderPresent has its own Specified flag, separate from the bool itself. Writing
        /// an explicit false needs both LeftExtGirderPresent = false and
        /// LeftExtGirderPresentSpecified = true. The other Left fields are written according to
        /// their own flags, whatever this bool holds.
        /// </summary>
        public bool LeftExtGirderPresent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftExtGirderPresentSpecified;
        
        public OM_MBCIPExtGirderType LeftExtGirderType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftExtGirderTypeSpecified;
        
        public double LeftExtGirder_L;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftExtGirder_LSpecified;
        
        public double LeftExtGirder_F;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftExtGirder_FSpecified;
        
        public double LeftExtGirderExt_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftExtGirderExt_tSpecified;
        
        public double LeftExtGirderInt_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftExtGirderInt_tSpecified;
        
        public double LeftExtGirderWeb_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftExtGirderWeb_tSpecified;
        
        public double LeftExtGirderRadius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftExtGirderRadiusSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LeftParamBitCode;
        
        /// <summary>
        /// The Rite group follows the same rules as the Left group. RiteExtGirderPresent does not
        /// suppress the Rite dimensions when false.
        /// </summary>
        public bool RiteExtGirderPresent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteExtGirderPresentSpecified;
        
        public OM_MBCIPExtGirderType RiteExtGirderType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteExtGirderTypeSpecified;
        
        public double RiteExtGirder_L;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteExtGirder_LSpecified;
        
        public double RiteExtGirder_F;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteExtGirder_FSpecified;
        
        public double RiteExtGirderExt_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteExtGirderExt_tSpecified;
        
        public double RiteExtGirderInt_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteExtGirderInt_tSpecified;
        
        public double RiteExtGirderWeb_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteExtGirderWeb_tSpecified;
        
        public double RiteExtGirderRadius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteExtGirderRadiusSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RiteParamBitCode;
        
        /// <summary>
        /// UseOtherParam, OtherParam and OtherParamValue are three independent optional elements.
        /// Nothing here ties OtherParamValue to UseOtherParam being true.
        /// </summary>
        public bool UseOtherParam;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseOtherParamSpecified;
        
        public OM_XSMBCIPPropType OtherParam;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherParamSpecified;
        
        public double OtherParamValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherParamValueSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class XSectionBoxType : XSectionType {
        
        /// <summary>
        /// XSectionBoxType and XSectionFlangeType share field names such as TopFlange_b and Web_h,
        /// but these are separate fields on sibling classes. When reading, the xsi:type value
        /// decides which class is built and so which fields are filled.
        /// </summary>
        public double TopFlange_b;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_bSpecified;
        
        public double TopFlange_bt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_btSpecified;
        
        public double TopFlange_bx;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_bxSpecified;
        
        public double TopFlange_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_tSpecified;
        
        public double TopFlange_ti;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_tiSpecified;
        
        public double TopFlange_tv;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_tvSpecified;
        
        public double Web_h;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Web_hSpecified;
        
        public double Web_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Web_tSpecified;
        
        public double Web_tt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Web_ttSpecified;
        
        public double BotFlange_b;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BotFlange_bSpecified;
        
        public double BotFlange_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BotFlange_tSpecified;
        
        /// <summary>
        /// TopBotFillet_t is a single value covering both fillets of the box section, unlike the
        /// MBCIP section, which has separate TopFillet_t and BotFillet_t.
        /// </summary>
        public double TopBotFillet_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopBotFillet_tSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class XSectionFlangeType : XSectionType {
        
        public double TopFlange_b;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_bSpecified;
        
        public double TopFlange_bf;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_bfSpecified;
        
        public double TopFlange_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_tSpecified;
        
        public double TopFlange_ti;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_tiSpecified;
        
        public double TopFlange_tf;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopFlange_tfSpecified;
        
        public double Web_h;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Web_hSpecified;
        
        public double Web_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Web_tSpecified;
        
        public double Web_tt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Web_ttSpecified;
        
        /// <summary>
        /// Web_spacing exists only on the flange section, not on the box section.
        /// </summary>
        public double Web_spacing;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Web_spacingSpecified;
        
        public double BotFlange_b;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BotFlange_bSpecified;
        
        public double BotFlange_t;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BotFlange_tSpecified;
        
        public double BotFlange_ti;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BotFlange_tiSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class XSectionPolygonType : XSectionType {
        
        /// <summary>
        /// Width and Depth here are fields of the polygon section and are unrelated to MBCIP Depth
        /// or DropCapBentType Width.
        /// </summary>
        public double Width;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified;
        
        public double Depth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthSpecified;
        
        public double XDim;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XDimSpecified;
        
        public double YDim;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YDimSpecified;
        
        /// <summary>
        /// HasRadius and Radius are independent optional fields. Radius is written whenever
        /// RadiusSpecified is true, even if HasRadius is false.
        /// </summary>
        public bool HasRadius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasRadiusSpecified;
        
        public double Radius;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegralBentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbutmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmAbutType))]
    public partial class SSConnectionType : ComponentType {
        
        /// <summary>
        /// SSConnectionType places a connection through Bearing, Station and XYZLocation, all
        /// nested objects that are omitted when null. Every substructure subclass inherits all
        /// three.
        /// </summary>
        public AngleType Bearing;
        
        public StationType Station;
        
        public CoordType XYZLocation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegralBentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbutmentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmAbutType))]
    public partial class SubstructureType : SSConnectionType {
        
        public string b;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DropCapBentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegralBentType))]
    public partial class BentType : SubstructureType {
        
        /// <summary>
        /// ColumnItemList nests a ColumnItemListType, so columns appear as a ColumnItemList element
        /// containing repeated ColumnItem elements. DropCapBentType and IntegralBentType both
        /// inherit it.
        /// </summary>
        public ColumnItemListType ColumnItemList;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class DropCapBentType : BentType {
        
        /// <summary>
        /// Each double in DropCapBentType has its own Specified flag. For example, Width and Length
        /// can be given while SoffitToBrg and BrgToCap are left out.
        /// </summary>
        public double SoffitToBrg;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoffitToBrgSpecified;
        
        public double BrgToCap;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrgToCapSpecified;
        
        public double MinDepth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinDepthSpecified;
        
        public double Width;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified;
        
        public double Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified;
        
        public double LeftOvrHang;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftOvrHangSpecified;
        
        /// <summary>
        /// CapRefID is an integer-text reference. The two elevation fields are nested
        /// ElevationSpecificationType objects, each omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CapRefID;
        
        public ElevationSpecificationType ElevTopLeftCenter;
        
        public ElevationSpecificationType ElevTopRiteCenter;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class IntegralBentType : BentType {
        
        /// <summary>
        /// IntegralBentType adds one string element to BentType. When reading, only the xsi:type
        /// value distinguishes it from DropCapBentType.
        /// </summary>
        public string IntegralBent_Var_D;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiaphragmAbutType))]
    public partial class AbutmentType : SubstructureType {
        
        /// <summary>
        /// AbutmentType adds one string element to SubstructureType and is the base of
        /// DiaphragmAbutType.
        /// </summary>
        public string AbutmentTypeDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class DiaphragmAbutType : AbutmentType {
        
        /// <summary>
        /// DiaphragmRefID is integer text, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DiaphragmRefID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlabSuperstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderSuperstructureType))]
    public partial class CompWithDimType : ComponentType {
        
        /// <summary>
        /// XSectionList, BegFixity and EndFixity are nested objects shared by columns, girders and
        /// superstructures. A component with a null XSectionList writes no section list at all.
        /// </summary>
        public XSectionListType XSectionList;
        
        public ConnectionType BegFixity;
        
        public ConnectionType EndFixity;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConcreteColumnType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HammerheadConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectBevelConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectChamferConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CircConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectFilletConcColType))]
    public partial class ColumnType : CompWithDimType {
        
        /// <summary>
        /// ColumnType adds one string element and is the base of ConcreteColumnType and its shaped
        /// subclasses.
        /// </summary>
        public string ColDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HammerheadConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectBevelConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectChamferConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CircConcColType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectFilletConcColType))]
    public partial class ConcreteColumnType : ColumnType {
        
        /// <summary>
        /// ConcreteColumnType adds one string element. Its six subclasses each add one more string
        /// element and differ otherwise only in their xsi:type name.
        /// </summary>
        public string ConcColDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class HammerheadConcColType : ConcreteColumnType {
        
        /// <summary>
        /// HammerheadConcColType is identified on the wire by its xsi:type name. The same holds for
        /// each sibling column type below.
        /// </summary>
        public string HammerheadConcColDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class RectBevelConcColType : ConcreteColumnType {
        
        public string RectBevelConcColDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class RectChamferConcColType : ConcreteColumnType {
        
        public string RectChamferConcColDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class RectConcColType : ConcreteColumnType {
        
        public string RectConcColDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class CircConcColType : ConcreteColumnType {
        
        public string CircConcColDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class RectFilletConcColType : ConcreteColumnType {
        
        public string RectFilletConcColDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PSGirderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderType))]
    public partial class GirderType : CompWithDimType {
        
        /// <summary>
        /// SectionGroup and SectionMember are plain text, not integer-typed, and are omitted when
        /// null.
        /// </summary>
        public string SectionGroup;
        
        public string SectionMember;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class PSGirderType : GirderType {
        
        /// <summary>
        /// PSGirderType and BoxgirderType each add one string element to GirderType and are told
        /// apart by xsi:type.
        /// </summary>
        public string PSgirderDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class BoxgirderType : GirderType {
        
        public string BoxgirderDummy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlabSuperstructureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoxgirderSuperstructureType))]
    public partial class SuperstructureType : CompWithDimType {
        
        /// <summary>
        /// GirderRangeList holds the girder ranges described on GirderRangeType. LeftBarrierDist
        /// and RiteBarrierDist are independent optional doubles, each written only when its own
        /// flag is true.
        /// </summary>
        public GirderRangeListType GirderRangeList;
        
        public double LeftBarrierDist;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftBarrierDistSpecified;
        
        public double RiteBarrierDist;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiteBarrierDistSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class SlabSuperstructureType : SuperstructureType {
        
        /// <summary>
        /// SupplementalThickness and SacrificialThickness are separate optional values. Either can
        /// be written without the other.
        /// </summary>
        public double SupplementalThickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupplementalThicknessSpecified;
        
        public double SacrificialThickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SacrificialThicknessSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/MelleVik.xsd")]
    public partial class BoxgirderSuperstructureType : SuperstructureType {
        
        /// <summary>
        /// BoxgirderSuperstructureType adds one string element to SuperstructureType and is
        /// selected on reading by its xsi:type name.
        /// </summary>
        public string BoxGirdDummy1;
    }
}
