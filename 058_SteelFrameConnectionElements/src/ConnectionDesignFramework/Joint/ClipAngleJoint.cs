/*
 * Models a clip-angle joint between a beam and its support, and derives from one set of member,
 * angle, bolt, weld and cope fields the angle's size and position, fit checks, report entries and
 * 3D and DXF drawings. Public properties hold the input. Private helpers turn it into the angle
 * length, the angle's place on the beam web, eccentricities from girder alignment and skew, and
 * minimum cope sizes. Each drawing call rebuilds its drawing-info objects from the current state,
 * so a property change shows on the next render. The DXF path draws the members first because the
 * connector pass needs the view positions that step returns. AdjustGeometry writes computed
 * minimum copes into the shared cope data, which drawing, fit checks, reports and Eccentricity
 * then read.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
namespace ConnectionDesignFramework.Joint
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Registry;
    using MathExtensions;
    using System;
    using System.Collections;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Definitions.Graphics;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Elements;
    using SteelFrameConnectionElements.Drawing;
    using SteelFrameConnectionElements.LanguageStrings;
    using System.Collections.Generic;
    using SteelFrameConnectionElements.Plates;
    using System.Linq;

    [Serializable]
    public class ClipAngleJoint : SteelFrameJoint
    {
        /// <summary>
        /// Beam section and material. BeamSection and BeamMaterial read and write through it, and
        /// nearly every geometry helper reads the beam section from here.
        /// </summary>
        private RBeamMemberData m_beam;
        /// <summary>
        /// Support section, material and joint type. SupportPositionType lives here, and most
        /// branches in the class switch on it.
        /// </summary>
        private RSupportMemberData m_support;
        private RBoltHoleData m_beamHoleData;
        private RBoltHoleData m_supportHoleData;
        private RBoltHoleData m_angleBeamHoleData;
        private RBoltHoleData m_angleSupportHoleData;
        private ConnectionTypes m_beamConnectionType;
        private ConnectionTypes m_supportConnectionType;
        private Bolt m_boltsBeam;
        private Bolt m_boltsSupport;
        private Weld m_beamWebWeld;
        private Weld m_supportWeld;
        /// <summary>
        /// Cope depths and lengths for both flanges. AdjustBeamCoped writes it, and the member
        /// drawing, connector drawing, fit and compatibility checks and Eccentricity all read it,
        /// so one change reaches all of them.
        /// </summary>
        private RCopedData m_copeData;
        private Section m_angleSection;
        private Material m_angleMaterial;
        /// <summary>
        /// Alignment read by the beam-to-girder vertical eccentricity and by DistTopGirder. It is
        /// exposed as CenteredMembers.
        /// </summary>
        private GirderBeamAlignment m_centeredMembers;
        private GirderBeamAlignment m_girderBeamAlignment;
        private ConnectionPosition m_connectionPosition;
        private BuiltUpIFlangePosition m_supportFlangePosition;
        private BuiltUpIFlangePosition m_beamFlangePosition;
        private FilletArrangeType m_weldArrangeType;
        /// <summary>
        /// When set, ConnectorAngleLength returns m_userLength as it is and skips the bolt-pattern
        /// length.
        /// </summary>
        private bool m_useUserLength;
        /// <summary>
        /// Backs both DoubleConnector and DoubleAngle, so writing either one changes the other.
        /// </summary>
        private bool m_doubleConnector;
        private bool m_shortSideOnBeam;
        private bool m_hasOppositeBeam;
        private bool m_useDistTopEdgeUser;
        private bool m_isColumnEnd;
        private int m_angleBeamNcol;
        private int m_angleBeamNrow;
        private int m_angleSupportNcol;
        private int m_angleSupportNrow;
        /// <summary>
        /// Location code. GetCopedD, SupportElementType, the DXF connector drawer and the report
        /// descriptors all key off it.
        /// </summary>
        private int m_location;
        private double m_angleBeamLeV;
        private double m_angleBeamLeH;
        private double m_angleBeamSpaV;
        private double m_angleBeamSpaH;
        private double m_angleSupportLeV;
        private double m_angleSupportLeH;
        private double m_angleSupportSpaV;
        private double m_angleSupportSpaH;
        private double m_setback;
        private double m_clearance;
        private double m_skewAngle;
        private double m_slopeAngle;
        /// <summary>
        /// Backs AngleLength. It is used as the angle length when UseUserLength is set or when both
        /// sides are welded.
        /// </summary>
        private double m_userLength;
        private double m_distTopEdge;
        /// <summary>
        /// Stored girder top distance. It is read only when the alignment is Custom on a
        /// beam-to-girder joint.
        /// </summary>
        private double m_distTopGirder;
        private double m_distTopEdgeUser;
        private double m_beamWebWeldSize;
        private double m_supportWeldSize;
        private double m_horizontalEccentricity;
        private double m_verticalEccentricity;
        private double m_gage;

        /// <summary>
        /// Gets amount of translation in vertical direction due bottom cope depth.
        /// </summary>
        private double GetVerticalTranslateDueBottomCopeDepth()
        {
            // IsZero uses MathEx's tolerance, so a cope within that tolerance counts as no cope
            // and gives no shift.
            if (MathEx.IsZero(BottomCopeDepth))
            {
                return 0.0;
            }

            // Only the part of the cope deeper than the sloped k dimension moves the angle. For
            // example, a 3.0 cope with kBot 1.0 on a level beam shifts it by 2.0. A cope shallower
            // than k gives no shift.
            return Math.Max(0.0, BottomCopeDepth - BeamSection.kBot / MathEx.CosDeg(SlopeAngle));
        }

        /// <summary>
        /// Gets amount of translation in vertical direction due top cope depth.
        /// </summary>
        /// <returns>Top cope depth</returns>
        private double GetVerticalTranslateDueTopCopeDepth()
        {
            // A cope within MathEx's zero tolerance counts as none and gives no shift.
            if (MathEx.IsZero(TopCopeDepth))
            {
                return 0.0;
            }

            // Unlike the bottom version, the difference is not clamped, so a cope shallower than
            // the sloped k gives a negative value. For example, a 0.5 cope with kTop 1.0 on a
            // level beam returns -0.5.
            return TopCopeDepth - BeamSection.kTop / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// Gets the maximum distance between edge top and coped.
        /// </summary>
        /// <returns>Maximum distance between edge of top and coped</returns>
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
            // Takes the largest of the requested top distance, the sloped top k and the top cope
            // depth. For example, DistTopEdge 2.0, kTop 1.0 and a 3.0 cope on a level beam give
            // 3.0. GetAnglePositionOnBeam subtracts this for a top-located angle.
            return MathEx.Max(DistTopEdge, BeamSection.kTop / MathEx.CosDeg(SlopeAngle), TopCopeDepth);
        }

        /// <summary>
        /// Gets angle position on beam.
        /// </summary>
        /// <returns>Clip angle position</returns>
        private double GetAnglePositionOnBeam()
        {
            // The result is the vertical offset of the angle centre from the beam axis, positive
            // toward the top flange, in the units of the section data.
            switch (PosOfConnection)
            {
                case ConnectionPosition.BottomLocated:
                    // For a bottom-located angle, the angle centre is placed half the clear web
                    // depth below the beam centre, lifted by half the angle length. It is then
                    // shifted by the extra bottom cope depth and by the girder eccentricity. The
                    // clear depth is taken between the k regions and measured along the slope,
                    // hence the division by cos(slope).
                    return (-(BeamSection.d - BeamSection.kTop - BeamSection.kBot) / MathEx.CosDeg(SlopeAngle)) / 2.0 + ConnectorAngleLength / 2.0 + GetVerticalTranslateDueBottomCopeDepth() + GetBeamVerticalEccentricityForDrawing();
                case ConnectionPosition.CenterLocated:
                    // A centre-located angle sits on the beam axis. Only the girder eccentricity
                    // moves it.
                    return 0.0 + GetBeamVerticalEccentricityForDrawing();
                // A top-located angle hangs below the limiting top distance. A level beam with d
                // 16, an 8.5 angle and a limiting distance of 3.0 gives 8 - 4.25 - 3 = 0.75, plus
                // any girder eccentricity.
                case ConnectionPosition.TopLocated:
                    return (BeamSection.d / MathEx.CosDeg(SlopeAngle)) / 2.0 - ConnectorAngleLength / 2.0 - this.GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + GetBeamVerticalEccentricityForDrawing();
            }
            // Reached only for a ConnectionPosition value outside the three handled cases.
            throw new InvalidOperationException("Invalid connector position");
        }

        /// <summary>
        /// Gets cos of skew angle of beam.
        /// </summary>
        private double GetCosSkew()
        {
            // GetLimits uses this to project the outstanding leg onto the X axis.
            return MathEx.CosDeg(SkewAngle);
        }

        /// <summary>
        /// Gets the length of connection member
        /// </summary>
        /// <param name="type">Connector type</param>
        /// <param name="rows">Row number</param>
        /// <param name="spaV">Vertical space between bolts</param>
        /// <param name="leV">Distance between bolt and clip angle edge</param>
        /// <param name="length">Length of connection</param>
        /// <returns>Length of connection member</returns>
        private double GetLength(ConnectionTypes type, double rows, double spaV, double leV, double length)
        {
            // Welded sides take the length passed in. Bolted sides take the bolt pattern height
            // plus one edge distance at each end. For example, 3 rows at 3.0 spacing with 1.25
            // edges give 2 * 3.0 + 2.5 = 8.5.
            ConnectionTypes types = type;
            switch (types)
            {
                case ConnectionTypes.Welded:
                    return length;

                case ConnectionTypes.Bolted:
                    return (((rows - 1.0) * spaV) + (2.0 * leV));
            }
            // Any other connection type value throws rather than returning a length.
            throw new InvalidOperationException("Invalid connector type");
        }

        /// <summary>
        /// Gets beam web weld size.
        /// </summary>
        /// <returns>Beam web weld size</returns>
        private double GetBeamWebWeldSize()
        {
            // A bolted beam side contributes no weld size, so GetDistTopEdge adds no weld
            // clearance for it.
            if (BeamConnectionType == ConnectionTypes.Welded)
            {
                return m_beamWebWeldSize;
            }
            return 0.0;
        }

        /// <summary>
        /// Gets length of beam over support
        /// </summary>
        private double GetBeamLengthOverSupport()
        {
            // Without a beam section, the angle length is returned. Otherwise the depth is
            // measured along the slope: d 16 at a 30-degree slope gives 16 / 0.866 = 18.48.
            if (BeamSection == null)
            {
                return AngleLength;
            }
            return BeamSection.d / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// Gets distance from edge of the beam to the top of the clip angle
        /// </summary>
        /// <returns>Distance from edge of the beam to top of the clip angle</returns>
        public double GetDistTopEdge()
        {
            // The distance is computed from the connection position only when UseDistTopEdgeUser
            // is off. When it is on, the stored DistTopEdge value is returned as it is.
            if (!UseDistTopEdgeUser)
            {
                switch (PosOfConnection)
                {
                    case ConnectionPosition.TopLocated:
                        // Top: the result is at least the requested distance, and at least the
                        // larger of kTop and the top cope plus the beam weld size. DistTopEdge
                        // 2.0, kTop 1.0, cope 3.0 and weld 0.25 give 3.25.
                        return Math.Max(DistTopEdge, Math.Max(BeamSection.kTop, TopCopeDepth) + GetBeamWebWeldSize());

                    case ConnectionPosition.CenterLocated:
                        // Centre: equal gaps above and below the angle. A level beam with d 16 and
                        // an 8.5 angle gives (16 - 8.5) / 2 = 3.75.
                        return ((GetBeamLengthOverSupport() - ConnectorAngleLength) / 2.0);

                    case ConnectionPosition.BottomLocated:
                        // Bottom: the angle ends above the larger of kBot and the bottom cope,
                        // plus the weld. With d 16, kBot 1.0, no cope, no weld and an 8.5 angle,
                        // the result is 16 - 1 - 8.5 = 6.5.
                        return ((GetBeamLengthOverSupport() - Math.Max(BeamSection.kBot, BottomCopeDepth)) - GetBeamWebWeldSize() - ConnectorAngleLength);
                }
                // Thrown for a position value outside the three handled cases.
                throw new ArgumentException("Invalid connector position");
            }
            return DistTopEdge;
        }

        /// <summary>
        /// Gets angle support connected member thickness
        /// </summary>
        /// <returns>Connected member thickness</returns>
        private double GetAngleSupportConnectedMemberThickness()
        {
            // A channel support is checked first, so its T is used whatever the joint type.
            if (SupportSection.Shape == SectionShapes.C)
            {
                return SupportSection.T;
            }
            // For BeamToColumnFlange, a flange thickness is used: tfTop only for TopFlange and
            // tfBot for any other value. Every other joint type takes the web thickness tw.
            if (SupportPositionType == JointType.BeamToColumnFlange)
            {
                if (SupportFlangePosition == BuiltUpIFlangePosition.TopFlange)
                {
                    return SupportSection.tfTop;
                }
                return SupportSection.tfBot;
            }
            return SupportSection.tw;
        }

        /// <summary>
        /// Gets angle beam connected member thickness.
        /// </summary>
        /// <returns>Connected member thickness</returns>
        private double GetAngleBeamConnectedMemberThickness()
        {
            // The beam-side connected thickness is the web tw, whatever the beam shape.
            return BeamSection.tw;
        }

        /// <summary>
        /// Gets coped D value.
        /// </summary>
        private double GetCopedD()
        {
            // Location codes 9 and 11 select the top cope length, and 13 and 15 the bottom one.
            // Every other code gives 0.0. ConcentratedForceToMemberEndDistance adds the result.
            switch (Location)
            {
                case 9:
                case 11:
                    return m_copeData.TopCopeLength;

                case 13:
                case 15:
                    return m_copeData.BottomCopeLength;
            }
            return 0.0;
        }

        /// <summary>
        /// Is beam inside support?
        /// </summary>
        /// <returns>True if beam is inside support</returns>
        private bool IsBeamInsideSupport()
        {
            // Column splices and column-web joints count as inside. GetLengthToSupportFlanges then
            // returns 0.0 for them.
            return ((SupportPositionType == JointType.ColumnSplice) || (SupportPositionType == JointType.BeamToColumnWeb));
        }

        /// <summary>
        /// Gets length to support flanges for minimum cope computations.
        /// </summary>
        private double GetLengthToSupportFlanges()
        {
            if (IsBeamInsideSupport())
            {
                return 0.0;
            }
            return GetSupportFlangeFreeLength();
        }

        /// <summary>
        /// Gets minimum cope for bcw
        /// </summary>
        /// <param name="dc1">Top coped depth</param>
        /// <param name="ct">Top coped length</param>
        /// <param name="dc2">Bottom coped depth</param>
        /// <param name="cb">Bottom coped length</param>
        private void GetMinimumCopedBCWCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            // Copes are computed only when the wider beam flange exceeds the support T by more
            // than MathEx.ZERO. Otherwise the ref values keep the zeros set by GetMinimumCoped.
            if (Math.Max(BeamSection.bfTop, BeamSection.bfBot) > (SupportSection.T + MathEx.ZERO))
            {
                // For a column-web joint, GetLengthToSupportFlanges is 0.0, so the length is the
                // support flange free length less the setback. Support bf 12 and tw 0.5 give 5.75,
                // and with setback 0.5 the cope length is 5.25. A setback longer than the free
                // length clamps the result to zero.
                ct = Math.Max(0.0, (GetSupportFlangeFreeLength() - GetLengthToSupportFlanges()) - Setback);
                // The bottom length uses the same formula, so top and bottom get equal lengths
                // here.
                cb = Math.Max(0.0, (GetSupportFlangeFreeLength() - GetLengthToSupportFlanges()) - Setback);
                // A cope depth is set only where its length is positive, and it equals the beam's
                // k dimension on that side.
                if (ct > MathEx.ZERO)
                {
                    dc1 = BeamSection.kTop;
                }
                if (cb > MathEx.ZERO)
                {
                    dc2 = BeamSection.kBot;
                }
            }
        }

        /// <summary>
        /// Gets minimum cope for bg
        /// </summary>
        /// <param name="dc1">Top coped depth</param>
        /// <param name="ct">Top coped length</param>
        /// <param name="dc2">Bottom coped depth</param>
        /// <param name="cb">Bottom coped length</param>
        private void GetMinimumCopedBGCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            // For a beam on a girder, the top cope depth is how far the beam top rises above the
            // girder flange's inner face, with the beam at its drawn vertical offset. For example,
            // top aligned, girder depth 24, beam depth 16 and d 16, with T 20, give 4 + 8 - 10 = 2.0.
            // A negative result is clamped to no cope.
            dc1 = Math.Max(0.0, ((GetBeamVerticalEccentricityForDrawing() + (BeamSection.d / 2.0)) - (SupportSection.T / 2.0)));
            // Mirror of the top case for the bottom flange. In the example above, -(4 - 8) - 10 =
            // -6, so no bottom cope is needed.
            dc2 = Math.Max(0.0, (-(GetBeamVerticalEccentricityForDrawing() - (BeamSection.d / 2.0))) - (SupportSection.T / 2.0));
            // A length is filled in only where a depth is needed, so depth and length of one side
            // are either both set or both left at zero. The length is the flange free length less
            // the setback, for example 5.75 - 0.5 = 5.25.
            if (dc1 > MathEx.ZERO)
            {
                ct = Math.Max(0.0, GetSupportFlangeFreeLength() - Setback);
            }
            if (dc2 > MathEx.ZERO)
            {
                cb = Math.Max(0.0, GetSupportFlangeFreeLength() - Setback);
            }
        }

        /// <summary>
        /// Gets minimum cope
        /// </summary>
        /// <param name="dc1">Top coped depth</param>
        /// <param name="ct">Top coped length</param>
        /// <param name="dc2">Bottom coped depth</param>
        /// <param name="cb">Bottom coped length</param>
        private void GetMinimumCoped(out double dc1, out double ct, out double dc2, out double cb)
        {
            // All four outputs start at zero, so joint types other than column web and girder, and
            // the branches the helpers skip, report no cope.
            dc1 = 0.0;
            ct = 0.0;
            dc2 = 0.0;
            cb = 0.0;
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnWeb:
                    this.GetMinimumCopedBCWCoped(ref dc1, ref ct, ref dc2, ref cb);
                    break;

                case JointType.BeamToGirder:
                    this.GetMinimumCopedBGCoped(ref dc1, ref ct, ref dc2, ref cb);
                    break;
            }
        }

        /// <summary>
        /// Adjusts beam coped
        /// </summary>
        private void AdjustBeamCoped()
        {
            // The null checks come first in the condition, so the Shape reads never run on a
            // missing section. Only I-shaped beams on I-shaped supports are adjusted.
            if ((!((SupportSection == null) || (BeamSection == null)) && (SupportSection.Shape == SectionShapes.I)) && (BeamSection.Shape == SectionShapes.I))
            {
                double dc;
                double ct;
                double dc2;
                double cb;
                // Only sides with a positive minimum depth are written. A side with no minimum
                // keeps whatever cope it already had.
                this.GetMinimumCoped(out dc, out ct, out dc2, out cb);
                if (dc > MathEx.ZERO)
                {
                    // The minimum replaces the current depth whatever that depth was, so after
                    // AdjustGeometry the cope depth equals the computed minimum.
                    TopCopeDepth = dc;
                    // Half an inch, converted through the global unit system, is added to the
                    // computed minimum length. For example, 5.25 in becomes 5.75 in.
                    TopCopeLength = ct + 0.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                }
                if (dc2 > MathEx.ZERO)
                {
                    BottomCopeDepth = dc2;
                    BottomCopeLength = cb + 0.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
                }
            }
        }

        /// <summary>
        /// Gets support drawing minimal y offset.
        /// </summary>
        /// <returns>Support drawing minimal offset</returns>
        private double GetSupportDrawingMinYOffset()
        {
            if (IsColumnEnd)
            {
                // At a column end, half the difference between the support drawing length and the
                // beam depth is returned. Drawing3DLimits subtracts it from the minimum Y.
                return ((GetSupportBeamJointGeometry().SupportDrawingLength - BeamSection.Depth) / 2.0);
            }
            return 0.0;
        }

        /// <summary>
        /// Gets support drawing in plane length
        /// </summary>
        /// <returns>Support drawing in plane length</returns>
        private double GetSupportDrawingInPlaneLength()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    break;

                case SectionShapes.C:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToColumnWeb:
                        case JointType.BeamToGirder:
                            return SupportSection.b;

                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;
                    }
                    throw new ArgumentException("Invalid support position type");

                default:
                    throw new ArgumentException("Invalid support section shape");
            }
            // Reached only for I-shaped supports.
            global::SteelFrameConnectionElements.JointType supportPositionType = SupportPositionType;
            switch (supportPositionType)
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    return SupportSection.tw;

                case JointType.BeamToColumnFlange:
                    return SupportSection.d;
            }
            throw new ArgumentException("Invalid support position type");
        }

        /// <summary>
        /// Gets support drawing out of plane depth.
        /// </summary>
        /// <returns> Support drawing out of plane length</returns>
        private double GetSupportDrawingOutOfPlaneDepth()
        {
            // Out-of-plane extent of the drawn support: its width on a column flange, its depth on
            // a column web and the computed drawing length on a girder. Drawing3DLimits uses it
            // for the Z bounds.
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    return SupportSection.Width;

                case JointType.BeamToColumnWeb:
                    return SupportSection.Depth;

                case JointType.BeamToGirder:
                    return GetSupportBeamJointGeometry().SupportDrawingLength;
            }
            throw new ArgumentException("Invalid support position type");
        }

        /// <summary>
        /// Gets in plane length.
        /// </summary>
        /// <returns> In plane length</returns>
        private double GetInPlaneLength()
        {
            // Follows the same pattern as GetSupportDrawingInPlaneLength, but it also accepts tee
            // supports, and column splice and column-to-base joints, which give 0.0.
            // GetConnectorOffset halves the result.
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    break;

                case SectionShapes.C:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToColumnWeb:
                        case JointType.BeamToGirder:
                            return SupportSection.b;

                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;

                        case JointType.ColumnToBase:
                            return 0.0;
                    }
                    throw new ArgumentException("Invalid joint type");

                // Tee supports give d for every joint type except ColumnToBase.
                case SectionShapes.T:
                    if (SupportPositionType != JointType.ColumnToBase)
                    {
                        return SupportSection.d;
                    }
                    return 0.0;

                default:
                    throw new ArgumentException("Invalid support section shape");
            }
            // Reached only for I-shaped supports.
            global::SteelFrameConnectionElements.JointType supportPositionType = SupportPositionType;
            switch (supportPositionType)
            {
                case JointType.ColumnSplice:
                case JointType.ColumnToBase:
                    return 0.0;

                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    return SupportSection.tw;

                case JointType.BeamToColumnFlange:
                    return SupportSection.d;
            }
            throw new ArgumentException("Invalid joint type");
        }

        /// <summary>
        /// Creates geometric limits.
        /// </summary>
        /// <returns>Geometric limits</returns>
        private RGeometricLimits CreateGeometricLimits()
        {
            double minX;
            double minY;
            double minZ;
            double maxX;
            double maxY;
            double maxZ;
            // The angle's own box from GetLimits is wrapped for the WarningsChecks fit tests.
            this.GetLimits(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);
            return new RGeometricLimits(minX, minY, minZ, maxX, maxY, maxZ);
        }

        /// <summary>Creates beam section information</summary>
        private SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(BeamSection, BeamFlangePosition);
        }

        /// <summary>
        /// Gets beam information
        /// </summary>
        /// <returns>Beam info</returns>
        private RBeamIInfo GetBeamInfo()
        {
            // The beam is always described as prismatic, with the current skew and slope.
            return new RBeamIInfo(CreateBeamSectionInfo(), BeamMaterial, MemberSectionType.Prismatic, SkewAngle, SlopeAngle);
        }

        /// <summary>
        /// Gets support information
        /// </summary>
        /// <returns>
        /// Support info
        /// </returns>
        private RSupportInfo GetSupportInfo()
        {
            return new RSupportInfo(SupportSection, SupportMaterial, SupportPositionType);
        }

        /// <summary>
        /// Gets support beam joint geometry.
        /// </summary>
        /// <returns>Support beam joint geometry</returns>
        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            RBeamIInfo beamInfo = GetBeamInfo();
            // GetBeamInfo is rebuilt for each flange width read. The top flange width is used only
            // when BeamFlangePosition is TopFlange. The beam and support drawing lengths that the
            // limits and column-end offsets use come from this geometry.
            return new RSupportBeamJointGeometry(beamInfo.d, (BeamFlangePosition == BuiltUpIFlangePosition.TopFlange) ? GetBeamInfo().bftop : GetBeamInfo().bfbot, SlopeAngle, GetSupportInfo().ConnectedDepth, false);
        }

        /// <summary>
        /// Gets angle beam le h for 2 line of bolts.
        /// </summary>
        /// <returns> Angle beam le h for 2 lines of bolts</returns>
        private double GetAngleBeamLeHFor2LineOfBolts()
        {
            // The leg b less the bolt pattern width and the setback, clamped at zero. For example,
            // b 6.0, leH 1.5, 2 columns at 3.0 and setback 0.5 give 6.0 - 5.0 = 1.0.
            return Math.Max(Section.b - (((this.m_angleBeamLeH + ((this.AngleBeamNcol - 1) * this.AngleBeamSpaH)) + Setback)), 0.0);
        }

        /// <summary>
        /// Gets beam vertical eccentricity for drawing.
        /// </summary>
        /// <returns>Beam vertical eccentricity for drawing</returns>
        private double GetBeamVerticalEccentricityForDrawing()
        {
            // Vertical eccentricity for drawing applies only to beam-to-girder joints. Every other joint
            // type is drawn with the beam on the support axis.
            if (!IsBeamToGirder)
            {
                return 0.0;
            }
            // The alignment is read from the CenteredMembers field. For Custom, girder d 24, beam
            // d 16 and a stored distance of 1.0 give 4.0 - 1.0 = 3.0.
            switch (m_centeredMembers)
            {
                case GirderBeamAlignment.Centered:
                    return 0.0;

                case GirderBeamAlignment.Custom:
                    return (((SupportSection.d - BeamSection.d) / 2.0) - DistTopGirder);

                case GirderBeamAlignment.Top:
                    return ((SupportSection.d - BeamSection.d) / 2.0);
            }
            throw new InvalidOperationException("Invalid girder alignment");
        }

        /// <summary>
        /// Gets distance top girder
        /// </summary>
        /// <returns>Distance top girder</returns>
        private double GetDistTopGirder()
        {
            // Inverse of the vertical eccentricity. Top gives 0.0, Centered gives half the depth
            // difference, for example (24 - 16) / 2 = 4.0, and Custom returns the stored value.
            // Joints that are not beam-to-girder always give 0.0.
            if (!IsBeamToGirder)
            {
                return 0.0;
            }
            switch (CenteredMembers)
            {
                case GirderBeamAlignment.Top:
                    return 0.0;

                case GirderBeamAlignment.Centered:
                    return (SupportSection.d - BeamSection.d) / 2.0;

                case GirderBeamAlignment.Custom:
                    return m_distTopGirder;
            }
            throw new InvalidOperationException("Invalid girder alignment");
        }

        /// <summary>
        /// Gets support vertical eccentricity for drawing.
        /// </summary>
        /// <returns> Support vertical eccentricity for drawing</returns>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            if (IsColumnEnd)
            {
                // At a column end, the support is offset by half its drawing length less half the
                // sloped beam depth. A 30 drawing length and a level beam with d 16 give 15 - 8 =
                // 7.
                return ((GetSupportBeamJointGeometry().SupportDrawingLength / 2.0) - (BeamSection.d / MathEx.CosDeg(SlopeAngle)) / 2.0);
            }
            return 0.0;
        }

        /// <summary>
        /// Gets support flange free length.
        /// </summary>
        /// <returns>Support flange free length</returns>
        private double GetSupportFlangeFreeLength()
        {
            // Any support that is not I-shaped, and any joint type not listed below, returns
            // MathEx.INFINITE.
            double freeLength = MathEx.INFINITE;
            if (SupportSection.Shape != SectionShapes.I)
            {
                return freeLength;
            }
            global::SteelFrameConnectionElements.JointType supportPositionType = SupportPositionType;
            switch (supportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    // A column-flange joint has zero free flange length.
                    return 0.0;

                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    // Half the wider flange less half the web, for example 12 / 2 - 0.5 / 2 =
                    // 5.75. The cope helpers and the horizontal drawing eccentricity use this
                    // value.
                    return MathEx.Max(SupportSection.bfTop, SupportSection.bfBot) / 2.0 - SupportSection.tw / 2.0;
            }
            return freeLength;
        }

        /// <summary>
        /// Gets beam horizontal eccentricity for drawing.
        /// </summary>
        /// <returns>Beam horizontal eccentricity for drawing.</returns>
        private double GetBeamHorizontalEccentricityForDrawing()
        {
            // The beam end lies the free length plus the setback away, and skew moves that end
            // sideways by this distance times tan(-skew). With 5.75 + 0.5 = 6.25 and 10 degrees of
            // skew, the shift is 6.25 * -0.176 = -1.10, added to HorizontalEccentricity.
            double distanceToBeamEnd = GetSupportFlangeFreeLength() + Setback;
            return HorizontalEccentricity + distanceToBeamEnd * MathEx.TanDeg(-SkewAngle);
        }

        /// <summary>
        /// Gets beam drawing data.
        /// </summary>
        /// <returns>Beam drawing data</returns>
        private RDrawingBeamData GetBeamDrawingData()
        {
            // The setback is carried as the third component of the beam eccentricity, next to the
            // horizontal and vertical drawing offsets.
            REccentricity eccentricity = new REccentricity(GetBeamHorizontalEccentricityForDrawing(), GetBeamVerticalEccentricityForDrawing(), Setback);
            return new RDrawingBeamData(CreateBeamSectionInfo(), eccentricity, GetSupportBeamJointGeometry().BeamDrawingLength, 0.0, SlopeAngle, SkewAngle, false, 0, PlateDirection.NotConsidered, BeamFlangePosition);
        }

        /// <summary>
        /// Gets support drawing data.
        /// </summary>
        /// <returns> Support drawing data</returns>
        private RDrawingSupportData GetSupportDrawingData()
        {
            // Only the column-end vertical offset moves the support. Its horizontal and third
            // components are zero.
            REccentricity eccentricity = new REccentricity(0.0, GetSupportVerticalEccentricityForDrawing(), 0.0);
            return new RDrawingSupportData(SupportSection, eccentricity, GetSupportBeamJointGeometry().SupportDrawingLength, 0.0, 0, PlateDirection.NotConsidered, SupportFlangePosition);
        }

        /// <summary>
        /// Gets joint members data to draw.
        /// </summary>
        /// <returns>Data to draw</returns>
        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {
            // The cope data is copied onto the draw data after construction. Both the 3D and the
            // DXF member drawings get their copes from this step.
            TSupportBeamMembersDataToDraw data = new TSupportBeamMembersDataToDraw(this.GetBeamDrawingData(), this.GetSupportDrawingData(), this.SupportPositionType);
            AssignCoped(data);
            return data;
        }

        private void AssignCoped(TSupportBeamMembersDataToDraw data)
        {
            // The top depth and length map to dc1 and ct, and the bottom ones to dc2 and cb,
            // matching the naming in GetMinimumCoped.
            TCoped coped = new TCoped();
            coped.dc1 = m_copeData.TopCopeDepth;
            coped.dc2 = m_copeData.BottomCopeDepth;
            coped.ct = m_copeData.TopCopeLength;
            coped.cb = m_copeData.BottomCopeLength;
            data.AssignCoped(coped);
        }

        /// <summary>
        /// Creates clip angle members drawing information.
        /// </summary>
        /// <returns>Clip angle members drawing information</returns>
        private ClipAngleMembersDrawingInfo CreateClipAngleMembersDrawingInfo()
        {
            // The same horizontal and vertical drawing eccentricities as the member drawing are
            // passed, so the connector and member drawings receive the same offsets.
            return new ClipAngleMembersDrawingInfo(BeamConnectionType, SupportConnectionType, GetAngleBeamConnectedMemberThickness(), GetAngleSupportConnectedMemberThickness(), SupportSection, BeamSection, m_copeData, SlopeAngle, SkewAngle, GetBeamHorizontalEccentricityForDrawing(), GetBeamVerticalEccentricityForDrawing(), Setback, DoubleConnector, SupportPositionType, false);
        }

        /// <summary>
        /// Creates clip angle drawing info.
        /// </summary>
        /// <returns>Clip angle drawing info</returns>
        private ClipAngleDrawingInfo CreateClipAngleDrawingInfo()
        {
            // GetDistTopEdge and GetAnglePositionOnBeam are evaluated here, so the angle is placed
            // from the current cope, weld and alignment state on each call.
            return new ClipAngleDrawingInfo(ShortSideOnBeam, Section.T, ConnectorAngleLength, Section.b, Section.a, Section.k, AngleBeamLeH, AngleBeamLeV, AngleSupportLeH, AngleSupportLeV, PosOfConnection, GetDistTopEdge(), GetAnglePositionOnBeam());
        }

        /// <summary>
        /// Creates clip angle bolt drawing info.
        /// </summary>
        /// <returns> clip angle bolt drawing info</returns>
        private ClipAngleBoltDrawingInfo CreateClipAngleBoltDrawingInfo()
        {
            // Both bolt objects are dereferenced for their Diameter, so BoltsBeam and BoltsSupport
            // must be set before any connector drawing.
            return new ClipAngleBoltDrawingInfo(m_angleBeamNrow, m_angleSupportNrow, m_angleBeamNcol, m_angleSupportNcol, m_boltsBeam.Diameter, m_boltsSupport.Diameter, m_angleBeamSpaV, m_angleSupportSpaV, m_angleBeamSpaH, m_angleSupportSpaH);
        }

        /// <summary>
        /// Creates clip angle weld drawing info.
        /// </summary>
        /// <returns> clip angle weld drawing info</returns>
        private ClipAngleWeldDrawingInfo CreateClipAngleWeldDrawingInfo()
        {
            return new ClipAngleWeldDrawingInfo(WeldBeam, WeldSupport, m_beamWebWeldSize, m_supportWeldSize);
        }

        /// <summary>Draws the3 d members</summary>
        /// <param name="d3d">The d3d.</param>
        private void Draw3DMembers(Id3d d3d)
        {
            TPrismaticSupportBeamJointDraw3D draw = new TPrismaticSupportBeamJointDraw3D(d3d, GetJointMembersDataToDraw());
            draw.Draw();
        }

        /// <summary>
        /// Draws the3 d connectors
        /// </summary>
        /// <param name="d3d">The d3d.</param>
        private void Draw3DConnectors(Id3d d3d)
        {
            // A new drawer is built from fresh drawing-info objects on each call, and it draws the
            // support point view into the 3D target.
            new ClipAngleConnectorDraw3D(CreateClipAngleMembersDrawingInfo(), CreateClipAngleDrawingInfo(), CreateClipAngleBoltDrawingInfo(), CreateClipAngleWeldDrawingInfo()).DrawSupportPointView(d3d);
        }

        /// <summary>Draws the members and connectors</summary>
        /// <param name="d3d">The d3d.</param>
        private void DrawMembersAndConnectors(Id3d d3d)
        {
            // Members are drawn before the connectors.
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }

        /// <summary>Draws the DXF members</summary>
        /// <param name="Dxf">The DXF.</param>
        /// <param name="ViewPositionsDXF">The view positions DXF.</param>
        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            // The members are drawn from the same data that the 3D path uses, copes included.
            TSupportBeamMembersDataToDraw data = GetJointMembersDataToDraw();
            PrismaticSupportBeamJointDXF dxf = new PrismaticSupportBeamJointDXF(Dxf, data, IsColumnEnd, base.OnDxfVariable);
            // The front view is shown only when both slope and skew are within MathEx.ZERO of
            // zero, so any sloped or skewed beam hides it. The bottom view is always off.
            if ((Math.Abs(SlopeAngle) <= MathEx.ZERO) && (Math.Abs(SkewAngle) <= MathEx.ZERO))
            {
                dxf.ShowFrontView = true;
            }
            else
            {
                dxf.ShowFrontView = false;
            }
            dxf.ShowBottomView = false;
            dxf.DrawDxf(0);
            // DrawDxfConnector needs these view positions, so this method has to run before it.
            ViewPositionsDXF = dxf.ViewPositionsDXF;
        }

        /// <summary>Draws the DXF connector</summary>
        /// <param name="Dxf">The DXF.</param>
        /// <param name="viewPositions">The view positions.</param>
        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            TConnectorTemplateDXF dxf = new DoubleAnglesConnectorDXF(Dxf, viewPositions, CreateClipAngleMembersDrawingInfo(), CreateClipAngleDrawingInfo(), CreateClipAngleBoltDrawingInfo(), CreateClipAngleWeldDrawingInfo(), Location, false);
            // The connector drawer shares the joint's DXF variable callback with the member
            // drawer.
            dxf.OnDxfVariable = base.OnDxfVariable;
            dxf.DrawDxf();
        }

        protected override double GetConnectorOffset()
        {
            return GetInPlaneLength() / 2.0;
        }

        protected override double GetBeamOffset()
        {
            // The beam starts one setback past the connector offset: 0.25 + 0.5 = 0.75 in the same
            // example.
            return GetConnectorOffset() + Setback;
        }

        public ClipAngleJoint()
        {
            // Full is the default arrangement, so a welded beam side gets top, bottom and side
            // fillets, and every weld sum includes the side fillet.
            m_weldArrangeType = FilletArrangeType.Full;
        }

        #region Render

        /// <summary>
        /// Renders the in 3 d.
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="DrawMembers"></param>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // With members switched off, only the angles, bolts and welds are drawn.
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
            }
            else
            {
                Draw3DConnectors(d3d);
            }
        }

        /// <summary>
        /// Renders the in DXF.
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Index"></param>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;
            // Members come first, because their DXF pass returns the view positions the connector
            // pass places itself by.
            this.DrawDxfMembers(Dxf, out viewPositions);
            this.DrawDxfConnector(Dxf, viewPositions);
        }

        #endregion

        #region Drawing Methods

        /// <summary>
        /// Gets the connector limits.
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            // X runs from zero to the projected outstanding leg, Y spans the angle length, and Z
            // spans the legs beside the web.
            MinX = 0;
            // Y runs down one angle length from the angle top at d / 2 less the top distance. For
            // d 16, a top distance of 3.75 and an 8.5 angle, MaxY is 4.25 and MinY is -4.25.
            MinY = BeamSection.d / 2 - GetDistTopEdge() - ConnectorAngleLength;
            // The negative Z side reaches past HorizontalEccentricity only for a double connector,
            // by the Z leg plus half the web.
            MinZ = HorizontalEccentricity - ((DoubleConnector == true) ? ((ShortSideOnBeam == true) ? Section.a : Section.b) + BeamSection.tw / 2 : 0.0);
            // The X extent uses b when ShortSideOnBeam is set and a otherwise, projected by
            // cos(skew). Z uses the other leg.
            MaxX = ((ShortSideOnBeam == true) ? Section.b : Section.a) * GetCosSkew();
            MaxY = BeamSection.d / 2 - GetDistTopEdge();
            // The positive Z side always includes one leg plus half the web.
            MaxZ = HorizontalEccentricity + ((ShortSideOnBeam == true) ? Section.a : Section.b) + BeamSection.tw / 2;
        }

        /// <summary>
        /// Gets the 3dDrawing limits.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The first box covers the drawn support and beam. GetLimits then widens it to take in
            // the angle.
            Aminx = (-GetSupportDrawingInPlaneLength() / 2 - SupportSection.Depth / 2);
            Aminy = (-GetSupportBeamJointGeometry().SupportDrawingLength / 2 - GetSupportDrawingMinYOffset() - VerticalEccentricity);
            Aminz = Math.Min(-GetSupportDrawingOutOfPlaneDepth() / 2, -BeamSection.Width / 2 + HorizontalEccentricity);
            Amaxx = (GetSupportBeamJointGeometry().BeamDrawingLength + Setback);
            Amaxy = (GetSupportBeamJointGeometry().SupportDrawingLength / 2 - VerticalEccentricity);
            Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2, BeamSection.Width / 2 + HorizontalEccentricity);
            double angleMinX;
            double angleMinY;
            double angleMinZ;
            double angleMaxX;
            double angleMaxY;
            double angleMaxZ;
            this.GetLimits(out angleMinX, out angleMinY, out angleMinZ, out angleMaxX, out angleMaxY, out angleMaxZ);
            Aminx = Math.Min(Aminx, angleMinX);
            Aminy = Math.Min(Aminy, angleMinY);
            Aminz = Math.Min(Aminz, angleMinZ);
            Amaxx = Math.Max(Amaxx, angleMaxX);
            Amaxy = Math.Max(Amaxy, angleMaxY);
            Amaxz = Math.Max(Amaxz, angleMaxZ);
            // The method always returns true.
            return true;
        }

        /// <summary>
        /// Assigns connection element list
        /// </summary>
        /// <param name="ConnectionElementList">Connection element list</param>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            // The base entries are added before this joint's angle sections and its bolt and weld
            // groups.
            base.AssignConnectionElementList(ConnectionElementList);
            AddSectionsElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }

        /// <summary>
        /// Adds the sections element.
        /// </summary>
        /// <param name="ConnectionElementList">The connection element list.</param>
        private void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            // No section is listed when no angle section is set. Elsewhere in the class, Section
            // is read without this check.
            if (m_angleSection != null)
            {
                ConnectionElementList.AddSection(m_angleSection.Name, Material.Name, ConnectorAngleLength, m_angleSection.Shape, LocationDescriptors.Description(Location), ElementLocations.BothMembers);

                // A double connector lists the same angle section twice, one entry per angle.
                if (DoubleConnector)
                {
                    ConnectionElementList.AddSection(m_angleSection.Name, Material.Name, ConnectorAngleLength, m_angleSection.Shape, LocationDescriptors.Description(Location), ElementLocations.BothMembers);
                }
            }
        }

        /// <summary>
        /// Adds the basic plates element.
        /// </summary>
        /// <param name="ConnectionElementList">The connection element list.</param>
        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // One beam-side group and one support-side group are always collected.
            AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.BeamSide);
            AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.SupportSide);
            // A double connector adds a second support-side group. It adds a second beam-side
            // group only when the beam side is not bolted: a bolted beam side stays single because
            // BoltLengthBeam already spans the web and both angles.
            if (DoubleConnector)
            {
                AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.SupportSide);
                if (!IsBeamSideBolted)
                {
                    AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.BeamSide);
                }
            }
        }

        /// <summary>
        /// Adds the basic elements.
        /// </summary>
        /// <param name="ConnectionElementList">The connection element list.</param>
        /// <param name="ConnectorLocation">The connector location.</param>
        /// <param name="ElementLocation">The element location.</param>
        private void AddBasicElements(TConnectionElementList ConnectionElementList, string ConnectorLocation, string ElementLocation)
        {
            // The bolt and weld entries for the given side go through one collector, which appends
            // them to the list.
            TElementsCollector collector = new TElementsCollector(GetBoltGroupElementReportInfo(ConnectorLocation, ElementLocation), GetWeldGroupElementReportInfo(ConnectorLocation, ElementLocation));
            collector.Collect(ConnectionElementList);
        }

        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            List<RWeldGroupElementReportInfo> weldsInformation = new List<RWeldGroupElementReportInfo>();

            // A side contributes a weld entry only when it is welded, so a bolted side gets an
            // empty weld array.
            if ((ElementLocation == ElementLocations.BeamSide) && (BeamConnectionType == ConnectionTypes.Welded))
            {
                // The weld length is the sum of the beam-side fillets, for example 15.5 for two
                // 3.5 fillets and an 8.5 side run.
                weldsInformation.Add(new RWeldGroupElementReportInfo(WeldBeam.Name, WeldTypeDraw.Fillet, WeldBeam.Fexx, GetAngleWeldLengthAtBeamSide(), m_beamWebWeldSize, ConnectorLocation, ElementLocation));
            }

            if ((ElementLocation == ElementLocations.SupportSide) && (SupportConnectionType == ConnectionTypes.Welded))
            {
                weldsInformation.Add(new RWeldGroupElementReportInfo(WeldSupport.Name, WeldTypeDraw.Fillet, WeldSupport.Fexx, GetAngleWeldLengthAtSupportSide(), m_supportWeldSize, ConnectorLocation, ElementLocation));
            }

            return weldsInformation.ToArray();
        }

        private double GetAngleWeldLengthAtSupportSide()
        { 
            // For a single welded angle with Full arrangement, b 4.0 and an 8.5 angle: bottom 4.0,
            // top 0.0 and side 8.5, so 12.5 in total.
            return (BottomFilletSupport + TopFilletSupport) + SideFillet;
        }

        private double GetAngleWeldLengthAtBeamSide()
        { 
            // With Full arrangement, a leg of 4.0 and setback 0.5, each edge fillet is 3.5. Adding
            // an 8.5 side run gives 15.5.
            return BottomFilletBeam + TopFilletBeam + SideFillet;
        }

        /// <summary>
        /// Gets the bolt group element report information.
        /// </summary>
        /// <param name="ConnectorLocation">The connector location.</param>
        /// <param name="ElementLocation">The element location.</param>
        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            List<RBoltGroupElementReportInfo> boltsInformation = new List<RBoltGroupElementReportInfo>();

            // A bolt entry appears only on a bolted side, carrying that side's rows, columns, bolt
            // and computed grip length.
            if ((ElementLocation == ElementLocations.BeamSide) && (BeamConnectionType == ConnectionTypes.Bolted))
            {
                boltsInformation.Add(new RBoltGroupElementReportInfo(m_boltsBeam.Name, m_boltsBeam.Grade, m_angleBeamNrow, m_angleBeamNcol, BoltLengthBeam, m_boltsBeam.Diameter, ConnectorLocation, ElementLocation));
            }

            if ((ElementLocation == ElementLocations.SupportSide) && (SupportConnectionType == ConnectionTypes.Bolted))
            {
                boltsInformation.Add(new RBoltGroupElementReportInfo(m_boltsSupport.Name, m_boltsSupport.Grade, m_angleSupportNrow, m_angleSupportNcol, BoltLengthSupport, m_boltsSupport.Diameter, ConnectorLocation, ElementLocation));
            }

            return boltsInformation.ToArray();
        }

        #endregion
        #region Basic Properties

        public Section BeamSection
        {
            get
            {
                return m_beam.Section;
            }
            set
            {
                m_beam.Section = value;
            }
        }

        public Section SupportSection
        {
            get
            {
                return m_support.Section;
            }
            set
            {
                m_support.Section = value;
            }
        }

        public Material BeamMaterial
        {
            get
            {
                return m_beam.Material;
            }
            set
            {
                m_beam.Material = value;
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

        /// <summary>
        /// Drives most branches in the class: flange free length, cope rules, connected thickness,
        /// in-plane length and drawing extents.
        /// </summary>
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

        public HoleTypes BeamHoleType
        {
            get
            {
                return m_beamHoleData.HoleType;
            }
            set
            {
                m_beamHoleData.HoleType = value;
            }
        }

        public SlotDirection BeamVertSlot
        {
            get
            {
                return m_beamHoleData.VertSlot;
            }
            set
            {
                m_beamHoleData.VertSlot = value;
            }
        }

        public HoleTypes SupportHoleType
        {
            get
            {
                return m_supportHoleData.HoleType;
            }
            set
            {
                m_supportHoleData.HoleType = value;
            }
        }

        public SlotDirection SupportVertSlot
        {
            get
            {
                return m_supportHoleData.VertSlot;
            }
            set
            {
                m_supportHoleData.VertSlot = value;
            }
        }

        public HoleTypes AngleBeamHoleType
        {
            get
            {
                return m_angleBeamHoleData.HoleType;
            }
            set
            {
                m_angleBeamHoleData.HoleType = value;
            }
        }

        public SlotDirection AngleBeamVertSlot
        {
            get
            {
                return m_angleBeamHoleData.VertSlot;
            }
            set
            {
                m_angleBeamHoleData.VertSlot = value;
            }
        }

        public HoleTypes AngleSupportHoleType
        {
            get
            {
                return m_angleSupportHoleData.HoleType;
            }
            set
            {
                m_angleSupportHoleData.HoleType = value;
            }
        }

        public SlotDirection AngleSupportVertSlot
        {
            get
            {
                return m_angleSupportHoleData.VertSlot;
            }
            set
            {
                m_angleSupportHoleData.VertSlot = value;
            }
        }

        /// <summary>
        /// Welded or Bolted decides the angle length formula, the weld and bolt report entries, and
        /// whether BeamWeldD keeps a value. Set it before BeamWeldD.
        /// </summary>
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

        public Bolt BoltsBeam
        {
            get
            {
                return m_boltsBeam;
            }
            set
            {
                m_boltsBeam = value;
            }
        }

        public Bolt BoltsSupport
        {
            get
            {
                return m_boltsSupport;
            }
            set
            {
                m_boltsSupport = value;
            }
        }

        public Weld WeldBeam
        {
            get
            {
                return m_beamWebWeld;
            }
            set
            {
                m_beamWebWeld = value;
            }
        }

        public Weld WeldSupport
        {
            get
            {
                return m_supportWeld;
            }
            set
            {
                m_supportWeld = value;
            }
        }

        /// <summary>
        /// The angle section. Its legs a and b, thickness T and k feed drawing, limits, edge
        /// distances, fillet lengths and bolt lengths.
        /// </summary>
        public Section Section
        {
            get
            {
                return m_angleSection;
            }
            set
            {
                m_angleSection = value;
            }
        }

        /// <summary>
        /// The angle material. AddSectionsElement reads its Name.
        /// </summary>
        public Material Material
        {
            get
            {
                return m_angleMaterial;
            }
            set
            {
                m_angleMaterial = value;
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

        public GirderBeamAlignment GirderBeamAlignment
        {
            get
            {
                return m_girderBeamAlignment;
            }
            set
            {
                m_girderBeamAlignment = value;
            }
        }

        /// <summary>
        /// Chooses the branch in GetDistTopEdge and GetAnglePositionOnBeam. A value other than Top,
        /// Center or Bottom throws there.
        /// </summary>
        public ConnectionPosition PosOfConnection
        {
            get
            {
                return m_connectionPosition;
            }
            set
            {
                m_connectionPosition = value;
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

        public ConnectedElementType SupportElementType
        {
            get
            {
                // Maps the Location code to the kind of connected element. Hex and decimal
                // literals are mixed: 0x13 and 20 (19 and 20) give a beam, 0x10 to 0x12 (16 to 18)
                // a column, and 0x15 and 0x16 (21 and 22) a base plate. Any code not listed gives
                // None.
                switch (m_location)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 9:
                    case 11:
                    case 13:
                    case 15:
                    case 0x13:
                    case 20:
                        return ConnectedElementType.Beam;

                    case 3:
                    case 4:
                    case 10:
                    case 12:
                    case 14:
                    case 0x10:
                    case 0x11:
                    case 0x12:
                        return ConnectedElementType.Column;

                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        return ConnectedElementType.Gusset;

                    case 0x15:
                    case 0x16:
                        return ConnectedElementType.BasePlate;
                }
                return ConnectedElementType.None;
            }
        }

        public FilletArrangeType WeldArrangeType
        {
            get
            {
                return m_weldArrangeType;
            }
            set
            {
                m_weldArrangeType = value;
            }
        }

        #endregion
        #region Flags

        public bool DoubleConnector
        {
            get
            {
                return m_doubleConnector;
            }
            set
            {
                m_doubleConnector = value;
            }
        }

        /// <summary>
        /// Chooses which angle leg lies on the beam. When set, b is used in the limits X,
        /// TopFilletBeam, BottomFilletBeam and BeamLeH, and a on the other side (limits Z,
        /// BottomFilletSupport and SupportBoltsSeparation). When clear, the two are swapped.
        /// </summary>
        public bool ShortSideOnBeam
        {
            get
            {
                return m_shortSideOnBeam;
            }
            set
            {
                m_shortSideOnBeam = value;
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

        /// <summary>
        /// Switches GetDistTopEdge to the stored DistTopEdge instead of the value computed from the
        /// connection position.
        /// </summary>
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

        /// <summary>
        /// Turns on the column-end support offsets in the drawing limits and the support
        /// eccentricity. It is also passed to the DXF member drawer.
        /// </summary>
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

        /// <summary>
        /// When set, ConnectorAngleLength uses AngleLength unchanged.
        /// </summary>
        public bool UseUserLength
        {
            get
            {
                return m_useUserLength;
            }
            set
            {
                m_useUserLength = value;
            }
        }

        /// <summary>
        /// Same flag as DoubleConnector.
        /// </summary>
        public bool DoubleAngle
        {
            get
            {
                return m_doubleConnector;
            }
            set
            {
                m_doubleConnector = value;
            }
        }

        #endregion

        #region Compatibility 

        /// <summary>
        /// Checks the compatibility of the beam and support sections.
        /// </summary>
        /// <returns>True if the beam section is compatible with the support</returns>
        public bool CheckMembersCompatibility()
        {
            // A cope is passed only when at least one flange has both a positive length and a
            // positive depth. Otherwise RCope.NO_COPE is used. When one side qualifies, all four
            // stored values are passed, the other side's included.
            RCope copedData = MathEx.IsGreaterThan(m_copeData.TopCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(m_copeData.TopCopeDepth, MathEx.ZERO) ||
            MathEx.IsGreaterThan(m_copeData.BottomCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(m_copeData.BottomCopeDepth, MathEx.ZERO)
                ? new RCope(m_copeData.TopCopeDepth, m_copeData.TopCopeLength, m_copeData.BottomCopeDepth, m_copeData.BottomCopeLength) : RCope.NO_COPE;

            return WarningsChecks.MembersCompatibility(m_support.Section, m_beam.Section, m_support.PositionType, false, 0.0, m_setback, copedData);
        }

        /// <summary>
        /// Determines if the two angle sections will fit into the bay of the beam
        /// </summary>
        /// <returns>True if the fit is okay, else false.</returns>
        public bool CheckConnectorFitInBeam()
        {
            // A beam that is not I-shaped throws instead of returning false.
            if (m_beam.Section.Shape != SectionShapes.I)
                throw new InvalidOperationException("Joint supports only I shaped beams");

            // The angle box from GetLimits is tested against the beam's T, its depth and both cope
            // depths.
            return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), m_beam.Section.T, m_beam.Section.Depth, m_copeData.TopCopeDepth, m_copeData.BottomCopeDepth);
        }

        /// <summary>
        /// Verifies if the conector will fit in the beam support
        /// </summary>
        public bool CheckConnectorFitInSupport()
        {
            // The fit in the support depends on the joint type and the angle leg b.
            return WarningsChecks.ConnectorFitInSupport(CreateGeometricLimits(), SupportPositionType, Section.b);
        }

        /// <summary>
        /// Identifica se a junta tem recorte
        /// </summary>
        public bool BeamHasCoped
        {
            get
            {
                // A flange counts as coped only when its depth and its length both exceed
                // MathEx.ZERO.
                return this.BeamTopCoped || this.BeamBottomCoped;
            }
        }

        /// <summary>
        /// Identifica se o flange superior da viga tem recorte.
        /// </summary>
        public bool HasTopCoped
        { 
            get
            {
                return MathEx.IsGreaterThan(TopCopeDepth, MathEx.ZERO) && MathEx.IsGreaterThan(TopCopeLength, MathEx.ZERO);
            }
        }

        /// <summary>
        /// Identifica se o flange inferior da viga tem recorte.
        /// </summary>
        public bool HasBottomCoped
        {
            get
            {
                return MathEx.IsGreaterThan(BottomCopeDepth, MathEx.ZERO) && MathEx.IsGreaterThan(BottomCopeLength, MathEx.ZERO);
            }
        }

        /// <summary>
        /// VT se a viga tiver recorte nos dois flanges.
        /// </summary>
        public bool HasDoubleCoped
        {
            get
            {
                return this.BeamTopCoped && this.BeamBottomCoped;
            }
        }

        /// <summary>
        /// Identifica se a viga tem recorte em apenas um flange.
        /// </summary>
        public bool BeamOneFlangeCoped
        {
            get
            {
                // Exclusive or: true for exactly one coped flange, false for none or both.
                return this.BeamTopCoped ^ this.BeamBottomCoped;
            }
        }

        /// <summary>
        /// Identifica se o flange superior tem recorte.
        /// </summary>
        public bool BeamTopCoped
        {
            get
            {
                return this.HasTopCoped;
            }
        }

        /// <summary>
        /// Identifica se o flange inferior tem recorte.
        /// </summary>
        public bool BeamBottomCoped
        {
            get
            {
                return this.HasBottomCoped;
            }
        }        

        public bool IsBeamSideBolted
        {
            get
            {
                return BeamConnectionType == ConnectionTypes.Bolted;
            }
        }

        public bool IsBeamToColumnFlange
        {
            get
            {
                return SupportPositionType == JointType.BeamToColumnFlange;
            }
        }

        public bool IsBeamToGirder
        {
            get
            {
                return SupportPositionType == JointType.BeamToGirder;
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
                // Same test as IsSupportSideBolted.
                return SupportConnectionType == ConnectionTypes.Bolted;
            }
        }

        #endregion

        #region Parâmetros Computacionais
 
        public int BeamWeldD
        {
            get
            {
                // WeldTools converts between the stored size and an integer D value in both
                // directions.
                return WeldTools.WeldSizeToWeldD(m_beamWebWeldSize);
            }
            set
            {
                // Writing D while the beam side is not welded stores 0.0, so BeamConnectionType
                // has to be set to Welded first. BeamWeldSize has no such check.
                if (BeamConnectionType == ConnectionTypes.Welded)
                {
                    m_beamWebWeldSize = WeldTools.WeldDToWeldSize(value);
                }
                else
                {
                    m_beamWebWeldSize = 0.0;
                }
            }
        }

        public double BeamWeldSize
        {
            get
            {
                return m_beamWebWeldSize;
            }
            set
            {
                m_beamWebWeldSize = value;
            }
        }

        public double SupportWeldSize
        {
            get
            {
                return m_supportWeldSize;
            }
            set
            {
                m_supportWeldSize = value;
            }
        }

        public int SupportWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(m_supportWeldSize);
            }
            set
            {
                // Unlike BeamWeldD, this setter converts whatever the support connection type is.
                m_supportWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public int AngleBeamNcol
        {
            get
            {
                return m_angleBeamNcol;
            }
            set
            {
                m_angleBeamNcol = value;
            }
        }

        public int AngleBeamNrow
        {
            get
            {
                return m_angleBeamNrow;
            }
            set
            {
                m_angleBeamNrow = value;
            }
        }

        public int AngleSupportNcol
        {
            get
            {
                return m_angleSupportNcol;
            }
            set
            {
                m_angleSupportNcol = value;
            }
        }

        public int AngleSupportNrow
        {
            get
            {
                return m_angleSupportNrow;
            }
            set
            {
                m_angleSupportNrow = value;
            }
        }

        public int Location
        {
            get
            {
                return m_location;
            }
            set
            {
                m_location = value;
            }
        }

        public double AngleBeamLeV
        {
            get
            {
                return m_angleBeamLeV;
            }
            set
            {
                m_angleBeamLeV = value;
            }
        }

        public double AngleBeamLeH
        {
            get
            {
                return m_angleBeamLeH;
            }
            set
            {
                m_angleBeamLeH = value;
            }
        }

        public double AngleBeamSpaV
        {
            get
            {
                return m_angleBeamSpaV;
            }
            set
            {
                m_angleBeamSpaV = value;
            }
        }

        public double AngleBeamSpaH
        {
            get
            {
                return m_angleBeamSpaH;
            }
            set
            {
                m_angleBeamSpaH = value;
            }
        }

        public double AngleSupportLeV
        {
            get
            {
                return m_angleSupportLeV;
            }
            set
            {
                m_angleSupportLeV = value;
            }
        }

        public double AngleSupportLeH
        {
            get
            {
                return m_angleSupportLeH;
            }
            set
            {
                m_angleSupportLeH = value;
            }
        }

        public double BeamLeV
        {
            get
            {
                // The angle's vertical edge distance plus the part of the top distance below the
                // top cope. AngleBeamLeV 1.25, a top distance of 3.25 and a 3.0 cope give 1.25 +
                // 0.25 = 1.5. A top distance within the cope adds nothing.
                return this.AngleBeamLeV + System.Math.Max(this.GetDistTopEdge() - this.TopCopeDepth, 0.0);
            }
        }

        public double BeamLeH
        {
            get
            {
                // The beam-side leg less the extent of the bolt columns and the setback, clamped
                // at zero. With b 4.0, leH 1.5, one column and setback 0.5, the result is 4.0 -
                // 2.0 = 2.0.
                if (m_shortSideOnBeam)
                {
                    return Math.Max(Section.b - (AngleBeamLeH + (AngleBeamNcol - 1) * AngleBeamSpaH + Setback), 0.0);
                }

                return Math.Max(Section.a - (AngleBeamLeH + (AngleBeamNcol - 1) * AngleBeamSpaH + Setback), 0.0);

            }
        }

        public double SupportLeV
        {
            get
            {
                // The vertical edge distance on the support is reported as MathEx.INFINITE.
                return MathEx.INFINITE;
            }
        }

        public double SupportLeH
        {
            get
            {
                // Half the support width, less the leg beyond the bolt line and half the beam web.
                // Width 12, b 4.0, leH 1.5 and tw 0.5 give 6 - 2.5 - 0.25 = 3.25.
                return ((SupportSection.Width / 2.0) - (Section.b - AngleSupportLeH) - BeamSection.tw / 2.0);
            }
        }

        public double AngleSupportSpaV
        {
            get
            {
                return m_angleSupportSpaV;
            }
            set
            {
                m_angleSupportSpaV = value;
            }
        }

        public double AngleSupportSpaH
        {
            get
            {
                return m_angleSupportSpaH;
            }
            set
            {
                m_angleSupportSpaH = value;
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

        public double Clearance
        {
            get
            {
                return m_clearance;
            }
            set
            {
                m_clearance = value;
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

        public double DistTopEdge
        {
            get
            {
                return m_distTopEdge;
            }
            set
            {
                m_distTopEdge = value;
            }
        }

        public double DistTopGirder
        {
            // The getter derives the value from the alignment and returns the stored setting only
            // for Custom on a girder, so a value written here can read back differently.
            get
            {
                return this.GetDistTopGirder();
            }
            set
            {
                m_distTopGirder = value;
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

        public double VerticalEccentricity
        {
            get
            {
                return m_verticalEccentricity;
            }
            set
            {
                m_verticalEccentricity = value;
            }
        }

        public double AngleLength
        {
            // Shares m_userLength with ConnectorAngleLength, which uses it for all-welded angles
            // or when UseUserLength is set.
            get
            {
                return m_userLength;
            }
            set
            {
                m_userLength = value;
            }
        }

        public double AngleThickness
        {
            get
            {
                return Section.T;
            }
        }

        public double ConnectorAngleLength
        {
            get
            {
                // Each bolted side gives a pattern length and the larger one wins. Beam rows of 3
                // at 3.0 with 1.25 edges give 8.5, support rows of 2 give 5.5, so the result is
                // 8.5.
                double userLength = m_userLength;
                if (m_useUserLength)
                {
                    return userLength;
                }
                userLength = 0.0;
                if (BeamConnectionType == ConnectionTypes.Bolted)
                {
                    userLength = this.GetLength(BeamConnectionType, AngleBeamNrow, AngleBeamSpaV, AngleBeamLeV, AngleLength);
                }

                if (SupportConnectionType == ConnectionTypes.Bolted)
                {
                    userLength = Math.Max(userLength,this.GetLength(SupportConnectionType, AngleSupportNrow, AngleSupportSpaV, AngleSupportLeV, AngleLength));
                }

                // When both sides are welded there is no bolt pattern, so the stored length is
                // used. With one welded and one bolted side, the bolted side alone sets the
                // length.
                if ((BeamConnectionType == ConnectionTypes.Welded) && (SupportConnectionType == ConnectionTypes.Welded))
                {
                    return m_userLength;
                }
                return userLength;
            }
        }

        public double MaxAngleLength
        {
            get
            {
                // The result is capped by the beam's T dimension, even when the beam depth less
                // the copes is larger.
                return Math.Min(m_beam.Section.d - TopCopeDepth - BottomCopeDepth, m_beam.Section.T);
            }
        }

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

        public double TopFilletSupport
        {
            get
            {
                if (SupportConnectionType == ConnectionTypes.Welded)
                {                  
                    // Only a double connector gets top support fillets, twice the support weld
                    // size.
                    return DoubleConnector ? (2 * m_supportWeldSize) : 0.0;
                }
                return 0.0;
            }
        }

        public double BottomFilletSupport
        {
            get
            {
                if (SupportConnectionType != ConnectionTypes.Welded)
                {
                    return 0.0;
                }
                // A single welded angle gets one fillet along a leg: a when ShortSideOnBeam is
                // set, b otherwise. A double connector gets none here.
                return (!DoubleConnector) ? ((ShortSideOnBeam == true) ? Section.a : Section.b) : 0.0;
            }
        }

        public double TopFilletBeam
        {
            get
            {
                if (BeamConnectionType == ConnectionTypes.Welded)
                {
                    // Full and TopLateral add a fillet along the beam-side leg less the setback: a
                    // leg of 4.0 with setback 0.5 gives 3.5.
                    return ((new ArrayList { FilletArrangeType.Full, FilletArrangeType.TopLateral }.Contains(WeldArrangeType) == true) ? ((ShortSideOnBeam == true) ? Section.b : Section.a) - Setback : 0.0);
                }
                return 0.0;
            }
        }

        public double BottomFilletBeam
        {
            get
            {
                if (BeamConnectionType == ConnectionTypes.Welded)
                {
                    // Full and BottomLateral add the same length for the bottom edge.
                    return ((new ArrayList { FilletArrangeType.BottomLateral, FilletArrangeType.Full }.Contains(WeldArrangeType) == true) ? ((ShortSideOnBeam == true) ? Section.b : Section.a) - Setback : 0.0);
                }
                return 0.0;
            }
        }

        public double SideFillet
        {
            get
            {
                // The four listed arrangements add a side fillet one angle length long. The
                // connection type is not checked here, and both weld-length sums add it.
                return (new ArrayList { FilletArrangeType.Lateral, FilletArrangeType.BottomLateral, FilletArrangeType.Full, FilletArrangeType.TopLateral }.Contains(WeldArrangeType) == true) ? ConnectorAngleLength : 0.0;
            }
        }

        public double Eccentricity
        {
            get
            {
                // The larger cope length counts only when at least one cope length exceeds
                // MathEx.ZERO, and the setback is added to it. A 5.75 top cope with setback 0.5
                // gives 6.25.
                double copeLength = (MathEx.IsGreaterThan(TopCopeLength, MathEx.ZERO) ||
                             MathEx.IsGreaterThan(BottomCopeLength, MathEx.ZERO)) ?
                             Math.Max(TopCopeLength, BottomCopeLength) : 0.0;
                return copeLength + Setback;
            }
        }

        public double GravityCenterX
        {
            get
            {
                // The sum of the squared support fillet lengths over twice the total weld length.
                // A single welded angle with bottom 4.0, no top and side 8.5 gives 16 / 12.5 / 2 =
                // 0.64. With all three lengths zero, the double division yields NaN.
                return (((TopFilletSupport * TopFilletSupport) + (BottomFilletSupport * BottomFilletSupport)) / (TopFilletSupport + BottomFilletSupport + SideFillet)) / 2.0;
            }
        }

        public double ConcentratedForceToMemberEndDistance
        {
            get
            {
                // Adds the vertical eccentricity and the location's cope length from GetCopedD to
                // half of MathEx.INFINITE.
                return (((MathEx.INFINITE / 2.0) + VerticalEccentricity) + GetCopedD());
            }
        }

        public double AngleSupportGage
        {
            get
            {
                return m_gage;
            }
            set
            {
                m_gage = value;
            }
        }

        public double BeamWebEffectiveLength
        {
            get
            {
                // The depth is reduced only when both cope depths differ from MathEx.ZERO, and
                // then only by copes that also have a length. Otherwise T is returned. With d 16
                // and two 2.0 copes that have lengths, the result is 12.
                if (!MathEx.IsEqual(TopCopeDepth, MathEx.ZERO) && !MathEx.IsEqual(BottomCopeDepth, MathEx.ZERO))
                {
                    return BeamSection.d - ((this.HasTopCoped ? this.TopCopeDepth : 0.0) + (this.HasBottomCoped ? this.BottomCopeDepth : 0.0));
                }
                return BeamSection.T;
            }
        }

        public double BeamCopedCt
        {
            get
            {
                return TopCopeLength;
            }
        }

        public double BeamCopedCb
        {
            get
            {
                return BottomCopeLength;
            }
        }

        public double BeamSingleCopeLength
        {
            get
            {
                double copeLength = 0.0;
                // Zero unless exactly one flange is coped, in which case that flange's cope length
                // is returned.
                if (!this.BeamOneFlangeCoped)
                {
                    return copeLength;
                }
                if (this.BeamTopCoped)
                {
                    copeLength = this.BeamCopedCt;
                }
                if (this.BeamBottomCoped)
                {
                    copeLength = this.BeamCopedCb;
                }
                return copeLength;
            }
        }

        public double BeamSectionD
        {
            get
            {
                // Without a beam section, the connector angle length is returned.
                if (BeamSection != null)
                {
                    return BeamSection.d;
                }
                return ConnectorAngleLength;
            }
        }

        /// <summary>
        /// Property returning depth of parent beam top coped if any, otherwise it returns 0.0.
        /// </summary>
        public double BeamCopedDc1
        {
            get
            {
                if (HasTopCoped)
                {
                    return TopCopeDepth;
                }
                return 0.0;
            }
        }

        /// <summary>
        /// Property returning depth of parent beam bottom coped if any, otherwise it returns 0.0.
        /// </summary>
        public double BeamCopedDc2
        {
            get
            {
                if (HasBottomCoped)
                {
                    return BottomCopeDepth;
                }
                return 0.0;
            }
        }

        public double SupportSectionTf
        {
            get
            {
                switch (SupportSection.Shape)
                {
                    case SectionShapes.I:
                        if (IsBeamToColumnFlange || IsBeamToGirder)
                        {
                            switch (SupportFlangePosition)
                            {
                                case BuiltUpIFlangePosition.None:
                                case BuiltUpIFlangePosition.BottomFlange:
                                    return SupportSection.tfBot;

                                case BuiltUpIFlangePosition.TopFlange:
                                    return SupportSection.tfTop;
                            }
                            throw new ArgumentException("Unknown flange position");
                        }
                        return SupportSection.tw;

                    case SectionShapes.C:
                    case SectionShapes.T:
                        return SupportSection.T;

                    case SectionShapes.L:
                        return SupportSection.tf;
                }
                throw new ArgumentException("No more shapes implemented");
            }
        }

        public double SupportBoltsSeparation
        {
            get
            {
                // Twice the leg plus half the web, less the edge distance: b 4.0, tw 0.5 and leH
                // 1.5 give 2 * 2.75 = 5.5.
                return 2 * (((ShortSideOnBeam == true) ? Section.a : Section.b) + BeamSection.tw / 2 - AngleSupportLeH);
            }
        }

        /// <summary>
        /// Property returning depth of parent beam if at least one flange is coped, otherwise it returns 0.0.
        /// </summary>
        public double BeamSingleCopeDepth
        {
            get
            {
                double copeDepth = 0.0;
                if (!this.BeamOneFlangeCoped)
                {
                    return copeDepth;
                }
                if (this.BeamTopCoped)
                {
                    copeDepth = this.BeamCopedDc1;
                }
                if (this.BeamBottomCoped)
                {
                    copeDepth = this.BeamCopedDc2;
                }
                return copeDepth;
            }
        }

        public double BoltLengthBeam
        {
            get
            {
                // Grip through the web and one angle, or two angles for a double connector: 0.5 +
                // 2 * 0.375 = 1.25.
                return this.BeamSection.tw + (this.DoubleConnector ? 2 : 1) * this.Section.T;
            }
        }

        public double BoltLengthSupport
        {
            get
            {
                // Grip through the support part chosen by GetAngleSupportConnectedMemberThickness
                // plus one angle thickness.
                return this.GetAngleSupportConnectedMemberThickness() + this.Section.T;
            }
        }

        public double SupportSectionR
        {
            get
            {
                switch (SupportSection.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.L:
                        return SupportSection.k - SupportSectionTf;

                    default:
                        break;
                }
                return 0.0;
            }
        }

        public double SupportSectionD
        {
            get
            {
                switch (SupportSection.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.L:
                        return SupportSection.d;

                    case SectionShapes.C:
                    case SectionShapes.T:
                        return SupportSection.Depth;
                }
                throw new ArgumentException("No more shapes implemented");
            }
        }

        public double SupportSectionTw
        {
            get
            {
                switch (SupportSection.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.L:
                        return SupportSection.tw;

                    case SectionShapes.C:
                    case SectionShapes.T:
                        return SupportSection.T;
                }
                throw new ArgumentException("No more shapes implemented");
            }
        }

        public double AngleBeamLeHFor2LineBolts
        {
            get
            {
                // Only a column splice with more than one bolt column uses the reduced value from
                // GetAngleBeamLeHFor2LineOfBolts.
                if ((SupportPositionType == JointType.ColumnSplice) && MathEx.IsGreaterThan(AngleBeamNcol, 1.0))
                {
                    return GetAngleBeamLeHFor2LineOfBolts();
                }
                return AngleBeamLeH;
            }
        }

        #endregion

        public override void AdjustGeometry()
        {
            // Adjusting the geometry only recomputes the minimum copes.
            this.AdjustBeamCoped();
        }

        public override string DesignTag
        {
            get
            {
                // No design tag is produced.
                return string.Empty;
            }
        }
    }
}
