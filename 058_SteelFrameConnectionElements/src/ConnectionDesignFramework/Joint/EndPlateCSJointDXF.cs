/*
 * Draws a steel plate and its bolt pattern around a hollow column section (HSS_RECT or HSS_CIRC)
 * into a DXF drawing, in top, lateral and front views, along with leader notes for the bolts, weld
 * and plate and dimension lines for edge distances and the bolt-to-column gap. It fills in the
 * view, dimension, offset and title hooks of TConnectorTemplateDXF. All geometry comes from
 * readonly fields set once in the constructor: plate sizes, bolt layout and column section. Every
 * drawing method brackets its transforms with PushMatrix/PopMatrix on the shared IDxf, so an
 * offset, rotation or flip made in one method never leaks into the next. The column shape picks
 * the branch, and a shape that is neither HSS_RECT nor HSS_CIRC gets no top-view plate and no
 * bolts.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using System;
using SteelFrameConnectionElements.Definitions.Graphics;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Joint
{
    class EndPlateCSJointDXF : TConnectorTemplateDXF
    {
        readonly IDxf m_dxf;
        readonly PlateInfo m_plateInfo;
        readonly BoltInfo m_boltInfo;
        readonly RViewPositionsDXF m_viewPositions;

        /// <summary>
        /// Callback that receives text variables for the drawing; it may be null, which
        /// PonDxfVariablesForInfoBolt checks for, while the other methods pass it on unchanged.
        /// </summary>
        readonly TOnDxfVariable m_onDxfVariable;
        /// <summary>
        /// Location code passed to every annotation and dimension call and used as the first
        /// argument of every callback.
        /// </summary>
        readonly int m_location;
        readonly Section m_columnSection;
        readonly string m_plateDescription;

        #region Draw Bolts

        /// <summary>
        /// Top view: a rectangular column gets two rows of Cols bolts, plus two side columns of
        /// Rows bolts when BoltOnFourSides is set; a circular column gets a ring of bolts.
        /// </summary>
        void DrawTopBoltsView()
        {
            m_dxf.PushMatrix();

            if (IsColumnSectionRectangular())
            {
                m_dxf.PushMatrix();

                TDxfBolted Bolted = new TDxfBolted(m_dxf);
                // Moves to the first bolt. With BoltOnFourSides the grid is centred on X (Cols 3,
                // spacing 100 gives -100) and starts DistanceToColumn outside the column face in
                // Y; otherwise the first bolt sits LeH and LeV inside the plate corner (Length
                // 400, LeH 50 gives -150).
                m_dxf.Translate(
                    -(m_boltInfo.BoltOnFourSides ? ((m_boltInfo.Cols - 1) * m_boltInfo.ColumnsSpacing) / 2.0 : m_plateInfo.Length / 2.0 - m_plateInfo.LeH),
                    m_boltInfo.BoltOnFourSides ? -((m_columnSection.Width + 2 * m_plateInfo.DistanceToColumn) / 2.0) : -(m_plateInfo.Width / 2.0 - m_plateInfo.LeV));
                Bolted.dxfCircularBolts(2, m_boltInfo.Cols, m_boltInfo.RowsSpacing, m_boltInfo.ColumnsSpacing, m_boltInfo.Diameter);

                // Popped before the side group, so the next translation is measured from the view
                // origin and not from the first grid's corner.
                m_dxf.PopMatrix();

                if (m_boltInfo.BoltOnFourSides)
                {
                    m_dxf.PushMatrix();

                    // The side bolts sit DistanceToColumn outside the column depth faces. They are
                    // centred on Y using ColumnsSpacing as the pitch between rows, and the two
                    // columns are Depth + 2*DistanceToColumn apart.
                    m_dxf.Translate(
                        -(m_columnSection.Depth / 2.0 + m_plateInfo.DistanceToColumn),
                        -((m_boltInfo.Rows - 1) * m_boltInfo.ColumnsSpacing) / 2.0);
                    Bolted.dxfCircularBolts(m_boltInfo.Rows, 2, m_boltInfo.ColumnsSpacing, m_columnSection.Depth + 2 * m_plateInfo.DistanceToColumn, m_boltInfo.Diameter);

                    m_dxf.PopMatrix();
                }
            }

            if (IsColumnSectionCircular())
            {
                TDxfBolted Bolted = new TDxfBolted(m_dxf);
                // The ring is centred on the origin, and its diameter Length - 2*LeH puts every
                // bolt LeH inside the plate edge.
                Bolted.dxfCircularArrayBolts(m_boltInfo.BoltsNumberForCircularArray, GetBoltCircularArrayDiameter(), m_boltInfo.Diameter);
            }

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Lateral view: each bolt is drawn side-on as a shank 2*Thickness long, the same span as
        /// the two plate outlines drawn in DrawLateralPlateView.
        /// </summary>
        void DrawLateralBoltsView()
        {
            m_dxf.PushMatrix();

            TDxfBolted Bolted = new TDxfBolted(m_dxf);

            if (IsColumnSectionRectangular())
            {
                m_dxf.Translate((m_boltInfo.BoltOnFourSides ? ((m_boltInfo.Cols - 1) * m_boltInfo.ColumnsSpacing) / 2.0 : m_plateInfo.Length / 2.0 - m_plateInfo.LeH), 0.0);
                m_dxf.Rotate(90.0);
                Bolted.dxfRectangularBolts(m_boltInfo.Cols, m_boltInfo.ColumnsSpacing, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);

                if (m_boltInfo.BoltOnFourSides)
                {
                    // No matrix was popped after the translation and 90° rotation above, so this
                    // offset builds on them in the rotated frame. Its first term cancels the
                    // centring shift (Cols 3, spacing 100, Depth 200, gap 50 gives 100 - 150 =
                    // -50).
                    m_dxf.Translate(0.0, ((m_boltInfo.Cols - 1) * m_boltInfo.ColumnsSpacing / 2.0) - (m_columnSection.Depth / 2.0 + m_plateInfo.DistanceToColumn));
                    Bolted.dxfRectangularBolts(2, m_columnSection.Depth + 2 * m_plateInfo.DistanceToColumn, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
                }
            }

            if (IsColumnSectionCircular())
            {
                for (int i = 0; i < m_boltInfo.BoltsNumberForCircularArray; ++i)
                {
                    // Angular step between bolts. With BoltsNumberForCircularArray of zero the
                    // loop does not run, so the step is never divided.
                    double _Angle = 2 * Math.PI / m_boltInfo.BoltsNumberForCircularArray;

                    // Bolts at angles θ and 2π-θ project to the same X through cos, so only angles
                    // up to π (within MathEx tolerance) are drawn. For 8 bolts, i = 0..4 land at
                    // R, 0.707R, 0, -0.707R, -R.
                    if (!MathExtensions.MathEx.IsGreaterThan((i * _Angle), Math.PI))
                    {
                        m_dxf.PushMatrix();

                        m_dxf.Translate(GetBoltCircularArrayDiameter() / 2.0 * Math.Cos(i * _Angle), 0.0);
                        m_dxf.Rotate(90.0);
                        Bolted.dxfRectangularBolts(1, 0.0, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);

                        m_dxf.PopMatrix();
                    }
                }
            }

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Front view: the same side-on bolt drawing as the lateral view, but across the plate
        /// width, with X taken from sin for the ring.
        /// </summary>
        void DrawFrontBoltsView()
        {
            m_dxf.PushMatrix();

            TDxfBolted Bolted = new TDxfBolted(m_dxf);

            if (IsColumnSectionRectangular())
            {
                m_dxf.Translate((m_boltInfo.BoltOnFourSides ? (m_columnSection.Width / 2.0 + m_plateInfo.DistanceToColumn) : (m_plateInfo.Width / 2.0 - m_plateInfo.LeV)), 0.0);
                m_dxf.Rotate(90.0);
                Bolted.dxfRectangularBolts(2, m_boltInfo.RowsSpacing, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);

                if (m_boltInfo.BoltOnFourSides)
                {
                    // These two translations also apply in the rotated frame left by the first
                    // group; together they move from the first pair to the start of the centred
                    // run of Rows side bolts.
                    m_dxf.Translate(0.0, (m_columnSection.Width / 2.0 + m_plateInfo.DistanceToColumn));
                    m_dxf.Translate(0.0, -((m_boltInfo.Rows - 1) * m_boltInfo.ColumnsSpacing / 2.0));
                    Bolted.dxfRectangularBolts(m_boltInfo.Rows, m_boltInfo.ColumnsSpacing, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
                }
            }

            if (IsColumnSectionCircular())
            {
                for (int i = 0; i < m_boltInfo.BoltsNumberForCircularArray; ++i)
                {
                    double _Angle = 2 * Math.PI / m_boltInfo.BoltsNumberForCircularArray;

                    // Here θ and π-θ share the same sin, so only the half with θ ≤ π/2 or θ ≥ 3π/2
                    // is drawn. For 4 bolts, i = 0, 1 and 3 are kept, at X = 0, R and -R.
                    if (!MathEx.IsGreaterThan((i * _Angle), Math.PI / 2.0) || !MathEx.IsLessThan((i * _Angle), 3 * Math.PI / 2.0))
                    {
                        m_dxf.PushMatrix();

                        m_dxf.Translate(GetBoltCircularArrayDiameter() / 2.0 * Math.Sin(i * _Angle), 0.0);
                        m_dxf.Rotate(90.0);
                        Bolted.dxfRectangularBolts(1, 0.0, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);

                        m_dxf.PopMatrix();
                    }
                }
            }

            m_dxf.PopMatrix();
        }

        #endregion

        #region Draw Plates

        /// <summary>
        /// A rectangular column gets a Length by Width outline. A circular one gets a circle sized
        /// from Length alone, and Width is ignored.
        /// </summary>
        void DrawTopPlateView()
        {
            m_dxf.PushMatrix();

            if (IsColumnSectionRectangular())
            {
                m_dxf.cdxfGeneralPlate(m_plateInfo.Length, m_plateInfo.Width, 0.0, false);
            }
            if (IsColumnSectionCircular())
            {
                m_dxf.DrawingToolsCircle(m_plateInfo.Length);
            }

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Draws two Length by Thickness outlines, shifted half a thickness either side of the
        /// origin, for the two plates seen edge-on.
        /// </summary>
        void DrawLateralPlateView()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0.0, m_plateInfo.Thickness / 2.0);
            m_dxf.cdxfGeneralPlate(m_plateInfo.Length, m_plateInfo.Thickness, 0, false);

            m_dxf.PopMatrix();

            m_dxf.PushMatrix();

            m_dxf.Translate(0.0, -m_plateInfo.Thickness / 2.0);
            m_dxf.cdxfGeneralPlate(m_plateInfo.Length, m_plateInfo.Thickness, 0, false);

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Same as DrawLateralPlateView, but using the plate Width because this view looks across
        /// the other axis.
        /// </summary>
        void DrawFrontPlateView()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0.0, m_plateInfo.Thickness / 2.0);
            m_dxf.cdxfGeneralPlate(m_plateInfo.Width, m_plateInfo.Thickness, 0, false);

            m_dxf.PopMatrix();

            m_dxf.PushMatrix();

            m_dxf.Translate(0.0, -m_plateInfo.Thickness / 2.0);
            m_dxf.cdxfGeneralPlate(m_plateInfo.Width, m_plateInfo.Thickness, 0, false);

            m_dxf.PopMatrix();
        }

        #endregion

        #region Dimension

        void DrawPlateInfo()
        {
            m_dxf.PushMatrix();

            // The leader anchor is the plate corner for a rectangular column, and the point at 45°
            // on the plate for a circular one (Length 400, Width 400 gives (200,-200) or about
            // (141.4,-141.4)).
            var PossitionLeaderPlateInfo = IsColumnSectionRectangular() ?
                new xyz((m_plateInfo.Length / 2), (-m_plateInfo.Width / 2)) :
                new xyz((m_plateInfo.Length / 2) * Math.Cos((Math.PI / 4)), (-m_plateInfo.Width / 2) * Math.Sin((Math.PI / 4)));

            // Saves the text justification, direction and colour set below; PopAttrib restores
            // them so later text keeps its own style.
            m_dxf.PushAttrib();

            m_dxf.TextJustify(
                Bentley.SXPlatform.Core.Drawing.HorizontalTextAlignment.Right,
                Bentley.SXPlatform.Core.Drawing.VerticalTextAlignment.Bottom);

            m_dxf.TextDirection(Bentley.SXPlatform.Core.Drawing.StackedTextDirection.DOWN);
            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            m_dxf.cdxfLeaderHyphen(5,
                PossitionLeaderPlateInfo,
                m_columnSection.Width / 2 - m_plateInfo.LeH,
                m_columnSection.Width / 2,
                m_onDxfVariable,
                new int[1],
                new int[] { 54 },
                m_plateDescription);
            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        }

        void DrawWeldInfo()
        {
            m_dxf.PushMatrix();

            DrawCompoundDXF Compound = new DrawCompoundDXF(m_dxf, m_onDxfVariable);
            xyz[] _Points = new xyz[2];

            // The weld leader runs from the column face on the X axis to a point beside the first
            // bolt line, offset by half the column width.
            _Points[0] = new xyz(m_columnSection.Depth / 2,
                                       0.0);

            _Points[1] = new xyz(m_plateInfo.Length / 2 + m_columnSection.Width / 2 - m_plateInfo.LeH,
                                       m_columnSection.Width / 2);

            Compound.dxfWeldFilletBasic(_Points, m_location, 37, 4);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Places the bolt callout at the first bolt, or, for a circular column, on the X axis at
        /// the ring radius (Length/2 - LeH, half of GetBoltCircularArrayDiameter).
        /// </summary>
        void DrawBoltInfo()
        {
            m_dxf.PushMatrix();

            TDxfBoltedInfo _BoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
            // Hooked up before Draw so the callout can ask for its text variables while drawing.
            _BoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBolt;

            xyz _Origin = IsColumnSectionRectangular() ?
                new xyz(m_plateInfo.Length / 2 - m_plateInfo.LeH, m_plateInfo.Width / 2 - m_plateInfo.LeV) :
                new xyz(m_plateInfo.Length / 2 - m_plateInfo.LeH, 0);

            // The bolt count is the ring size for a circular column, 2*Cols + 2*Rows for
            // four-sided bolting (Cols 3, Rows 2 gives 10), or Rows*Cols otherwise.
            _BoltedInfo.Draw(23,
                _Origin,
                m_columnSection.Width / 2,
                m_columnSection.Width / 4,
                IsColumnSectionCircular() ? m_boltInfo.BoltsNumberForCircularArray :
                    (m_boltInfo.BoltOnFourSides ? 2 * m_boltInfo.Cols + 2 * m_boltInfo.Rows : m_boltInfo.Rows * m_boltInfo.Cols));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Dimensions the gap from the column face at -Width/2 outward by DistanceToColumn. It is
        /// set a third of the larger column size away, further out than the edge-distance
        /// dimensions.
        /// </summary>
        void DrawFrontDimensionBoltToColumn()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-m_columnSection.Width / 2.0, 0.0);

            m_dxf.dxfConnectionDim(m_onDxfVariable,
                176,
                  m_location,
                  39,
                  new xyz(0.0, 0.0),
                  new xyz(-m_plateInfo.DistanceToColumn, 0.0),
                  -GetVerticalSizeForDims() / 3);

            m_dxf.PopMatrix();
        }

        void DrawFrontDimensionLeV()
        {
            m_dxf.PushMatrix();

            // Moves to the first bolt line so the dimension spans back by LeV to the plate edge.
            m_dxf.Translate(-m_plateInfo.Width / 2.0 + m_plateInfo.LeV, 0.0);

            m_dxf.dxfConnectionDim(
                m_onDxfVariable,
                175,
                  m_location,
                  28,
                  new xyz(0.0, 0.0),
                  new xyz(-m_plateInfo.LeV, 0.0),
                  -GetVerticalSizeForDims() / 6);

            m_dxf.PopMatrix();
        }

        void DrawLateralDimensionLeH()
        {
            m_dxf.PushMatrix();

            // Same pattern as DrawFrontDimensionLeV, measuring LeH along the plate length.
            m_dxf.Translate(-m_plateInfo.Length / 2.0 + m_plateInfo.LeH, 0.0);

            m_dxf.dxfConnectionDim(
                m_onDxfVariable,
                175,
                  m_location,
                  29,
                  new xyz(0.0, 0.0),
                  new xyz(-m_plateInfo.LeH, 0.0),
                  -GetVerticalSizeForDims() / 6);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Exact shape match; any other shape makes both this check and IsColumnSectionCircular
        /// false.
        /// </summary>
        bool IsColumnSectionRectangular()
        {
            return (m_columnSection.Shape == SectionShapes.HSS_RECT);
        }

        bool IsColumnSectionCircular()
        {
            return (m_columnSection.Shape == SectionShapes.HSS_CIRC);
        }

        double GetBoltCircularArrayDiameter()
        {
            return m_plateInfo.Length - 2 * m_plateInfo.LeH;
        }

        /// <summary>
        /// Larger of depth and width, used to space the dimension lines (300 gives offsets of 100
        /// and 50 for the /3 and /6 dimensions).
        /// </summary>
        double GetVerticalSizeForDims()
        {
            return Math.Max(m_columnSection.Depth, m_columnSection.Width);
        }

        #endregion

        #region Events

        /// <summary>
        /// Ignores Sender and BoltsCount and reports three fixed labels under codes 30, 33 and 34
        /// for m_location.
        /// </summary>
        void PonDxfVariablesForInfoBolt(object Sender, int BoltsCount)
        {
            if (m_onDxfVariable == null)
                return;

            m_onDxfVariable(m_location, 30, LanguageDXF.Bolts, string.Empty);
            m_onDxfVariable(m_location, 33, LanguageDXF.ConnectorHoleType, string.Empty);
            m_onDxfVariable(m_location, 34, LanguageDXF.DirectionSlot, string.Empty);
        }

        #endregion

        #region Protected Methods

        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();

            DrawTopPlateView();
            DrawTopBoltsView();

            m_dxf.PopMatrix();
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();

            DrawLateralPlateView();
            DrawLateralBoltsView();

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushMatrix();

            DrawFrontPlateView();
            DrawFrontBoltsView();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The custom and detailing hooks draw nothing for this joint.
        /// </summary>
        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// Draws the bolt, weld and plate notes in that order, all in top-view coordinates.
        /// </summary>
        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();

            DrawBoltInfo();
            DrawWeldInfo();
            DrawPlateInfo();
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();

            DrawLateralDimensionLeH();
            // Mirrors the frame so the second call dimensions the opposite plate edge; the flip is
            // undone by the enclosing PopMatrix.
            m_dxf.FlipHorizontal();
            DrawLateralDimensionLeH();

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontDimension()
        {
            m_dxf.PushMatrix();

            DrawFrontDimensionLeV();
            m_dxf.FlipHorizontal();
            DrawFrontDimensionLeV();
            m_dxf.PopMatrix();

            // A separate push/pop so the flip from the first pair is discarded and the
            // bolt-to-column pair starts unflipped.
            m_dxf.PushMatrix();

            DrawFrontDimensionBoltToColumn();
            m_dxf.FlipHorizontal();
            DrawFrontDimensionBoltToColumn();

            m_dxf.PopMatrix();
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

        /// <summary>
        /// The connector is drawn with no vertical eccentricity.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        /// <summary>
        /// View offsets are taken straight from the supplied view positions, one pair per view.
        /// </summary>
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

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// Titles are empty for all three views.
        /// </summary>
        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Stores the references as given without checking them; the same IDxf is also handed to
        /// the base class, so both draw into one matrix stack.
        /// </summary>
        public EndPlateCSJointDXF(IDxf Dxf, RViewPositionsDXF viewPositions,
            Section ColumnSection, PlateInfo PlateInfo, BoltInfo BoltInfo, string PlateDescription,
            int Location, TOnDxfVariable OnDxfVariable) : base(Dxf)
        {
            m_dxf = Dxf;
            m_viewPositions = viewPositions;
            m_columnSection = ColumnSection;
            m_plateDescription = PlateDescription;
            m_plateInfo = PlateInfo;
            m_boltInfo = BoltInfo;
            m_location = Location;
            m_onDxfVariable = OnDxfVariable;
        }
    }
}
