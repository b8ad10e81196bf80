/*
 * Models a beam-to-support connection made with one end plate, joined to a column flange, a column
 * web or a girder. The plate is welded or bolted on the beam side and bolted or welded on the
 * support side. Public properties hold the user's sections, bolts, welds, bolt layout, copes and
 * angles. Plate length and width, top edge distance and setback are worked out on each read rather
 * than stored. AdjustGeometry sets minimum beam copes so the beam flanges clear the support. The
 * private Create/Get helpers package the current state for the 3D renderer, the DXF writer, the
 * limit and fit checks, and the connection element list, so BeamSection and SupportSection must be
 * set before any of them run.
 */
namespace ConnectionDesignFramework.Joint
{
    using System;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Registry;
    using MathExtensions;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Definitions.Graphics;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Drawing;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Elements;
    using SteelFrameConnectionElements.LanguageStrings;
    using SteelFrameConnectionElements.Plates;
    using Bentley.Structural.Units;
    using E = SteelFrameConnectionElements.Drawing._3D.EndPlateBoltDrawingInfo;
    using U = Bentley.Structural.Units.GlobalUnitSystem;
    
    /// <summary>
    /// End-plate joint. Every derived dimension is recomputed from the current properties whenever
    /// it is read, so drawings, limits and reports always match the latest inputs rather than a
    /// snapshot.
    /// </summary>
    public class EndPlateJoint : SteelFrameJoint
    {
        // beam
        private Section m_beamSection;
        private Material m_beamMaterial;
        /// <summary>
        /// The beam side defaults to welded, so AddBasicPlatesElement reports a beam-side weld
        /// group unless this is changed to Bolted.
        /// </summary>
        private ConnectionTypes m_beamConnectionType = ConnectionTypes.Welded;
        private Weld m_weldBeam;
        private double m_beamWeldSize; // weldD to weldSize when needed works for any beamshape(W, S and M)
        private BuiltUpIFlangePosition m_beamFlangePosition;

        //support
        private Section m_supportSection;
        private Material m_supportMaterial;
        private ConnectionTypes m_supportConnectionType;
        private JointType m_supportPositionType;
        /// <summary>
        /// Supplies the bolt diameter for drawing and the name and grade for the bolt report; both
        /// the 3D and DXF connector paths read it.
        /// </summary>
        private Bolt m_boltsSupport;
        private Weld m_weldSupport;
        private double m_supportWeldSize;
        private SlotDirection m_supportVertSlot;
        private HoleTypes m_supportHoleType;

        // support rectangular tube
        private BuiltUpIFlangePosition m_supportFlangePosition;

        // end plate support
        private Material m_material;
        private double m_endPlateSupportLeV;
        private double m_endPlateSupportLeH;
        private double m_endPlateSupportSpav;
        private double m_endPlateSupportSpaH;
        private int m_endPlateSupportncol;
        private int m_endPlateSupportnrow;
        private SlotDirection m_endPlateSupportVertSlot;
        private HoleTypes m_endPlateSupportHoleType;
        /// <summary>
        /// Read only when the support side is welded; a bolted plate takes its length from rows,
        /// pitch and edge distance instead.
        /// </summary>
        private double m_endPlateLength;
        private double m_endPlateThickness;
        /// <summary>
        /// Read only when the support side is welded; a bolted plate takes its width from edge
        /// distance and horizontal spacing.
        /// </summary>
        private double m_endPlateWidth;

        //geometry
        private ConnectionPosition m_posOfConnection;
        private double m_distTopEdgeUser;
        private double m_skewAngle;
        private double m_slopeAngle;
        private double m_horizontalEccentricity;
        private GirderBeamAlignment m_centeredMembers;
        private double m_distTopGirder;
        /// <summary>
        /// Holds the four cope dimensions behind the TopCope/BottomCope properties. AdjustBeamCoped
        /// writes it, and the drawing data, the compatibility check and the cope flags read it.
        /// </summary>
        private RCopedData m_copeData;

        private bool m_isColumnEnd;
        private bool m_fullDepthEndPlate;

        /// <summary>
        /// Passed unchanged to the DXF connector writer.
        /// </summary>
        private int m_location;
        private bool m_hasOppositeBeam;
        private double m_verticalEccentricity;
        private double m_gage;
        private double m_clearance;

        /// <summary>
        /// Written as a side effect of reading SupportLeV and SupportLeH; they hold no value of
        /// their own between reads.
        /// </summary>
        private double m_supportLeV;
        private double m_supportLeH;

        /// <summary>
        /// Girder and column-web joints count as the beam lying inside the support, and
        /// GetLengthToSupportFlanges returns zero for them.
        /// </summary>
        private bool IsBeamInsideSupport()
        {
            if (SupportPositionType == JointType.BeamToGirder
                || SupportPositionType == JointType.BeamToColumnWeb)
            {
                return true;
            }

            return false;
        }

        private double GetSupportFlangeFreeLength()
        {
            if (SupportSection.Shape != SectionShapes.I) { return MathEx.INFINITE; }

            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange: return 0;
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb: return Math.Max(SupportSection.bfTop / 2, SupportSection.bfBot / 2) - SupportSection.tw / 2;
            }

            throw new ArgumentException("Invalid support position type");
        }

        /// <summary>
        /// Subtracted from the flange free length in both cope calculations. Those calculations run
        /// only for girder and column-web joints, so it is always zero there and the full free
        /// length counts.
        /// </summary>
        private double GetLengthToSupportFlanges()
        {
            double len = 0;

            if (IsBeamInsideSupport()) return len;

            len = GetSupportFlangeFreeLength();
            return len;
        }

        /// <summary>
        /// For a column end, centres the beam depth within the support's drawing length: half of
        /// the extra length goes below. Drawing3DLimits adds it to the lower Y bound.
        /// </summary>
        private double GetSupportDrawingMinYOffset()
        {
            if (IsColumnEnd)
            {
                RSupportBeamJointGeometry geo = GetSupportBeamJointGeometry();
                return (geo.SupportDrawingLength - BeamSection.Depth) / 2;
            }

            return 0;
        }

        private double GetSupportDrawingInPlaneLength()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;

                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;
                    }

                    break;

                case SectionShapes.HSS_RECT:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.b;

                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;
                    }

                    break;

                default:
                    throw new ArgumentException("Invalid support section shape");
            }

            throw new ArgumentException("Invalid support position type");
        }

        /// <summary>
        /// Size of the support across the beam, used for the Z extent in Drawing3DLimits. For a
        /// girder it is the drawing length from the joint geometry rather than a section property.
        /// </summary>
        private double GetSupportDrawingOutOfPlaneDepth()
        {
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
        /// Column-web case: copes are needed only when the beam's wider flange is wider than the
        /// support's T dimension, with tolerance. Both lengths use the same formula, flange free
        /// length minus setback floored at zero. Example: a free length of 4.75 and a 0.5 plate
        /// give ct = cb = 4.25. A side gets depth k only when its length is positive.
        /// </summary>
        private void GetMinimumCopedBCWCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            if ((Math.Max(BeamSection.bfTop, BeamSection.bfBot) > (SupportSection.T + MathEx.ZERO)))
            {
                ct = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - this.Setback);
                cb = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - this.Setback);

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

        private void GetMinimumCopedBGCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            // Girder support: cope depths are how far each beam flange reaches above or below the
            // girder's T dimension, allowing for the beam's vertical offset from the girder centre. A
            // zero depth leaves that cope length at zero.
            dc1 = Math.Max(0, GetBeamVerticalEccentricityForDrawing() + BeamSection.d / 2 - SupportSection.T / 2);
            // Example: girder d 24, T 20.5, beam d 18. Centred members give 0 + 9 - 10.25 < 0, so
            // there is no cope. Top alignment gives an eccentricity of 3, so dc1 = 3 + 9 - 10.25 =
            // 1.75 and dc2 stays 0.
            dc2 = Math.Max(0, -GetBeamVerticalEccentricityForDrawing() + BeamSection.d / 2 - SupportSection.T / 2);

            if (dc1 > MathEx.ZERO)
            {
                ct = Math.Max(0, this.GetSupportFlangeFreeLength() - this.GetLengthToSupportFlanges() - this.Setback);
            }

            if (dc2 > MathEx.ZERO)
            {
                cb = Math.Max(0, this.GetSupportFlangeFreeLength() - this.GetLengthToSupportFlanges() - this.Setback);
            }
        }

        /// <summary>
        /// All four outputs start at zero. Column-flange joints and any other joint types fall
        /// through the switch and keep zero copes.
        /// </summary>
        private void GetMinimumCoped(out double dc1, out double ct, out double dc2, out double cb)
        {
            dc1 = 0;
            ct = 0;
            dc2 = 0;
            cb = 0;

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

        private void AdjustBeamCoped()
        {
            if (SupportSection == null || BeamSection == null) return;
            if (SupportSection.Shape != SectionShapes.I || BeamSection.Shape != SectionShapes.I) return;

            double dc1, ct, dc2, cb;
            GetMinimumCoped(out dc1, out ct, out dc2, out cb);

            if (dc1 > MathEx.ZERO)
            {
                this.TopCopeDepth = dc1;
                this.TopCopeLength = ct + U.Length.In / 2;
            }

            if (dc2 > MathEx.ZERO)
            {
                this.BottomCopeDepth = dc2;
                this.BottomCopeLength = cb + U.Length.In / 2;
            }
        }

        /// <summary>
        /// Feeds GetVerticalTranslate for bottom-located plates, lifting the plate so it stays
        /// clear of a bottom cope.
        /// </summary>
        private double GetVerticalTranslateDueBottomCopeDepth()
        {
            if (MathEx.IsZero(BottomCopeDepth))
            {
                return 0;
            }

            // Only the part of the cope that reaches past the sloped k distance shifts the plate.
            // A cope shallower than k gives no shift.
            return Math.Max(0, BottomCopeDepth - (BeamSection.kBot / MathEx.CosDeg(SlopeAngle)));
        }

        /// <summary>
        /// Unlike the bottom version, this is not floored at zero: a top cope shallower than
        /// kTop/cos(slope) gives a negative value.
        /// </summary>
        private double GetVerticalTranslateDueTopCopeDepth()
        {
            if (MathEx.IsZero(TopCopeDepth))
            {
                return 0;
            }

            return TopCopeDepth - (BeamSection.kTop / MathEx.CosDeg(SlopeAngle));
        }

        /// <summary>
        /// Largest of the top edge distance, the sloped top k distance and the top cope depth.
        /// Example: at zero slope, values of 3, 1.5 and 2 give 3.
        /// </summary>
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
            return MathEx.Max(
                DistTopEdge,
                BeamSection.kTop / MathEx.CosDeg(SlopeAngle),
                TopCopeDepth);
        }

        /// <summary>
        /// Vertical offset of the plate centre from the beam centre in drawings, including the
        /// girder eccentricity. A full-depth plate is always centred on the beam.
        /// </summary>
        private double GetVerticalTranslate()
        {
            if (FullDepthEndPlate)
            {
                return 0 + GetBeamVerticalEccentricityForDrawing();
            }

            switch (PosOfConnection)
            {
                case ConnectionPosition.BottomLocated:
                    // Example at zero slope: d 18, kTop = kBot = 1.5, L 9 gives -(15)/2 + 4.5 =
                    // -3. The plate centre sits 3 below the beam centre, so its bottom edge lands
                    // on the bottom k line at -7.5.
                    return -((BeamSection.d - BeamSection.kTop - BeamSection.kBot) / MathEx.CosDeg(SlopeAngle)) / 2 + EndPlateLength / 2 + GetVerticalTranslateDueBottomCopeDepth() + GetBeamVerticalEccentricityForDrawing();

                case ConnectionPosition.CenterLocated:
                    return 0 + GetBeamVerticalEccentricityForDrawing();

                case ConnectionPosition.TopLocated:
                    // Example at zero slope: d 18, L 9 and a governing top distance of 3 give 9 -
                    // 4.5 - 3 = 1.5. The plate top sits at 6, which is 3 below the beam top.
                    return BeamSection.d / MathEx.CosDeg(SlopeAngle) / 2 - EndPlateLength / 2 - GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + GetBeamVerticalEccentricityForDrawing();

                default:
                    throw new ArgumentException("Invalid connection position");
            }
        }

        /// <summary>
        /// Copies the cope values into the plate library's TCoped shape (dc1/ct for the top, dc2/cb
        /// for the bottom) so GetJointMembersDataToDraw can attach them.
        /// </summary>
        private global::SteelFrameConnectionElements.Plates.TCoped CreateCopedData()
        {
            var result = new global::SteelFrameConnectionElements.Plates.TCoped
            {
                dc1 = m_copeData.TopCopeDepth,
                dc2 = m_copeData.BottomCopeDepth,
                ct = m_copeData.TopCopeLength,
                cb = m_copeData.BottomCopeLength
            };

            return result;
        }

        /// <summary>
        /// Beam depth measured along the support face, which grows as the slope increases. Example:
        /// d 18 at 60° gives 36. Without a beam section it falls back to the plate length, so a
        /// centred plate then gets a zero top edge distance.
        /// </summary>
        private double GetBeamLengthOverSupport()
        {
            if (BeamSection == null)
            {
                return EndPlateLength;
            }

            return BeamSection.d / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// Distance from the beam top to the plate top, worked out according to plate position.
        /// </summary>
        private double GetDistTopEdge()
        {
            switch (PosOfConnection)
            {
                case ConnectionPosition.TopLocated:
                    // The user value is only a minimum: the plate never starts above the top k
                    // line or inside a top cope. This branch uses kTop without the slope
                    // correction.
                    return Math.Max(BeamSection.kTop, Math.Max(this.DistTopEdgeUser, TopCopeDepth));

                case ConnectionPosition.CenterLocated:
                    {
                        // Equal margins above and below. Example: a sloped depth of 18 and L 9
                        // give 4.5.
                        return (GetBeamLengthOverSupport() - EndPlateLength) / 2;
                    }

                case ConnectionPosition.BottomLocated:
                    // The plate bottom sits on the larger of the bottom k and the bottom cope.
                    // Example: 18 - 1.5 - 9 = 7.5.
                    return GetBeamLengthOverSupport() - Math.Max(BeamSection.kBot, BottomCopeDepth) - EndPlateLength;

                default:
                    throw new ArgumentException("Invalid connection position");
            }
        }

        private SectionIInfo CreateBeamSectionInfo()
        {
            var result = new SectionIInfo(BeamSection, BeamFlangePosition);
            return result;
        }

        private RBeamIInfo GetBeamInfo()
        {
            var result = new RBeamIInfo(CreateBeamSectionInfo(), BeamMaterial, MemberSectionType.Prismatic, SkewAngle, SlopeAngle);
            return result;
        }

        private RSupportInfo GetSupportInfo()
        {
            var result = new RSupportInfo(SupportSection, SupportMaterial, SupportPositionType);
            return result;
        }

        /// <summary>
        /// Thickness of the support part the plate bears on. A rectangular tube uses its T value. A
        /// column flange joint uses the flange chosen by SupportFlangePosition. Web and girder
        /// joints use the web thickness. BoltLengthSupport and the drawing data both depend on it.
        /// </summary>
        private double GetSupportConnectedMemberThickness()
        {
            if (SupportSection.Shape == SectionShapes.HSS_RECT)
            {
                return SupportSection.T;
            }

            if (SupportPositionType == JointType.BeamToColumnFlange)
            {
                if (SupportFlangePosition == BuiltUpIFlangePosition.TopFlange)
                {
                    return SupportSection.tfTop;
                }
                else
                {
                    return SupportSection.tfBot;
                }
            }
            else
            {
                return SupportSection.tw;
            }
        }

        private double GetBeamConnectedMemberThickness()
        {
            return BeamSection.tw;
        }

        /// <summary>
        /// Bundles the member geometry shared by the 3D and DXF end-plate drawers. It is rebuilt on
        /// each call, so the copes, eccentricities and vertical translate are current.
        /// </summary>
        private EndPlateMembersDrawingInfo CreateEndPlateMembersDrawingInfo()
        {
            var result = new EndPlateMembersDrawingInfo(
                GetSupportConnectedMemberThickness(), // SupportWFlangeThickness
                BeamSection, // TBeamSectionGeometricalInfo BeamInfo
                SupportSection, // TBeamSectionGeometricalInfo SupportInfo
                m_copeData, // master,top,bottom.. copes at point view
                SlopeAngle, // SlopeAngle
                SkewAngle, // SkewAngle
                HorizontalEccentricity, // BeamHorizontalEccentricityForDraw
                GetBeamVerticalEccentricityForDrawing(), // BeamVerticalEccentricityForDraw
                SupportConnectionType, // SupportConnectionType
                BeamConnectionType, // BeamConnectionType
                SupportPositionType, // JointType
                GetVerticalTranslate()
);
            return result;
        }

        /// <summary>
        /// EndPlateLength, EndPlateWidth and DistTopEdge are read through their properties, so the
        /// values passed depend on the support connection type and plate position at call time.
        /// </summary>
        private EndPlateDrawingInfo CreateEndPlateDrawingInfo()
        {
            var result = new EndPlateDrawingInfo(
                EndPlateThickness, // thickness on direction perpendicular to the member web
                EndPlateLength, // height
                EndPlateWidth, // width
                EndPlateSupportLeH, // edge from the last column of bolts to the side of plate.. horizontal
                EndPlateSupportLeV, // edge from the last column of bolts to the upper or lower side
                0,
                PosOfConnection, // PosOfConnection : top, center, or bottom
                DistTopEdge, // user input for top edge
                FullDepthEndPlate,
                0,
                Description // plate desciption
);
            return result;
        }

        /// <summary>
        /// Both connector drawing paths build this for every joint, so BoltsSupport has to be
        /// assigned even when the support side is welded.
        /// </summary>
        private EndPlateBoltDrawingInfo CreateEndPlateBoltDrawingInfo()
        {
            var result = new E(
                EndPlateSupportNrow, // number of bolt rows
                EndPlateSupportNcol, // number of bolt columns
                BoltsSupport.Diameter, // Diameter of the bolts
                EndPlateSupportSpaV, // vertical gage
                EndPlateSupportSpaH, // horizontal gage
                BoltLengthSupport // Bolt length
            );

            return result;
        }

        private EndPlateWeldDrawingInfo CreateEndPlateWeldDrawingInfo()
        {
            // Pairs the beam weld with the beam weld size; the support weld is not part of the
            // drawing data.
            var result = new EndPlateWeldDrawingInfo(WeldBeam, m_beamWeldSize);
            return result;
        }

        /// <summary>
        /// Joint geometry from the beam depth, the beam flange width on the side chosen by
        /// BeamFlangePosition, the slope and the support's connected depth. It supplies the beam
        /// and support drawing lengths used throughout the drawing and limit code.
        /// </summary>
        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            var beam = GetBeamInfo();
            var result = new RSupportBeamJointGeometry(
                beam.d,
                BeamFlangePosition == BuiltUpIFlangePosition.TopFlange ? GetBeamInfo().bftop : GetBeamInfo().bfbot,
                SlopeAngle,
                GetSupportInfo().ConnectedDepth,
                false);

            return result;
        }

        /// <summary>
        /// Beam offset from the girder centre. It is non-zero only for girder joints. Example:
        /// girder d 24, beam d 18: Top gives 3, and Custom with DistTopGirder 1 gives 2.
        /// </summary>
        private double GetBeamVerticalEccentricityForDrawing()
        {
            if (SupportPositionType != JointType.BeamToGirder)
            {
                return 0;
            }

            switch (m_centeredMembers)
            {
                case GirderBeamAlignment.Centered: return 0;
                case GirderBeamAlignment.Custom: return (SupportSection.d - BeamSection.d) / 2 - DistTopGirder;
                case GirderBeamAlignment.Top: return (SupportSection.d - BeamSection.d) / 2;
            }

            // Any alignment value not listed above reaches this throw.
            throw new InvalidOperationException("Invalid girder alignment");
        }

        private RDrawingBeamData GetBeamDrawingData()
        {
            // The setback, which is the plate thickness, pushes the beam end away from the support
            // by the plate.
            var ecc = new REccentricity(this.HorizontalEccentricity, this.GetBeamVerticalEccentricityForDrawing(), this.Setback);
            var result = new RDrawingBeamData(
                this.CreateBeamSectionInfo(),
                ecc,
                GetSupportBeamJointGeometry().BeamDrawingLength,
                0,
                SlopeAngle,
                SkewAngle,
                false,
                0,
                PlateDirection.NotConsidered,
                BeamFlangePosition);

            return result;
        }

        /// <summary>
        /// For a column end, the offset that moves the support so the sloped beam depth sits
        /// centred in its drawing length. Example: a drawing length of 30 and a beam of 18 at zero
        /// slope give 15 - 9 = 6.
        /// </summary>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            if (IsColumnEnd)
            {
                return (GetSupportBeamJointGeometry().SupportDrawingLength / 2) - (BeamSection.d / MathEx.CosDeg(SlopeAngle)) / 2;
            }

            return 0;
        }

        private RDrawingSupportData GetSupportDrawingData()
        {
            var ecc = new REccentricity(0, GetSupportVerticalEccentricityForDrawing(), 0);
            var result = new RDrawingSupportData(
                this.SupportSection,
                ecc,
                GetSupportBeamJointGeometry().SupportDrawingLength,
                0,
                0,
                PlateDirection.NotConsidered,
                this.SupportFlangePosition);
            return result;
        }

        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {
            var result = new TSupportBeamMembersDataToDraw(
                this.GetBeamDrawingData(),
                this.GetSupportDrawingData(),
                this.SupportPositionType);

            // Copes are attached after construction, so the beam is drawn with its current cope
            // cuts.
            result.AssignCoped(this.CreateCopedData());

            return result;
        }

        private void Draw3DMembers(Id3d d3d)
        {
            // Draws the beam and support only; plate, bolts and welds come from Draw3DConnectors.
            var beam = new TPrismaticSupportBeamJointDraw3D(d3d, GetJointMembersDataToDraw());
            beam.Draw();
        }

        private void Draw3DConnectors(Id3d d3d)
        {
            var connector = new EndPlateConnectorDraw3D(
                this.CreateEndPlateMembersDrawingInfo(),
                this.CreateEndPlateDrawingInfo(),
                this.CreateEndPlateBoltDrawingInfo(),
                this.CreateEndPlateWeldDrawingInfo());

            // The connector is drawn in the support point view, using the same drawing-info
            // builders as the DXF path.
            connector.DrawSupportPointView(d3d);
        }

        private void DrawMembersAndConnectors(Id3d d3d)
        {
            // Members are drawn before the connector so the plate is placed over the finished
            // members.
            this.Draw3DMembers(d3d);
            this.Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Writes the members and returns the view positions that DrawDxfConnector needs, so it
        /// must run first.
        /// </summary>
        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            var model = GetJointMembersDataToDraw();
            var member = new PrismaticSupportBeamJointDXF(Dxf, model, IsColumnEnd, OnDxfVariable);

            // A non-zero slope or skew, beyond tolerance, hides the front view; the bottom view is
            // never shown.
            if (Math.Abs(SlopeAngle) > MathEx.ZERO || Math.Abs(SkewAngle) > MathEx.ZERO)
            {
                member.ShowFrontView = false;
            }
            else
            {
                member.ShowFrontView = true;
            }

            member.ShowBottomView = false;
            member.DrawDxf(0);
            ViewPositionsDXF = member.ViewPositionsDXF;
        }

        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            TConnectorTemplateDXF template = new EndPlateConnectorDXF(
                Dxf,
                viewPositions,
                this.CreateEndPlateMembersDrawingInfo(),
                this.CreateEndPlateDrawingInfo(),
                this.CreateEndPlateBoltDrawingInfo(),
                this.CreateEndPlateWeldDrawingInfo(),
                this.Location);

            // The connector shares the joint's DXF variable callback so both parts report through
            // the same hook.
            template.OnDxfVariable = OnDxfVariable;
            template.DrawDxf();
        }

        /// <summary>
        /// Wraps the plate extent from GetLimits for CheckConnectorFitInBeam.
        /// </summary>
        private RGeometricLimits CreateGeometricLimits()
        {
            double minx, miny, minz, maxx, maxy, maxz;
            GetLimits(out minx, out miny, out minz, out maxx, out maxy, out maxz);

            var result = new RGeometricLimits(minx, miny, minz, maxx, maxy, maxz);
            return result;
        }

        /// <summary>
        /// Broader counterpart of GetSupportDrawingInPlaneLength: column splice and base joints
        /// give 0, and a round tube gives its diameter for every joint type except base.
        /// GetConnectorOffset relies on it.
        /// </summary>
        private double GetInPlaneLength()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;

                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;

                        case JointType.ColumnSplice:
                        case JointType.ColumnToBase:
                            return 0;
                    }

                    break;

                case SectionShapes.HSS_RECT:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.b;

                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;

                        case JointType.ColumnToBase:
                            return 0;
                    }

                    break;

                case SectionShapes.HSS_CIRC:
                    switch (SupportPositionType)
                    {
                        case JointType.ColumnToBase:
                            return 0;

                        default:
                            return SupportSection.d;
                    }

                default:
                    throw new ArgumentException("Invalid support section shape");
            }

            throw new ArgumentException("Invalid joint type");
        }

        private RWeldsSectionILengthsInfo CreateWeldsSectionILengthsInfo()
        {
            // Built from the beam info and slope and handed to each weld report helper.
            var result = new RWeldsSectionILengthsInfo(GetBeamInfo(), this.SlopeAngle);
            return result;
        }

        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(
            string ConnectorLocation,
            string ElementLocation,
            EndPlateBoltDrawingInfo boltInfo)
        {
            // A single bolt group entry with the support bolts' name and grade, the plate's row
            // and column counts, and the drawn bolt length and diameter.
            var result = new[]
            {
                new RBoltGroupElementReportInfo(m_boltsSupport.Name, m_boltsSupport.Grade, EndPlateSupportNrow , EndPlateSupportNcol, boltInfo.BoltLength, boltInfo.Diameter, ConnectorLocation, ElementLocation)
            };

            return result;
        }

        private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(
            string ConnectorLocation,
            string ElementLocation,
            EndPlateWeldDrawingInfo weldInfo,
            RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            // Reports a fillet weld whose length is the top flange width.
            return new RWeldGroupElementReportInfo(
                weldInfo.Weld.Name,
                WeldTypeDraw.Fillet,
                weldInfo.Weld.Fexx,
                m_beamSection.bfTop,
                weldInfo.WeldSize,
                ConnectorLocation,
                ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamBotFlangeWeldElementReportInfo(
            string ConnectorLocation,
            string ElementLocation,
            EndPlateWeldDrawingInfo weldInfo,
            RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            // Reports a fillet weld whose length is the bottom flange width.
            return new RWeldGroupElementReportInfo(
                weldInfo.Weld.Name,
                WeldTypeDraw.Fillet,
                weldInfo.Weld.Fexx,
                m_beamSection.bfBot,
                weldInfo.WeldSize,
                ConnectorLocation,
                ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(
            string ConnectorLocation,
            string ElementLocation,
            EndPlateWeldDrawingInfo weldInfo,
            RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            // Reports a fillet weld whose length is the beam section's T value.
            return new RWeldGroupElementReportInfo(
                weldInfo.Weld.Name,
                WeldTypeDraw.Fillet,
                weldInfo.Weld.Fexx,
                m_beamSection.T,
                weldInfo.WeldSize,
                ConnectorLocation,
                ElementLocation);
        }

        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            // Three entries in a fixed order: top flange, bottom flange, web. Each entry rebuilds
            // its own weld and length info.
            var result = new[]
            {
                GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, this.CreateEndPlateWeldDrawingInfo(), this.CreateWeldsSectionILengthsInfo()),
                GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, this.CreateEndPlateWeldDrawingInfo(), this.CreateWeldsSectionILengthsInfo()),
                GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, this.CreateEndPlateWeldDrawingInfo(), this.CreateWeldsSectionILengthsInfo())
            };

            return result;
        }

        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            // The plate entry is added before the fasteners.
            this.AddPlatesElement(ConnectionElementList);
            this.AddBasicPlatesElement(ConnectionElementList);
        }

        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // Exactly one plate, listed on the support side, with dimensions and description taken
            // from the derived properties.
            ConnectionElementList.AddPlate(
                Material.Name,
                Description,
                EndPlateLength,
                EndPlateWidth,
                EndPlateThickness,
                LocationDescriptors.Description(2),
                ElementLocations.SupportSide);
        }

        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            var weldInfoBeam = new EndPlateWeldDrawingInfo(WeldBeam, BeamWeldSize);
            var weldInfoSupport = new EndPlateWeldDrawingInfo(WeldSupport, SupportWeldSize);

            // A bolted beam side goes through AddBasicElements, which reports the support bolt
            // group tagged as beam side. A welded beam side reports one fillet weld group.
            if (BeamConnectionType == ConnectionTypes.Bolted)
            {
                AddBasicElements(ConnectionElementList, LocationDescriptors.Description(2), ElementLocations.BeamSide);
            }
            else
            {
                ConnectionElementList.AddWeldGroup(
                    weldInfoBeam.Weld.Name, WeldTypeDrawExtension.GetConvertedWeldTypeDraw(WeldTypeDraw.Fillet), weldInfoBeam.Weld.Fexx, EndPlateLength * 2, weldInfoBeam.WeldSize,
                    LocationDescriptors.Description(2),
                    ElementLocations.BeamSide);
            }

            // The support side is decided separately, so a joint can list welds on one side and
            // bolts on the other.
            if (SupportConnectionType == ConnectionTypes.Bolted)
            {
                AddBasicElements(ConnectionElementList, LocationDescriptors.Description(2), ElementLocations.SupportSide);
            }
            else
            {
                ConnectionElementList.AddWeldGroup(
                    weldInfoSupport.Weld.Name, WeldTypeDrawExtension.GetConvertedWeldTypeDraw(WeldTypeDraw.Fillet), weldInfoSupport.Weld.Fexx, EndPlateLength * 2, weldInfoSupport.WeldSize,
                    LocationDescriptors.Description(2),
                    ElementLocations.SupportSide);
            }
        }

        /// <summary>
        /// Half the support's in-plane size. Example: a column web with tw 0.5 gives 0.25.
        /// </summary>
        protected override double GetConnectorOffset()
        {
            return GetInPlaneLength() / 2;
        }

        protected override double GetBeamOffset()
        {
            // The beam starts one plate thickness further out. Example: 0.25 + 0.5 = 0.75.
            return GetConnectorOffset() + Setback;
        }

        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // With DrawMembers false, only the plate and its fasteners are drawn.
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
                return;
            }

            Draw3DConnectors(d3d);
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;
            // The members must be written first; their view positions place the connector.
            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }

        /// <summary>
        /// Plate extent in joint coordinates: X runs from the support face through the plate
        /// thickness, Y is measured from the beam centre with the beam top at d/2, and Z spans the
        /// width around the horizontal eccentricity. Example: d 18, DistTopEdge 3, L 9 gives MaxY 6
        /// and MinY -3.
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = (BeamSection.d / 2) - GetDistTopEdge() - EndPlateLength;
            MinZ = HorizontalEccentricity - EndPlateWidth / 2;

            MaxX = EndPlateThickness;
            MaxY = (BeamSection.d / 2) - GetDistTopEdge();
            MaxZ = HorizontalEccentricity + EndPlateWidth / 2;
        }

        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Starts from a box around the support and the beam as drawn, then widens it to take
            // in the plate.
            Aminx = -(GetSupportDrawingInPlaneLength() / 2 + SupportSection.Depth / 2);
            Aminy = -(GetSupportBeamJointGeometry().SupportDrawingLength / 2 + GetSupportDrawingMinYOffset() + GetSupportVerticalEccentricityForDrawing());
            Aminz = Math.Min(-(GetSupportDrawingOutOfPlaneDepth() / 2), -(BeamSection.Width / 2) + HorizontalEccentricity);

            Amaxx = GetSupportBeamJointGeometry().BeamDrawingLength + Setback;
            Amaxy = GetSupportBeamJointGeometry().SupportDrawingLength / 2 - GetSupportVerticalEccentricityForDrawing();
            Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2, BeamSection.Width / 2 + HorizontalEccentricity);

            double minx, miny, minz, maxx, maxy, maxz;
            GetLimits(out minx, out miny, out minz, out maxx, out maxy, out maxz);

            // Widening by the plate limits keeps a plate that projects past the members inside the
            // box.
            Aminx = Math.Min(Aminx, minx);
            Aminy = Math.Min(Aminy, miny);
            Aminz = Math.Min(Aminz, minz);
            Amaxx = Math.Max(Amaxx, maxx);
            Amaxy = Math.Max(Amaxy, maxy);
            Amaxz = Math.Max(Amaxz, maxz);

            // Always reports that limits were produced.
            return true;
        }

        public bool CheckMembersCompatibility()
        {
            RCope cope;

            // A cope counts only when one side has both a positive length and a positive depth. If
            // either side qualifies, all four values are passed; otherwise NO_COPE is used.
            if ((MathEx.IsGreaterThan(m_copeData.TopCopeLength, MathEx.ZERO) &&
                MathEx.IsGreaterThan(m_copeData.TopCopeDepth, MathEx.ZERO)) ||
                (MathEx.IsGreaterThan(m_copeData.BottomCopeLength, MathEx.ZERO) &&
                MathEx.IsGreaterThan(m_copeData.BottomCopeDepth, MathEx.ZERO)))
            {
                cope = new RCope(m_copeData.TopCopeDepth,
                    m_copeData.TopCopeLength,
                    m_copeData.BottomCopeDepth,
                    m_copeData.BottomCopeLength);
            }
            else
            {
                cope = RCope.NO_COPE;
            }

            return WarningsChecks.MembersCompatibility(
                SupportSection,
                BeamSection,
                SupportPositionType,
                false,
                0,
                Setback,
                cope);
        }

        /// <summary>
        /// Checks that the plate extent from GetLimits fits within the beam depth, given its copes.
        /// Only I-shaped beams are accepted.
        /// </summary>
        public bool CheckConnectorFitInBeam()
        {
            if (BeamSection.Shape != SectionShapes.I)
            {
                throw new InvalidOperationException("Joint supports only I shaped beams");
            }

            var geometric = CreateGeometricLimits();
            
            return WarningsChecks.ConnectorFitInBeam(
                geometric,
                BeamSection.T,
                BeamSection.Depth,
                this.TopCopeDepth,
                this.BottomCopeDepth);
        }

        public double EndPlateLength
        {
            get
            {
                // A bolted plate's length comes from its bolt layout. Example: 3 rows at 3 pitch
                // with 1.5 edges gives 2 × 3 + 2 × 1.5 = 9. A welded plate uses the stored value.
                // Any other connection type throws.
                switch (this.SupportConnectionType)
                {
                    case ConnectionTypes.Bolted:
                        return ((EndPlateSupportNrow - 1) * EndPlateSupportSpaV + 2 * EndPlateSupportLeV);
                    case ConnectionTypes.Welded:
                        return this.m_endPlateLength;

                    default:
                        throw new ArgumentException("Invalid connection type");
                }
            }

            // The stored value takes effect only while the support side is welded.
            set
            {
                this.m_endPlateLength = value;
            }
        }

        public double EndPlateThickness
        {
            get
            {
                return this.m_endPlateThickness;
            }

            set
            {
                this.m_endPlateThickness = value;
            }
        }

        /// <summary>
        /// A bolted plate is two horizontal edge distances plus one horizontal spacing wide.
        /// Example: 1.5 and 5.5 give 8.5.
        /// </summary>
        public double EndPlateWidth
        {
            get
            {
                if (this.SupportConnectionType == ConnectionTypes.Welded)
                {
                    return this.m_endPlateWidth;
                }

                return 2 * this.EndPlateSupportLeH + this.EndPlateSupportSpaH;
            }

            set
            {
                this.m_endPlateWidth = value;
            }
        }

        public Material Material
        {
            get
            {
                return this.m_material;
            }

            set
            {
                this.m_material = value;
            }
        }

        public Bolt BoltsSupport
        {
            get
            {
                return this.m_boltsSupport;
            }

            set
            {
                this.m_boltsSupport = value;
            }
        }

        public Weld WeldBeam
        {
            get
            {
                return this.m_weldBeam;
            }

            set
            {
                this.m_weldBeam = value;
            }
        }

        public Weld WeldSupport
        {
            get
            {
                return this.m_weldSupport;
            }

            set
            {
                this.m_weldSupport = value;
            }
        }

        /// <summary>
        /// Shares its backing field with BeamWeldSize; WeldTools converts between the integer form
        /// and the size.
        /// </summary>
        public int BeamWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(m_beamWeldSize);
            }

            set
            {
                m_beamWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public double BeamWeldSize
        {
            get
            {
                return this.m_beamWeldSize;
            }

            set
            {
                this.m_beamWeldSize = value;
            }
        }

        /// <summary>
        /// Shares its backing field with SupportWeldSize, using the same WeldTools conversion.
        /// </summary>
        public int SupportWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(m_supportWeldSize);
            }

            set
            {
                m_supportWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public double SupportWeldSize
        {
            get
            {
                return this.m_supportWeldSize;
            }

            set
            {
                this.m_supportWeldSize = value;
            }
        }

        public double EndPlateSupportLeV
        {
            get
            {
                return this.m_endPlateSupportLeV;
            }

            set
            {
                this.m_endPlateSupportLeV = value;
            }
        }

        public double EndPlateSupportLeH
        {
            get
            {
                return this.m_endPlateSupportLeH;
            }

            set
            {
                this.m_endPlateSupportLeH = value;
            }
        }

        public double EndPlateSupportSpaV
        {
            get
            {
                return this.m_endPlateSupportSpav;
            }

            set
            {
                this.m_endPlateSupportSpav = value;
            }
        }

        public double EndPlateSupportSpaH
        {
            get
            {
                return this.m_endPlateSupportSpaH;
            }

            set
            {
                this.m_endPlateSupportSpaH = value;
            }
        }

        public int EndPlateSupportNcol
        {
            get
            {
                return this.m_endPlateSupportncol;
            }

            set
            {
                this.m_endPlateSupportncol = value;
            }
        }

        public int EndPlateSupportNrow
        {
            get
            {
                return this.m_endPlateSupportnrow;
            }

            set
            {
                this.m_endPlateSupportnrow = value;
            }
        }

        public SlotDirection EndPlateSupportVertSlot
        {
            get
            {
                return this.m_endPlateSupportVertSlot;
            }

            set
            {
                this.m_endPlateSupportVertSlot = value;
            }
        }

        public HoleTypes EndPlateSupportHoleType
        {
            get
            {
                return this.m_endPlateSupportHoleType;
            }

            set
            {
                this.m_endPlateSupportHoleType = value;
            }
        }

        public SlotDirection SupportVertSlot
        {
            get
            {
                return this.m_supportVertSlot;
            }

            set
            {
                this.m_supportVertSlot = value;
            }
        }

        public HoleTypes SupportHoleType
        {
            get
            {
                return this.m_supportHoleType;
            }

            set
            {
                this.m_supportHoleType = value;
            }
        }

        public ConnectionPosition PosOfConnection
        {
            get
            {
                return this.m_posOfConnection;
            }

            set
            {
                this.m_posOfConnection = value;
            }
        }

        public double DistTopEdgeUser
        {
            get
            {
                return this.m_distTopEdgeUser;
            }

            set
            {
                this.m_distTopEdgeUser = value;
            }
        }

        /// <summary>
        /// Reading returns the computed distance, while writing sets the user value. A read can
        /// therefore differ from what was written: a top-located plate may raise it to kTop or the
        /// cope depth, and centre and bottom positions ignore it.
        /// </summary>
        public double DistTopEdge
        {
            get
            {
                return GetDistTopEdge();
            }

            set
            {
                this.m_distTopEdgeUser = value;
            }
        }

        public double SkewAngle
        {
            get
            {
                return this.m_skewAngle;
            }

            set
            {
                this.m_skewAngle = value;
            }
        }

        public double SlopeAngle
        {
            get
            {
                return this.m_slopeAngle;
            }

            set
            {
                this.m_slopeAngle = value;
            }
        }

        public Section BeamSection
        {
            get
            {
                return this.m_beamSection;
            }

            set
            {
                this.m_beamSection = value;
            }
        }

        public Section SupportSection
        {
            get
            {
                return this.m_supportSection;
            }

            set
            {
                this.m_supportSection = value;
            }
        }

        public Material BeamMaterial
        {
            get
            {
                return this.m_beamMaterial;
            }

            set
            {
                this.m_beamMaterial = value;
            }
        }

        public Material SupportMaterial
        {
            get
            {
                return this.m_supportMaterial;
            }

            set
            {
                this.m_supportMaterial = value;
            }
        }

        public ConnectionTypes SupportConnectionType
        {
            get
            {
                return this.m_supportConnectionType;
            }

            set
            {
                this.m_supportConnectionType = value;
            }
        }

        public ConnectionTypes BeamConnectionType
        {
            get
            {
                return this.m_beamConnectionType;
            }

            set
            {
                this.m_beamConnectionType = value;
            }
        }

        public JointType SupportPositionType
        {
            get
            {
                return this.m_supportPositionType;
            }

            set
            {
                this.m_supportPositionType = value;
            }
        }

        public double HorizontalEccentricity
        {
            get
            {
                return this.m_horizontalEccentricity;
            }

            set
            {
                this.m_horizontalEccentricity = value;
            }
        }

        public double VerticalEccentricity
        {
            get
            {
                return this.m_verticalEccentricity;
            }

            set
            {
                this.m_verticalEccentricity = value;
            }
        }

        public GirderBeamAlignment CenteredMembers
        {
            get
            {
                return this.m_centeredMembers;
            }

            set
            {
                this.m_centeredMembers = value;
            }
        }

        public double DistTopGirder
        {
            get
            {
                return this.m_distTopGirder;
            }

            set
            {
                this.m_distTopGirder = value;
            }
        }

        /// <summary>
        /// The four cope properties write straight into m_copeData. AdjustGeometry may later
        /// overwrite them with minimum values.
        /// </summary>
        public double TopCopeDepth
        {
            get
            {
                return this.m_copeData.TopCopeDepth;
            }

            set
            {
                this.m_copeData.TopCopeDepth = value;
            }
        }

        public double TopCopeLength
        {
            get
            {
                return this.m_copeData.TopCopeLength;
            }

            set
            {
                this.m_copeData.TopCopeLength = value;
            }
        }

        public double BottomCopeDepth
        {
            get
            {
                return this.m_copeData.BottomCopeDepth;
            }

            set
            {
                this.m_copeData.BottomCopeDepth = value;
            }
        }

        public double BottomCopeLength
        {
            get
            {
                return this.m_copeData.BottomCopeLength;
            }

            set
            {
                this.m_copeData.BottomCopeLength = value;
            }
        }

        /// <summary>
        /// The beam end stands off the support by exactly the plate thickness. There is no setter;
        /// change EndPlateThickness instead.
        /// </summary>
        public double Setback
        {
            get
            {
                return this.EndPlateThickness;
            }
        }

        public bool IsColumnEnd
        {
            get
            {
                return this.m_isColumnEnd;
            }

            set
            {
                this.m_isColumnEnd = value;
            }
        }

        public bool FullDepthEndPlate
        {
            get
            {
                return this.m_fullDepthEndPlate;
            }

            set
            {
                this.m_fullDepthEndPlate = value;
            }
        }

        /// <summary>
        /// A bolted support side gives the plate length; otherwise twice the length.
        /// </summary>
        public double SideFillet
        {
            get
            {
                if (this.SupportConnectionType == ConnectionTypes.Bolted)
                {
                    return this.EndPlateLength;
                }

                return 2 * this.EndPlateLength;
            }
        }

        public double Gage
        {
            get
            {
                return this.m_gage;
            }

            set
            {
                this.m_gage = value;
            }
        }

        public double Clearance
        {
            get
            {
                return this.m_clearance;
            }

            set
            {
                this.m_clearance = value;
            }
        }

        public string Description
        {
            get
            {
                // Built from the derived dimensions, so the text changes whenever the support
                // connection type or bolt layout changes.
                string description = PlateTools.BuildPlateDescription(EndPlateLength, EndPlateWidth, EndPlateThickness);
                return description;
            }
        }

        /// <summary>
        /// Each skew weld value from SkewWeldDataReport is divided by one inch, times sixteen, so
        /// it is a count of sixteenths of an inch rounded to the nearest whole number.
        /// </summary>
        public int WoAWS
        {
            get
            {
                //{ Skew weld size on the vertical plate for stiffener}
                return Convert.ToInt32(
                    Math.Round(SkewWeldDataReport.WoAWS(this.SkewAngle, this.BeamWeldSize, false) * 16 / U.Length.In));
            }
        }

        public int WaAWS
        {
            get
            {
                //{ Skew weld size on the stiffener for vertical plate}
                return Convert.ToInt32(
                    Math.Round(SkewWeldDataReport.WaAWS(this.EndPlateThickness, this.SkewAngle, this.BeamWeldSize, false) * 16 / U.Length.In));
            }
        }

        public int WoAISC
        {
            get
            {
                //{ Skew weld size on the vertical plate for stiffener}
                return Convert.ToInt32(
                    Math.Round(SkewWeldDataReport.WoAISC(this.SkewAngle, this.EndPlateThickness, this.BeamWeldSize, false) * 16 / U.Length.In));
            }
        }

        public int WaAISC
        {
            get
            {
                //{ Skew weld size on the stiffener for vertical plate}
                return Convert.ToInt32(
                    Math.Round(SkewWeldDataReport.WaAISC(this.BeamWeldSize) * 16 / U.Length.In));
            }
        }

        /// <summary>
        /// Computes the same value as WaAWS.
        /// </summary>
        public int Wa
        {
            get
            {
                //{ Skew weld size on the stiffener for vertical plate}
                return Convert.ToInt32(
                    Math.Round(SkewWeldDataReport.WaAWS(this.EndPlateThickness, this.SkewAngle, this.BeamWeldSize, false) * 16 / U.Length.In));
            }
        }

        /// <summary>
        /// Uses the same sixteenths-of-an-inch rounding as the skew weld sizes above.
        /// </summary>
        public int MaxWoWa
        {
            get
            {
                return Convert.ToInt32(
                    Math.Round(SkewWeldDataReport.MaxWoWa(this.EndPlateThickness, this.SkewAngle, this.BeamWeldSize, false) * 16 / U.Length.In));
            }
        }

        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get { return m_beamFlangePosition; }

            set
            {
                m_beamFlangePosition = value;
            }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get { return m_supportFlangePosition; }

            set
            {
                m_supportFlangePosition = value;
            }
        }

        public bool HasOppositeBeam
        {
            get
            {
                return this.m_hasOppositeBeam;
            }

            set
            {
                this.m_hasOppositeBeam = value;
            }
        }

        public int Location
        {
            get
            {
                return this.m_location;
            }

            set
            {
                this.m_location = value;
            }
        }

        public override string DesignTag
        {
            get
            {
                // The design tag is always an empty string.
                string designTagName = string.Empty;
                return designTagName;
            }

        }

        /// <summary>
        /// Returns MathEx.INFINITE on every path; the bolted, non-girder path also stores it in
        /// m_supportLeV first.
        /// </summary>
        public double SupportLeV
        {
            get
            {
                if (SupportConnectionType == ConnectionTypes.Bolted && this.SupportPositionType != JointType.BeamToGirder)
                {
                    m_supportLeV = MathEx.INFINITE;
                }
                else
                {
                    return MathEx.INFINITE;
                }

                return this.m_supportLeV;
            }
        }

        /// <summary>
        /// For a bolted support other than a girder, this is the support edge distance beside the
        /// bolt lines. Example: width 12 and spacing 5.5 give 3.25. Every other case gives
        /// MathEx.INFINITE.
        /// </summary>
        public double SupportLeH
        {
            get
            {
                if (SupportConnectionType == ConnectionTypes.Bolted
                    && this.SupportPositionType != JointType.BeamToGirder)
                {
                    m_supportLeH = (SupportSection.Width - EndPlateSupportSpaH) / 2;
                    return this.m_supportLeH;
                }
                else
                {
                    return MathEx.INFINITE;
                }
            }
        }

        public bool BeamHasCoped
        {
            get
            {
                return BeamTopCoped || BeamBottomCoped;
            }
        }

        /// <summary>
        /// A side counts as coped only when both its depth and its length exceed the zero
        /// tolerance; a depth alone does not count.
        /// </summary>
        public bool HasTopCoped
        {
            get
            {
                return MathEx.IsGreaterThan(TopCopeDepth, MathEx.ZERO) && MathEx.IsGreaterThan(TopCopeLength, MathEx.ZERO);
            }
        }

        public bool HasBottomCoped
        {
            get
            {
                return MathEx.IsGreaterThan(BottomCopeDepth, MathEx.ZERO) && MathEx.IsGreaterThan(BottomCopeLength, MathEx.ZERO);
            }
        }

        public bool HasDoubleCoped
        {
            get
            {
                return BeamTopCoped && BeamBottomCoped;
            }
        }

        /// <summary>
        /// True when exactly one flange is coped.
        /// </summary>
        public bool BeamOneFlangeCoped
        {
            get
            {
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

        public bool IsBeamSideBolted
        {
            get
            {
                return BeamConnectionType == ConnectionTypes.Bolted;
            }
        }

        public bool IsBeamToColumnFlange { get { return SupportPositionType == JointType.BeamToColumnFlange; } }

        public bool IsBeamToGirder { get { return SupportPositionType == JointType.BeamToGirder; } }

        public bool IsSupportSideBolted
        {
            get
            {
                return SupportConnectionType == ConnectionTypes.Bolted;
            }
        }

        /// <summary>
        /// Same test as IsSupportSideBolted.
        /// </summary>
        public bool IsSupportPlateBolted
        {
            get
            {
                return SupportConnectionType == ConnectionTypes.Bolted;
            }
        }

        /// <summary>
        /// Sum of the support part's thickness and the plate thickness. Example: tf 0.75 and a 0.5
        /// plate give 1.25.
        /// </summary>
        public double BoltLengthSupport
        {
            get
            {
                return GetSupportConnectedMemberThickness() + EndPlateThickness;
            }
        }

        /// <summary>
        /// The only geometry adjustment is setting minimum beam copes.
        /// </summary>
        public override void AdjustGeometry()
        {
            AdjustBeamCoped();
        }

        public void AddBasicElements(TConnectionElementList connectionElementList, string connectorLocation, string elementLocation)
        {
            TElementsCollector elementsCollector;

            // If either side is bolted, only the support bolt group is reported. Only when both
            // sides are welded are the three beam weld entries reported.
            if (BeamConnectionType == ConnectionTypes.Bolted || SupportConnectionType == ConnectionTypes.Bolted)
            {
                 elementsCollector = new TElementsCollector(GetBoltGroupElementReportInfo(connectorLocation, elementLocation, CreateEndPlateBoltDrawingInfo()), null);
            }
            else
            {
                 elementsCollector = new TElementsCollector(null, GetWeldGroupElementReportInfo(connectorLocation, elementLocation));
            }

            elementsCollector.Collect(connectionElementList);
        }

        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            // Base-class entries come first, followed by this joint's plate, welds and bolts.
            base.AssignConnectionElementList(connectionElementList);
            this.AssignConnectionElements(connectionElementList);
        }
    }
}
