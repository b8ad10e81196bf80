/*
 * Draws a simple bolted end-plate connection into a DXF sink in three views (top, lateral, front),
 * plus their dimensions, by filling the hooks of TConnectorTemplateDXF. Each view hook pushes the
 * DXF state, moves the origin to where the plate sits relative to the beam centre, calls small
 * private drawers, then pops the state so the next hook starts from the same origin. Vertical
 * placement comes from the plate's position mode (full depth, top, centre or bottom) combined with
 * beam depth, k distance, copes and slope. Depths along a sloped beam are divided by the cosine of
 * the slope angle to give vertical depths. Command IDs are offset by the location value.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    internal class SimpleEndPlateConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Hides the base class field of the same name; the constructor assigns it the same IDxf
        /// that is passed to the base.
        /// </summary>
        private readonly new IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;
        private readonly EndPlateMembersDrawingInfo m_membersInfo;
        private readonly EndPlateDrawingInfo m_endPlateInfo;
        private readonly EndPlateBoltDrawingInfo m_boltInfo;
        private readonly EndPlateWeldDrawingInfo m_weldInfo;
        /// <summary>
        /// Added to every command ID through GetCompleteCommandID, and also passed as the location
        /// argument of each dimension and weld call.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Built on the same IDxf, so bolts are drawn inside whatever PushMatrix/Translate this
        /// class has applied.
        /// </summary>
        private readonly TDxfBolted m_dxfBolted;

        /// <summary>
        /// Eight inches in the active unit system; the front dimensions use 1.6 times and 0.9 times
        /// this as their offsets, so those two dimension lines stand at different distances.
        /// </summary>
        private double GetHorizontalSizeForDims()
        {
            return 8.0 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Returns the y of the lowest bolt row, measured from the plate centre. For a full-depth
        /// plate it starts at the plate top (Length/2), then subtracts the flush extension, the gap
        /// from the flange to the first bolt and the span of the rows. Otherwise the group is
        /// centred on the origin: with 3 rows at 3 in spacing the result is -3, so the rows sit at
        /// -3, 0 and +3.
        /// </summary>
        private double GetVerticalLocationOfBoltGroupsForLateralAndFrontView()
        {
            if (m_endPlateInfo.FullDepthEndPlate)
                return m_endPlateInfo.Length / 2.0 -
                       m_endPlateInfo.FlushExtensionDistance - m_endPlateInfo.InnerTopBoltBeamFlangeDistance -
                       m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1);
            return -m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1) / 2.0;
        }

        /// <summary>
        /// Vertical distance from the top of the beam, d/cos(slope), down to the first bolt row.
        /// For a full-depth plate it is the stored flange-to-bolt gap. Otherwise it depends on
        /// where the plate sits.
        /// </summary>
        private double GetDistanceFromFirstBoltToTopBeamFlange()
        {
            if (m_endPlateInfo.FullDepthEndPlate)
                return m_endPlateInfo.InnerTopBoltBeamFlangeDistance;
            switch (m_endPlateInfo.PosOfConnection)
            {
                // The plate bottom sits at the larger of k/cos and the bottom cope above the beam
                // bottom. Example: d=20, slope 0, k=1, no cope, Length=12, LeV=1.5 gives
                // 20-1-12+1.5 = 8.5.
                case ConnectionPosition.BottomLocated:
                    return m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) -
                           Math.Max(m_membersInfo.SectionBeam.k / MathEx.CosDeg(m_membersInfo.SlopeAngle), m_membersInfo.CopedData.BottomCopeDepth) - m_endPlateInfo.Length +
                           m_endPlateInfo.LeV;
                // A centred plate starts half the plate length above mid-depth. With the same
                // numbers this gives 10-6+1.5 = 5.5.
                case ConnectionPosition.CenterLocated:
                    return m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2.0 - m_endPlateInfo.Length / 2.0 + m_endPlateInfo.LeV;
                // A top plate starts at the largest of top-edge distance, k/cos and top cope, and
                // the first bolt lies LeV below that.
                case ConnectionPosition.TopLocated:
                    return GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + m_endPlateInfo.LeV;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Zero when there is no bottom cope. Otherwise it is the cope depth less the vertical k
        /// distance, and the bottom-located translate adds this to move the plate.
        /// </summary>
        private double GetVerticalTranslateDueBottomCopeDepth()
        {
            if (MathEx.IsZero(m_membersInfo.CopedData.BottomCopeDepth))
                return 0.0;
            return m_membersInfo.CopedData.BottomCopeDepth -
                   m_membersInfo.SectionBeam.k / MathEx.CosDeg(m_membersInfo.SlopeAngle);
        }

        private double GetVerticalTranslateDueTopCopeDepth()
        {
            if (MathEx.IsZero(m_membersInfo.CopedData.TopCopeDepth))
                return 0.0;
            return m_membersInfo.CopedData.TopCopeDepth -
                   m_membersInfo.SectionBeam.k / MathEx.CosDeg(m_membersInfo.SlopeAngle);
        }

        /// <summary>
        /// The three-way maximum is the lowest edge that limits a top-located plate: the required
        /// top edge distance, the fillet zone k/cos, or the top cope.
        /// </summary>
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
            return MathEx.Max(m_endPlateInfo.DistTopEdge,
                m_membersInfo.SectionBeam.k / MathEx.CosDeg(m_membersInfo.SlopeAngle),
                m_membersInfo.CopedData.TopCopeDepth);
        }

        /// <summary>
        /// Offset of the plate centre from the beam centre, used by the lateral and front views.
        /// Full-depth and centre-located plates sit on the centre line, shifted only by the girder
        /// eccentricity. The default case returns 0 without that eccentricity.
        /// </summary>
        private double GetVerticalTranslate()
        {
            if (m_endPlateInfo.FullDepthEndPlate)
            {
                return 0.0 + m_membersInfo.VerticalEccentricityForGirderBeams;
            }
            switch (m_endPlateInfo.PosOfConnection)
            {
                // Example: d=20, k=1, Length=12, slope 0, no cope gives -(18)/2 + 6 = -3. The
                // plate then spans -9 to +3, so its bottom sits at k above the beam bottom at -10.
                case ConnectionPosition.BottomLocated:
                    return - (m_membersInfo.SectionBeam.d - 2 * m_membersInfo.SectionBeam.k) /
                           MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2.0 +
                           m_endPlateInfo.Length / 2.0 + GetVerticalTranslateDueBottomCopeDepth() +
                            + m_membersInfo.VerticalEccentricityForGirderBeams;
                case ConnectionPosition.CenterLocated:
                    return 0.0 + m_membersInfo.VerticalEccentricityForGirderBeams;
                // Mirror of the bottom case. With d=20, Length=12 and a limiting distance of 1 it
                // gives 10-6-1 = 3, so the plate top is 1 below the beam top.
                case ConnectionPosition.TopLocated:
                    return m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2.0 -
                           m_endPlateInfo.Length / 2.0 -
                           GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + m_membersInfo.VerticalEccentricityForGirderBeams;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Example: with location 1000, ID 45 becomes 1045.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + m_location;
        }

        #region Top View
        /// <summary>
        /// Centres the plate at x = thickness/2, so its faces lie at x = 0 and x = thickness. The
        /// bolt translates rely on that face position.
        /// </summary>
        private void DrawEndPlateTopView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(m_endPlateInfo.Thickness / 2.0, 0.0);
            m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Width, 0.0, false);
            m_dxf.PopAll();
        }

        private void DrawEndPlateDimensionsTopView()
        {
            var start = new xyz(0, -m_endPlateInfo.Width / 2.0);
            var end = new xyz(m_endPlateInfo.Thickness, 0.0);
            // The dimension's offset scales with the largest of beam depth and the two flange
            // widths, a quarter of it here.
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 50,
                start, end, MathEx.Max(m_membersInfo.SectionBeam.d, m_membersInfo.SectionBeam.bfTop, m_membersInfo.SectionBeam.bfBot) / 4.0);
        }

        private void DrawBoltTopView()
        {
            m_dxf.PushMatrix();
            // The bolt grip is plate plus connected-member thickness. The x shift (t - tm)/2 is
            // the midpoint of the span from -tm to t, which crosses the member and the plate. The
            // y shift starts the columns at -TransverseSpacing/2.
            m_dxf.Translate((-m_membersInfo.ConnectedMemberThickness + m_endPlateInfo.Thickness) / 2.0,
                                       -m_boltInfo.TransverseSpacing / 2.0);
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.Cols, m_boltInfo.TransverseSpacing, m_boltInfo.Diameter, m_endPlateInfo.Thickness + m_membersInfo.ConnectedMemberThickness);
            m_dxf.PopMatrix();
        }

        private void DrawBoltDimensionsTopView()
        {
            // The two bolt dimensions use offsets of half and the full largest section size, so
            // they stand at different distances from the drawing.
            var start = new xyz(0.0, m_boltInfo.TransverseSpacing / 2.0);
            var end = new xyz(0.0, -m_boltInfo.TransverseSpacing);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(45),
                  m_location, 26, start, end, MathEx.Max(m_membersInfo.SectionBeam.d, m_membersInfo.SectionBeam.bfTop, m_membersInfo.SectionBeam.bfBot) / 2.0);
            start = new xyz(0.0, -m_boltInfo.TransverseSpacing / 2.0);
            end = new xyz(0.0, -m_endPlateInfo.LeH);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(46),
                                   m_location, 29, start, end, MathEx.Max(m_membersInfo.SectionBeam.d, m_membersInfo.SectionBeam.bfTop, m_membersInfo.SectionBeam.bfBot));
        }
        #endregion

        #region Lateral View
        /// <summary>
        /// Same placement as the top view, but the vertical extent is the plate length instead of
        /// its width.
        /// </summary>
        private void DrawEndPlateLateralView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(m_endPlateInfo.Thickness / 2.0, 0.0);
            m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Length, 0.0, false);
            m_dxf.PopAll();
        }

        private void DrawEndPlateDimensionsLateralView()
        {
            m_dxf.PushAll();
            var start = new xyz(0.0, 0.0 - m_endPlateInfo.Length / 2.0);
            var end = new xyz(-GlobalUnitSystem.Length.In * 4, -GlobalUnitSystem.Length.In * 5);
            var posText = new xyz(-GlobalUnitSystem.Length.In * 6, -GlobalUnitSystem.Length.In * 5);
            // PushAttrib/PopAttrib restore the text justification, direction and colour changed
            // here, so later text keeps the earlier settings.
            m_dxf.PushAttrib();
            m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Top);
            m_dxf.TextDirection(StackedTextDirection.DOWN);
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            // The leader runs from the plate's bottom centre to a point 4 in left and 5 in down.
            // The right-justified text is placed 6 in left, and its label is the plate
            // description.
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(5), start, end.x, end.y,
                OnDxfVariable, new[] { 0 }, new[] { 54 }, m_endPlateInfo.Description);
            m_dxf.PopAttrib();
            m_dxf.PopAll();
        }

        private void DrawLaterViewWeldsAtBeamSide()
        {
            var welds = new DrawCompoundDXF(m_dxf, OnDxfVariable);
            // The fillet-weld leader starts at the plate face on the beam side (x = thickness) and
            // ends 5 in beyond it, 3 in below the beam's half depth.
            welds.dxfWeldFilletBasic(new[]
            {
                new xyz(m_endPlateInfo.Thickness, 0),
                new xyz(m_endPlateInfo.Thickness + 5.0 * GlobalUnitSystem.Length.In,
                    - (m_membersInfo.SectionBeam.d/2.0 + 3.0 * GlobalUnitSystem.Length.In))
            }, m_location, 11, 3);

        }

        private void DrawBoltLateralView()
        {
            m_dxf.PushMatrix();
            // Reuses the top-view grip centring, but the rows start at the lowest bolt row found
            // by GetVerticalLocationOfBoltGroupsForLateralAndFrontView.
            m_dxf.Translate((-m_membersInfo.ConnectedMemberThickness + m_endPlateInfo.Thickness) / 2.0,
                    GetVerticalLocationOfBoltGroupsForLateralAndFrontView());
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.Rows, m_boltInfo.LongitudinalSpacing, m_boltInfo.Diameter, m_endPlateInfo.Thickness + m_membersInfo.ConnectedMemberThickness);
            m_dxf.PopMatrix();
        }
        #endregion

        #region Front View
        private void DrawEndPlateFrontView()
        {
            m_dxf.PushAll();
            // In front view the plate is drawn as width by length, centred on the current origin,
            // which the calling hook has already moved by the vertical translate.
            m_dxf.cdxfGeneralPlate(m_endPlateInfo.Width, m_endPlateInfo.Length, 0, false);
            m_dxf.PopAll();
        }

        private void DrawBoltsFrontView()
        {
            m_dxf.PushMatrix();
            // Moves to the lower-left bolt of the grid: half the gauge left and the lowest row
            // down. The circular bolts are then laid out from there.
            m_dxf.Translate(-m_boltInfo.TransverseSpacing / 2.0, GetVerticalLocationOfBoltGroupsForLateralAndFrontView());
            m_dxfBolted.dxfCircularBolts(m_boltInfo.Rows, m_boltInfo.Cols, m_boltInfo.LongitudinalSpacing, m_boltInfo.TransverseSpacing, m_boltInfo.Diameter);
            m_dxf.PopMatrix();
        }

        private void DrawEndPlateDimensionsFrontView()
        {
            // The anchor y, d/cos/2 minus the first-bolt distance, is the first bolt row measured
            // from the beam centre. The dimension measures up to the beam top and is placed 5 in
            // to the left.
            var dimensionforFullWidth = new RDimensionValues(m_dxf, GetCompleteCommandID(51),
                                             m_endPlateInfo.Width / 2.0, m_membersInfo.SectionBeam.d/MathEx.CosDeg(m_membersInfo.SlopeAngle)/2.0 - GetDistanceFromFirstBoltToTopBeamFlange());
            dimensionforFullWidth.DrawInY(GetDistanceFromFirstBoltToTopBeamFlange(), -5.0 * GlobalUnitSystem.Length.In);
            // A full-depth plate has no separate edge-distance dimension, so this one is drawn
            // only for partial-depth plates.
            if (!m_endPlateInfo.FullDepthEndPlate)
            {
                var distFromEdgeToTopOrBottomBolt = new RDimensionValues(m_dxf, GetCompleteCommandID(49), -m_endPlateInfo.Width / 2.0,
                                                      m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2.0 - GetDistanceFromFirstBoltToTopBeamFlange());
                distFromEdgeToTopOrBottomBolt.DrawInY(m_endPlateInfo.LeV, GetHorizontalSizeForDims() * 1.6, OnDxfVariable, m_location, 28);
            }
            // The anchor is the lowest row. The text is built from the Rows-1 spaces and their
            // total, so one row gives a zero-length dimension.
            var distanceBetweenBoltRows = new RDimensionValues(m_dxf, GetCompleteCommandID(50), -m_endPlateInfo.Width / 2.0,
                                              m_membersInfo.SectionBeam.d / MathEx.CosDeg(m_membersInfo.SlopeAngle) / 2.0  - GetDistanceFromFirstBoltToTopBeamFlange() -
                                              m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1));
            distanceBetweenBoltRows.AssignTextForSectionDimension(m_boltInfo.Rows - 1, m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1));
            distanceBetweenBoltRows.DrawInY(m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1), GetHorizontalSizeForDims() * 0.9, OnDxfVariable, m_location, 25);
        }
        #endregion
        #region String Methods
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }
        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }
        protected override string GetLateralConnectorTitle()
        {
            return string.Empty; 
        }
        protected override string GetFrontConnectorTitle()
        {
            return string.Empty; 
        }
        protected override string GetBottomConnectorTitle()
        {
            return string.Empty; 
        }
        protected override string GetConnectorNameTitle()
        {
            return string.Empty; 
        }
        #endregion

        #region Drawing
        #region Eccentricities

        /// <summary>
        /// The three eccentricity overrides pass through the view origins from RViewPositionsDXF
        /// without changing them.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }
        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }
        # endregion
        #region Top Dxf Methods
        /// <summary>
        /// Top view shifts along y by the horizontal eccentricity, the same shift DrawTopDimension
        /// applies, so the plate, bolts and their dimensions line up.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(0, -m_membersInfo.HorizontalEccentricity);
            DrawEndPlateTopView();
            DrawBoltTopView();
            m_dxf.PopAll();
        }

        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopDimension()
        {
            m_dxf.PushAll();
            m_dxf.Translate(0, -m_membersInfo.HorizontalEccentricity);
            DrawEndPlateDimensionsTopView();
            DrawBoltDimensionsTopView();
            m_dxf.PopAll();
        }
        #endregion
        #region Lateral Dxf Methods
        /// <summary>
        /// Plate and bolts share one translate, so the bolt rows move together with the plate when
        /// the position mode changes.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(0, GetVerticalTranslate());
            DrawEndPlateLateralView();
            DrawBoltLateralView();
            m_dxf.PopAll();
        }

        protected override void DrawLateralCustomView()
        {
        }

        /// <summary>
        /// These leaders use fixed coordinates without the vertical translate, so their positions
        /// do not follow the plate's offset.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            DrawEndPlateDimensionsLateralView();
            DrawLaterViewWeldsAtBeamSide();
        }
        #endregion
        #region Front Dxf Methods
        /// <summary>
        /// The front view moves the horizontal eccentricity along x, not y as in the top view,
        /// because in front view the beam width lies horizontally.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, GetVerticalTranslate());
            DrawEndPlateFrontView();
            DrawBoltsFrontView();
            m_dxf.PopAll();
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {
            m_dxf.PushAll();
            // The dimensions skip the plate's vertical translate and keep only the girder
            // eccentricity, because their anchors are already expressed from the beam centre.
            m_dxf.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.VerticalEccentricityForGirderBeams);
            DrawEndPlateDimensionsFrontView();
            m_dxf.PopAll();
        }
        #endregion
        #region Detail View
        /// <summary>
        /// The detailing hooks draw nothing for this connector.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }
        #endregion
        #region Constructors
        /// <summary>
        /// The same IDxf is passed to the base, the hiding field and the bolt drawer, so all of
        /// them write to one drawing and one transform stack.
        /// </summary>
        public SimpleEndPlateConnectorDXF(IDxf Dxf, RViewPositionsDXF viewPositions,
            EndPlateMembersDrawingInfo MembersInfo, EndPlateDrawingInfo EndPlateInfo, EndPlateBoltDrawingInfo BoltInfo, EndPlateWeldDrawingInfo WeldInfo,
            int Location) : base(Dxf)
        {
            m_dxf = Dxf;
            m_viewPositions = viewPositions;
            m_membersInfo = MembersInfo;
            m_endPlateInfo = EndPlateInfo;
            m_boltInfo = BoltInfo;
            m_weldInfo = WeldInfo;
            m_location = Location;
            m_dxfBolted = new TDxfBolted(m_dxf);
        }
        #endregion
        #endregion
    }
}
