/*
 * Value types carry the geometry inputs for drawing steel connection members: tapered segments,
 * haunches, panel web extensions, copes, reduced beam sections, eccentricities, and beam and
 * support data. Most of them only store their constructor arguments and expose them through
 * getters. The computation lives in RDrawingTaperedData, which turns depths, length, slope and
 * alignment into flange angles and an outline polygon. RDrawingHaunchData wraps a tapered segment
 * together with section dimensions. Angles are degrees throughout and go to MathEx degree helpers;
 * for non-I sections, flange values fall back to zero.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Design;
using System;
using System.Linq;
namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// A tapered segment whose depth changes linearly from InitialDepth to FinalDepth over
    /// MemberLength. The alignment decides which flange follows the slope and which one takes the
    /// taper. Derived angles are recomputed on every property read rather than stored.
    /// </summary>
    public struct RDrawingTaperedData
    {
        private readonly double m_initialDepth;
        private readonly double m_finalDepth;
        private readonly TaperedAlignment m_alignment;
        private readonly double m_memberLength;
        /// <summary>
        /// Slope in degrees as supplied; GetCorrectedSlopeAngle halves it for center alignment
        /// before it is used in angles and coordinates.
        /// </summary>
        private readonly double m_slopeAngle;

        /// <summary>
        /// Only stored and exposed; no calculation in this struct reads it.
        /// </summary>
        private readonly BuiltUpIFlangePosition m_builtupIFlangePosition;
        #region "METHODS"

        /// <summary>
        /// Builds the outline in member-local coordinates in this order: top of the start section
        /// at the origin, bottom of the start straight below by the initial depth, bottom at the
        /// end, then top at the end. The end points lie drawingLength along the corrected slope.
        /// For center alignment they also drop by drawingLength·tan(beta). Example, outer
        /// alignment, slope 0, depths 600 to 400, length 1000, drawing length 500: the top end is
        /// (500, 0) and the bottom end is (500, -500).
        /// </summary>
        private xyz[] CalculateCoordinates(double DrawingLength)
        {
            xyz[] result = new xyz[4];

            // Clamping keeps the outline inside the member when the drawing asks for more length
            // than exists.
            double drawingLength = Math.Min(DrawingLength, m_memberLength);

            result[0] = xyz.ZERO;
            result[1] = new xyz(0, -m_initialDepth);
            // SinDeg over CosDeg of beta is tan(beta), which is 0 for every alignment except
            // center. The bottom end subtracts the depth at the drawing cut rather than the final
            // depth, so a partial drawing shows only its share of the taper.
            result[2] = new xyz(
                drawingLength * MathEx.CosDeg(GetCorrectedSlopeAngle()),
                drawingLength * MathEx.SinDeg(GetCorrectedSlopeAngle()) - drawingLength * MathEx.SinDeg(GetBeta()) / MathEx.CosDeg(GetBeta()) - DrawingFinalDepth(DrawingLength));

            result[3] = new xyz(drawingLength * MathEx.CosDeg(GetCorrectedSlopeAngle()),
                drawingLength * MathEx.SinDeg(GetCorrectedSlopeAngle()) - drawingLength * MathEx.SinDeg(GetBeta()) / MathEx.CosDeg(GetBeta()));

            return result;
        }

        /// <summary>
        /// Half the taper angle in degrees, used only when the depth change is split evenly between
        /// both flanges. Example: depths 600 and 400 over 1000 give atan(100/1000) ≈ 5.71°.
        /// MemberLength must be nonzero for center alignment.
        /// </summary>
        private double GetBeta()
        {
            if (m_alignment == TaperedAlignment.Center)
                return MathEx.RadToDeg(Math.Atan((m_initialDepth - m_finalDepth) / 2 / m_memberLength));
            else
                return 0;
        }

        /// <summary>
        /// Angle in degrees of the flange that carries the whole taper. The rise is the depth
        /// change plus the vertical part of the slope over the member, and the run is the
        /// horizontal part. Example: slope 0, depths 600 to 400 over 1000 give atan(200/1000) ≈
        /// 11.31°.
        /// </summary>
        private double GetFlangeAngleDueTapered()
        {
            double h1 = m_initialDepth - m_finalDepth + m_memberLength * MathEx.SinDeg(GetCorrectedSlopeAngle());
            double h2 = m_memberLength * MathEx.CosDeg(GetCorrectedSlopeAngle());
            return MathEx.RadToDeg(Math.Atan(h1 / h2));
        }

        /// <summary>
        /// Center alignment gives half the slope minus beta, inner alignment puts the full taper on
        /// the top flange, and outer alignment leaves the top flange at the member slope; unknown
        /// alignments give 0. Example, center, slope 10, beta 5.71: 5 − 5.71 = −0.71°.
        /// </summary>
        private double GetSlopeAngleTopFlange()
        {
            double result;
            switch (m_alignment)
            {
                case TaperedAlignment.Center:
                    result = GetCorrectedSlopeAngle() - GetBeta();
                    break;

                case TaperedAlignment.InnerFlange:
                    result = GetFlangeAngleDueTapered();
                    break;

                case TaperedAlignment.OuterFlange:
                    result = m_slopeAngle;
                    break;

                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Mirrors the top-flange rules; for center alignment the half taper angle is added instead
        /// of subtracted so both flanges open by the same angle.
        /// </summary>
        private double GetSlopeAngleBottomFlange()
        {
            double result;
            switch (m_alignment)
            {
                case TaperedAlignment.Center:
                    // With slope 10 and beta 5.71, the bottom flange runs at 5 + 5.71 = 10.71°.
                    result = GetCorrectedSlopeAngle() + GetBeta();
                    break;

                case TaperedAlignment.InnerFlange:
                    result = m_slopeAngle;
                    break;

                case TaperedAlignment.OuterFlange:
                    result = GetFlangeAngleDueTapered();
                    break;

                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Center alignment halves the supplied slope, and every other alignment uses it unchanged:
        /// 10° becomes 5° for center and stays 10° otherwise.
        /// </summary>
        private double GetCorrectedSlopeAngle()
        {
            double result = m_slopeAngle / (m_alignment == TaperedAlignment.Center ? 2 : 1);
            return result;
        }

        #endregion "METHODS"

        /// <summary>
        /// Stores the inputs without validation; depths and length are combined directly, so they
        /// must share one unit.
        /// </summary>
        public RDrawingTaperedData(double InitialDepth,
            double FinalDepth,
            double MemberLength,
            double SlopeAngle,
            TaperedAlignment Alignment,
            BuiltUpIFlangePosition BuiltupIFlangePosition)
        {
            m_initialDepth = InitialDepth;
            m_finalDepth = FinalDepth;
            m_alignment = Alignment;
            m_memberLength = MemberLength;
            m_slopeAngle = SlopeAngle;
            m_builtupIFlangePosition = BuiltupIFlangePosition;
        }

        #region "PROPERTIES"

        /// <summary>
        /// Both flange angles are recomputed from the alignment rules on each read.
        /// </summary>
        public double SlopeAngleBottomFlange
        { get { return GetSlopeAngleBottomFlange(); } }

        public double SlopeAngleTopFlange
        { get { return GetSlopeAngleTopFlange(); } }

        public double InitialDepth
        {
            get { return m_initialDepth; }
        }

        public double FinalDepth
        {
            get { return m_finalDepth; }
        }

        public double MemberLength
        {
            get { return m_memberLength; }
        }

        public BuiltUpIFlangePosition BuiltupIFlangePosition
        {
            get { return m_builtupIFlangePosition; }
        }

        #endregion "PROPERTIES"
        /// <summary>
        /// Depth of the member at the drawing cut, found by linear interpolation between the two
        /// end depths. Example: depths 600 to 400 over 1000 with a drawing length of 250 give 400 +
        /// 750·200/1000 = 550. A drawing length of 0 gives the initial depth, and a length equal to
        /// the member gives the final depth.
        /// </summary>
        public double DrawingFinalDepth(double DrawingLength)
        {
            double result;
            if (m_memberLength < DrawingLength) //Drawing Length is greater than Member Length
                result = m_finalDepth;
            else
                //We will see as tapered all slope represented in drawing
                result = m_finalDepth + ((m_memberLength - DrawingLength) * (m_initialDepth - m_finalDepth) / m_memberLength);

            return result;
        }

        /// <summary>
        /// Shrinks the outline to the panel between the flanges: top corners move down by the top
        /// inset and bottom corners up by the bottom inset. Each shift is divided by the cosine of
        /// its flange angle, turning an inset measured square to a sloped flange into a vertical
        /// shift. Example: an inset of 20 on a flange at 60° shifts the point by 40.
        /// </summary>
        public xyz[] PanelCoordinates(double DrawingLength, double InsetTopTf, double InsetBotTf)
        {
            xyz[] cords = CalculateCoordinates(DrawingLength);
            xyz[] result = new xyz[4];
            result[0] = cords[0] + new xyz(0, -InsetTopTf / MathEx.CosDeg(SlopeAngleTopFlange));
            result[1] = cords[1] + new xyz(0, InsetBotTf / MathEx.CosDeg(SlopeAngleBottomFlange));
            result[2] = cords[2] + new xyz(0, InsetBotTf / MathEx.CosDeg(SlopeAngleBottomFlange));
            result[3] = cords[3] + new xyz(0, -InsetTopTf / MathEx.CosDeg(SlopeAngleTopFlange));
            // When the insets close the panel at its far end, the two end corners coincide;
            // Array.Resize keeps the first three points, so the result becomes a triangle.
            if (result[2] == result[3])
            {
                Array.Resize(ref result, 3);
            }
            return result;
        }
    }

    public struct RDrawingHaunchData
    {
        private readonly Section m_section;

        private RDrawingTaperedData m_taperData;
        private readonly double m_weldSize;

        private double GetBf()
        {
            double result;

            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    result = m_section.bf;
                    break;

                default:
                    result = 0;
                    break;
            }
            return result;
        }

        private bool GetDividedFlange()
        {
            return m_section.Shape == SectionShapes.I && m_section.k1 == m_section.tf;
        }

        private double GetTf()
        {
            double result;
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    result = m_section.tf;
                    break;

                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Web thickness and the k values are read for any shape, unlike bf and tf.
        /// </summary>
        private double GetTw()
        {
            double result = m_section.tw;
            return result;
        }

        private double GetK()
        {
            double result = m_section.k;
            return result;
        }

        private double GetK1()
        {
            double result = m_section.k1;
            return result;
        }

        private double GetTaperBotFlangeSlopeAngle()
        {
            double result = m_taperData.SlopeAngleBottomFlange;
            return result;
        }

        /// <summary>
        /// Keeps the haunch end at least as deep as the vertical thickness of the bottom flange, tf
        /// / cos of the bottom flange angle. Example: tf 20 at 60° needs 40, so a final depth of 10
        /// is raised to 40. For non-I sections tf is 0, and a non-negative final depth passes
        /// through unchanged.
        /// </summary>
        private double GetTaperFinalDepth()
        {
            double result = Math.Max(m_taperData.FinalDepth, Sectiontf / MathEx.CosDeg(TaperBotFlangeSlopeAngle));
            return result;
        }

        private double GetTaperInitialDepth()
        {
            double result = m_taperData.InitialDepth;
            return result;
        }

        private double GetTaperMemberLength()
        {
            double result = m_taperData.MemberLength;
            return result;
        }

        private double GetTaperTopFlangeSlopeAngle()
        {
            double result = m_taperData.SlopeAngleTopFlange;
            return result;
        }

        #region "METHODS"

        public RDrawingHaunchData(Section Section,
            double WeldSize,
            RDrawingTaperedData TaperData)
        {
            m_section = Section;
            m_weldSize = WeldSize;
            m_taperData = TaperData;
        }

        #endregion "METHODS"

        #region "PROPERTIES"

        public Section Section
        {
            get { return m_section; }
        }

        public double TaperTopFlangeSlopeAngle
        {
            get { return GetTaperTopFlangeSlopeAngle(); }
        }

        public double TaperBotFlangeSlopeAngle
        {
            get { return GetTaperBotFlangeSlopeAngle(); }
        }

        public double TaperInitialDepth
        {
            get { return GetTaperInitialDepth(); }
        }

        public double TaperFinalDepth
        {
            get { return GetTaperFinalDepth(); }
        }

        public double TaperMemberLength
        {
            get { return GetTaperMemberLength(); }
        }

        public double SectionBf
        {
            get { return GetBf(); }
        }

        public double Sectiontf
        {
            get { return GetTf(); }
        }

        public double Sectiontw
        {
            get { return GetTw(); }
        }

        public double Sectionk
        {
            get { return GetK(); }
        }

        public double Sectionk1
        {
            get { return GetK1(); }
        }

        public double WeldSize
        {
            get { return m_weldSize; }
        }

        public bool DividedFlange
        {
            get { return GetDividedFlange(); }
        }

        #endregion "PROPERTIES"
    }

    /// <summary>
    /// Holds the column, beam and end plate inputs for drawing a panel web extension; it computes
    /// nothing.
    /// </summary>
    public struct RDrawingPanelWebExtensionData
    {
        #region " m_ "

        private readonly double m_panelWebThickness;
        private readonly double m_columnWidth;
        private readonly double m_columnFlangeThickness;
        private readonly double m_beamWidth;
        private readonly double m_beamFlangeThickness;
        private readonly double m_slopeBeamAngle;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricity;
        private readonly bool m_taperedBothSides;
        private readonly PlateDirection m_momentEndPlateAlignment;
        private readonly double m_momentEndPlateHorizontalEccentricity;

        #endregion " m_ "

        #region "METHODS"

        public RDrawingPanelWebExtensionData(
            double PanelWebThickness,
            double ColumnWidth,
            double ColumnFlangeThickness,
            double BeamWidth,
            double BeamFlangeThickness,
            double SlopeBeamAngle,
            double HorizontalEccenctricity,
            double VerticalEccentricity,
            bool TaperedBothSides,
            PlateDirection MomentEndPlateAlignment,
            double MomentEndPlateHorizontalEccentricity)
        {
            m_panelWebThickness = PanelWebThickness;
            m_columnWidth = ColumnWidth;
            m_columnFlangeThickness = ColumnFlangeThickness;
            m_beamWidth = BeamWidth;
            m_beamFlangeThickness = BeamFlangeThickness;
            m_slopeBeamAngle = SlopeBeamAngle;
            m_horizontalEccentricity = HorizontalEccenctricity;
            m_verticalEccentricity = VerticalEccentricity;
            m_taperedBothSides = TaperedBothSides;
            m_momentEndPlateAlignment = MomentEndPlateAlignment;
            m_momentEndPlateHorizontalEccentricity = MomentEndPlateHorizontalEccentricity;
        }

        #endregion "METHODS"

        #region "PROPERTIES"

        public double PanelWebThickness
        {
            get { return m_panelWebThickness; }
        }

        public double ColumnWidth
        {
            get { return m_columnWidth; }
        }

        public double ColumnFlangeThickness
        {
            get { return m_columnFlangeThickness; }
        }

        public double BeamWidth
        {
            get { return m_beamWidth; }
        }

        public double BeamFlangeThickness
        {
            get { return m_beamFlangeThickness; }
        }

        public double SlopeBeamAngle
        {
            get { return m_slopeBeamAngle; }
        }

        public double HorizontalEccentricity
        {
            get { return m_horizontalEccentricity; }
        }

        public double VerticalEccentricity
        {
            get { return m_verticalEccentricity; }
        }

        public bool TaperedBothSides
        {
            get { return m_taperedBothSides; }
        }

        public PlateDirection MomentEndPlateAlignment
        {
            get { return m_momentEndPlateAlignment; }
        }

        public double MomentEndPlateHorizontalEccentricity
        {
            get { return m_momentEndPlateHorizontalEccentricity; }
        }

        #endregion "PROPERTIES"
    }

    /// <summary>
    /// Holds three point arrays by reference. The properties return those same arrays, so changes
    /// made through them show up in this value too.
    /// </summary>
    public struct RDrawingPanelWebExtensionCoordinates
    {
        private readonly xyz[] m_panelCoordinates;
        private readonly xyz[] m_lateralPlateCoordinates;
        private readonly xyz[] m_topPlateCoordinates;

        #region "METHODS"

        public RDrawingPanelWebExtensionCoordinates(xyz[] PanelCoordinates,
            xyz[] LateralPlateCoordinates,
            xyz[] TopPlateCoordinates)
        {
            m_panelCoordinates = PanelCoordinates;
            m_lateralPlateCoordinates = LateralPlateCoordinates;
            m_topPlateCoordinates = TopPlateCoordinates;
        }

        #endregion "METHODS"

        #region "PROPERTIES"

        public xyz[] PanelCoordinates
        {
            get { return m_panelCoordinates; }
        }

        public xyz[] LateralPlateCoordinates
        {
            get { return m_lateralPlateCoordinates; }
        }

        public xyz[] TopPlateCoordinates
        {
            get { return m_topPlateCoordinates; }
        }

        #endregion "PROPERTIES"
    }

    /// <summary>
    /// Offsets in three directions, shared by beam and support data and read back through their
    /// eccentricity properties.
    /// </summary>
    public struct REccentricity
    {
        private readonly double m_horizontal;
        private readonly double m_vertical;
        private readonly double m_lateral;

        public REccentricity(double Horizontal, double Vertical, double Lateral)
        {
            m_horizontal = Horizontal;
            m_vertical = Vertical;
            m_lateral = Lateral;
        }

        public double Horizontal
        {
            get { return m_horizontal; }
        }

        public double Vertical
        {
            get { return m_vertical; }
        }

        public double Lateral
        {
            get { return m_lateral; }
        }
    }

    /// <summary>
    /// Stores four cope values as given; Enabled is derived from them on each read, not stored.
    /// </summary>
    public struct RDrawingCoped
    {
        private readonly double m_dc1;
        private readonly double m_ct;
        private readonly double m_dc2;
        private readonly double m_cb;

        /// <summary>
        /// Enabled when either pair, dc1 with ct or dc2 with cb, has both values above the
        /// MathEx.ZERO tolerance. Example: 50, 100, 0, 0 is enabled; 50, 0, 0, 80 is not, because
        /// each pair holds a zero.
        /// </summary>
        private bool GetEnabled()
        {
            bool result = (m_dc1 > MathEx.ZERO && m_ct > MathEx.ZERO) || (m_dc2 > MathEx.ZERO && m_cb > MathEx.ZERO);
            return result;
        }

        public RDrawingCoped(double dc1, double ct, double dc2, double cb)
        {
            m_dc1 = dc1;
            m_ct = ct;
            m_dc2 = dc2;
            m_cb = cb;
        }

        #region "PROPERTIES"

        public double dc1
        {
            get { return m_dc1; }
        }

        public double ct
        {
            get { return m_ct; }
        }

        public double dc2
        {
            get { return m_dc2; }
        }

        public double cb
        {
            get { return m_cb; }
        }

        public bool Enabled
        {
            get { return GetEnabled(); }
        }

        #endregion "PROPERTIES"
    }

    /// <summary>
    /// The three-value constructor always enables; the flag constructor sets all three values to
    /// zero. A default instance is disabled with zeros.
    /// </summary>
    public struct RDrawingDogBone
    {
        private readonly bool m_enabled;

        private readonly double m_RBSa;
        private readonly double m_RBSb;
        private readonly double m_RBSc;

        public RDrawingDogBone(double RBSa, double RBSb, double RBSc)
        {
            m_enabled = true;
            m_RBSa = RBSa;
            m_RBSb = RBSb;
            m_RBSc = RBSc;
        }

        public RDrawingDogBone(bool Enabled)
        {
            m_enabled = Enabled;
            m_RBSa = 0;
            m_RBSb = 0;
            m_RBSc = 0;
        }
        #region "PROPERTIES"

        public double RBSa
        {
            get { return m_RBSa; }
        }

        public double RBSb
        {
            get { return m_RBSb; }
        }

        public double RBSc
        {
            get { return m_RBSc; }
        }

        public bool Enabled
        {
            get { return m_enabled; }
        }

        #endregion "PROPERTIES"
    }

    /// <summary>
    /// Beam inputs, plus depth, width and skew and slope trigonometry that are derived on each
    /// read.
    /// </summary>
    public struct RDrawingBeamData
    {
        private readonly SectionIInfo m_section;
        private REccentricity m_eccentricity;
        private readonly double m_length;
        private readonly double m_setback;
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        private readonly bool m_extendFlanges;
        private readonly PlateDirection m_momentEndPlateAlignment;
        private readonly int m_location;
        private BuiltUpIFlangePosition m_flangePosition;
        private readonly bool m_isBeveled;
        #region "METHODS"

        private double GetHorizontalEccentricity()
        {
            return m_eccentricity.Horizontal;
        }

        private double GetLateralEccentricity()
        {
            return m_eccentricity.Lateral;
        }

        private double GetVerticalEccentricity()
        {
            return m_eccentricity.Vertical;
        }

        /// <summary>
        /// An angle within MathEx.ZERO of zero returns exactly 1 here and exactly 0 from the sine
        /// helpers, so near-zero angles give exact results.
        /// </summary>
        private double GetCosSkew()
        {
            if (Math.Abs(m_skewAngle) > MathEx.ZERO)
                return MathEx.CosDeg(m_skewAngle);
            else
                return 1;
        }

        private double GetCosSlope()
        {
            if (Math.Abs(m_slopeAngle) > MathEx.ZERO)
                return MathEx.CosDeg(m_slopeAngle);
            else
                return 1;
        }

        private double GetSinSkew()
        {
            if (Math.Abs(m_skewAngle) > MathEx.ZERO)
                return MathEx.SinDeg(m_skewAngle);
            else
                return 0;
        }

        private double GetSinSlope()
        {
            if (Math.Abs(m_slopeAngle) > MathEx.ZERO)
                return MathEx.SinDeg(m_slopeAngle);
            else
                return 0;
        }

        private double GetSectionDepth()
        {
            return m_section.d;
        }

        /// <summary>
        /// Width is the wider of the top and bottom flanges, so a section with unequal flanges
        /// reports the larger one.
        /// </summary>
        private double GetSectionWidth()
        {
            SectionIInfo section = m_section;
            return Math.Max(section.bfTop, m_section.bfBot);
        }

        /// <summary>
        /// This overload sets IsBeveled to false; the next one takes it as an argument.
        /// </summary>
        public RDrawingBeamData(SectionIInfo Section, REccentricity Eccentricity, double Length, double Setback, double SlopeAngle, double SkewAngle, bool ExtendedFlange, int Location, PlateDirection MomentEndPlateAlignment, BuiltUpIFlangePosition flangePosition)
        {
            m_section = Section;
            m_eccentricity = Eccentricity;
            m_length = Length;
            m_setback = Setback;
            m_slopeAngle = SlopeAngle;
            m_skewAngle = SkewAngle;
            m_extendFlanges = ExtendedFlange;
            m_location = Location;
            m_momentEndPlateAlignment = MomentEndPlateAlignment;
            m_flangePosition = flangePosition;
            m_isBeveled = false;
        }
        public RDrawingBeamData(SectionIInfo Section, REccentricity Eccentricity, double Length, double Setback, double SlopeAngle, double SkewAngle, bool ExtendedFlange, int Location, PlateDirection MomentEndPlateAlignment, BuiltUpIFlangePosition flangePosition,bool IsBeveled)
        {
            m_section = Section;
            m_eccentricity = Eccentricity;
            m_length = Length;
            m_setback = Setback;
            m_slopeAngle = SlopeAngle;
            m_skewAngle = SkewAngle;
            m_extendFlanges = ExtendedFlange;
            m_location = Location;
            m_momentEndPlateAlignment = MomentEndPlateAlignment;
            m_flangePosition = flangePosition;
            m_isBeveled = IsBeveled;
        }

        #endregion "METHODS"

        #region "PROPERTIES"

        public double VerticalEccentricity
        { get { return GetVerticalEccentricity(); } }

        public double LateralEccentricity
        { get { return GetLateralEccentricity(); } }

        public double HorizontalEccentricity
        { get { return GetHorizontalEccentricity(); } }

        public SectionIInfo Section
        { get { return m_section; } }

        public double SectionDepth
        { get { return GetSectionDepth(); } }

        public double SectionWidth
        { get { return GetSectionWidth(); } }

        public double Length
        {
            get { return m_length; }
        }

        public double Setback
        {
            get { return m_setback; }
        }

        public double SlopeAngle
        {
            get { return m_slopeAngle; }
        }

        public double SkewAngle
        {
            get { return m_skewAngle; }
        }

        public int Location
        {
            get { return m_location; }
        }

        public bool ExtendFlanges
        {
            get { return m_extendFlanges; }
        }

        public PlateDirection MomentEndPlateAlignment
        {
            get { return m_momentEndPlateAlignment; }
        }

        public double SinSkew
        { get { return GetSinSkew(); } }

        public double CosSkew
        { get { return GetCosSkew(); } }

        public double SinSlope
        { get { return GetSinSlope(); } }

        public double CosSlope
        { get { return GetCosSlope(); } }

        public BuiltUpIFlangePosition FlangePosition
        {
            get { return m_flangePosition; }
        }

        public bool IsBeveled
        {
            get { return m_isBeveled; }
        }

        #endregion "PROPERTIES"
    }

    /// <summary>
    /// Support member inputs. Unlike RDrawingBeamData, it holds a general Section that may be null,
    /// and depth and width then read as 0.
    /// </summary>
    public struct RDrawingSupportData
    {
        private REccentricity m_eccentricity;
        private readonly Section m_section;
        private readonly double m_length;
        private readonly double m_setback;
        private readonly int m_location;
        private readonly PlateDirection m_momentEndPlateAlignment;
        private readonly BuiltUpIFlangePosition m_flangePosition;

        #region "METHODS"

        private double GetHorizontalEccentricity()
        {
            return m_eccentricity.Horizontal;
        }

        private double GetLateralEccentricity()
        {
            return m_eccentricity.Lateral;
        }

        private double GetVerticalEccentricity()
        {
            return m_eccentricity.Vertical;
        }

        private double GetSectionDepth()
        {
            double result;
            if (m_section != null)
                result = m_section.Depth;
            else
                result = 0;
            return result;
        }

        private double GetSectionWidth()
        {
            double result;
            if (m_section != null)
                result = m_section.Width;
            else
                result = 0;
            return result;
        }

        public RDrawingSupportData(Section Section,
            REccentricity Eccentricity,
            double Length,
            double Setback,
            int Location,
            PlateDirection MomentEndPlateAlignment,
            BuiltUpIFlangePosition FlangePosition)
        {
            m_section = Section;
            m_eccentricity = Eccentricity;
            m_length = Length;
            m_setback = Setback;
            m_location = Location;
            m_momentEndPlateAlignment = MomentEndPlateAlignment;
            m_flangePosition = FlangePosition;
        }

        #endregion "METHODS"

        #region "PROPERTIES"

        public Section Section
        {
            get { return m_section; }
        }

        public double SectionDepth
        { get { return GetSectionDepth(); } }

        public double SectionWidth
        { get { return GetSectionWidth(); } }

        public double VerticalEccentricity
        { get { return GetVerticalEccentricity(); } }

        public double LateralEccentricity
        { get { return GetLateralEccentricity(); } }

        public double HorizontalEccentricity
        { get { return GetHorizontalEccentricity(); } }

        public double Length
        {
            get { return m_length; }
        }

        public double Setback
        {
            get { return m_setback; }
        }

        public int Location
        {
            get { return m_location; }
        }

        public PlateDirection MomentEndPlateAlignment
        {
            get { return m_momentEndPlateAlignment; }
        }

        public BuiltUpIFlangePosition FlangePosition
        {
            get { return m_flangePosition; }
        }

        #endregion "PROPERTIES"
    }
}
