/*
 * XmlSerializer classes for cross-section records in the MelleVik.xsd namespace. XSectionType
 * holds a label, a set of numeric section values, a reference point and a material reference; four
 * subclasses add their own shape dimensions, and XmlInclude lets an XSectionType field hold any of
 * them under xsi:type. Each double, bool and enum field has an XmlIgnore'd Specified twin that
 * decides whether it is written and records whether it was read, so code that sets a value must
 * also set its flag.
 */
namespace JalnoVio.ObjModel_v1
{
    using System.Xml.Serialization;

    /// <summary>
    /// Listing the four shape classes here lets a reader turn an element whose xsi:type names, say,
    /// XSectionBoxType back into that subclass rather than a plain XSectionType.
    /// </summary>
    [XmlInclude(typeof(XSectionMBCIPType))]
    [XmlInclude(typeof(XSectionBoxType))]
    [XmlInclude(typeof(XSectionFlangeType))]
    [XmlInclude(typeof(XSectionPolygonType))]
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSectionType : ComponentType
    {
        public string SecLabel;
        /// <summary>
        /// These doubles default to 0: A = 0 with ASpecified false is omitted, while A = 0 with
        /// ASpecified true is written, so the flag, not the number, tells absent from zero.
        /// </summary>
        public double A;
        [XmlIgnore()]
        public System.Boolean ASpecified;
        public double A22;
        [XmlIgnore()]
        public System.Boolean A22Specified;
        public double A33;
        [XmlIgnore()]
        public System.Boolean A33Specified;
        public double I11;
        [XmlIgnore()]
        public System.Boolean I11Specified;
        public double I22;
        [XmlIgnore()]
        public System.Boolean I22Specified;
        public double I33;
        [XmlIgnore()]
        public System.Boolean I33Specified;
        public double X2;
        [XmlIgnore()]
        public System.Boolean X2Specified;
        public double X3;
        [XmlIgnore()]
        public System.Boolean X3Specified;
        public double X2Min;
        [XmlIgnore()]
        public System.Boolean X2MinSpecified;
        public double X2Max;
        [XmlIgnore()]
        public System.Boolean X2MaxSpecified;
        public double X3Min;
        [XmlIgnore()]
        public System.Boolean X3MinSpecified;
        public double X3Max;
        [XmlIgnore()]
        public System.Boolean X3MaxSpecified;
        public double EquivRadius;
        [XmlIgnore()]
        public System.Boolean EquivRadiusSpecified;
        public double VSRatio;
        [XmlIgnore()]
        public System.Boolean VSRatioSpecified;
        /// <summary>
        /// ReferencePt has no flag and is left out when null.
        /// </summary>
        public CoordType ReferencePt;
        /// <summary>
        /// DataType integer on a string keeps the xsd:integer text as a string, so MatRefID is
        /// parsed by whatever code uses it and should hold integer text when written.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string MatRefID;
    }

    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSectionMBCIPType : XSectionType
    {
        public double Top_b;
        [XmlIgnore()]
        public System.Boolean Top_bSpecified;
        public double Top_t;
        [XmlIgnore()]
        public System.Boolean Top_tSpecified;
        public double Depth;
        [XmlIgnore()]
        public System.Boolean DepthSpecified;
        /// <summary>
        /// NumIntGirders, like the three ParamBitCode fields, is integer text in a string, so it
        /// needs no Specified flag; null leaves it out.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string NumIntGirders;
        public double Int_t;
        [XmlIgnore()]
        public System.Boolean Int_tSpecified;
        public double Bot_t;
        [XmlIgnore()]
        public System.Boolean Bot_tSpecified;
        public double TopFillet_t;
        [XmlIgnore()]
        public System.Boolean TopFillet_tSpecified;
        public double BotFillet_t;
        [XmlIgnore()]
        public System.Boolean BotFillet_tSpecified;
        [XmlElement(DataType="integer")]
        public string ParamBitCode;
        /// <summary>
        /// A bool depends on two values: LeftExtGirderPresent = false with its flag true writes an
        /// explicit false, while a false flag writes nothing, and a reader then cannot tell that
        /// from never set.
        /// </summary>
        public bool LeftExtGirderPresent;
        [XmlIgnore()]
        public System.Boolean LeftExtGirderPresentSpecified;
        /// <summary>
        /// The enum is written by member name; if the element is missing on read, the field keeps
        /// default(OM_MBCIPExtGirderType), value 0, and its flag stays false.
        /// </summary>
        public OM_MBCIPExtGirderType LeftExtGirderType;
        [XmlIgnore()]
        public System.Boolean LeftExtGirderTypeSpecified;
        public double LeftExtGirder_L;
        [XmlIgnore()]
        public System.Boolean LeftExtGirder_LSpecified;
        public double LeftExtGirder_F;
        [XmlIgnore()]
        public System.Boolean LeftExtGirder_FSpecified;
        public double LeftExtGirderExt_t;
        [XmlIgnore()]
        public System.Boolean LeftExtGirderExt_tSpecified;
        public double LeftExtGirderInt_t;
        [XmlIgnore()]
        public System.Boolean LeftExtGirderInt_tSpecified;
        public double LeftExtGirderWeb_t;
        [XmlIgnore()]
        public System.Boolean LeftExtGirderWeb_tSpecified;
        public double LeftExtGirderRadius;
        [XmlIgnore()]
        public System.Boolean LeftExtGirderRadiusSpecified;
        [XmlElement(DataType="integer")]
        public string LeftParamBitCode;
        /// <summary>
        /// The Rite block mirrors the Left block field for field; changing one side alone makes the
        /// two element sequences differ.
        /// </summary>
        public bool RiteExtGirderPresent;
        [XmlIgnore()]
        public System.Boolean RiteExtGirderPresentSpecified;
        public OM_MBCIPExtGirderType RiteExtGirderType;
        [XmlIgnore()]
        public System.Boolean RiteExtGirderTypeSpecified;
        public double RiteExtGirder_L;
        [XmlIgnore()]
        public System.Boolean RiteExtGirder_LSpecified;
        public double RiteExtGirder_F;
        [XmlIgnore()]
        public System.Boolean RiteExtGirder_FSpecified;
        public double RiteExtGirderExt_t;
        [XmlIgnore()]
        public System.Boolean RiteExtGirderExt_tSpecified;
        public double RiteExtGirderInt_t;
        [XmlIgnore()]
        public System.Boolean RiteExtGirderInt_tSpecified;
        public double RiteExtGirderWeb_t;
        [XmlIgnore()]
        public System.Boolean RiteExtGirderWeb_tSpecified;
        public double RiteExtGirderRadius;
        [XmlIgnore()]
        public System.Boolean RiteExtGirderRadiusSpecified;
        [XmlElement(DataType="integer")]
        public string RiteParamBitCode;
        /// <summary>
        /// UseOtherParam, OtherParam and OtherParamValue each carry their own flag, so any subset
        /// of the three can be present in a document; nothing here ties them together.
        /// </summary>
        public bool UseOtherParam;
        [XmlIgnore()]
        public System.Boolean UseOtherParamSpecified;
        public OM_XSMBCIPPropType OtherParam;
        [XmlIgnore()]
        public System.Boolean OtherParamSpecified;
        public double OtherParamValue;
        [XmlIgnore()]
        public System.Boolean OtherParamValueSpecified;
    }

    /// <summary>
    /// These fields come after all XSectionType fields in the written element order, because the
    /// serializer writes base members first.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSectionBoxType : XSectionType
    {
        public double TopFlange_b;
        [XmlIgnore()]
        public System.Boolean TopFlange_bSpecified;
        public double TopFlange_bt;
        [XmlIgnore()]
        public System.Boolean TopFlange_btSpecified;
        public double TopFlange_bx;
        [XmlIgnore()]
        public System.Boolean TopFlange_bxSpecified;
        public double TopFlange_t;
        [XmlIgnore()]
        public System.Boolean TopFlange_tSpecified;
        public double TopFlange_ti;
        [XmlIgnore()]
        public System.Boolean TopFlange_tiSpecified;
        public double TopFlange_tv;
        [XmlIgnore()]
        public System.Boolean TopFlange_tvSpecified;
        public double Web_h;
        [XmlIgnore()]
        public System.Boolean Web_hSpecified;
        public double Web_t;
        [XmlIgnore()]
        public System.Boolean Web_tSpecified;
        public double Web_tt;
        [XmlIgnore()]
        public System.Boolean Web_ttSpecified;
        public double BotFlange_b;
        [XmlIgnore()]
        public System.Boolean BotFlange_bSpecified;
        public double BotFlange_t;
        [XmlIgnore()]
        public System.Boolean BotFlange_tSpecified;
        public double TopBotFillet_t;
        [XmlIgnore()]
        public System.Boolean TopBotFillet_tSpecified;
    }

    /// <summary>
    /// Names such as TopFlange_b and Web_h repeat those of XSectionBoxType but are separate fields;
    /// the element's xsi:type decides which class, and so which set, is filled on reading.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSectionFlangeType : XSectionType
    {
        public double TopFlange_b;
        [XmlIgnore()]
        public System.Boolean TopFlange_bSpecified;
        public double TopFlange_bf;
        [XmlIgnore()]
        public System.Boolean TopFlange_bfSpecified;
        public double TopFlange_t;
        [XmlIgnore()]
        public System.Boolean TopFlange_tSpecified;
        public double TopFlange_ti;
        [XmlIgnore()]
        public System.Boolean TopFlange_tiSpecified;
        public double TopFlange_tf;
        [XmlIgnore()]
        public System.Boolean TopFlange_tfSpecified;
        public double Web_h;
        [XmlIgnore()]
        public System.Boolean Web_hSpecified;
        public double Web_t;
        [XmlIgnore()]
        public System.Boolean Web_tSpecified;
        public double Web_tt;
        [XmlIgnore()]
        public System.Boolean Web_ttSpecified;
        public double Web_spacing;
        [XmlIgnore()]
        public System.Boolean Web_spacingSpecified;
        public double BotFlange_b;
        [XmlIgnore()]
        public System.Boolean BotFlange_bSpecified;
        public double BotFlange_t;
        [XmlIgnore()]
        public System.Boolean BotFlange_tSpecified;
        public double BotFlange_ti;
        [XmlIgnore()]
        public System.Boolean BotFlange_tiSpecified;
    }

    /// <summary>
    /// HasRadius and Radius are flagged separately, so Radius can be written while HasRadius is
    /// absent or false; the serializer does not check the two against each other.
    /// </summary>
    [XmlType(Namespace="http://tempuri.org/MelleVik.xsd")]
    public class XSectionPolygonType : XSectionType
    {
        public double Width;
        [XmlIgnore()]
        public System.Boolean WidthSpecified;
        public double Depth;
        [XmlIgnore()]
        public System.Boolean DepthSpecified;
        public double XDim;
        [XmlIgnore()]
        public System.Boolean XDimSpecified;
        public double YDim;
        [XmlIgnore()]
        public System.Boolean YDimSpecified;
        public bool HasRadius;
        [XmlIgnore()]
        public System.Boolean HasRadiusSpecified;
        public double Radius;
        [XmlIgnore()]
        public System.Boolean RadiusSpecified;
    }
}
