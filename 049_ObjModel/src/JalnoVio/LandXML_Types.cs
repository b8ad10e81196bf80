/*
 * Maps LandXML elements to plain classes that XmlSerializer fills on read and walks on write. None
 * of the classes has logic, so every rule lives in the attributes. The LandXML root keeps its
 * top-level children in one object array, in file order, and the runtime type of each entry tells
 * which element it came from. Alignments, profiles, cross sections, roadways, grade models and
 * surfaces nest the same way, down to point text that stays unparsed. An optional numeric or enum
 * attribute comes paired with a bool ending in Specified, which the serializer sets when the
 * attribute is present on read and checks before writing.
 */
using System;
using System.Xml.Serialization;

// The LandXML (1.0 to 1.2) elements that the bridge data model imports and exports: units,
// project, application, alignments with their geometry, profiles and cross sections, roadways,
// grade models and surfaces. Elements and attributes keep their LandXML names; the files are read
// without namespaces, so every type is in the empty namespace.
namespace JalnoVio
{
    /// <summary>
    /// Root element. IsNullable=false means a null root is never written as an xsi:nil element.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class LandXML
    {
        /// <summary>
        /// Each XmlElement line maps one child element name to the class created for it, so Items
        /// mixes Units, Project, Alignments and the rest in document order. A caller finds one kind
        /// by testing the type of each entry, and a file with two Alignments elements yields two
        /// entries. Child elements with other names are skipped on read. A root with none of the
        /// listed children leaves Items null, not empty.
        /// </summary>
        [XmlElement("Units", typeof(Units))]
        [XmlElement("Project", typeof(Project))]
        [XmlElement("Application", typeof(Application))]
        [XmlElement("Alignments", typeof(Alignments))]
        [XmlElement("Roadways", typeof(Roadways))]
        [XmlElement("GradeModel", typeof(GradeModel))]
        [XmlElement("Surfaces", typeof(Surfaces))]
        public object[] Items;
        /// <summary>
        /// Kept as text, so any version string is accepted on read without a check.
        /// </summary>
        [XmlAttribute]
        public string version;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Units
    {
        /// <summary>
        /// Holds the single Imperial or Metric child. Its runtime type, not a flag, tells which
        /// unit system the file gave.
        /// </summary>
        [XmlElement("Imperial", typeof(Imperial))]
        [XmlElement("Metric", typeof(Metric))]
        public object Item;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Project
    {
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public string desc;
        /// <summary>
        /// state is written only when stateSpecified is true. A file without the attribute leaves
        /// state at abandoned, its first member, and stateSpecified false, so test the flag before
        /// trusting the value.
        /// </summary>
        [XmlAttribute]
        public projectState state;
        [XmlIgnore]
        public bool stateSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Application
    {
        /// <summary>
        /// Only Author is listed, so Items holds Author objects or stays null.
        /// </summary>
        [XmlElement("Author", typeof(Author))]
        public object[] Items;
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public string desc;
        [XmlAttribute]
        public string manufacturer;
        [XmlAttribute]
        public string version;
        [XmlAttribute]
        public string manufacturerURL;
        /// <summary>
        /// Parsed as an xs:dateTime, so a malformed date makes deserialization throw. It is written
        /// only when timeStampSpecified is true.
        /// </summary>
        [XmlAttribute]
        public DateTime timeStamp;
        [XmlIgnore]
        public bool timeStampSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Author
    {
        [XmlAttribute]
        public string createdBy;
        [XmlAttribute]
        public string createdByEmail;
        [XmlAttribute]
        public string company;
        [XmlAttribute]
        public string companyURL;
        [XmlAttribute]
        public DateTime timeStamp;
        [XmlIgnore]
        public bool timeStampSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Alignments
    {
        /// <summary>
        /// Alignment elements sit directly inside Alignments with no further wrapper. With none
        /// present the array stays null rather than empty.
        /// </summary>
        [XmlElement("Alignment")]
        public Alignment[] Alignment;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Alignment
    {
        /// <summary>
        /// CoordGeom, Profile and CrossSects share one array in file order, so an alignment may
        /// carry several of each and callers must filter by type.
        /// </summary>
        [XmlElement("CoordGeom", typeof(CoordGeom))]
        [XmlElement("Profile", typeof(Profile))]
        [XmlElement("CrossSects", typeof(CrossSects))]
        public object[] Items;
        [XmlAttribute]
        public string name;
        /// <summary>
        /// length and staStart have no Specified flag. They are always written, and a missing
        /// attribute reads as 0, which cannot be told apart from an explicit 0.
        /// </summary>
        [XmlAttribute]
        public double length;
        [XmlAttribute]
        public double staStart;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class CoordGeom
    {
        /// <summary>
        /// Line, Curve and Spiral entries keep their file order, so the sequence of segments
        /// survives the read.
        /// </summary>
        [XmlElement("Line", typeof(Line))]
        [XmlElement("Curve", typeof(Curve))]
        [XmlElement("Spiral", typeof(Spiral))]
        public object[] Items;
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public string desc;
        [XmlAttribute]
        public stateType state;
        [XmlIgnore]
        public bool stateSpecified;
    }

    /// <summary>
    /// A point given as text: two or three numbers separated by spaces, northing first.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="")]
    public class PointType
    {
        /// <summary>
        /// The coordinates stay strings. The serializer does no number parsing here, so bad text
        /// only surfaces where the strings are converted.
        /// </summary>
        [XmlText]
        public string[] Text;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Line
    {
        /// <summary>
        /// Start and End are child elements, not attributes. A missing one leaves its field null.
        /// </summary>
        public PointType Start;
        public PointType End;
        /// <summary>
        /// dir and length are optional. Read each only when its Specified flag is true.
        /// </summary>
        [XmlAttribute]
        public double dir;
        [XmlIgnore]
        public bool dirSpecified;
        [XmlAttribute]
        public double length;
        [XmlIgnore]
        public bool lengthSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Spiral
    {
        /// <summary>
        /// Start, PI and End are each optional child elements and read as null when absent.
        /// </summary>
        public PointType Start;
        public PointType PI;
        public PointType End;
        /// <summary>
        /// None of these attributes has a Specified flag. A missing radiusStart or radiusEnd reads
        /// as 0, and a missing rot or spiType reads as cw or biquadratic, the first members of
        /// their enums.
        /// </summary>
        [XmlAttribute]
        public double length;
        [XmlAttribute]
        public double radiusEnd;
        [XmlAttribute]
        public double radiusStart;
        [XmlAttribute]
        public clockwise rot;
        [XmlAttribute]
        public spiralType spiType;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Curve
    {
        /// <summary>
        /// All four child names produce a PointType, so the type alone cannot say which point an
        /// entry is. XmlChoiceIdentifier records the element name in the parallel ItemsElementName
        /// array instead. Example: Start, Center, End in the file give three points in Items and
        /// Start, Center, End at the same indexes of ItemsElementName.
        /// </summary>
        [XmlElement("Center", typeof(PointType))]
        [XmlElement("End", typeof(PointType))]
        [XmlElement("PI", typeof(PointType))]
        [XmlElement("Start", typeof(PointType))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public PointType[] Items;
        /// <summary>
        /// When writing, this array must match Items in length and order, because each entry picks
        /// the element name for the point at the same index. XmlIgnore keeps the array itself out
        /// of the XML.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName;
        /// <summary>
        /// rot and crvType are always written. When absent on read they hold cw and arc.
        /// </summary>
        [XmlAttribute]
        public clockwise rot;
        [XmlAttribute]
        public curveType crvType;
        /// <summary>
        /// dirStart, dirEnd, length and radius are each optional and guarded by their own Specified
        /// flag.
        /// </summary>
        [XmlAttribute]
        public double dirStart;
        [XmlIgnore]
        public bool dirStartSpecified;
        [XmlAttribute]
        public double dirEnd;
        [XmlIgnore]
        public bool dirEndSpecified;
        [XmlAttribute]
        public double length;
        [XmlIgnore]
        public bool lengthSpecified;
        [XmlAttribute]
        public double radius;
        [XmlIgnore]
        public bool radiusSpecified;
    }

    /// <summary>
    /// IncludeInSchema=false keeps this helper enum out of exported schemas. Its member names must
    /// match the element names listed on Curve.Items exactly, since they select the element written
    /// for each point.
    /// </summary>
    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="")]
    public enum ItemsChoiceType
    {
        Center,
        End,
        PI,
        Start,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Profile
    {
        /// <summary>
        /// ProfAlign and ProfSurf children keep their file order in one array.
        /// </summary>
        [XmlElement("ProfAlign", typeof(ProfAlign))]
        [XmlElement("ProfSurf", typeof(ProfSurf))]
        public object[] Items;
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public string desc;
        /// <summary>
        /// staStart lacks a Specified flag, so an absent attribute reads as 0.
        /// </summary>
        [XmlAttribute]
        public double staStart;
        [XmlAttribute]
        public stateType state;
        [XmlIgnore]
        public bool stateSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class ProfAlign
    {
        /// <summary>
        /// PVI, ParaCurve and UnsymParaCurve entries keep their file order, which preserves the
        /// sequence of the vertical geometry.
        /// </summary>
        [XmlElement("PVI", typeof(PVI))]
        [XmlElement("ParaCurve", typeof(ParaCurve))]
        [XmlElement("UnsymParaCurve", typeof(UnsymParaCurve))]
        public object[] Items;
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public string desc;
        [XmlAttribute]
        public stateType state;
        [XmlIgnore]
        public bool stateSpecified;
    }

    /// <summary>
    /// A vertical intersection point as text: station, then elevation.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class PVI
    {
        /// <summary>
        /// Nothing here checks that exactly two values are present.
        /// </summary>
        [XmlText]
        public string[] Text;
    }

    /// <summary>
    /// A symmetrical parabolic curve of the given length about its intersection point.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class ParaCurve
    {
        [XmlText]
        public string[] Text;
        /// <summary>
        /// length is always written and reads as 0 when the attribute is absent.
        /// </summary>
        [XmlAttribute]
        public double length;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class UnsymParaCurve
    {
        [XmlText]
        public string[] Text;
        /// <summary>
        /// Both lengths are always written and read as 0 when absent.
        /// </summary>
        [XmlAttribute]
        public double lengthIn;
        [XmlAttribute]
        public double lengthOut;
    }

    /// <summary>
    /// The profile of a surface along the alignment; its points are not read.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class ProfSurf
    {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class CrossSects
    {
        /// <summary>
        /// CrossSect elements sit directly inside. name and desc are optional strings that are not
        /// written when null.
        /// </summary>
        [XmlElement("CrossSect")]
        public CrossSect[] CrossSect;
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public string desc;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class CrossSect
    {
        [XmlElement("DesignCrossSectSurf", typeof(DesignCrossSectSurf))]
        public object[] Items;
        /// <summary>
        /// sta has no Specified flag, so a cross section without it reads at station 0.
        /// </summary>
        [XmlAttribute]
        public double sta;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class DesignCrossSectSurf
    {
        /// <summary>
        /// The points keep file order. side is optional and meaningful only when sideSpecified is
        /// true.
        /// </summary>
        [XmlElement("CrossSectPnt")]
        public CrossSectPnt[] CrossSectPnt;
        [XmlAttribute]
        public sideofRoadType side;
        [XmlIgnore]
        public bool sideSpecified;
    }

    /// <summary>
    /// A cross section point as text, read by its data format: offset and elevation, or slope and
    /// distance.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class CrossSectPnt
    {
        /// <summary>
        /// The strings are interpreted according to dataFormat.
        /// </summary>
        [XmlText]
        public string[] Text;
        /// <summary>
        /// dataFormat has no Specified flag. It is always written, and a point without it reads as
        /// OffsetElevation, the first member. The XML values contain spaces, as mapped on
        /// dataFormatType.
        /// </summary>
        [XmlAttribute]
        public dataFormatType dataFormat;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Roadways
    {
        /// <summary>
        /// Each Roadway element lands in Items. With none present, Items is null.
        /// </summary>
        [XmlElement("Roadway")]
        public Roadway[] Items;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Roadway
    {
        [XmlAttribute]
        public string name;
        /// <summary>
        /// An IDREFS attribute holds whitespace-separated names that are split into array entries
        /// on read and joined with spaces on write. Example: alignmentRefs="A1 A2" gives two
        /// entries.
        /// </summary>
        [XmlAttribute(DataType="IDREFS")]
        public string[] alignmentRefs;
        [XmlAttribute(DataType="IDREFS")]
        public string[] gradeModelRefs;
        /// <summary>
        /// staStart and staEnd are optional. Use them only when their flags are true.
        /// </summary>
        [XmlAttribute]
        public double staStart;
        [XmlIgnore]
        public bool staStartSpecified;
        [XmlAttribute]
        public double staEnd;
        [XmlIgnore]
        public bool staEndSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class GradeModel
    {
        /// <summary>
        /// GradeSurface elements sit directly inside, and Items is null when there are none.
        /// </summary>
        [XmlElement("GradeSurface")]
        public GradeSurface[] Items;
        [XmlAttribute]
        public string name;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class GradeSurface
    {
        [XmlElement("Zones")]
        public Zones[] Items;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Zones
    {
        [XmlElement("Zone")]
        public Zone[] Items;
        /// <summary>
        /// side has no Specified flag, so Zones without the attribute reads as right.
        /// </summary>
        [XmlAttribute]
        public sideofRoadType side;
    }

    /// <summary>
    /// A zone of a grade surface: its width and vertical value at the start station, optionally
    /// at the end station, and width and slope changes in between.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Zone
    {
        /// <summary>
        /// ZoneWidth and ZoneSlope changes share one array in file order.
        /// </summary>
        [XmlElement("ZoneWidth", typeof(ZoneWidth))]
        [XmlElement("ZoneSlope", typeof(ZoneSlope))]
        public object[] Items;
        [XmlAttribute]
        public string name;
        /// <summary>
        /// Read as an Int32, so non-integer or out-of-range text makes deserialization throw. A
        /// missing attribute reads as 0.
        /// </summary>
        [XmlAttribute]
        public int priority;
        [XmlAttribute]
        public zoneCategoryType category;
        /// <summary>
        /// staStart, startWidth and startVertValue have no flags and read as 0 when absent. Only
        /// the end values are optional, so a zone without end attributes has its end Specified
        /// flags false and its end numbers at 0.
        /// </summary>
        [XmlAttribute]
        public double staStart;
        [XmlAttribute]
        public double staEnd;
        [XmlIgnore]
        public bool staEndSpecified;
        [XmlAttribute]
        public double startWidth;
        [XmlAttribute]
        public double endWidth;
        [XmlIgnore]
        public bool endWidthSpecified;
        [XmlAttribute]
        public zoneVertType startVertType;
        [XmlAttribute]
        public double startVertValue;
        [XmlAttribute]
        public zoneVertType endVertType;
        [XmlIgnore]
        public bool endVertTypeSpecified;
        [XmlAttribute]
        public double endVertValue;
        [XmlIgnore]
        public bool endVertValueSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class ZoneWidth
    {
        /// <summary>
        /// Only endWidth is optional. Both stations and startWidth read as 0 when absent.
        /// </summary>
        [XmlAttribute]
        public double staStart;
        [XmlAttribute]
        public double staEnd;
        [XmlAttribute]
        public double startWidth;
        [XmlAttribute]
        public double endWidth;
        [XmlIgnore]
        public bool endWidthSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class ZoneSlope
    {
        /// <summary>
        /// Here the start values are optional and the end values are always written, the reverse of
        /// Zone, so check each side with its own flag.
        /// </summary>
        [XmlAttribute]
        public double staStart;
        [XmlAttribute]
        public double staEnd;
        [XmlAttribute]
        public zoneVertType startVertType;
        [XmlIgnore]
        public bool startVertTypeSpecified;
        [XmlAttribute]
        public double startVertValue;
        [XmlIgnore]
        public bool startVertValueSpecified;
        [XmlAttribute]
        public zoneVertType endVertType;
        [XmlAttribute]
        public double endVertValue;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Surfaces
    {
        /// <summary>
        /// Surface elements sit directly inside, and the array is null when there are none.
        /// </summary>
        [XmlElement("Surface")]
        public Surface[] Surface;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Surface
    {
        /// <summary>
        /// Only Definition children are collected, in file order.
        /// </summary>
        [XmlElement("Definition", typeof(Definition))]
        public object[] Items;
        [XmlAttribute]
        public string name;
    }

    /// <summary>
    /// The points of a surface and its faces, each face given by the numbers of its points.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Definition
    {
        /// <summary>
        /// Pnts is a single child element. Faces may repeat, and each Faces element becomes one
        /// array entry.
        /// </summary>
        public Pnts Pnts;
        [XmlElement("Faces")]
        public Faces[] Faces;
    }

    /// <summary>
    /// A surface point as text, northing, easting and elevation, numbered by id.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class P
    {
        [XmlText]
        public string[] Text;
        /// <summary>
        /// Kept as a string, so an id of any length is read without overflow.
        /// </summary>
        [XmlAttribute(DataType="positiveInteger")]
        public string id;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class Faces
    {
        /// <summary>
        /// F elements sit directly inside Faces.
        /// </summary>
        [XmlElement("F")]
        public F[] F;
    }

    /// <summary>
    /// A face as text: the ids of its three or four points.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="")]
    public class F
    {
        /// <summary>
        /// Nothing here checks that each id names an existing P.
        /// </summary>
        [XmlText]
        public string[] Text;
    }

    /// <summary>
    /// XmlEnum gives the two members with spaces their XML spelling. A file value outside the four
    /// listed makes deserialization throw.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="")]
    public enum angularType
    {
        radians,
        grads,
        [XmlEnum("decimal degrees")]
        decimaldegrees,
        [XmlEnum("decimal dd.mm.ss")]
        decimalddmmss,
    }

    /// <summary>
    /// In the unit enums below, each member name is the exact XML value accepted, so renaming a
    /// member changes the file format.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="")]
    public enum impArea { acre, squareFoot, squareInch, squareMiles }

    [Serializable]
    [XmlType(Namespace="")]
    public enum impLinear { foot, USSurveyFoot, inch, mile }

    [Serializable]
    [XmlType(Namespace="")]
    public enum impVolume { US_gallon, IMP_gallon, cubicInch, cubicFeet, cubicYard, acreFeet }

    [Serializable]
    [XmlType(Namespace="")]
    public enum impTemperature { fahrenheit, kelvin }

    [Serializable]
    [XmlType(Namespace="")]
    public enum impPressure { inchHG, inHG }

    [Serializable]
    [XmlType(Namespace="")]
    public enum impDiameter { foot, USSurveyFoot, inch }

    [Serializable]
    [XmlType(Namespace="")]
    public enum impWidth { foot, USSurveyFoot, inch }

    [Serializable]
    [XmlType(Namespace="")]
    public enum impHeight { foot, USSurveyFoot, inch }

    [Serializable]
    [XmlType(Namespace="")]
    public enum impVelocity { feetPerSecond, milesPerHour }

    [Serializable]
    [XmlType(Namespace="")]
    public enum impFlow
    {
        US_gallonPerDay, IMP_gallonPerDay, cubicFeetDay, US_gallonPerMinute, IMP_gallonPerMinute, acreFeetDay,
        cubicFeetSecond,
    }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metArea { hectare, squareMeter, squareMillimeter, squareCentimeter }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metLinear { millimeter, centimeter, meter, kilometer }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metVolume { cubicMeter, liter, hectareMeter }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metTemperature { celsius, kelvin }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metPressure { HPA, milliBars, mmHG, millimeterHG }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metDiameter { millimeter, centimeter, meter, kilometer }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metWidth { millimeter, centimeter, meter, kilometer }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metHeight { millimeter, centimeter, meter, kilometer }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metVelocity { metersPerSecond, kilometersPerHour }

    [Serializable]
    [XmlType(Namespace="")]
    public enum metFlow { cubicMeterSecond, literPerSecond, literPerMinute }

    /// <summary>
    /// stateType and projectState have the same members but are distinct types, so a value needs a
    /// cast to move from one to the other.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="")]
    public enum stateType { abandoned, destroyed, existing, proposed }

    [Serializable]
    [XmlType(Namespace="")]
    public enum projectState { abandoned, destroyed, existing, proposed }

    [Serializable]
    [XmlType(Namespace="")]
    public enum clockwise { cw, ccw }

    [Serializable]
    [XmlType(Namespace="")]
    public enum curveType { arc, chord }

    [Serializable]
    [XmlType(Namespace="")]
    public enum spiralType
    {
        biquadratic, bloss, clothoid, cosine, cubic, sinusoid, revBiquadratic, revBloss, revCosine, revSinusoid,
        sineHalfWave, biquadraticParabola, cubicParabola, japaneseCubic, radioid, weinerBogen,
    }

    [Serializable]
    [XmlType(Namespace="")]
    public enum sideofRoadType { right, left, both }

    /// <summary>
    /// Files must use the spaced forms. The bare member names are not accepted on read.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="")]
    public enum dataFormatType
    {
        [XmlEnum("Offset Elevation")]
        OffsetElevation,
        [XmlEnum("Slope Distance")]
        SlopeDistance,
    }
}
