/*
 * Defines four immutable value types that bundle what a flange plate connection drawing reads:
 * member and joint geometry, plate dimensions, bolt layout and weld data. Each constructor copies
 * every argument into a readonly field, and each field is exposed through a get-only property, so
 * a built instance never changes and every copy carries the same values.
 * FlangePlateMembersDrawingInfo is the only type that derives anything: it caches the cosine and
 * sine of its slope and skew angles when it is built. No constructor validates, clamps or
 * cross-checks its arguments, so zero, negative or null values reach the drawing code unchanged.
 */
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// default(FlangePlateMembersDrawingInfo) bypasses the constructor and leaves every field zero
    /// or null. CosSlope and CosSkew then read 0 rather than the cosine of the stored angles, so
    /// instances should come from the constructor.
    /// </summary>
    internal struct FlangePlateMembersDrawingInfo
    {
        readonly ConnectionTypes m_beamConnectionType;
        readonly ConnectionTypes m_supportConnectionType;
        readonly Section m_beamSection;
        readonly Section m_supportSection;
        readonly double m_slopeAngle;
        readonly double m_skewAngle;
        readonly double m_horizontalEccentricity;
        readonly double m_verticalEccentricity;
        readonly double m_lateralEccentricity;
        readonly double m_setback;
        readonly JointType m_supportPositionType;
        readonly SlantAnglesTransformer m_rightTransformer;
        readonly RCopedData m_copeData;
        /// <summary>
        /// These trig caches are filled once from the two angles. They cannot drift from SlopeAngle
        /// and SkewAngle, because no field can be reassigned after construction.
        /// </summary>
        readonly double m_cosSlope;
        readonly double m_cosSkew;
        readonly double m_sinSlope;
        readonly double m_sinSkew;
        /// <summary>
        /// The splice, filler and packing flags are stored exactly as passed. Nothing here checks
        /// them against each other or against the connection types.
        /// </summary>
        readonly bool m_hasLeftBeamForSplice;
        readonly bool m_isBottomColumnForSplice;
        readonly bool m_fillerExists;
        readonly bool m_considerPackingThickness;
        readonly bool m_developedFillers;
        /// <summary>
        /// This value is independent of FlangePlateDrawingInfo.UserPlatesSeparation; nothing here
        /// keeps the two equal.
        /// </summary>
        readonly double m_userPlatesWidth;
        readonly double m_userPlatesSeparation;
        readonly BuiltUpIFlangePosition m_memberFlangePosition;

        /// <summary>
        /// The parameter order differs from the field order: the support section comes before the
        /// beam section. Both have type Section, so passing them the other way round compiles and
        /// silently swaps the two members.
        /// </summary>
        public FlangePlateMembersDrawingInfo(
            ConnectionTypes beamConnectionType,
            ConnectionTypes supportConnectionType,
            Section supportSection,
            Section beamSection,
            double slopeAngle,
            double skewAngle,
            double horizontalEccentricity,
            double verticalEccentricity,
            double lateralEccentricity,
            double setback,
            JointType supportPositionType,
            SlantAnglesTransformer rightTransformer,
            RCopedData copeData,
            bool hasLeftBeamForSplice,
            bool isBottomColumnForSplice,
            bool fillerExists,
            bool considerPackingThickness,
            bool developedFillers,
            double userPlatesWidth,
            double userPlatesSeparation,
            BuiltUpIFlangePosition memberFlangePosition
            )
        {
            m_beamConnectionType = beamConnectionType;
            m_supportConnectionType = supportConnectionType;
            m_beamSection = beamSection;
            m_supportSection = supportSection;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricity = verticalEccentricity;
            m_lateralEccentricity = lateralEccentricity;
            m_setback = setback;
            m_supportPositionType = supportPositionType;
            m_rightTransformer = rightTransformer;
            m_copeData = copeData;
            // Sine and cosine are computed once here through MathEx.CosDeg and SinDeg, so readers
            // do not recompute them. For a slope and skew of 0, CosSlope and CosSkew are 1 and
            // SinSlope and SinSkew are 0.
            m_cosSlope = MathExtensions.MathEx.CosDeg(slopeAngle);
            m_cosSkew = MathExtensions.MathEx.CosDeg(skewAngle);
            m_sinSlope = MathExtensions.MathEx.SinDeg(slopeAngle);
            m_sinSkew = MathExtensions.MathEx.SinDeg(skewAngle);
            m_hasLeftBeamForSplice = hasLeftBeamForSplice;
            m_isBottomColumnForSplice = isBottomColumnForSplice;
            m_fillerExists = fillerExists;
            m_considerPackingThickness = considerPackingThickness;
            m_developedFillers = developedFillers;
            m_userPlatesWidth = userPlatesWidth;
            m_userPlatesSeparation = userPlatesSeparation;
            m_memberFlangePosition = memberFlangePosition;
        }

        /// <summary>
        /// The getters below return stored fields unchanged, and reading them never alters the
        /// struct.
        /// </summary>
        public ConnectionTypes BeamConnectorType
        {
            get { return m_beamConnectionType; }
        }

        public ConnectionTypes SupportConnectorType
        {
            get { return m_supportConnectionType; }
        }

        public Section BeamSection
        {
            get { return m_beamSection; }
        }

        public Section SupportSection
        {
            get { return m_supportSection; }
        }

        public double SlopeAngle
        {
            get { return m_slopeAngle; }
        }

        public double SkewAngle
        {
            get { return m_skewAngle; }
        }

        public double HorizontalEccentricity
        {
            get { return m_horizontalEccentricity; }
        }

        public double VerticalEccentricity
        {
            get { return m_verticalEccentricity; }
        }

        public double LateralEccentricity
        {
            get { return m_lateralEccentricity; }
        }

        public double Setback
        {
            get { return m_setback; }
        }

        public JointType SupportPositionType
        {
            get { return m_supportPositionType; }
        }

        /// <summary>
        /// The transformer and cope data are returned as stored. If their types are classes, every
        /// copy of this struct shares the same instances.
        /// </summary>
        public SlantAnglesTransformer RightTransformer
        {
            get { return m_rightTransformer; }
        }

        public RCopedData CopeData
        {
            get { return m_copeData; }
        }

        /// <summary>
        /// Returns the value cached in the constructor; it is not recomputed from SlopeAngle on
        /// each read.
        /// </summary>
        public double CosSlope
        {
            get { return m_cosSlope; }
        }

        public double CosSkew
        {
            get { return m_cosSkew; }
        }

        public double SinSlope
        {
            get { return m_sinSlope; }
        }

        public double SinSkew
        {
            get { return m_sinSkew; }
        }

        /// <summary>
        /// The splice flags are returned as passed; the struct does not derive them from
        /// SupportPositionType.
        /// </summary>
        public bool HasLeftBeamForSplice
        {
            get { return m_hasLeftBeamForSplice; }
        }

        public bool IsBottomColumnForSplice
        {
            get { return m_isBottomColumnForSplice; }
        }

        public bool FillerExists
        {
            get { return m_fillerExists; }
        }

        public bool ConsiderPackingThickness
        {
            get { return m_considerPackingThickness; }
        }

        public bool DevelopedFillers
        {
            get { return m_developedFillers; }
        }

        public double UserPlatesWidth
        {
            get { return m_userPlatesWidth; }
        }

        public double UserPlatesSeparation
        {
            get { return m_userPlatesSeparation; }
        }

        public BuiltUpIFlangePosition MemberFlangePosition
        {
            get { return m_memberFlangePosition; }
        }
    }

    /// <summary>
    /// Flange Plate information needed for drawing
    /// </summary>
    internal struct FlangePlateDrawingInfo
    {
        /// <summary>
        /// The top and bottom plates each have their own thickness, length and width, so unequal
        /// plates can be drawn. Extra length, extra width and FlangePlateWidthCS are single values
        /// with no top or bottom variant. A default instance has zeros everywhere, false for
        /// HasDoublePlate and null descriptions.
        /// </summary>
        readonly double m_topFlangePlateThickness;
        readonly double m_bottomFlangePlateThickness;
        readonly double m_topFlangePlateLength;
        readonly double m_bottomFlangePlateLength;
        readonly double m_flangePlateExtraLength;
        readonly double m_topFlangePlateWidth;
        readonly double m_bottomFlangePlateWidth;
        readonly double m_flangePlateExtraWidth;
        readonly double m_flangePlateWidthCS;
        readonly double m_userPlatesSeparation;
        /// <summary>
        /// This flag is stored independently of the thickness values and is not checked against
        /// them.
        /// </summary>
        readonly bool m_hasDoublePlate;
        /// <summary>
        /// The names match fields in FlangePlateBoltDrawingInfo, but each struct takes them from
        /// its own constructor arguments, so the caller must keep the two equal.
        /// </summary>
        readonly double m_topFlangePlateDistToBeamEdge;
        readonly double m_bottomFlangePlateDistToBeamEdge;
        /// <summary>
        /// The description strings are stored without a null check, so their getters can return
        /// null.
        /// </summary>
        readonly string m_topFlangePlateDescription;
        readonly string m_bottomFlangePlateDescription;
        /// <summary>
        /// The single filler thickness is not tied to the FillerExists flag in
        /// FlangePlateMembersDrawingInfo; a zero thickness with that flag set passes through
        /// unchanged.
        /// </summary>
        readonly double m_fillerThickness;

        /// <summary>
        /// There are sixteen arguments, mostly doubles in adjacent positions. Swapping a pair, such
        /// as the top and bottom lengths, compiles without error and only shows up in the drawing.
        /// </summary>
        public FlangePlateDrawingInfo(
            double topFlangePlateThickness,
            double bottomFlangePlateThickness,
            double topFlangePlateLength,
            double bottomFlangePlateLength,
            double flangePlateExtraLength,
            double topFlangePlateWidth,
            double bottomFlangePlateWidth,
            double flangePlateExtraWidth,
            double flangePlateWidthCS,
            double userPlatesSeparation,
            bool hasDoublePlate,
            double topFlangePlateDistToBeamEdge,
            double bottomFlangePlateDistToBeamEdge,
            string topFlangePlateDescription,
            string bottomFlangePlateDescription,
            double fillerThickness)
        {
            m_topFlangePlateThickness = topFlangePlateThickness;
            m_bottomFlangePlateThickness = bottomFlangePlateThickness;
            m_topFlangePlateLength = topFlangePlateLength;
            m_bottomFlangePlateLength = bottomFlangePlateLength;
            m_flangePlateExtraLength = flangePlateExtraLength;
            m_topFlangePlateWidth = topFlangePlateWidth;
            m_bottomFlangePlateWidth = bottomFlangePlateWidth;
            m_flangePlateExtraWidth = flangePlateExtraWidth;
            m_flangePlateWidthCS = flangePlateWidthCS;
            m_userPlatesSeparation = userPlatesSeparation;
            m_hasDoublePlate = hasDoublePlate;
            m_topFlangePlateDistToBeamEdge = topFlangePlateDistToBeamEdge;
            m_bottomFlangePlateDistToBeamEdge = bottomFlangePlateDistToBeamEdge;
            m_topFlangePlateDescription = topFlangePlateDescription;
            m_bottomFlangePlateDescription = bottomFlangePlateDescription;
            m_fillerThickness = fillerThickness;
        }

        /// <summary>
        /// The getters return stored values with no unit conversion, so units are whatever the
        /// caller supplied.
        /// </summary>
        public double TopFlangePlateThickness
        {
            get { return m_topFlangePlateThickness; }
        }

        public double BottomFlangePlateThickness
        {
            get { return m_bottomFlangePlateThickness; }
        }

        public double TopFlangePlateLength
        {
            get { return m_topFlangePlateLength; }
        }

        public double BottomFlangePlateLength
        {
            get { return m_bottomFlangePlateLength; }
        }

        public double FlangePlateExtraLength
        {
            get { return m_flangePlateExtraLength; }
        }

        public double TopFlangePlateWidth
        {
            get { return m_topFlangePlateWidth; }
        }

        public double BottomFlangePlateWidth
        {
            get { return m_bottomFlangePlateWidth; }
        }

        public double FlangePlateExtraWidth
        {
            get { return m_flangePlateExtraWidth; }
        }

        public double FlangePlateWidthCS
        {
            get { return m_flangePlateWidthCS; }
        }

        public double UserPlatesSeparation
        {
            get { return m_userPlatesSeparation; }
        }

        public bool HasDoublePlate
        {
            get { return m_hasDoublePlate; }
        }

        public double TopFlangePlateDistToBeamEdge
        {
            get { return m_topFlangePlateDistToBeamEdge; }
        }

        public double BottomFlangePlateDistToBeamEdge
        {
            get { return m_bottomFlangePlateDistToBeamEdge; }
        }

        /// <summary>
        /// Returns the string exactly as passed, including null or empty.
        /// </summary>
        public string TopFlangePlateDescription
        {
            get { return m_topFlangePlateDescription; }
        }

        public string BottomFlangePlateDescription
        {
            get { return m_bottomFlangePlateDescription; }
        }

        /// <summary>
        /// Returns the stored thickness, which may be zero even when filler is drawn elsewhere.
        /// </summary>
        public double FillerThickness
        {
            get { return m_fillerThickness; }
        }
    }


    /// <summary>
    /// Flange Plate Bolt information needed for drawing
    /// </summary>
    internal struct FlangePlateBoltDrawingInfo
    {
        /// <summary>
        /// One diameter covers the bolts of both plates, while bolt length is stored separately for
        /// each plate.
        /// </summary>
        readonly double m_diameter;
        readonly double m_topFlangePlateBoltLength;
        readonly double m_bottomFlangePlateBoltLength;
        /// <summary>
        /// The column and row counts are plain ints, with no check against zero or negative values.
        /// Like the two spacings that follow, they are single values shared by both plates.
        /// </summary>
        readonly int m_flangePlateBeamNcol;
        readonly int m_flangePlateBeamNrow;
        readonly double m_flangePlateBeamSpaH;
        readonly double m_flangePlateBeamSpaV;
        /// <summary>
        /// The edge distances are kept separately for each plate: the top and bottom plates each
        /// have a LeV, a LeH and a distance to the beam edge.
        /// </summary>
        readonly double m_topFlangePlateBeamLeV;
        readonly double m_topFlangePlateBeamLeH;
        readonly double m_topFlangePlateDistToBeamEdge;
        readonly double m_bottomFlangePlateBeamLeV;
        readonly double m_bottomFlangePlateBeamLeH;
        readonly double m_bottomFlangePlateDistToBeamEdge;

        /// <summary>
        /// There are thirteen arguments. Within each plate group the order is LeV, LeH, then
        /// distance to beam edge, so passing LeH before LeV compiles and swaps the two edge
        /// distances.
        /// </summary>
        public FlangePlateBoltDrawingInfo(
            double diameter,
            double topFlangePlateBoltLength,
            double bottomFlangePlateBoltLength,
            int flangePlateBeamNcol,
            int flangePlateBeamNrow,
            double flangePlateBeamSpaH,
            double flangePlateBeamSpaV,
            double topFlangePlateBeamLeV,
            double topFlangePlateBeamLeH,
            double topFlangePlateDistToBeamEdge,
            double bottomFlangePlateBeamLeV,
            double bottomFlangePlateBeamLeH,
            double bottomFlangePlateDistToBeamEdge)
        {
            m_diameter = diameter;
            m_topFlangePlateBoltLength = topFlangePlateBoltLength;
            m_bottomFlangePlateBoltLength = bottomFlangePlateBoltLength;
            m_flangePlateBeamNcol = flangePlateBeamNcol;
            m_flangePlateBeamNrow = flangePlateBeamNrow;
            m_flangePlateBeamSpaH = flangePlateBeamSpaH;
            m_flangePlateBeamSpaV = flangePlateBeamSpaV;
            m_topFlangePlateBeamLeV = topFlangePlateBeamLeV;
            m_topFlangePlateBeamLeH = topFlangePlateBeamLeH;
            m_topFlangePlateDistToBeamEdge = topFlangePlateDistToBeamEdge;
            m_bottomFlangePlateBeamLeV = bottomFlangePlateBeamLeV;
            m_bottomFlangePlateBeamLeH = bottomFlangePlateBeamLeH;
            m_bottomFlangePlateDistToBeamEdge = bottomFlangePlateDistToBeamEdge;
        }

        public double Diameter
        {
            get { return m_diameter; }
        }

        public double TopFlangePlateBoltLength
        {
            get { return m_topFlangePlateBoltLength; }
        }

        public double BottomFlangePlateBoltLength
        {
            get { return m_bottomFlangePlateBoltLength; }
        }

        /// <summary>
        /// The count is returned as stored; consumers must handle zero or negative values
        /// themselves.
        /// </summary>
        public int FlangePlateBeamNcol
        {
            get { return m_flangePlateBeamNcol; }
        }

        public int FlangePlateBeamNrow
        {
            get { return m_flangePlateBeamNrow; }
        }

        public double FlangePlateBeamSpaH
        {
            get { return m_flangePlateBeamSpaH; }
        }

        /// <summary>
        /// The vertical spacing is returned as stored and is shared by both plates.
        /// </summary>
        public double FlangePlateBeamSpaV
        {
            get { return m_flangePlateBeamSpaV; }
        }

        public double TopFlangePlateBeamLeV
        {
            get { return m_topFlangePlateBeamLeV; }
        }

        public double TopFlangePlateBeamLeH
        {
            get { return m_topFlangePlateBeamLeH; }
        }

        public double TopFlangePlateDistToBeamEdge
        {
            get { return m_topFlangePlateDistToBeamEdge; }
        }

        public double BottomFlangePlateBeamLeV
        {
            get { return m_bottomFlangePlateBeamLeV; }
        }

        public double BottomFlangePlateBeamLeH
        {
            get { return m_bottomFlangePlateBeamLeH; }
        }

        /// <summary>
        /// Returns the bottom plate's distance, which may differ from the value in
        /// FlangePlateDrawingInfo if the caller passed different numbers.
        /// </summary>
        public double BottomFlangePlateDistToBeamEdge
        {
            get { return m_bottomFlangePlateDistToBeamEdge; }

        }
    }

    /// <summary>
    /// Flange Plate Weld information needed for drawing
    /// </summary>
    internal struct FlangePlateWeldDrawingInfo
    {
        /// <summary>
        /// A single arrangement value with no top or bottom variant.
        /// </summary>
        readonly FilletArrangeType m_weldsBeamArrangeF;
        /// <summary>
        /// The weld type is kept separately for each plate, so the top and bottom welds can differ.
        /// </summary>
        readonly WeldTypeDraw m_topFlangePlateWeldType;
        readonly WeldTypeDraw m_bottomFlangePlateWeldType;
        /// <summary>
        /// The support, beam and column web weld sizes come in pairs: the first of each pair has no
        /// prefix and the second has a Bottom prefix. Each is stored from its own argument, and
        /// none is derived from another.
        /// </summary>
        readonly double m_flangePlateSupportWeldSize;
        readonly double m_bottomFlangePlateSupportWeldSize;
        readonly double m_flangePlateBeamWeldSize;
        readonly double m_bottomFlangePlateBeamWeldSize;
        readonly double m_weldColumnWebWeldSize;
        readonly double m_bottomWeldColumnWebWeldSize;
        /// <summary>
        /// The weld setbacks are stored separately for each plate.
        /// </summary>
        readonly double m_topFlangePlateBeamWeldSetback;
        readonly double m_bottomFlangePlateBeamWeldSetback;
        /// <summary>
        /// The flag is stored as passed; no size in this struct is reduced by it.
        /// </summary>
        readonly bool m_considerWeldReduction;
        /// <summary>
        /// Only the bottom plate carries a total weld length here.
        /// </summary>
        readonly double m_bottomFlangePlateTotalWeldLength;

        /// <summary>
        /// There are thirteen arguments, and most sizes sit next to their bottom counterpart, so a
        /// swapped pair compiles and only shows in the drawing.
        /// </summary>
        public FlangePlateWeldDrawingInfo(
            FilletArrangeType weldsBeamArrangeF,
            WeldTypeDraw topFlangePlateWeldType,
            WeldTypeDraw bottomFlangePlateWeldType,
            double flangePlateSupportWeldSize,
            double bottomFlangePlateSupportWeldSize,
            double flangePlateBeamWeldSize,
            double bottomFlangePlateBeamWeldSize,
            double weldColumnWebWeldSize,
            double bottomWeldColumnWebWeldSize,
            double topFlangePlateBeamWeldSetback,
            double bottomFlangePlateBeamWeldSetback,
            bool considerWeldReduction,
            double bottomFlangePlateTotalWeldLength)
        {
            m_weldsBeamArrangeF = weldsBeamArrangeF;
            m_topFlangePlateWeldType = topFlangePlateWeldType;
            m_bottomFlangePlateWeldType = bottomFlangePlateWeldType;
            m_flangePlateSupportWeldSize = flangePlateSupportWeldSize;
            m_bottomFlangePlateSupportWeldSize = bottomFlangePlateSupportWeldSize;
            m_flangePlateBeamWeldSize = flangePlateBeamWeldSize;
            m_bottomFlangePlateBeamWeldSize = bottomFlangePlateBeamWeldSize;
            m_weldColumnWebWeldSize = weldColumnWebWeldSize;
            m_bottomWeldColumnWebWeldSize = bottomWeldColumnWebWeldSize;
            m_topFlangePlateBeamWeldSetback = topFlangePlateBeamWeldSetback;
            m_bottomFlangePlateBeamWeldSetback = bottomFlangePlateBeamWeldSetback;
            m_considerWeldReduction = considerWeldReduction;
            m_bottomFlangePlateTotalWeldLength = bottomFlangePlateTotalWeldLength;
        }

        /// <summary>
        /// The getters below return stored values unchanged; a default instance reads zero sizes,
        /// false for the flag and the default enum values.
        /// </summary>
        public FilletArrangeType WeldsBeamArrangeF
        {
            get { return m_weldsBeamArrangeF; }
        }

        public WeldTypeDraw TopFlangePlateWeldType
        {
            get { return m_topFlangePlateWeldType; }
        }

        public WeldTypeDraw BottomFlangePlateWeldType
        {
            get { return m_bottomFlangePlateWeldType; }
        }

        public double FlangePlateSupportWeldSize
        {
            get { return m_flangePlateSupportWeldSize; }
        }

        public double BottomFlangePlateSupportWeldSize
        {
            get { return m_bottomFlangePlateSupportWeldSize; }
        }

        public double FlangePlateBeamWeldSize
        {
            get { return m_flangePlateBeamWeldSize; }
        }

        public double BottomFlangePlateBeamWeldSize
        {
            get { return m_bottomFlangePlateBeamWeldSize; }
        }

        public double WeldColumnWebWeldSize
        {
            get { return m_weldColumnWebWeldSize; }
        }

        public double BottomWeldColumnWebWeldSize
        {
            get { return m_bottomWeldColumnWebWeldSize; }
        }

        public double TopFlangePlateBeamWeldSetback
        {
            get { return m_topFlangePlateBeamWeldSetback; }
        }

        public double BottomFlangePlateBeamWeldSetback
        {
            get { return m_bottomFlangePlateBeamWeldSetback; }
        }

        public bool ConsiderWeldReduction
        {
            get { return m_considerWeldReduction; }
        }

        /// <summary>
        /// Returns the bottom plate's total weld length exactly as passed, including zero.
        /// </summary>
        public double BottomFlangePlateTotalWeldLength
        {
            get { return m_bottomFlangePlateTotalWeldLength; }
        }
    }
}
