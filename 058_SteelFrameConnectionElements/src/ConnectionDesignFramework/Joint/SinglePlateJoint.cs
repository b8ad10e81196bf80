/*
 * Models a single plate connection between an I-shaped beam and a support. It keeps the beam,
 * support, bolt, weld and plate settings in fields and derives plate sizes, copes, offsets and
 * drawing positions from them each time a property or helper is read. Some setters depend on
 * others, so order matters: the plate type and the eccentricity method decide what the column
 * count, bolt eccentricity and directly welded flag will accept. AdjustGeometry sets the beam
 * copes and the bolt-line-to-weld distance. The Create* and Get* helpers then build drawing-info
 * objects for the 3D and DXF renderers, the geometric limit checks and the connection element
 * list.
 */
using System;
using System.Collections;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using Drawing = SteelFrameConnectionElements.Drawing;
using Definitions = SteelFrameConnectionElements.Definitions;
using Design = SteelFrameConnectionElements.Design;
using Plates = SteelFrameConnectionElements.Plates;
using Connector = SteelFrameConnectionElements.Connector;
using Elements = SteelFrameConnectionElements.Elements;
using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Joint
{

    /// <summary>
    /// Joint between a steel frame beam and a support. This class describes a single plate joint
    /// </summary>
    public class SinglePlateJoint : SteelFrameJoint
    {
       #region Private fields

        /// <summary>
        /// Most geometry helpers read this section without a null check. Only AdjustBeamCoped and
        /// GetBeamLengthOverSupport test it for null first, so it must be assigned before drawing,
        /// limits or element lists are produced.
        /// </summary>
        private Section m_beamSection;
        private Material m_beamMaterial;
        /// <summary>
        /// Gap between the beam end and the support face. It is subtracted from the space available
        /// for copes, added to the beam offset and drawing eccentricity, and divided by the skew
        /// cosine in BeamLeH.
        /// </summary>
        private double m_setback;
        /// <summary>
        /// Raw flag as entered. The IsBeamEndInsideSupport property does not simply return it but
        /// combines it with support position, plate type and bolt column count. SinglePlateType,
        /// AdjustBeamCoped and AdjustGeometry read this field directly rather than through the
        /// property.
        /// </summary>
        private bool m_isBeamEndInsideSupport;
        /// <summary>
        /// Selects how the beam sits on a girder (Centered, Top or Custom). It only affects results
        /// when the support position is BeamToGirder.
        /// </summary>
        private GirderBeamAlignment m_centeredMembers;
        /// <summary>
        /// Offset used by the Custom girder alignment. It is subtracted from the top-aligned
        /// vertical eccentricity, so 0 reproduces the Top case.
        /// </summary>
        private double m_distTopGirder;
        /// <summary>
        /// Skew angle in degrees. The code feeds it to the degree-based MathEx trig helpers, e.g.
        /// BeamLeH divides the setback by its cosine.
        /// </summary>
        private double m_skewAngle;
        /// <summary>
        /// Slope angle in degrees. Depths measured across the sloped beam are divided by its
        /// cosine, e.g. an 18 deep beam at 10 degrees spans 18 / 0.985 = 18.28 over the support.
        /// </summary>
        private double m_slopeAngle;
        private double m_horizontalEccentricity;
        /// <summary>
        /// Backing store for the four cope properties. AdjustBeamCoped writes it, while
        /// CreateCopedData, CheckMembersCompatibility and the member drawing info read its values.
        /// </summary>
        private RCopedData m_copeData;
        private BuiltUpIFlangePosition m_beamFlangePosition;
        private ConnectionTypes m_beamConnectionType;
        private HoleTypes m_beamHoleType;
        private SlotDirection m_beamVertSlot;
        private bool m_hasOppositeBeam;
        private double m_distTopEdgeUser;
        private double m_userBeamThickness;

        // Support properties
        private RSupportMemberData m_support;
        private bool m_isColumnEnd;
        private BuiltUpIFlangePosition m_supportFlangePosition;
        private ConnectionTypes m_supportConnectionType;

        // Plate and connectors
        private SinglePlateEccentricityCalcMethod m_eccentrictyCalcMethod;
        private bool m_beveledEdge;
        /// <summary>
        /// Stored plate type. The SinglePlateType getter may report Standard even when this holds
        /// Extended, and the column-count setters test this field directly.
        /// </summary>
        private SinglePlateTypes m_singlePlateType = SinglePlateTypes.Standard;
        private Material m_material;
        private ConnectionPosition m_posOfConnection;
        private bool m_doublePlate;
        /// <summary>
        /// Stiffener flag. It is switched on or off as a side effect of assigning SinglePlateType,
        /// so a different value must be set after the type.
        /// </summary>
        private bool m_stiffenPlate;
        private double m_singlePlateTp;
        private double m_shearPlateBeamWidth;
        private double m_shearPlateSupportLength;
        private double m_shearPlateBeamLength;
        /// <summary>
        /// No shown code sets this to true, so ShearPlateBeamLength and the Standard branch of
        /// ShearPlateSupportLength fall through to the bolt-pattern formula.
        /// </summary>
        private bool m_useUserLength = false;
        private double m_userLength;
        /// <summary>
        /// One bolt object serves both sides. BoltsPlate and BoltsBeam read and write this same
        /// field.
        /// </summary>
        private Bolt m_shearPlateBolt;
        private double m_boltsEccentricity;
        /// <summary>
        /// Row count shared by SinglePlateNrow and BeamNrow. The plate length grows by one vertical
        /// spacing per extra row.
        /// </summary>
        private int m_shearPlateNrow;
        /// <summary>
        /// Column count shared by SinglePlateNcol and BeamNcol. Both setters force it to 1 unless
        /// the stored plate type is Extended or the eccentricity method is Manual.
        /// </summary>
        private int m_shearPlateNcol;
        /// <summary>
        /// Horizontal spacing shared by SinglePlateSpaH and BeamSpaH. It contributes (columns - 1)
        /// times to the plate width.
        /// </summary>
        private double m_shearPlateSpaH;
        /// <summary>
        /// Vertical spacing shared by SinglePlateSpaV and BeamSpaV. It contributes (rows - 1) times
        /// to the plate length.
        /// </summary>
        private double m_shearPlateSpaV;
        private double m_shearPlateLeV;
        private double m_shearPlateLeH;
        private bool m_useDistTopEdgeUser;
        private HoleTypes m_shearPlateHoleType;
        private SlotDirection m_shearPlateVertSlot;
        private Weld m_shearPlateWeld;
        private double m_shearPlateWeldSize;
        /// <summary>
        /// Distance from the bolt line to the weld line. AdjustGeometry overwrites it for I-shaped
        /// supports, so a value assigned earlier is lost when geometry is adjusted.
        /// </summary>
        private double m_distanceBoltLineWeldLine;
        /// <summary>
        /// Location code. SupportElementType maps it to an element kind, and it is handed unchanged
        /// to the DXF connector drawer.
        /// </summary>
        private int m_location;
        private bool m_momentConnection = false;
        private bool m_directlyWeldedConnection = false;

        /// <summary>
        /// Rotation angle in [deg] of the beam around its axis
        /// </summary>
        private double m_rotationAngle;

        #endregion

        #region Private methods
        /// <summary>
        /// Calculation of the length from beam end to the fillet of the support flanges
        /// </summary>
        /// <returns></returns>
        private double GetSupportFlangeFreeLength()
        {
            if (SupportSection.Shape == SectionShapes.I)
            {
                switch (SupportPositionType)
                {
                    case JointType.BeamToColumnWeb:
                    case JointType.BeamToGirder:
                        return Math.Max(SupportSection.bfTop / 2.0, SupportSection.bfBot / 2.0) - SupportSection.tw / 2.0;
                    case JointType.BeamToColumnFlange:
                        return 0.0;
                    default:
                        throw new ArgumentException("Invalid support position type");
                }
            }
            return MathEx.INFINITE;
        }

        /// <summary>
        /// Calculation of the welded depth length in tension connector
        /// </summary>
        /// <returns></returns>
        private double GetWeldedFreeDepth()
        {
            // Non-I supports return MathEx.INFINITE. For column positions the value is the beam
            // depth less both beam flanges, e.g. 18 - 0.57 - 0.57 = 16.86. Unlisted positions
            // throw. AddBasicPlatesElement adds this to twice the flange free length when the
            // plate is stiffened.
            if (SupportSection.Shape != SectionShapes.I)
                return MathEx.INFINITE;
            switch (SupportPositionType)
            {
                case JointType.BeamToGirder:
                    return SupportSection.Depth - BeamSection.tfTop - BeamSection.tfBot;
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                    return BeamSection.Depth - BeamSection.tfTop - BeamSection.tfBot;
            }
            throw new ArgumentException("");
        }

        /// <summary>
        /// Calculation of the length between the beam end and the near gross faces of the support flanges of standard or extended single plates
        /// </summary>
        /// <returns></returns>
        private double GetLengthToSupportFlanges()
        {
            // Zero when the beam end sits inside the support, otherwise the full flange free
            // length. The cope helpers subtract this, so the space left for a cope is non-zero
            // only with the beam end inside.
            double ret = 0.0;
            if (this.IsBeamEndInsideSupport)
            {
                return ret;
            }
            ret = GetSupportFlangeFreeLength();
            return ret;

        }

        /// <summary>
        /// Minimum coped to not clash plate and beam with the support in the beam to column web configuration
        /// </summary>
        /// <param name="dc1"></param>
        /// <param name="ct"></param>
        /// <param name="dc2"></param>
        /// <param name="cb"></param>
        private void GetMinimumCopedBCWCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            //Initialize cope lengths
            if (Math.Max(BeamSection.bfTop, BeamSection.bfBot) > (SupportSection.T + MathEx.ZERO))
            {
                // Reached only when the beam's wider flange exceeds the support's T dimension.
                // With the end inside (length to flanges 0), free length 5.75 and setback 0.5, ct
                // = cb = 5.25. With the end outside, 5.75 - 5.75 - 0.5 is negative and clamps to
                // 0, so no cope depth is set.
                ct = Math.Max(0.0, (GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - this.Setback));
                cb = Math.Max(0.0, (GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - this.Setback));
                //Adjust Cope data so the beam end does not clash with the flange of the support
                if (ct > MathEx.ZERO)
                    dc1 = BeamSection.kTop;
                if (cb > MathEx.ZERO)
                    dc2 = BeamSection.kBot;
            }
        }

        /// <summary>
        /// Minimum coped to keep beam and plate away from the support in the beam to girder configuration
        /// </summary>
        /// <param name="dc1"></param>
        /// <param name="ct"></param>
        /// <param name="dc2"></param>
        /// <param name="cb"></param>
        private void GetMinimumCopedBGCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            // The top and bottom cope depths are measured with the beam at its drawn vertical
            // offset on the girder. Top aligned, a 24 deep girder, an 18 deep beam with d 18 and
            // T 20.75: dc1 = 3 + 9 - 10.375 = 1.625 and dc2 = max(0, -3 + 9 - 10.375) = 0.
            dc1 = Math.Max(0.0, GetBeamVerticalEccentricityForDrawing() + (BeamSection.d / 2.0) - (SupportSection.T / 2.0));
            dc2 = Math.Max(0.0, (-GetBeamVerticalEccentricityForDrawing()) + (BeamSection.d / 2.0) - (SupportSection.T / 2.0));

            //Adjust Cope Data so the beam end does not clash with the flange of the support
            if (dc1 > MathEx.ZERO)
                ct = Math.Max(0.0, (GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback));
            // Lengths follow the column web rule: non-zero only when the beam end is inside the
            // support. A length is computed only for a side whose cope depth is positive, so an
            // unneeded cope keeps the zero from GetMinimumCoped.
            if (dc2 > MathEx.ZERO)
                cb = Math.Max(0.0, (GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback));
        }

        /// <summary>
        /// Minimum coped to not clash plate and beam with the support
        /// </summary>
        /// <param name="dc1"></param>
        /// <param name="ct"></param>
        /// <param name="dc2"></param>
        /// <param name="cb"></param>
        private void GetMinimumCoped(out double dc1, out double ct, out double dc2, out double cb)
        {
            // All four outputs start at zero, so column flange supports and any other position not
            // listed below report no cope at all.
            dc1 = 0.0;
            ct = 0.0;
            dc2 = 0.0;
            cb = 0.0;
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnWeb:
                    GetMinimumCopedBCWCoped(ref dc1, ref ct, ref dc2, ref cb);
                    break;
                case JointType.BeamToGirder:
                    GetMinimumCopedBGCoped(ref dc1, ref ct, ref dc2, ref cb);
                    break;
            }
        }


        /// <summary>
        /// Assignment of cope distances from calculation to beam cope properties
        /// </summary>
        // Adjust Beam Cope geometry
        private void AdjustBeamCoped()
        {
            // A missing section or a non-I beam or support leaves the existing cope values
            // untouched rather than failing.
            if (SupportSection == null || BeamSection == null)
                return;

            if (SupportSection.Shape != SectionShapes.I || BeamSection.Shape != SectionShapes.I)
                return;

            //In the case of extended with the beam end outside the support, the cope is not taken into account by the RSL layout
            if (this.SinglePlateType == SinglePlateTypes.Extended && !m_isBeamEndInsideSupport)
            {
                // This also wipes any cope values entered by hand, because these properties write
                // straight into the shared cope data.
                this.TopCopeDepth = 0.0;
                this.TopCopeLength = 0.0;

                this.BottomCopeDepth = 0.0;
                this.BottomCopeLength = 0.0;
                return;
            }

            double dc1, ctop, dc2, cbot;

            GetMinimumCoped(out dc1, out ctop, out dc2, out cbot);

            // A computed depth of zero leaves the current top cope values as they were; only a
            // positive depth replaces both depth and length.
            if (dc1 > MathEx.ZERO)
            {
                TopCopeDepth = dc1;
                // Half an inch of clearance is added to the computed length, with
                // GlobalUnitSystem.Length.In converting inches to internal units. For ctop = 5.25
                // in the stored length is 5.75 in.
                TopCopeLength = ctop + 1 / 2d * GlobalUnitSystem.Length.In;
            }

            if (dc2 > MathEx.ZERO)
            {
                BottomCopeDepth = dc2;
                BottomCopeLength = cbot + 1 / 2d * GlobalUnitSystem.Length.In;
            }
        }

        /// <summary>
        /// Check if a valid stiffener is considered between the beam and the web support
        /// </summary>
        /// <returns></returns>
        private bool IsValidStiffener()
        {
            // A stiffener is drawn only at a column web with StiffenPlate on. A girder support or
            // column flange never gets one, whatever the flag says.
            return (this.SupportPositionType == JointType.BeamToColumnWeb && this.StiffenPlate);
        }

        /// <summary>
        /// Calculation of the eccentricity between the support and the shear plate side length
        /// </summary>
        /// <returns></returns>
        private double GetShearPlateSupportSideEccentricity()
        {
            if (MathEx.IsGreaterThan(BeamSection.tfTop, BeamSection.tfBot))
                return (BeamSection.tfBot - BeamSection.tfTop) / 2.0;
            else
                return (-(BeamSection.tfTop - BeamSection.tfBot)) / 2.0;
        }

        /// <summary>
        /// Calculate the thickness of the joint between the beam plus the single plate
        /// </summary>
        /// <returns></returns>
        private double GetConnectedMemberThickness()
        {
            // Grip through the beam web plus the plate, e.g. tw 0.35 + tp 0.375 = 0.725. It is
            // passed to the member drawing info.
            return BeamSection.tw + this.SinglePlateTp;
        }

        /// <summary>
        /// Calculation of the length of the longitudinal stiffener
        /// </summary>
        /// <returns></returns>
        private double GetStiffenerLength()
        {
            // Longitudinal stiffener length is the clear depth between the support flanges, e.g.
            // 12 - 0.6 - 0.6 = 10.8. Any other shape or position gets 0.
            if (SupportSection.Shape == SectionShapes.I && this.SupportPositionType == JointType.BeamToColumnWeb)
                return SupportSection.d - SupportSection.tfTop - SupportSection.tfBot;
            return 0.0;
        }

        // Calculation of the width of the transversal stiffener
        private double GetStiffenerWidth()
        {
            if (SupportSection.Shape == SectionShapes.I)
                if (this.SupportPositionType == JointType.BeamToGirder || this.SupportPositionType == JointType.BeamToColumnWeb)
                    return (MathEx.Max(SupportSection.bfTop, SupportSection.bfBot) - SupportSection.tw) / 2.0;
            return 0.0;
        }

        /// <summary>
        /// Calculation of the thickness of the upper transversal stiffener
        /// </summary>
        /// <returns></returns>
        private double GetTopStiffenerThickness()
        {
            if (SupportSection.Shape == SectionShapes.I && this.SupportPositionType == JointType.BeamToColumnWeb)
                return BeamSection.tfTop;
            return 0.0;
        }

        /// <summary>
        /// Calculation the thickness of the lower transversal stiffener
        /// </summary>
        /// <returns></returns>
        private double GetBottomStiffenerThickness()
        { 
            return BeamSection.tfBot;
        }

        /// <summary>
        /// Calculation of the eccentricity between the support and the extended shear plate side length for the drawing
        /// </summary>
        /// <returns></returns>
        private double GetExtendedPlateSupportSideEccentricity()
        {
            // For each valid alignment this is the negative of
            // GetBeamVerticalEccentricityForDrawing. A 24 deep girder and an 18 deep beam give -3
            // when top aligned, and -3 + DistTopGirder when custom. Non-girder supports give 0.
            if (this.SupportPositionType != JointType.BeamToGirder)
                return 0.0;

            switch (this.CenteredMembers)
            {
                case GirderBeamAlignment.Centered:
                    return 0.0;
                case GirderBeamAlignment.Top:
                    return -(this.SupportSection.d - this.BeamSection.d) / 2;
                case GirderBeamAlignment.Custom:
                    return -((this.SupportSection.d - this.BeamSection.d) / 2) + this.DistTopGirder;
            }
            throw new ArgumentException("Invalid girder beam alignment");
        }
        
        /// <summary>
        /// Calculation of the increment distance for placing the fish plate due to bottom cope
        /// </summary>
        /// <returns></returns>
        private double GetVerticalTranslateDueBottomCopeDepth()
        {
            if (MathEx.IsZero(BottomCopeDepth))
                return 0.0;
            // The plate is shifted only when a bottom cope exists, by the cope depth in excess of
            // the bottom fillet along the slope; a cope shallower than that gives no shift.
            return Math.Max(0.0, BottomCopeDepth - BeamSection.kBot / MathEx.CosDeg(SlopeAngle));
        }

        /// <summary>
        /// Used by the TopLocated vertical translation. It takes the largest of the plate's top
        /// edge distance (recomputed through DistTopEdge), the top fillet measured along the slope
        /// and the top cope depth.
        /// </summary>
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
            return MathEx.Max(DistTopEdge, BeamSection.kTop / MathEx.CosDeg(SlopeAngle), TopCopeDepth);
        }

        /// <summary>
        /// Calculation of the vertical translation on the drawing
        /// </summary>
        /// <returns></returns>
        private double GetVerticalTranslate()
        {
            // Returns how far the plate's mid-height sits from the beam's mid-depth in the
            // drawing, plus the girder vertical eccentricity. Any position outside the three
            // handled ones throws.
            switch (this.PosOfConnection)
            {
                case ConnectionPosition.BottomLocated:
                    // The plate bottom sits on the bottom fillet line and rises further when a
                    // bottom cope is deeper than that fillet. With d 18, k 1 top and bottom, no
                    // slope, a 9 long plate and no cope: -16 / 2 + 4.5 = -3.5, so the plate spans
                    // -8 to +1 from mid-depth.
                    return - ((this.BeamSection.d - this.BeamSection.kTop - this.BeamSection.kBot) / MathEx.CosDeg(this.SlopeAngle) / 2) + (this.ShearPlateBeamLength / 2) + GetVerticalTranslateDueBottomCopeDepth() + GetBeamVerticalEccentricityForDrawing();

                case ConnectionPosition.CenterLocated:
                    return +GetBeamVerticalEccentricityForDrawing();

                case ConnectionPosition.TopLocated:
                    // The plate top sits below the largest of edge distance, top fillet and top
                    // cope. With d 18, a 9 long plate and that maximum equal to 3: 9 - 4.5 - 3 =
                    // 1.5, so the plate spans -3 to +6 from mid-depth.
                    return (this.BeamSection.d / MathEx.CosDeg(this.SlopeAngle) / 2) - (this.ShearPlateBeamLength / 2) - GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + GetBeamVerticalEccentricityForDrawing();

                default:
                    throw new ArgumentException("Invalid connection position");
            }
        }

        /// <summary>
        /// Computation of the additional length added to the drawing length of the supporting beam joint geometry
        /// </summary>
        /// <returns></returns>
        private double GetSupportExtraOffset()
        {
            // Same measure as GetSupportFlangeFreeLength, but zero when the beam end sits inside
            // the support. GetBeamDrawingData and the member drawing info use it to push the beam
            // out past the flange tips.
            if (this.IsBeamEndInsideSupport)
                return 0.0;
            if (this.SupportSection.Shape == SectionShapes.I)
                switch (this.SupportPositionType)
                {
                    case JointType.BeamToColumnWeb:
                    case JointType.BeamToGirder:
                        return Math.Max(this.SupportSection.bfTop / 2.0, this.SupportSection.bfBot / 2.0) - this.SupportSection.tw / 2.0;
                    case JointType.BeamToColumnFlange:
                        return 0.0;
                    default:
                        throw new ArgumentException("Invalid support position type");
                }
            return MathEx.INFINITE;
        }

        /// <summary>
        /// Calculation of the distance between the upper edge of the beam and the top edge of the supporting girder
        /// </summary>
        /// <returns></returns>
        private double GetDistTopGirder()
        {
            // Non-girder supports and Top alignment give 0, and Custom gives the stored
            // DistTopGirder. An alignment value outside the listed ones throws.
            if (!this.IsBeamToGirder)
                return 0.0;
            switch (this.CenteredMembers)
            {
                case GirderBeamAlignment.Top:
                    return 0.0;
                case GirderBeamAlignment.Centered:
                    return (this.SupportSection.d - this.SupportSection.d) / 2.0;
                case GirderBeamAlignment.Custom:
                    return this.DistTopGirder;
            }
            throw new System.InvalidOperationException("Invalid girder alignment");
        }

        /// <summary>
        /// Thin wrappers so slope and skew trigonometry always goes through the degree-based MathEx
        /// functions.
        /// </summary>
        private double GetCosSlope()
        {
            return MathEx.CosDeg(this.SlopeAngle);

        }
        private double GetSinSlope()
        {
            return MathEx.SinDeg(this.SlopeAngle);
        }

        private double GetCosSkew()
        {
            return MathEx.CosDeg(this.SkewAngle);
        }

        /// <summary>
        /// Computation of the support length additional offset
        /// </summary>
        /// <returns></returns>
        private double GetSupportDrawingMinYOffset()
        {
            // Only at a column end does the support drawing extend below the beam. The offset is
            // half the amount by which the support drawing length exceeds the beam depth.
            if (IsColumnEnd)
                return ((GetSupportBeamJointGeometry().SupportDrawingLength - BeamSection.Depth) / 2.0);
            return 0.0;
        }

        /// <summary>
        /// Computation of the support length used as offset in the support length computation
        /// </summary>
        /// <returns></returns>
        private double GetSupportDrawingInPlaneLength()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.HSS_RECT:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.HSS_CIRC:
                    return SupportSection.d;
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }


        /// <summary>
        /// Computation of the support length used as offset in the support length computation
        /// </summary>
        /// <returns></returns>
        private double GetSupportDrawingOutOfPlaneDepth()
        {
            // Out-of-plane extent of the support in the drawing: width at a column flange, depth
            // at a column web, and the joint geometry's support drawing length for a girder.
            switch(SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    return SupportSection.Width;
                case JointType.BeamToColumnWeb:
                    return SupportSection.Depth;
                case JointType.BeamToGirder:
                    return GetSupportBeamJointGeometry().SupportDrawingLength;
                default:
                    throw new ArgumentException("Invalid support position type");
            }
            
        }

        /// <summary>
        /// Creation of a class to describe the coped information
        /// </summary>
        /// <returns></returns>
        private Plates.TCoped CreateCopedData()
        {
            // Maps the stored cope values into the drawing library's cope structure, with dc1/dc2
            // as top and bottom depths and ct/cb as top and bottom lengths.
            Plates.TCoped ret = new Plates.TCoped();
            {
                ret.dc1 = m_copeData.TopCopeDepth;
                ret.dc2 = m_copeData.BottomCopeDepth;
                ret.ct = m_copeData.TopCopeLength;
                ret.cb = m_copeData.BottomCopeLength;
           }

            return ret;
        }

        /// <summary>
        /// Definition of the I section with the rstheel data structure prepared in the framework
        /// </summary>
        /// <returns></returns>
        private global::SteelFrameConnectionElements.Design.SectionIInfo CreateBeamSectionInfo()
        {
            // Wraps the beam section together with the flange position, so built-up sections are
            // described with the chosen flange.
            return new global::SteelFrameConnectionElements.Design.SectionIInfo(this.BeamSection, this.BeamFlangePosition);
        }
        /// <summary>
        /// Definition of the I beam topology with the rstheel data structure prepared in the framework
        /// </summary>
        /// <returns></returns>
        private Definitions.Elements.RBeamIInfo CreateBeamInfo()
        {
            // The beam is always described as prismatic, carrying the current skew and slope
            // angles.
            return new  Definitions.Elements.RBeamIInfo(CreateBeamSectionInfo(), this.BeamMaterial, MemberSectionType.Prismatic, this.SkewAngle, this.SlopeAngle);
        }

        /// <summary>
        /// Definition of the support I section with the rstheel data structure prepared in the framework
        /// </summary>
        /// <returns></returns>
        private Definitions.Elements.RSupportInfo CreateSupportInfo()
        {
            // Support info derives ConnectedDepth from section and position.
            // GetSupportBeamJointGeometry relies on it.
            return new Definitions.Elements.RSupportInfo(this.SupportSection, this.SupportMaterial, this.SupportPositionType);
        }

        /// <summary>
        /// Retrieve beam length over the support
        /// </summary>
        /// <returns></returns>
        private double GetBeamLengthOverSupport()
        {
            // Vertical extent of the sloped beam at the support, d / cos(slope). Without a beam
            // section it falls back to the plate length, so the centred edge distance becomes
            // zero.
            if (BeamSection == null)
                return this.ShearPlateBeamLength;
            return BeamSection.d / MathEx.CosDeg(this.SlopeAngle);
        }

        /// <summary>
        /// Check is an extended type is inside the support
        /// </summary>
        /// <param name="SinglePlateType"></param>
        /// <returns></returns>
        private bool IsExtendedPlateInsideSupport(SinglePlateTypes SinglePlateType)
        {
            // An Extended type counts as inside only when the raw inside flag is set. The property
            // form of the flag is not consulted here.
            return (SinglePlateType == SinglePlateTypes.Extended && this.m_isBeamEndInsideSupport);
        }

        /// <summary>
        /// Check if stiffener plate is applicable
        /// </summary>
        /// <param name="SinglePlateType"></param>
        /// <returns></returns>
        private bool IsStiffenPlateApplicable(SinglePlateTypes SinglePlateType)
        {
            // An Extended plate always counts as stiffenable, even with StiffenPlate off.
            // IsBeamEndInsideSupport uses this for girder supports.
            return (SinglePlateType == SinglePlateTypes.Extended || this.StiffenPlate);
        }

        /// <summary>
        /// Retrieve the distance from beam edge to T shear plate edge
        /// </summary>
        /// <returns></returns>
        private double GetDistTopEdge()
        {
            // The slope adds a clearance of plate width times tan(slope) to only one edge. A
            // positive slope adds it at the bottom, a zero or negative slope at the top.
            double sinSlopeOverCosSlopeAngle;
            double maxSinCosSlopeAngle;
            if (SlopeAngle > 0)
            {
                sinSlopeOverCosSlopeAngle = 0;
                maxSinCosSlopeAngle = (ShearPlateBeamWidth * GetSinSlope() / GetCosSlope());
            }
            else
            {
                // Example: slope -10 degrees and a 4.5 wide plate give -4.5 x (-0.1763) = 0.79 of
                // extra top clearance. At +10 degrees the same 0.79 goes to the bottom term
                // instead.
                sinSlopeOverCosSlopeAngle = -ShearPlateBeamWidth * GetSinSlope() / GetCosSlope();
                maxSinCosSlopeAngle = 0;
            }
            // When the user value is enabled it is returned as is. A position not covered by the
            // switch also falls through to the user value.
            if (!UseDistTopEdgeUser)
            {
                switch (PosOfConnection)
                {
                    case ConnectionPosition.TopLocated:
                        // The top edge goes to the largest of the user value, the top fillet along
                        // the slope and the top cope depth along the slope, each plus the top
                        // clearance. With user 0, kTop 1, no cope and no slope: 1.
                        return (Math.Max(DistTopEdgeUser,
                            Math.Max(BeamSection.kTop / GetCosSlope() + sinSlopeOverCosSlopeAngle,
                            TopCopeDepth / GetCosSlope() + sinSlopeOverCosSlopeAngle)));
                            
                    case ConnectionPosition.CenterLocated:
                        // Centres the plate on the beam depth: an 18 deep unsloped beam and a 9
                        // long plate give (18 - 9) / 2 = 4.5.
                        return (( GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2);
                    case ConnectionPosition.BottomLocated:
                        // Places the plate bottom above the larger of the bottom fillet and bottom
                        // cope plus clearance. With d 18, a 9 long plate and kBot 1 this gives 18
                        // - 9 - 1 = 8, so the plate ends 1 above the beam bottom.
                        return (GetBeamLengthOverSupport() - this.ShearPlateBeamLength - Math.Max(
                            BeamSection.kBot / GetCosSlope() + maxSinCosSlopeAngle,
                            BottomCopeDepth / GetCosSlope() + maxSinCosSlopeAngle));
                }
            }
            return (DistTopEdgeUser);
        }

        /// <summary>
        /// Creation of the Weld data for the drawing
        /// </summary>
        /// <returns></returns>
        private global::SteelFrameConnectionElements.Drawing._3D.SinglePlateWeldDrawingInfo CreateSinglePlateWeldDrawingInfo()
        {
            // Weld drawing info takes the plate weld and its size, with a null first argument and
            // 0.0 for the third. AddBasicPlatesElement reads its support weld back out of this
            // object.
            return new global::SteelFrameConnectionElements.Drawing._3D.SinglePlateWeldDrawingInfo(null, SinglePlateWeld, 0.0, SinglePlateWeldSize);
        }

        /// <summary>
        /// Creation of the bolt data for the drawing
        /// </summary>
        /// <returns></returns>
        private global::SteelFrameConnectionElements.Drawing._3D.SinglePlateBoltDrawingInfo CreateSinglePlateBoltDrawingInfo()
        {
            // Bolt pattern for drawing: rows, columns, bolt diameter, spacings and the
            // bolt-line-to-weld distance. BoltsPlate must therefore be set before drawing.
            return new global::SteelFrameConnectionElements.Drawing._3D.SinglePlateBoltDrawingInfo(SinglePlateNrow, SinglePlateNcol, BoltsPlate.Diameter, SinglePlateSpaV, SinglePlateSpaH, DistanceBoltLineWeldLine);
        }
        
        /// <summary>
        /// Creation of the plate and stiffeners data for the drawing
        /// </summary>
        /// <returns></returns>
        private global::SteelFrameConnectionElements.Drawing._3D.SinglePlateAndStiffenerDrawingInfo CreateSinglePlateAndStiffenerDrawingInfo()
        {
            return new global::SteelFrameConnectionElements.Drawing._3D.SinglePlateAndStiffenerDrawingInfo(SinglePlateType, SinglePlateTp, ShearPlateBeamLength, ShearPlateSupportLength, ShearPlateBeamWidth, ShearPlateSupportWidth, 
                SinglePlateLeH, SinglePlateLeV, GetDistTopEdge(), DistTopEdge, DoublePlate, IsStandardSinglePlate, IsExtendedSinglePlate, IsValidStiffener(),
                GetStiffenerWidth(), GetStiffenerLength(), GetTopStiffenerThickness(), GetBottomStiffenerThickness(), StiffenPlate);
        }

        /// <summary>
        /// Creation of the joint member data for the drawing
        /// </summary>
        /// <returns></returns>
        private global::SteelFrameConnectionElements.Drawing._3D.SinglePlateMembersDrawingInfo CreateSinglePlateMembersDrawingInfo()
        {
            // Every derived value here (eccentricities, translation, extra offset, grip) is
            // computed at call time. Any property change before drawing is reflected, and the 3D
            // and DXF paths each build their own copy.
            return new global::SteelFrameConnectionElements.Drawing._3D.SinglePlateMembersDrawingInfo(BeamConnectionType, SupportConnectionType, SupportSection, BeamSection, m_copeData, SlopeAngle, SkewAngle, HorizontalEccentricity, GetBeamVerticalEccentricityForDrawing(), Setback, DoublePlate, SupportPositionType, RotationAngle, UserBeamThickness, GetBeamLengthOverSupport(), SinglePlateBeveledEdge, GetExtendedPlateSupportSideEccentricity(), IsBeamEndInsideSupport, GetVerticalTranslate(), GetSupportExtraOffset(), GetConnectedMemberThickness(), MomentConnection, GetShearPlateSupportSideEccentricity());
        }

        /// <summary>
        /// Retrieve general data geometric information for beam and supports
        /// </summary>
        /// <returns></returns>
        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            // Beam depth and the width of the flange chosen by BeamFlangePosition combine with
            // slope and the support's connected depth. Each call builds fresh info objects, and
            // the drawing helpers call it repeatedly.
            Definitions.Elements.RBeamIInfo beamInfo = CreateBeamInfo();
            return new RSupportBeamJointGeometry(beamInfo.d, BeamFlangePosition == BuiltUpIFlangePosition.TopFlange ? CreateBeamInfo().bftop : CreateBeamInfo().bfbot, this.SlopeAngle, CreateSupportInfo().ConnectedDepth, false);
        }

        /// <summary>
        /// Calculation of the vertical eccentricity of the beam over the support
        /// </summary>
        /// <returns></returns>
        private double GetBeamVerticalEccentricityForDrawing()
        {
            // Vertical shift of the beam axis relative to the girder axis: 0 when centred, (girder
            // d - beam d) / 2 when top aligned, less DistTopGirder when custom. A 24 girder and 18
            // beam top aligned give 3. Non-girder supports give 0.
            if (SupportPositionType != JointType.BeamToGirder)
                return 0.0;
            switch (m_centeredMembers)
            {
                case GirderBeamAlignment.Centered:
                    return 0.0;
                case GirderBeamAlignment.Custom:
                    return ((SupportSection.d - BeamSection.d) / 2.0 - DistTopGirder);
                case GirderBeamAlignment.Top:
                    return ((SupportSection.d - BeamSection.d) / 2.0);
            }
            throw new System.InvalidOperationException("Invalid girder alignment");
        }

        /// <summary>
        /// Gathering the Data to draw the beam
        /// </summary>
        /// <returns></returns>
        private global::SteelFrameConnectionElements.Drawing.RDrawingBeamData GetBeamDrawingData()
        {
            // When the flag is true (end outside, Standard plate) the beam sits only the setback
            // away. Otherwise it also adds the support extra offset, which is itself zero when the
            // end is inside.
            bool addSetBack = !IsBeamEndInsideSupport && (SinglePlateType == SinglePlateTypes.Standard);
            double objectDimension = addSetBack ? Setback : GetSupportExtraOffset() + Setback;
            // The offset along the beam is projected through skew and slope. With skew and slope
            // zero the eccentricity reduces to (HorizontalEccentricity, girder vertical
            // eccentricity, objectDimension). A 5.75 offset at 30 degrees skew moves sideways by
            // 5.75 x tan(-30) = -3.32.
            global::SteelFrameConnectionElements.Drawing.REccentricity eccentricity = new global::SteelFrameConnectionElements.Drawing.REccentricity(HorizontalEccentricity + objectDimension * MathEx.TanDeg(-SkewAngle), GetBeamVerticalEccentricityForDrawing() + objectDimension / MathEx.CosDeg(-SkewAngle) * MathEx.TanDeg(SlopeAngle), objectDimension);
            
            return new global::SteelFrameConnectionElements.Drawing.RDrawingBeamData(CreateBeamSectionInfo(), eccentricity, GetSupportBeamJointGeometry().BeamDrawingLength, 0.0,
                SlopeAngle, SkewAngle, false, 0, SteelFrameConnectionElements.PlateDirection.NotConsidered, BeamFlangePosition);
        }

        /// <summary>
        /// Calculation of the vertical eccentricity on the supporting element when the support is a column
        /// </summary>
        /// <returns></returns>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            // At a column end the support is shifted so its drawn length is measured from the
            // beam's sloped depth. Other supports stay centred.
            if (IsColumnEnd)
                return (GetSupportBeamJointGeometry().SupportDrawingLength / 2.0 - BeamSection.d / MathEx.CosDeg(SlopeAngle) / 2.0);
            return 0.0;
        }

        /// <summary>
        /// Collect support drawing data for drawing the support
        /// </summary>
        /// <returns></returns>
        private global::SteelFrameConnectionElements.Drawing.RDrawingSupportData GetSupportDrawingData()
        {
                // The support is never offset horizontally or along the beam, only vertically at
                // column ends.
                global::SteelFrameConnectionElements.Drawing.REccentricity eccentricity = new global::SteelFrameConnectionElements.Drawing.REccentricity(0, GetSupportVerticalEccentricityForDrawing(), 0);

                return new global::SteelFrameConnectionElements.Drawing.RDrawingSupportData(SupportSection, eccentricity, GetSupportBeamJointGeometry().SupportDrawingLength, 0.0, 0, 
                    SteelFrameConnectionElements.PlateDirection.NotConsidered, SupportFlangePosition);
        }

        /// <summary>
        /// Collect the rotational support and beam data to draw
        /// </summary>
        /// <returns></returns>
        private global::SteelFrameConnectionElements.Drawing.TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {
            // The cope data is attached after construction, so the member drawers see the current
            // cope values.
            global::SteelFrameConnectionElements.Drawing.TSupportBeamMembersDataToDraw JointMembers = new global::SteelFrameConnectionElements.Drawing.TSupportBeamMembersDataToDraw(this.GetBeamDrawingData(), this.GetSupportDrawingData(), this.SupportPositionType);
            JointMembers.AssignCoped(CreateCopedData());
            return JointMembers;
        }

        #region 3D drawing

        /// <summary>
        /// Draw the supporting members
        /// </summary>
        /// <param name="d3d"></param>
        private void Draw3DMembers(global::SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Draws beam and support from the shared member data. Connectors are drawn separately.
            new global::SteelFrameConnectionElements.Drawing._3D.TPrismaticSupportBeamJointDraw3D(d3d, GetJointMembersDataToDraw()).Draw();
        }

        /// <summary>
        /// Draw the connectors and bolts
        /// </summary>
        /// <param name="d3d"></param>
        private void Draw3DConnectors(global::SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Builds fresh plate, bolt and weld info on each call and draws only the support-side
            // view of the connector.
            new global::SteelFrameConnectionElements.Drawing._3D.SinglePlateConnectorDraw3D(CreateSinglePlateMembersDrawingInfo(), CreateSinglePlateAndStiffenerDrawingInfo(), CreateSinglePlateBoltDrawingInfo(), CreateSinglePlateWeldDrawingInfo()).DrawSupportPointView(d3d);
        }


        /// <summary>
        /// Draw the supporting members from 3D perspective
        /// </summary>
        /// <param name="d3d"></param>
        private void DrawMembersAndConnectors(global::SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Members are drawn before connectors so the plate is added over the already placed
            // beam and support.
            Draw3DMembers(d3d);

            Draw3DConnectors(d3d);

        }

        #endregion

        #region Dxf Drawing

        /// <summary>
        /// Draw the joint members in the dxf drawing
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfMembers(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, out Definitions.Graphics.RViewPositionsDXF ViewPositionsDXF)
        {
            global::SteelFrameConnectionElements.Drawing.TSupportBeamMembersDataToDraw JointMembers = this.GetJointMembersDataToDraw();
            PrismaticSupportBeamJointDXF drawingConnector = new PrismaticSupportBeamJointDXF(Dxf, JointMembers, this.IsColumnEnd, this.OnDxfVariable);
            // A front view is shown only when both slope and skew are effectively zero. The bottom
            // view is always hidden.
            if (Math.Abs(SlopeAngle) > MathEx.ZERO || Math.Abs(SkewAngle) > MathEx.ZERO)
                drawingConnector.ShowFrontView = false;
            else
                drawingConnector.ShowFrontView = true;
            drawingConnector.ShowBottomView = false;
            drawingConnector.DrawDxf(0);
            // The view positions produced by drawing the members are returned, because the
            // connector drawing needs them to place its views.
            ViewPositionsDXF = drawingConnector.ViewPositionsDXF;
        }

        /// <summary>
        /// Draw the connector in the Dxf drawing
        /// </summary>
        /// <param name="Dxf"></param>
        private void DrawDxfConnector(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, Definitions.Graphics.RViewPositionsDXF viewPositions)
        {
            // Uses the view positions from DrawDxfMembers, shares the same DXF variable callback
            // and passes the location code through.
            Connector.TConnectorTemplateDXF drawingConnector =
                new Connector.SingleAndExtendedPlateConnectorDXF(Dxf, viewPositions , CreateSinglePlateMembersDrawingInfo(),
                CreateSinglePlateAndStiffenerDrawingInfo(), CreateSinglePlateBoltDrawingInfo(), CreateSinglePlateWeldDrawingInfo(), Location);
            drawingConnector.OnDxfVariable = this.OnDxfVariable;
            drawingConnector.DrawDxf();
        }


        #endregion

        private Definitions.Elements.RGeometricLimits CreateGeometricLimits()
        {
            double xmin, ymin, zmin, xmax, ymax, zmax;
            // Packs the plate-only limits from GetLimits into a limits object for
            // CheckConnectorFitInBeam.
            GetLimits(out xmin, out ymin, out zmin, out xmax, out ymax, out zmax);
            return
                new Definitions.Elements.RGeometricLimits(xmin, ymin, zmin, xmax, ymax, zmax);
        }

        /// <summary>
        /// Retrieve the length in-plane of the supporting member
        /// </summary>
        /// <returns></returns>
        private double GetInPlaneLength()
        {
            // Same mapping as the drawing in-plane length, plus column splice and base cases that
            // give 0. This keeps GetConnectorOffset usable for those joint types.
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;
                        case JointType.ColumnSplice:
                        case JointType.ColumnToBase:
                            return 0.0;
                        default:
                            throw new ArgumentException("Invalid joint type");
                    }
                case SectionShapes.HSS_RECT:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;
                        case JointType.ColumnToBase:
                            return 0.0;
                        default:
                            throw new ArgumentException("Invalid joint type");
                    }
                case SectionShapes.HSS_CIRC:
                    if (SupportPositionType == JointType.ColumnToBase)
                        return 0.0;
                    return SupportSection.d;
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        /// <summary>
        /// With the beam end outside the support, the plate also spans the flange outstand, e.g. a
        /// 4.5 wide plate plus 5.75 gives 10.25. The plate's listed length is its length along the
        /// beam depth.
        /// </summary>
        private void AddPlatesElement(Elements.TConnectionElementList ConnectionElementList)
        {

            double length = this.ShearPlateBeamWidth;
            if (!this.IsBeamEndInsideSupport) 
                length += GetSupportFlangeFreeLength();
            ConnectionElementList.AddPlate(m_material.Name, this.Description, this.ShearPlateBeamLength, length, m_singlePlateTp, global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(2), global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide);
        }

        private void AddBasicPlatesElement(Elements.TConnectionElementList ConnectionElementList)
        {
            // The bolt group offset is the grip through the beam web and the plate.
            double offset = m_beamSection.tw + m_singlePlateTp;

            ConnectionElementList.AddBoltGroup(m_shearPlateBolt.Name, m_shearPlateBolt.Grade, m_shearPlateNrow, m_shearPlateNcol, offset, m_shearPlateBolt.Diameter,
                                               global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(2), global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide);
            global::SteelFrameConnectionElements.Drawing._3D.SinglePlateWeldDrawingInfo weldInformation = CreateSinglePlateWeldDrawingInfo();
            double length = this.SinglePlateLength;
            // A stiffened plate welds along both flange outstands plus the clear depth, e.g. 2 x
            // 5.75 + 16.86 = 28.36. Otherwise the weld runs the plate length.
            if(StiffenPlate)
                length = 2 * GetSupportFlangeFreeLength() + GetWeldedFreeDepth();
            // The weld length is passed doubled, so a 9 long plate lists 18 of fillet weld at the
            // support side.
            ConnectionElementList.AddWeldGroup(weldInformation.SinglePlateSupportWeld.Name, SteelFrameConnectionElements.WeldTypeDrawExtension.GetConvertedWeldTypeDraw(SteelFrameConnectionElements.WeldTypeDraw.Fillet),
                                               weldInformation.SinglePlateSupportWeld.Fexx, length * 2.0, weldInformation.SinglePlateSupportWeldSize, global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(2), global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide);

        }

        /// <summary>
        /// Assignment of connector elements
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        private void AssignConnectionElements(Elements.TConnectionElementList ConnectionElementList)
        {
            // The plate is listed before its bolts and weld.
            AddPlatesElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }

        protected override double GetConnectorOffset()
        {
            // Half the support's in-plane dimension, e.g. 6 for a 12 deep column at its flange or
            // 0.25 for a 0.5 web.
            return GetInPlaneLength() / 2.0;
        }

        protected override double GetBeamOffset()
        {
            // The beam starts one setback past the connector, e.g. 6 + 0.5 = 6.5.
            return GetConnectorOffset() + Setback;
        }

        #endregion

     #region Constructors
        /// <summary>
        /// Construct a single plate joint with all default values valid for all joints
        /// </summary>
        public SinglePlateJoint()
        {
            // Defaults match the Standard plate: bolted to the beam, welded to the support, no
            // stiffener, beam end outside.
            this.m_beamConnectionType = ConnectionTypes.Bolted;
            this.m_supportConnectionType = ConnectionTypes.Welded;
            this.m_stiffenPlate = false;
            this.m_isBeamEndInsideSupport = false;
            this.m_useUserLength = false;
        }

        #endregion
    #region Rendering
        /// <summary>
        /// Main method to render the connection
        /// </summary>
        /// <param name="d3d"></param>
        [Rendering3DMethod]
        public void Render3D(global::SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
        {
            // With DrawMembers false only the connector is rendered, e.g. when the members are
            // drawn elsewhere.
            if (DrawMembers)
                DrawMembersAndConnectors(d3d);
            else
                Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Main method to render the connection in dxf formet
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Index"></param>
        [RenderingDxfMethod]
        public void RenderDxf(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int Index)
        {
            // The view positions pass from the member drawing to the connector drawing, so members
            // must be drawn first.
            Definitions.Graphics.RViewPositionsDXF viewPositions;
            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }
    #endregion
    #region Public interface


     #region General

        public Section SupportSection
        {
            get
            {
                // The support section, material and position type all live in the shared support
                // data rather than in their own fields.
                return m_support.Section;
            }
            set
            {
                m_support.Section = value;
            }
        }

        public Material SupportMaterial
        {
            get
            {
                return m_support.Material;
            }
            set
            {
                m_support.Material = value;
            }

        }

        public JointType SupportPositionType
        {
            get
            {
                return m_support.PositionType;
            }
            set
            {
                m_support.PositionType = value;
            }

        }

        public bool IsColumnEnd
        {
            get
            { 
                return m_isColumnEnd;
            }
            set
            {
                m_isColumnEnd = value;
            }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get
            {
                return m_supportFlangePosition;
            }
            set
            {
                m_supportFlangePosition = value;
            }
        }

        public ConnectionTypes SupportConnectionType
        {
            get
            {
                return m_supportConnectionType;
            }
            set
            {
                m_supportConnectionType = value;
            }
        }

        /// <summary>
        /// Supported beam section
        /// </summary>
        public Section BeamSection
        {
            get
            {
                return m_beamSection;
            }
            set
            {
                m_beamSection = value;
            }
        }

        public Material BeamMaterial
        {
            get
            {
                return m_beamMaterial;
            }
            set
            {
                m_beamMaterial = value;
            }
        }

        public double Setback
        {
            get
            {
                return m_setback;
            }
            set
            {
                m_setback = value;
            }
        }

        public bool IsBeamEndInsideSupport
        {
            get
            {
                // Girder case: a set flag with two or more columns counts as inside. Otherwise the
                // end counts as inside only when the plate is neither Extended nor stiffened and
                // has a single column. So a Standard plate with one column and no stiffener is
                // inside even with the flag off.
                if (SupportPositionType == JointType.BeamToGirder)
                {
                    if (m_isBeamEndInsideSupport && this.SinglePlateNcol > 1)
                        return true;
                    return !IsStiffenPlateApplicable(SinglePlateType) && this.SinglePlateNcol < 2;
                }
                if (SupportSection.Shape == SectionShapes.I)
                {
                    ArrayList positionTypes = new ArrayList(new JointType[] { JointType.BeamToColumnWeb, JointType.BeamToGirder });
                    if (!positionTypes.Contains(SupportPositionType) || !m_isBeamEndInsideSupport)
                        return m_singlePlateType == SinglePlateTypes.Standard;
                }
                // Non-I supports always report the beam end as inside.
                return true;
            }
            set
            {
                m_isBeamEndInsideSupport = value;
            }
        }

        public GirderBeamAlignment CenteredMembers
        {
            get
            {
                return m_centeredMembers;
            }
            set
            {
                m_centeredMembers = value;
            }
        }

        public double DistTopGirder
        {
            get
            {
                return m_distTopGirder;
            }
            set
            {
                m_distTopGirder = value;
            }
        }

        public double SkewAngle
        {
            get
            {
                return m_skewAngle;
            }
            set 
            { 
                m_skewAngle = value;
            }
        }

        public double SlopeAngle
        {
            get
            {
                return m_slopeAngle;
            }
            set
            {
                m_slopeAngle = value;
            }
        }

        public double HorizontalEccentricity
        {
            get
            {
                return m_horizontalEccentricity;
            }
            set
            {
                m_horizontalEccentricity = value;
            }
        }
        #endregion // General

    #region Beam data

        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get
            {
                return m_beamFlangePosition;
            }
            set
            {
                m_beamFlangePosition = value;
            }
        }
        #region Coped

        /// <summary>
        /// Depth of a cope at the top of the supported beam
        /// </summary>
        public double TopCopeDepth
        {
            get
            {
                return m_copeData.TopCopeDepth;
            }
            set
            {
                m_copeData.TopCopeDepth = value;
            }
        }

        /// <summary>
        /// Length of a cope at the top of the supported beam
        /// </summary>
        public double TopCopeLength
        {
            get
            {
                return m_copeData.TopCopeLength;
            }
            set
            {
                m_copeData.TopCopeLength = value;
            }
        }

        /// <summary>
        /// Depth of a cope at the bottom of the supported beam
        /// </summary>
        public double BottomCopeDepth
        {
            get
            {
                return m_copeData.BottomCopeDepth;
            }
            set
            {
                m_copeData.BottomCopeDepth = value;
            }
        }

        /// <summary>
        /// Length of a cope at the bottom of the supported beam
        /// </summary>
        public double BottomCopeLength
        {
            get
            {
                return m_copeData.BottomCopeLength;
            }
            set
            {
                m_copeData.BottomCopeLength = value;
            }
        }
        #endregion

        public ConnectionTypes BeamConnectionType
        {
            get
            {
                return m_beamConnectionType;
            }
            set
            {
                m_beamConnectionType = value;
            }
        }

        public bool HasOppositeBeam
        {
            get
            {
                return m_hasOppositeBeam;
            }
            set
            {
                m_hasOppositeBeam = value;
            }
        }

        public double DistTopEdgeUser
        {
            get
            {
                return m_distTopEdgeUser;
            }
            set
            {
                m_distTopEdgeUser = value;
            }
        }

        public double DistTopEdge
        {
            get
            {
                // Reading returns the computed distance from GetDistTopEdge, while writing stores
                // into the same field as DistTopEdgeUser. A read after a write therefore returns
                // the written value only when UseDistTopEdgeUser is on.
                return GetDistTopEdge();
            }
            set
            {
                m_distTopEdgeUser = value;
            }
        }

        public double UserBeamThickness
        {
            get
            {
                return m_userBeamThickness;
            }
            set
            {
                m_userBeamThickness = value;
            }
        }

        public bool BeamHasCoped
        {
            get
            {
                // A flange counts as coped only when both its cope depth and cope length exceed
                // MathEx.ZERO.
                return BeamTopCoped || BeamBottomCoped;
            }
        }
        public bool HasTopCoped
        {
            get
            {
                return ((MathEx.IsGreaterThan(this.TopCopeDepth, MathEx.ZERO)) && (MathEx.IsGreaterThan(this.TopCopeLength, MathEx.ZERO)));
            }
        }
        public bool HasBottomCoped
        {
            get
            {
                return ((MathEx.IsGreaterThan(this.BottomCopeDepth, MathEx.ZERO)) && (MathEx.IsGreaterThan(this.BottomCopeLength, MathEx.ZERO)));
            }
        }
        public bool HasDoubleCoped
        {
            get
            {
                return BeamTopCoped && BeamBottomCoped;
            }
        }
        public bool BeamOneFlangeCoped
        {
            get
            {
                // True when exactly one flange is coped, through exclusive or.
                return BeamTopCoped ^ BeamBottomCoped;
            }
        }
        public bool BeamTopCoped
        {
            get
            {
                return HasTopCoped;
            }
        }
        public bool BeamBottomCoped
        {
            get
            {
                return HasBottomCoped;
            }
        }
    #endregion // Beam data

    #region Connection
    #region Shear plate weld

        public bool IsBeamSideBolted
        {
            get
            {
                return BeamConnectionType == ConnectionTypes.Bolted;
            }
        }

        public Weld SinglePlateWeld
        {
            get
            {
                return m_shearPlateWeld;
            }
            set
            {
                m_shearPlateWeld = value;
            }
        }
        public int SinglePlateWeldD
        {
            get
            {
                // Converts between the stored weld size and the integer designation through
                // WeldTools. Setting it changes SinglePlateWeldSize.
                return Plates.WeldTools.WeldSizeToWeldD(SinglePlateWeldSize);
            }
            set
            {
                SinglePlateWeldSize = Plates.WeldTools.WeldDToWeldSize(value);
            }
        }
        public double SinglePlateWeldSize
        {
            get
            {
                return m_shearPlateWeldSize;
            }
            set
            {
                m_shearPlateWeldSize = value;
            }
        }
        public double TopFillet
        {
            get
            {
                return 0.0;
            }
        }
        public double BottomFillet
        {
            get
            {
                return 0.0;
            }
        }
        public double SideFillet
        {
            get
            {
                // Standard plates and Extended plates with the end inside are welded along the
                // beam-side length, other Extended plates along the support-side length.
                if (this.IsStandardSinglePlate || (this.IsExtendedSinglePlate && this.IsBeamEndInsideSupport))
                    return ShearPlateBeamLength;
                else
                    return ShearPlateSupportLength;
            }
        }

        public int WoAWS
        {
            get
            {
                // Each skewed-weld figure is returned in sixteenths of an inch: the length is
                // divided by one inch, multiplied by 16 and rounded, so 0.3125 in becomes 5.
                return (Convert.ToInt32(Math.Round(SkewWeldDataReport.WoAWS(SkewAngle, SinglePlateWeldSize, SinglePlateBeveledEdge)*16/GlobalUnitSystem.Length.In)));
            }
        }

        public int WaAWS
        {
            get
            {
                return (Convert.ToInt32(Math.Round(SkewWeldDataReport.WaAWS(SinglePlateTp, SkewAngle, SinglePlateWeldSize, SinglePlateBeveledEdge)*16/GlobalUnitSystem.Length.In)));
            }
        }

        public int WoAISC
        {
            get
            {
                return (Convert.ToInt32(Math.Round(SkewWeldDataReport.WoAISC(SkewAngle, SinglePlateTp, SinglePlateWeldSize, SinglePlateBeveledEdge)*16/GlobalUnitSystem.Length.In)));
            }
        }

        public int WaAISC
        {
            get
            {
                return (Convert.ToInt32(Math.Round(SkewWeldDataReport.WaAISC(SinglePlateWeldSize)*16/GlobalUnitSystem.Length.In)));
            }
        }

        public int Wa
        {
            get
            {
                return (Convert.ToInt32(Math.Round(SkewWeldDataReport.WaAWS(SinglePlateTp, SkewAngle, SinglePlateWeldSize, SinglePlateBeveledEdge)*16/GlobalUnitSystem.Length.In)));
            }
        }

        public int MaxWoWa
        {
            get
            {
                return (Convert.ToInt32(Math.Round(SkewWeldDataReport.MaxWoWa(SinglePlateTp, SkewAngle, SinglePlateWeldSize, SinglePlateBeveledEdge)*16/GlobalUnitSystem.Length.In)));
            }
        }



    #endregion

    #region Supporting section bolts for single plate

        public Bolt BoltsPlate
        {
            get
            {
                return m_shearPlateBolt;
            }
            set
            {
                m_shearPlateBolt = value;
            }
        }

        public HoleTypes SinglePlateHoleType
        {
            get
            {
                return m_shearPlateHoleType;
            }
            set
            {
                m_shearPlateHoleType = value;
            }
        }

        public SlotDirection SinglePlateVertSlot
        {
            get
            {
                return m_shearPlateVertSlot;
            }
            set
            {
                m_shearPlateVertSlot = value;
            }
        }

        public int SinglePlateNrow
        {
            get
            {
                return m_shearPlateNrow;
            }
            set
            {
                m_shearPlateNrow = value;
            }
        }

        public int SinglePlateNcol
        {
            get
            {
                return m_shearPlateNcol;
            }
            set
            {
                //If the calculation method is automatic , the nbrs of bolts col from the user has to be ignored
                m_shearPlateNcol = 1;
                // Because this tests the stored type and method, both must be set first. Assigning
                // 2 columns while the type is still Standard and the method not Manual stores 1.
                if ((this.m_singlePlateType == SinglePlateTypes.Extended) || (this.EccentrictyCalcMethod == SinglePlateEccentricityCalcMethod.Manual))
                    m_shearPlateNcol = value;
            }
        }

        public double SinglePlateLeV
        {
            get
            {
                return m_shearPlateLeV;
            }
            set
            {
                m_shearPlateLeV = value;
            }
        }

        public double SinglePlateLeH
        {
            get
            {
                return m_shearPlateLeH;
            }
            set
            {
                m_shearPlateLeH = value;
            }
        }

        public double SinglePlateSpaH
        {
            get
            {
                return m_shearPlateSpaH;
            }
            set 
            { 
                m_shearPlateSpaH = value;
            }
        }


        public double SinglePlateSpaV
        {
            get
            {
                return m_shearPlateSpaV;
            }
            set
            {
                m_shearPlateSpaV = value;
            }
        }
    #endregion

    #region Beam bolts to shear plate

        public Bolt BoltsBeam
        {
            get
            {
                return m_shearPlateBolt;
            }
            set
            {
                m_shearPlateBolt = value;
            }
        }

        public HoleTypes BeamHoleType
        {
            get
            {
                return m_beamHoleType;
            }
            set
            {
                m_beamHoleType = value;
            }
        }

        public SlotDirection BeamVertSlot
        {
            get
            {
                return m_beamVertSlot;
            }
            set
            {
                m_beamVertSlot = value;
            }
        }

        public int BeamNrow
        {
            get
            {
                // The Beam* bolt properties alias the same fields as the SinglePlate* ones, so a
                // value set through either name appears in both.
                return m_shearPlateNrow;
            }
            set
            {
                m_shearPlateNrow = value;
            }
        }

        public int BeamNcol
        {
            get
            {
                return m_shearPlateNcol;
            }
            set
            {
                //If the calculation method is automatic , the nbrs of bolts col from the user has to be ignored
                m_shearPlateNcol = 1;
                // Same rule as SinglePlateNcol: the value is kept only for Extended plates or
                // Manual eccentricity, otherwise 1.
                if ((this.m_singlePlateType == SinglePlateTypes.Extended) || (this.EccentrictyCalcMethod == SinglePlateEccentricityCalcMethod.Manual))
                    m_shearPlateNcol = value;
            }
        }

        public double BeamSpaH
        {
            get
            {
                return m_shearPlateSpaH;
            }
            set
            {
                m_shearPlateSpaH = value;
            }
        }

        public double BeamSpaV
        {
            get
            {
                return m_shearPlateSpaV;
            }
            set
            {
                m_shearPlateSpaV = value;
            }
        }

        public double BeamLeV
        {
            get
            {
                // The second form measures the edge distance from below the top cope. With top
                // edge distance 4.5, cope depth 1.625 and LeV 1.5 it gives 1.5 + 2.875 = 4.375.
                if ((this.TopCopeDepth < MathEx.ZERO) && (this.BottomCopeDepth < MathEx.ZERO))
                    return GetDistTopEdge() + this.SinglePlateLeV;
                else
                    return this.SinglePlateLeV + (GetDistTopEdge() - TopCopeDepth);
            }
        }

        public double BeamLeH
        {

            get
            {
                // Projects the bolt-line distance through skew, less the setback. With distance 3
                // and setback 0.5: 2.5 at no skew. At 30 degrees with tw 0.35 and tp 0.375: 3 -
                // 0.26875 - 0.5774 = 2.154.
                return this.DistanceBoltLineWeldLine - (this.BeamSection.tw + this.SinglePlateTp / 2.0) * MathEx.SinDeg(this.SkewAngle) - this.Setback / MathEx.CosDeg(this.SkewAngle);
            }
        }
    #endregion

    #region Connection plate weld
        public double BoltsEccentricity
        {
            get
            {
                // Only Manual mode keeps a value. In other modes reads give 0 and writes are
                // dropped, so the method must be set to Manual before the eccentricity.
                if (this.EccentrictyCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                    return m_boltsEccentricity;
                else
                    return 0.0;
            }
            set
            {
                if (this.EccentrictyCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                    m_boltsEccentricity = value;
            }
        }
    #endregion
    #region Shear plate
    #region Ratio
        public bool IsStandardSinglePlate
        {
            get
            {
                return (this.SinglePlateType == SinglePlateTypes.Standard || this.IsExtendedPlateInsideSupport(this.SinglePlateType) || !this.m_stiffenPlate || this.SupportSection.Shape != SectionShapes.I);
            }
        }

        public bool IsExtendedSinglePlate
        {
            get
            {
                return this.SinglePlateType == SinglePlateTypes.Extended;
            }
        }
    #endregion

        public SinglePlateEccentricityCalcMethod EccentrictyCalcMethod
        {
            get
            {
                return m_eccentrictyCalcMethod;
            }
            set
            {
                m_eccentrictyCalcMethod = value;
            }
        }

        public bool SinglePlateBeveledEdge
        {
            get
            {
                return m_beveledEdge;
            }
            set 
            { 
                m_beveledEdge = value;
            }
        }

        public SinglePlateTypes SinglePlateType
        {
            get
            {
                // An Extended plate whose raw inside flag is set and that has fewer than two
                // columns is reported as Standard. A read can differ from the value last assigned.
                switch (m_singlePlateType)
                {
                    case SinglePlateTypes.Standard:
                        return SinglePlateTypes.Standard;
                    case SinglePlateTypes.Extended:
                        if (m_isBeamEndInsideSupport && this.SinglePlateNcol < 2.0)
                            return SinglePlateTypes.Standard;
                        return SinglePlateTypes.Extended;
                }
                throw new ArgumentException("Invalid single plate type");
            }
            set
            {
               // Assigning a type resets both connection types to welded support and bolted beam.
               // Standard turns the stiffener off, while Extended turns it on and enables direct
               // welding. Flags set before the type are overwritten.
               SinglePlateTypes valueCorrectedIfNeeded = value;
               switch (value)
               {
                   case SinglePlateTypes.Standard:                      
                      SupportConnectionType = ConnectionTypes.Welded;
                      BeamConnectionType = ConnectionTypes.Bolted;
                      this.m_stiffenPlate = false;
                      break;
                  case SinglePlateTypes.Extended:
                      SupportConnectionType = ConnectionTypes.Welded;
                      BeamConnectionType = ConnectionTypes.Bolted;
                      this.m_directlyWeldedConnection = true;
                      this.m_stiffenPlate = true;
                      break;
                  default:
                      throw new ArgumentException("Invalid single plate type");
               }
               m_singlePlateType = valueCorrectedIfNeeded; 
               
            }
        }

        public Material Material
        {
            get
            {
                return m_material;
            }
            set
            {
                m_material = value;
            }
        }

        public ConnectionPosition PosOfConnection
        {
            get
            {
                return m_posOfConnection;
            }
            set
            {
                m_posOfConnection = value;

            }
        }
        public bool DoublePlate
        {
            get
            {
                return m_doublePlate;
            }
            set
            {
                m_doublePlate = value;
            }
        }
        public bool StiffenPlate
        {
            get
            {
                return m_stiffenPlate;
            }
            set
            {
                m_stiffenPlate = value;
            }
        }


        public double SinglePlateTp
        {
            get
            {
                return m_singlePlateTp;
            }
            set
            {
                m_singlePlateTp = value;
            }
        }

        public double ShearPlateBeamWidth
        {
            get
            {
                // The computed width ignores the stored value: bolt-line distance plus edge
                // distance plus the column spacings. For 3 + 1.5 with two columns at 3 this is
                // 7.5.
                return DistanceBoltLineWeldLine + SinglePlateLeH + ((SinglePlateNcol - 1) * SinglePlateSpaH);
            }
            set
            {
                m_shearPlateBeamWidth = value;
            }
        }

        public double ShearPlateSupportWidth
        {
            get
            {
                // Non-I supports give zero. Otherwise the outstand of the wider flange, e.g. 5.75.
                if (SupportSection.Shape != SectionShapes.I)
                    return 0.0;
                return MathEx.Max(SupportSection.bfTop, SupportSection.bfBot) / 2.0 - SupportSection.tw / 2.0;
            }
        }

        public double SinglePlateLength
        {
            get
            {
                return this.ShearPlateBeamLength;
            }
        }

        public double ShearPlateBeamLength
        {
            get
            {
                // Rows set the length: 3 rows at 3 spacing with 1.5 edge distances give 2 x 3 + 2
                // x 1.5 = 9, and a single row gives 3.
                if (m_useUserLength)
                    return m_userLength;
                return ((this.SinglePlateNrow - 1) * this.SinglePlateSpaV + 2.0 * this.SinglePlateLeV);
            }
            set
            {
                // With a bolted beam side the value goes to the user-length field, which the
                // getter uses only when the override flag is on.
                if (this.BeamConnectionType == ConnectionTypes.Bolted)
                {
                    m_userLength = value;
                    return;
                }
                m_shearPlateBeamLength = value;
            }
        }

        public double ShearPlateSupportLength
        {
            get
            {
                // Standard plates, and Extended plates with the end inside, use the bolt-pattern
                // length. Other Extended plates span between flanges, and a column flange position
                // throws.
                switch (SinglePlateType)
                {  
                    case SinglePlateTypes.Standard:
                        if (m_useUserLength)
                            return m_userLength;
                        return((this.SinglePlateNrow - 1) * this.SinglePlateSpaV + 2.0 * this.SinglePlateLeV);
                    case SinglePlateTypes.Extended:
                        if (IsBeamEndInsideSupport)
                            return ((this.SinglePlateNrow - 1) * this.SinglePlateSpaV + 2.0 * this.SinglePlateLeV);
                        switch (SupportPositionType)
                        {
                            case JointType.BeamToColumnWeb:
                                // A moment connection not directly welded spans the full beam
                                // depth, e.g. 18. Otherwise the plate fits between the beam
                                // flanges.
                                if (MomentConnection && !DirectlyWeldedConnection)
                                    return BeamSection.d;
                                return BeamSection.d - BeamSection.tfTop - BeamSection.tfBot;
                            case JointType.BeamToGirder:
                                // At a girder the plate fills the girder's clear depth, e.g. 24 -
                                // 0.68 - 0.68 = 22.64.
                                return this.SupportSection.d - this.SupportSection.tfTop - this.SupportSection.tfBot;
                        }
                        throw new ArgumentException("Invalid support position type");
                }
                throw new ArgumentException("Invalid single plate type");
            }
            set
            {
                if (this.BeamConnectionType == ConnectionTypes.Bolted)
                {
                    m_userLength = value;
                    return;
                }
                m_shearPlateSupportLength = value;
            }

        }

        public double UserLength
        {

            get
            {
                return m_userLength;
            }
            set
            {
                m_userLength = value;
            }
        }

        public bool UseDistTopEdgeUser
        {
            get
            {
                return m_useDistTopEdgeUser;
            }
            set
            {
                m_useDistTopEdgeUser = value;
            }
        }
        public double DistanceBoltLineWeldLine
        {
            get
            {
                return m_distanceBoltLineWeldLine;
            }
            set
            {
                m_distanceBoltLineWeldLine = value;
            }
        }

        public bool IsSupportSideBolted
        {
            get
            {
                return SupportConnectionType == ConnectionTypes.Bolted;
            }
        }

        public bool IsSupportPlateBolted
        {
            get
            {
                return SupportConnectionType == ConnectionTypes.Bolted;
            }
        }

        public string Description
        {
            get
            {
                // The description is built from the plate length, computed width and thickness,
                // and is recomputed on every read.
                return Plates.PlateTools.BuildPlateDescription(this.SinglePlateLength, this.PlateWidth,  this.SinglePlateTp);
            }
        }

        public double PlateWidth
        {
            get
            {
                return ShearPlateBeamWidth;
            }
        }

        public double DistFromTopBoltToBeamTopEdge
        {
            get
            {
                // Top bolt position from the beam top edge is the plate edge distance plus the
                // plate's vertical edge distance, e.g. 4.5 + 1.5 = 6.
                return GetDistTopEdge() + this.SinglePlateLeV;
            }
        }

        public bool MomentConnection
        {
            get
            {
                return m_momentConnection;
            }
            set { m_momentConnection = value; }
        }

        public bool DirectlyWeldedConnection
        {
            // Only an Extended plate reports or accepts direct welding. For other types writes are
            // ignored and reads give false.
            get { return (this.SinglePlateType == SinglePlateTypes.Extended && m_directlyWeldedConnection); }
            set
            {
                if (this.SinglePlateType == SinglePlateTypes.Extended)
                    m_directlyWeldedConnection = value;
            }
        }

        public bool IsBeamToColumnFlange
        {
            get { return SupportPositionType == JointType.BeamToColumnFlange; }
        }

        public bool IsBeamToGirder
        {
            get { return SupportPositionType == JointType.BeamToGirder; }
        }

        public ConnectedElementType SupportElementType
        {
            get
            {
                // Maps the location code to the kind of supporting element, and any code not
                // listed gives None.
                switch (m_location)
                {
                    case 0x00:
                    case 0x01:
                    case 0x02:
                    case 0x09:
                    case 0x0B:
                    case 0x0D:
                    case 0x0F:
                    case 0x13:
                    case 0x14:
                        return ConnectedElementType.Beam;
                    case 0x03:
                    case 0x04:
                    case 0x0A:
                    case 0x0C:
                    case 0x0E:
                    case 0x10:
                    case 0x11:
                    case 0x12:
                        return ConnectedElementType.Column;
                    case 0x05:
                    case 0x06:
                    case 0x07:
                    case 0x08:
                        return ConnectedElementType.Gusset;
                    case 0x15:
                    case 0x16:
                        return ConnectedElementType.BasePlate;
                    default:
                        return ConnectedElementType.None;
                }
            }
        }

        public double RotationAngle
        {
            get { return m_rotationAngle; }
            set { m_rotationAngle = value; }
        }

        #endregion // Shear plate
    #endregion // Connection
    #endregion // Public Interface


    #region Check

        public int Location
        {
            get { return m_location; }
            set { m_location = value; }
        }

        #region Geometric limits in 3D space
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0.0;
            // Plate box in joint coordinates, with Y measured from beam mid-depth. With d 18, top
            // edge 4.5 and a 9 long plate it spans Y from -4.5 to 4.5. X runs from the support to
            // width times the skew cosine, and Z is the plate thickness around the horizontal
            // eccentricity.
            MinY = this.BeamSection.d / 2.0 - GetDistTopEdge() - this.ShearPlateBeamLength;
            MinZ = this.HorizontalEccentricity - this.SinglePlateTp / 2.0;
            MaxX = this.ShearPlateBeamWidth * GetCosSkew();
            MaxY = this.BeamSection.d / 2.0 - GetDistTopEdge();
            MaxZ = this.HorizontalEccentricity + this.SinglePlateTp / 2.0;
        }

        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Builds bounds from the support and beam drawing sizes first. The Z limits take the
            // wider of support and beam on each side.
            Aminx = -GetSupportDrawingInPlaneLength() / 2.0 - SupportSection.Depth / 2.0;
            Aminy = -GetSupportBeamJointGeometry().SupportDrawingLength / 2 - GetSupportDrawingMinYOffset() - GetSupportVerticalEccentricityForDrawing();
            Aminz = Math.Min(-GetSupportDrawingOutOfPlaneDepth() / 2.0, -BeamSection.Width / 2.0 + HorizontalEccentricity); //Conservative
            Amaxx = GetSupportBeamJointGeometry().BeamDrawingLength + Setback;
            Amaxy = GetSupportBeamJointGeometry().SupportDrawingLength / 2 - GetSupportVerticalEccentricityForDrawing();
            Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2.0, BeamSection.Width / 2.0 + HorizontalEccentricity); //Conservative
            double xmin, ymin, zmin, xmax, ymax, zmax;
            GetLimits(out xmin, out ymin, out zmin, out xmax, out ymax, out zmax);
            // The plate box is merged in, so a plate reaching beyond the members still enlarges
            // the limits. The method always reports success.
            Aminx = Math.Min(Aminx, xmin);
            Aminy = Math.Min(Aminy, ymin);
            Aminz = Math.Min(Aminz, zmin);
            Amaxx = Math.Max(Amaxx, xmax);
            Amaxy = Math.Max(Amaxy, ymax);
            Amaxz = Math.Max(Amaxz, zmax);
            return true;
        }
        #endregion

        #region Members check
        /// <summary>
        /// Check the support members for specific issues
        /// </summary>
        /// <returns></returns>
        public bool CheckMembersCompatibility()
        {
            Definitions.Elements.RCope cope;
            // A cope is passed only when at least one flange has both positive depth and positive
            // length. Otherwise the check receives NO_COPE.
            if (MathEx.IsGreaterThan(m_copeData.TopCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(m_copeData.TopCopeDepth, MathEx.ZERO) ||
                 MathEx.IsGreaterThan(m_copeData.BottomCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(m_copeData.BottomCopeDepth, MathEx.ZERO))
                cope = new Definitions.Elements.RCope(m_copeData.TopCopeDepth, m_copeData.TopCopeLength, m_copeData.BottomCopeDepth, m_copeData.BottomCopeLength);
            else
                cope = Definitions.Elements.RCope.NO_COPE;
            return SteelFrameConnectionElements.WarningsChecks.MembersCompatibility(SupportSection, BeamSection, m_support.PositionType, false, 0.0, m_setback, cope);
        }
        /// <summary>
        /// Check if connector fits in beam
        /// </summary>
        /// <returns></returns>
        public bool CheckConnectorFitInBeam()
        {
            // Only I-shaped beams are accepted here. The plate limits are then checked against the
            // beam depth, T and cope depths.
            if (BeamSection.Shape != SectionShapes.I)
                throw new InvalidOperationException("Joint supports only I shaped beams");
            return SteelFrameConnectionElements.WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), BeamSection.T, BeamSection.Depth, m_copeData.TopCopeDepth, m_copeData.BottomCopeDepth);
        }
        #endregion
       
        #region Adjustement

        public override string DesignTag
        {
            get
            {
                return string.Empty;
            }
        }


        public override void AdjustGeometry()
        {
            AdjustBeamCoped();
            if (SupportSection.Shape != SectionShapes.I)
                return;
            // Only an outside, unstiffened, non-Standard plate clears the flange outstand: flange
            // free length plus minimum edge distance, rounded. Every other I-support case uses the
            // minimum edge distance alone.
            if (this.m_isBeamEndInsideSupport == false && this.m_stiffenPlate == false 
                && this.SinglePlateType != SinglePlateTypes.Standard)
                m_distanceBoltLineWeldLine = Plates.TGenericPlate.RoundPlateDistance(GetSupportFlangeFreeLength() + Plates.TGenericPlate.MinDistanceToEdge());
            else
                m_distanceBoltLineWeldLine = Plates.TGenericPlate.MinDistanceToEdge();
        }

        #endregion


        public override void AssignConnectionElementList(Elements.TConnectionElementList connectionElementList)
        {
            // Base elements go in first, then this joint's plate, bolts and weld.
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
        }
    #endregion
    }
}
