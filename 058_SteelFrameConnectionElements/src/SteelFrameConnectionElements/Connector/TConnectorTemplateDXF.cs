/*
 * Lays a connector out on one DXF sheet. DrawDxf frames the sheet into four quadrants and writes a
 * main title, then places the top, lateral and front views with their titles in three of those
 * quadrants, followed by the bottom connector view and the detailing view. Derived classes supply
 * the drawing through the abstract connector-view, custom-view and dimension hooks, and size the
 * quadrants by overriding GetLeftSideViewWidth. Each view draws inside balanced
 * PushMatrix/PopMatrix and PushAttrib/PopAttrib pairs on the shared IDxf, so translations and
 * styles set for one view do not carry into the next.
 */
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TConnectorTemplateDXF
    {
        private readonly IDxf m_dxf;
        private TOnDxfVariable m_onDXFVariable;

        protected abstract double GeConnectorVerticalEccentricity();
        protected abstract void DrawTopConnectorView();
        protected abstract void DrawTopCustomView();
        protected abstract void DrawTopDimension();
        protected abstract void DrawLateralConnectorView();
        protected abstract void DrawLateralCustomView();
        protected abstract void DrawLateralDimension();
        protected abstract void DrawFrontConnectorView();
        protected abstract void DrawFrontCustomView();
        protected abstract void DrawFrontDimension();
        protected abstract void DrawDetailingConnectorView();
        protected abstract void DrawDetailingCustomView();
        protected abstract void DrawDetailingDimension();

        #region Private methods
        /// <summary>
        /// Delegates to IDxf.ConnectorGeometry; callers wrap it in PushAttrib, so its settings end
        /// at the matching PopAttrib.
        /// </summary>
        private void SetGeometroProperties()
        {
            m_dxf.ConnectorGeometry();
        }

        private void SetOnDxfVariable(TOnDxfVariable Value)
        {
            m_onDXFVariable = Value;
        }

        private void SetDimesionsProperties()
        {
            m_dxf.ConnectorDimension();
        }

        /// <summary>
        /// Raises the text by the top view height from the view's translated origin and
        /// bottom-justifies it, so the title sits above that line; PushAll and PopAll bracket the
        /// justification and translation.
        /// </summary>
        private void DrawTitleTopView()
        {
            m_dxf.PushAll();
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            m_dxf.Translate(0, GetTopSideViewHeight());

            m_dxf.dxfTitleForView(GetTopConnectorTitle());

            m_dxf.PopAll();
        }

        /// <summary>
        /// This is called inside the lower-left translation of minus the bottom height, so raising
        /// by the bottom height puts the title on y = 0 of the sheet, the horizontal divider.
        /// </summary>
        private void DrawTitleLateralView()
        {
            m_dxf.PushAll();
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            m_dxf.Translate(0, GetBottomSideViewHeight());

            m_dxf.dxfTitleForView(GetLateralConnectorTitle());

            m_dxf.PopAll();
        }

        private void DrawTitleFrontView()
        {
            m_dxf.PushAll();
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            m_dxf.Translate(0, GetBottomSideViewHeight());

            m_dxf.dxfTitleForView(GetFrontConnectorTitle());


            m_dxf.PopAll();
        }

        /// <summary>
        /// Drawn before any quadrant translation: with a top height of 5 and title font size f, the
        /// text hangs from y = 10 + f, one font size above the frame's top edge at twice the top
        /// height.
        /// </summary>
        private void DrawTitleConnectorName()
        {
            m_dxf.PushAll();
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Top);
            m_dxf.Translate(0, GetTopSideViewHeight() * 2 + dxfConnectionConstants.dxfGetFontSizeTitle());

            m_dxf.dxfMainTitleViews(GetConnectorNameTitle());
            m_dxf.PopAll();
        }
        #endregion Private methods

        /// <summary>
        /// Both offsets are zero length, so the quadrant translations in DrawDxf equal the side
        /// widths and heights exactly.
        /// </summary>
        private double DrawDxf_GetOffsetX()
        {
            return 0 * GlobalUnitSystem.Length.In;
        }

        private double DrawDxf_GetOffsetY()
        {
            return 0 * GlobalUnitSystem.Length.In;
        }

        #region protected virtual methods

        /// <summary>
        /// Per-view shifts default to zero; overrides feed the Translate at the start of the
        /// matching Draw method.
        /// </summary>
        protected virtual void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }

        protected virtual void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }

        protected virtual void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }

        protected virtual void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }

        protected virtual void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = 0;
            Y = 0;
        }
        #endregion End protected virtual methods

        #region TTitlesSideView
        protected virtual string GetTopConnectorTitle()
        {
            return LanguageDXF.TopConnectorTitle;
        }

        protected virtual string GetLateralConnectorTitle()
        {
            return LanguageDXF.LateralConnectorTitle;
        }

        protected virtual string GetFrontConnectorTitle()
        {
            return LanguageDXF.FrontConnectorTitle;
        }

        protected virtual string GetBottomConnectorTitle()
        {
            return LanguageDXF.BottomConnectorTitle;
        }

        protected virtual string GetConnectorNameTitle()
        {
            return string.Empty;
        }
        #endregion END TTitlesSideView

        #region TSizeSideView

        /// <summary>
        /// Every other size derives from this one, so with the default of 0 the frame, dividers and
        /// quadrant offsets all collapse to the origin. Example: a width of 10 gives a right width
        /// of 10 and top and bottom heights of 5.
        /// </summary>
        protected virtual double GetLeftSideViewWidth()
        {
            return 0;
        }

        protected virtual double GetRightSideViewWidth()
        {
            return GetLeftSideViewWidth();
        }

        protected virtual double GetTopSideViewHeight()
        {
            return GetLeftSideViewWidth() / 2.0;
        }

        protected virtual double GetBottomSideViewHeight()
        {
            return GetTopSideViewHeight();
        }

        #endregion TSizeSideView

        #region draw main view

        /// <summary>
        /// Empty by default; DrawDxf calls it directly, without the title or attribute bracketing
        /// used by the other views.
        /// </summary>
        protected virtual void DrawBottomConnectorView()
        {

        }

        protected virtual void DrawBottomCustomView()
        {

        }

        protected virtual void DrawBottomDimension()
        {
        }
        #endregion

        #region Constructor

        public TConnectorTemplateDXF(IDxf Dxf)
        {
            m_dxf = Dxf;
        }
        #endregion Constructor

        #region public virtual methods

        public virtual void InitialiceDxf()
        {
        }

        public virtual void FinaliceDxf()
        {
        }

        /// <summary>
        /// The frame spans twice each side size: with left and right at 10 and top and bottom at 5,
        /// the loop runs from (-20,-10) to (20,10). The two crossing dividers use only the left
        /// width and the top height for both of their ends.
        /// </summary>
        public virtual void DrawLimits()
        {
            m_dxf.PushAttrib();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_DIVISION_LINES);
            m_dxf.Begin(Element.LineLoop);
            m_dxf.Vertex(-GetLeftSideViewWidth() * 2.0, -GetBottomSideViewHeight() * 2.0);
            m_dxf.Vertex(GetRightSideViewWidth() * 2.0, -GetBottomSideViewHeight() * 2.0);
            m_dxf.Vertex(GetRightSideViewWidth() * 2.0, GetTopSideViewHeight() * 2.0);
            m_dxf.Vertex(-GetLeftSideViewWidth() * 2.0, GetTopSideViewHeight() * 2.0);
            m_dxf.End();

            m_dxf.Begin(Element.Lines);
            m_dxf.Vertex(-GetLeftSideViewWidth() * 2.0, 0);
            m_dxf.Vertex(GetLeftSideViewWidth() * 2.0, 0);
            m_dxf.End();

            m_dxf.Begin(Element.Lines);
            m_dxf.Vertex(0, GetTopSideViewHeight() * 2.0);
            m_dxf.Vertex(0, -GetTopSideViewHeight() * 2.0);
            m_dxf.End();

            m_dxf.PopAttrib();
        }

        /// <summary>
        /// The order of steps matters: first the caller's quadrant offset, then the view
        /// eccentricity, then the connector's vertical eccentricity. The inner attribute level
        /// holds the geometry settings and light line width for the connector outline only. The
        /// custom view draws with the outer level, and the dimension settings applied after it are
        /// undone by the outer PopAttrib. PopMatrix sits in finally, so the caller's transform is
        /// restored even if a hook throws.
        /// </summary>
        public virtual void DrawFrontView()
        {
            m_dxf.PushMatrix();
            try
            {
                GetDxfEccentricityFrontView(out var eccentricityHorizontalX, out var eccentricityVerticalY);

                m_dxf.Translate(eccentricityHorizontalX, eccentricityVerticalY);
                m_dxf.Translate(0, GeConnectorVerticalEccentricity());

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();
                SetGeometroProperties();
                m_dxf.LineWidth(LineWidth.Light);
                DrawFrontConnectorView();                
                m_dxf.PopAttrib();

                DrawFrontCustomView();

                SetDimesionsProperties();
                DrawFrontDimension();
                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Same sequence as DrawFrontView, using the lateral hooks and eccentricity.
        /// </summary>
        public virtual void DrawLateralView()
        {
            m_dxf.PushMatrix();
            try
            {
                GetDxfEccentricityLateralView(out var eccentricityHorizontalX, out var eccentricityVerticalY);

                m_dxf.Translate(eccentricityHorizontalX, eccentricityVerticalY);
                m_dxf.Translate(0, GeConnectorVerticalEccentricity());

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();
                SetGeometroProperties();
                m_dxf.LineWidth(LineWidth.Light);
                DrawLateralConnectorView();                
                m_dxf.PopAttrib();

                DrawLateralCustomView();

                SetDimesionsProperties();
                DrawLateralDimension();
                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        /// <summary>
        /// Same sequence as DrawFrontView, using the detailing hooks and eccentricity.
        /// </summary>
        public virtual void DrawDetailing(bool IncludeTitle)
        {
            m_dxf.PushMatrix();
            try
            {
                GetDxfEccentricityDetailingView(out var eccentricityHorizontalX, out var eccentricityVerticalY);

                m_dxf.Translate(eccentricityHorizontalX, eccentricityVerticalY);
                m_dxf.Translate(0, GeConnectorVerticalEccentricity());

                m_dxf.PushAttrib();
                m_dxf.PushAttrib();
                SetGeometroProperties();
                m_dxf.LineWidth(LineWidth.Light);
                DrawDetailingConnectorView();
                
                m_dxf.PopAttrib();

                DrawDetailingCustomView();

                SetDimesionsProperties();
                DrawDetailingDimension();
                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws only the lateral outline and custom view: there is no view eccentricity, no
        /// dimension settings and no dimensions.
        /// </summary>
        public virtual void DrawMainView()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(0, GeConnectorVerticalEccentricity());

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();
                SetGeometroProperties();
                m_dxf.LineWidth(LineWidth.Light);
                DrawLateralConnectorView();
                m_dxf.PopAttrib();

                DrawLateralCustomView();

                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Unlike the front, lateral and detailing views, the top view does not add
        /// GeConnectorVerticalEccentricity.
        /// </summary>
        public virtual void DrawTopView()
        {
            m_dxf.PushMatrix();
            try
            {
                GetDxfEccentricityTopView(out var eccentricityHorizontalX, out var eccentricityVerticalY);

                m_dxf.Translate(eccentricityHorizontalX, eccentricityVerticalY);

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();
                SetGeometroProperties();
                m_dxf.LineWidth(LineWidth.Light);
                DrawTopConnectorView();
                m_dxf.PopAttrib();

                DrawTopCustomView();

                SetDimesionsProperties();
                DrawTopDimension();
                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Uses the top-view eccentricity and the top-view hooks, so it produces the same output as
        /// DrawTopView.
        /// </summary>
        public virtual void DrawBottomView()
        {
            m_dxf.PushMatrix();
            try
            {
                GetDxfEccentricityTopView(out var eccentricityHorizontalX, out var eccentricityVerticalY);

                m_dxf.Translate(eccentricityHorizontalX, eccentricityVerticalY);

                m_dxf.PushAttrib();

                m_dxf.PushAttrib();
                SetGeometroProperties();
                m_dxf.LineWidth(LineWidth.Light);
                DrawTopConnectorView();
                m_dxf.PopAttrib();

                DrawTopCustomView();

                SetDimesionsProperties();
                DrawTopDimension();
                m_dxf.PopAttrib();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// InitialiceDxf runs before the try, so if it throws, FinaliceDxf is not called. Once
        /// inside the try, FinaliceDxf runs whether drawing succeeds or fails, while cdxfStartPoint
        /// is reached only after a normal finish.
        /// </summary>
        public virtual void DrawDxf()
        {
            InitialiceDxf();

            try
            {
                m_dxf.PushAttrib();

                m_dxf.FontSize(GlobalUnitSystem.Length.In);                 //High font to connector
                m_dxf.ArrowHeadSize(dxfConnectionConstants.dxfGetArrowHeadSize());
                m_dxf.JustificationTextEnabled(true);

                // The limits and the main title use sheet coordinates, before any quadrant
                // translation.
                DrawLimits();

                DrawTitleConnectorName();

                m_dxf.PushMatrix();
                // Moves to the centre of the upper-left quadrant, (-left width, top height), which
                // is (-10, 5) for the sizes above.
                m_dxf.Translate(-(GetLeftSideViewWidth() + DrawDxf_GetOffsetX()),
                    (GetTopSideViewHeight() + DrawDxf_GetOffsetY()));

                DrawTitleTopView();
                DrawTopView();
                m_dxf.PopMatrix();

                m_dxf.PushMatrix();
                // Moves to the centre of the lower-left quadrant, (-left width, -bottom height).
                m_dxf.Translate(-(GetLeftSideViewWidth() + DrawDxf_GetOffsetX()),
                    -(GetBottomSideViewHeight() + DrawDxf_GetOffsetY()));

                DrawTitleLateralView();
                DrawLateralView();
                m_dxf.PopMatrix();

                m_dxf.PushMatrix();
                // Moves to the centre of the lower-right quadrant, (right width, -bottom height).
                m_dxf.Translate((GetRightSideViewWidth() + DrawDxf_GetOffsetX()),
                    -(GetBottomSideViewHeight() + DrawDxf_GetOffsetY()));

                DrawTitleFrontView();
                DrawFrontView();
                m_dxf.PopMatrix();

                m_dxf.PushMatrix();
                // The bottom connector view gets only its own eccentricity, not a quadrant offset,
                // so it is placed relative to the sheet origin.
                GetDxfEccentricityBottomView(out var eccentricityHorizontalX, out var eccentricityVerticalY);

                m_dxf.Translate(eccentricityHorizontalX, eccentricityVerticalY);
                DrawBottomConnectorView();
                m_dxf.PopMatrix();

                // Detailing also starts from the sheet origin and is shifted only by its own
                // eccentricities.
                m_dxf.PushMatrix();

                DrawDetailing(true);
                m_dxf.PopMatrix();

                m_dxf.PopAttrib();
            }
            finally
            {
                FinaliceDxf();
            }

            m_dxf.cdxfStartPoint(RGBAColor.Yellow);
        }

        public virtual void DrawLateralViewWithoutSection()
        {
        }

        #endregion END public virtual methods
        public TOnDxfVariable OnDxfVariable
        {
            get { return m_onDXFVariable; }
            set { SetOnDxfVariable(value); }
        }
    }
}
