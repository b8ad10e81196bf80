/*
 * Draws one auxiliary angle of a connection into a DXF drawing in three views: top, lateral and
 * front. The caller builds it with the angle geometry, its eccentricity and an orientation flag,
 * then calls AddBoltsOn* or AddWeldsOn* to choose how each leg is fastened; the last call for a
 * side sets that side's flag. Each view method shifts by the eccentricity, draws the angle
 * outline, then the beam-side holes, then the support-side holes, and wraps each step's Translate
 * and Rotate calls in PushAll/PopAll. Titles, dimensions, custom views and detailing views are all
 * left empty, and view placement is read straight from RViewPositionsDXF.
 */
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Connector
{
    class AuxiliarAngleHelperDXF : TConnectorTemplateDXF
    {
        readonly global::SteelFrameConnectionElements.Drawing.Dxf.IDxf m_dxf;
        readonly RViewPositionsDXF m_viewPositions;
        readonly AngleBasicGeometryInfo m_angleInfo;
        readonly REccentricity m_eccentricity;
        /// <summary>
        /// Selects which view shows the angle's L profile. When true, the lateral view draws the L
        /// and the top and front views draw flat plates. When false, the top view draws the flipped
        /// L and the lateral and front views draw plates.
        /// </summary>
        readonly bool m_isHorizontal;
        /// <summary>
        /// Both bolt flags start false, so a side that never gets an Add call draws no holes. The
        /// matching bolt info is read only while its flag is true.
        /// </summary>
        bool m_isBoltedSupportSide;
        bool m_isBoltedBeamSide;
        AngleBoltDrawingInfo m_supportBoltInfo;
        AngleBoltDrawingInfo m_beamBoltInfo;
        double m_beamWeldSize;
        double m_supportWeldSize;

        /// <summary>
        /// The DXF target goes both to the base template and to m_dxf, which every drawing method
        /// here uses directly. Geometry, eccentricity and orientation are readonly and fixed for
        /// the helper's lifetime.
        /// </summary>
        public AuxiliarAngleHelperDXF(global::SteelFrameConnectionElements.Drawing.Dxf.IDxf dxf, RViewPositionsDXF viewPositions, AngleBasicGeometryInfo topAngleInfo, REccentricity topAngleEccentricity, bool isAuxiliarAngleHorizontal) : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_angleInfo = topAngleInfo;
            m_eccentricity = topAngleEccentricity;
            m_isHorizontal = isAuxiliarAngleHorizontal;
        }

        /// <summary>
        /// Marks the support leg as bolted. A later AddWeldsOnSupport clears the flag again,
        /// although the stored bolt info stays in place.
        /// </summary>
        public void AddBoltsOnSupport(AngleBoltDrawingInfo boltsInfo)
        {
            m_isBoltedSupportSide = true;
            m_supportBoltInfo = boltsInfo;
        }

        public void AddBoltsOnBeam(AngleBoltDrawingInfo boltsInfo)
        {
            m_isBoltedBeamSide = true;
            m_beamBoltInfo = boltsInfo;
        }

        /// <summary>
        /// Clears the beam-side bolt flag, so beam-side holes are skipped in all three views even
        /// if bolts were added earlier.
        /// </summary>
        public void AddWeldsOnBeam(double weldSize)
        {
            m_isBoltedBeamSide = false;
            m_beamWeldSize = weldSize;
        }

        public void AddWeldsOnSupport(double weldSize)
        {
            m_isBoltedSupportSide = false;
            m_supportWeldSize = weldSize;
        }

        private void DrawTopConnectorBeamSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedBeamSide)
                {
                    // The x offset puts the hole line LeV short of the beam leg's length:
                    // LegToBeam 100 and LeV 35 give 65. The y offset centres the columns: 3
                    // columns at 75 spacing give -75, so the holes span -75 to 75.
                    m_dxf.Translate(m_angleInfo.LegToBeam - m_beamBoltInfo.LeV, -((m_beamBoltInfo.Cols - 1) * m_beamBoltInfo.ColumnsSpacing) / 2);
                    m_dxf.Rotate(90);
                    var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                    dxfBolts.dxfCircularBolts(m_beamBoltInfo.Rows, m_beamBoltInfo.Cols, m_beamBoltInfo.RowsSpacing, m_beamBoltInfo.ColumnsSpacing, m_beamBoltInfo.Diameter);
                }
            }
            else
            {
                if (m_isBoltedBeamSide)
                {
                    // The y offset is the midpoint of the band from -Thickness to
                    // SupportThickness, and that band's width, SupportThickness + Thickness, is
                    // the hole length passed below. For example, SupportThickness 10 and Thickness
                    // 8 give offset 1 and length 18.
                    m_dxf.Translate(m_angleInfo.LegToBeam - m_beamBoltInfo.LeV, (m_beamBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2);
                    m_dxf.Rotate(90);
                    var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                    dxfBolts.dxfRectangularBolts(m_beamBoltInfo.Rows, m_beamBoltInfo.RowsSpacing, m_beamBoltInfo.Diameter, m_beamBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Support-side holes in the top view. In the vertical case the holes are drawn only when
        /// m_isBoltedSupportSide is set.
        /// </summary>
        private void DrawTopConnectorSupportSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedSupportSide)
                {
                    // The x offset -(SupportThickness - Thickness)/2 is the midpoint of the band
                    // from -SupportThickness to Thickness. The y offset centres the bolt columns
                    // about zero.
                    m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2, -((m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing) / 2);
                    var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                    dxfBolts.dxfRectangularBolts(m_supportBoltInfo.Cols, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter, m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            else if (m_isBoltedSupportSide)
            {
                // Places the hole line LeV in from the end of the support leg: LegToSupport 90 and
                // LeV 30 give -60. Rows and RowsSpacing are used here, where the horizontal case
                // uses Cols and ColumnsSpacing.
                m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2, -m_angleInfo.LegToSupport + m_supportBoltInfo.LeV);
                var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                dxfBolts.dxfRectangularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.Diameter, m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
            }

            m_dxf.PopAll();
        }

        private void DrawTopConnector()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                // Shifts by half the beam leg (50 for LegToBeam 100), then draws that leg as a
                // plate of width LegToBeam and length Length.
                m_dxf.Translate(m_angleInfo.LegToBeam / 2, 0);
                m_dxf.cdxfGeneralPlate(m_angleInfo.LegToBeam, m_angleInfo.Length, m_angleInfo.Thickness, false);
            }
            else
            {
                m_dxf.FlipVertical();
                // LegToBeam is passed twice and the last argument is 0, the same call the lateral
                // view makes in the horizontal case, but here it follows FlipVertical.
                m_dxf.dxfAngleL(m_angleInfo.LegToBeam, m_angleInfo.LegToSupport, m_angleInfo.Thickness, m_angleInfo.LegToBeam, 0);
            }
            m_dxf.PopAll();
        }


        protected override void DrawTopConnectorView()
        {
            m_dxf.PushAll();
            // The top view shifts only along y, by minus the horizontal eccentricity. The lateral
            // view shifts by +Vertical, and the front view combines both as (-Horizontal,
            // Vertical).
            m_dxf.Translate(0, -m_eccentricity.Horizontal);
            // Draws the outline first, then the beam-side holes, then the support-side holes. All
            // three start from this shifted origin.
            DrawTopConnector();
            DrawTopConnectorBeamSide();
            DrawTopConnectorSupportSide();
            m_dxf.PopAll();
        }

        /// <summary>
        /// No dimensions are drawn by this helper; the lateral and front dimension methods are
        /// empty as well.
        /// </summary>
        protected override void DrawTopDimension()
        {
        }

        /// <summary>
        /// Beam-side holes in the lateral view. The horizontal and vertical cases swap the hole
        /// style compared with the top view. The vertical case draws holes only when
        /// m_isBoltedBeamSide is set.
        /// </summary>
        private void DrawLateralConnectorBeamSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedBeamSide)
                {
                    // Uses the same x offset as the top view's beam side. The y offset
                    // -(SupportThickness - Thickness)/2 is the midpoint of the band from
                    // -SupportThickness to Thickness.
                    m_dxf.Translate(m_angleInfo.LegToBeam - m_beamBoltInfo.LeV, -(m_beamBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2);
                    m_dxf.Rotate(90);
                    var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                    dxfBolts.dxfRectangularBolts(m_beamBoltInfo.Rows, m_beamBoltInfo.RowsSpacing, m_beamBoltInfo.Diameter, m_beamBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            else if (m_isBoltedBeamSide)
            {
                // Identical to the top view's horizontal beam-side placement: LeV in from the beam
                // leg, with the columns centred about zero.
                m_dxf.Translate(m_angleInfo.LegToBeam - m_beamBoltInfo.LeV, -((m_beamBoltInfo.Cols - 1) * m_beamBoltInfo.ColumnsSpacing) / 2);
                m_dxf.Rotate(90);
                var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                dxfBolts.dxfCircularBolts(m_beamBoltInfo.Rows, m_beamBoltInfo.Cols, m_beamBoltInfo.RowsSpacing, m_beamBoltInfo.ColumnsSpacing, m_beamBoltInfo.Diameter);
            }
            m_dxf.PopAll();
        }

        private void DrawLateralConnectorSupportSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedSupportSide)
                {
                    // The y offset LegToSupport - LeV has the opposite sign to the top view's
                    // vertical case: 90 and 30 give +60.
                    m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2, m_angleInfo.LegToSupport - m_supportBoltInfo.LeV);
                    var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                    dxfBolts.dxfRectangularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.Diameter, m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            else if (m_isBoltedSupportSide)
            {
                // Uses Cols and ColumnsSpacing centred about zero, as the top view does in its
                // horizontal case.
                m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2, -((m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing) / 2);
                var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                dxfBolts.dxfRectangularBolts(m_supportBoltInfo.Cols, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter, m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
            }

            m_dxf.PopAll();
        }

        private void DrawLateralConnector()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                // In the horizontal orientation the L profile appears here, with the same
                // arguments as the top view's vertical case but without FlipVertical.
                m_dxf.dxfAngleL(m_angleInfo.LegToBeam, m_angleInfo.LegToSupport, m_angleInfo.Thickness, m_angleInfo.LegToBeam, 0);
            }
            else
            {
                // The vertical orientation shows the beam leg as a plate here, with the same
                // half-leg shift that the top view uses in the horizontal case.
                m_dxf.Translate(m_angleInfo.LegToBeam / 2, 0);
                m_dxf.cdxfGeneralPlate(m_angleInfo.LegToBeam, m_angleInfo.Length, m_angleInfo.Thickness, false);
            }
            m_dxf.PopAll();
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(0, m_eccentricity.Vertical);
            DrawLateralConnector();
            DrawLateralConnectorBeamSide();
            DrawLateralConnectorSupportSide();
            m_dxf.PopAll();
        }

        protected override void DrawLateralDimension()
        {
        }

        private void DrawFrontConnectorBeamSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedBeamSide)
                {
                    // The x offset is half the column span on the positive side: 3 columns at 75
                    // give 75. The y offset is the midpoint of the band from -SupportThickness to
                    // Thickness.
                    m_dxf.Translate((m_beamBoltInfo.Cols - 1) * m_beamBoltInfo.ColumnsSpacing / 2, -(m_beamBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2);
                    m_dxf.Rotate(90);
                    var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                    dxfBolts.dxfRectangularBolts(m_beamBoltInfo.Cols, m_beamBoltInfo.ColumnsSpacing, m_beamBoltInfo.Diameter, m_beamBoltInfo.SupportThickness + m_angleInfo.Thickness);
                }
            }
            else if (m_isBoltedBeamSide)
            {
                // These offsets are applied before the 180° rotation. The x offset is the midpoint
                // of the band from -Thickness to SupportThickness, and the y offset is half the
                // column span (75 for 3 columns at 75).
                m_dxf.Translate((m_beamBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2, (m_beamBoltInfo.Cols - 1) * m_beamBoltInfo.ColumnsSpacing / 2);
                m_dxf.Rotate(180);
                var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                dxfBolts.dxfRectangularBolts(m_beamBoltInfo.Cols, m_beamBoltInfo.ColumnsSpacing, m_beamBoltInfo.Diameter, m_beamBoltInfo.SupportThickness + m_angleInfo.Thickness);
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Support-side holes in the front view. The vertical case draws holes only when the
        /// support side is bolted.
        /// </summary>
        private void DrawFrontConnectorSupportSide()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                if (m_isBoltedSupportSide)
                {
                    // Draws circular holes as a Rows by Cols grid. The x offset centres the
                    // columns, and the y offset puts them LegToSupport - LeV along the leg.
                    m_dxf.Translate(-((m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing) / 2, m_angleInfo.LegToSupport - m_supportBoltInfo.LeV);
                    var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                    dxfBolts.dxfCircularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.Cols, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter);
                }
            }
            else if (m_isBoltedSupportSide)
            {
                // Offsets the grid to -LegToSupport + LeV on x, on the same negative side as the
                // vertical plate's -LegToSupport/2 shift, then centres it on y before rotating it
                // 90°.
                m_dxf.Translate(-m_angleInfo.LegToSupport + m_supportBoltInfo.LeV, -((m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing) / 2);
                m_dxf.Rotate(90);
                var dxfBolts = new Drawing.BoltedPlate.TDxfBolted(m_dxf);
                dxfBolts.dxfCircularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.Cols, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter);
            }
            m_dxf.PopAll();
        }

        private void DrawFrontConnector()
        {
            m_dxf.PushAll();
            if (m_isHorizontal)
            {
                // Draws the support leg as a plate shifted up by half its width (45 for
                // LegToSupport 90) and rotated 90°. The vertical case below shifts left instead
                // and rotates 180°.
                m_dxf.Translate(0, m_angleInfo.LegToSupport / 2);
                m_dxf.Rotate(90);
                m_dxf.cdxfGeneralPlate(m_angleInfo.LegToSupport, m_angleInfo.Length, m_angleInfo.Thickness, false);
            }
            else
            {
                m_dxf.Translate(-m_angleInfo.LegToSupport / 2, 0);
                m_dxf.Rotate(180);
                m_dxf.cdxfGeneralPlate(m_angleInfo.LegToSupport, m_angleInfo.Length, m_angleInfo.Thickness, false);
            }
            m_dxf.PopAll();
        }

        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(-m_eccentricity.Horizontal, m_eccentricity.Vertical);
            DrawFrontConnector();
            DrawFrontConnectorBeamSide();
            DrawFrontConnectorSupportSide();
            m_dxf.PopAll();
        }

        protected override void DrawFrontDimension()
        {
        }

        /// <summary>
        /// Reports no vertical eccentricity of its own; each view method applies m_eccentricity
        /// directly instead.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// All three view placements are taken unchanged from the RViewPositionsDXF supplied at
        /// construction.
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

        /// <summary>
        /// All five title getters return an empty string, and the custom and detailing drawing
        /// methods that follow are empty.
        /// </summary>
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

        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }
    }
}
