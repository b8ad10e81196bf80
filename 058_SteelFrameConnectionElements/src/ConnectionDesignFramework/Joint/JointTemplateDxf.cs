/*
 * Lays out a connection drawing of several views on one DXF canvas, using the IDxf drawer held in
 * m_dxf. DrawDxf runs the subclass's InitializeDxf and FinalizeDxf around the work, sets shared
 * text and arrow attributes, and then lets BuilderDxf call one builder per view. Each builder
 * pushes the matrix, moves to that view's origin from a GetPosition* hook, draws the title and
 * then the body through abstract or virtual hooks, and pops the matrix. The top and lateral views
 * are always drawn. The Show* flags, together with DxfShowFrontView, decide the optional ones.
 */
using System;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using static SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants;
using System.Diagnostics;

namespace ConnectionDesignFramework.Joint
{
    public abstract class JointTemplateDxf
    {
        /// <summary>
        /// Every builder and the debug marker draw through this drawer. It is set once by the
        /// constructor, which does not check it for null.
        /// </summary>
        private readonly SteelFrameConnectionElements.Drawing.Dxf.IDxf m_dxf;

        /// <summary>
        /// DrawDxf calls InitializeDxf before anything else and calls FinalizeDxf from a finally
        /// block. FinalizeDxf therefore runs even when drawing throws, but not when InitializeDxf
        /// itself throws.
        /// </summary>
        protected abstract void InitializeDxf();
        protected abstract void FinalizeDxf();

        protected abstract void DrawTitleTopView(string Title);
        protected abstract void DrawTitleLateralView(string Title);
        protected abstract void DrawTitleFrontView(string Title);

        protected abstract void DrawTopView();
        protected abstract void DrawLateralView();
        protected abstract void DrawFrontView();

        /// <summary>
        /// Runs under the translation of the view chosen by GetDxfDimSetbackPositionView, after
        /// that view's title and before its body.
        /// </summary>
        protected abstract void DrawDimSetback();

        /// <summary>
        /// Calls are dropped unless DEBUG is defined. It marks the current local origin with a
        /// circle of radius 0.2 in, and Push/PopAttrib stop its color from carrying over to later
        /// elements.
        /// </summary>
        [Conditional("DEBUG")]
        private void dxfStartPoint(RGBAColor Color)
        {
            m_dxf.PushAttrib();
            m_dxf.Color(Color);
            m_dxf.Begin(Element.Circle);
            {
                m_dxf.Radius(0.2 * GlobalUnitSystem.Length.In);
                m_dxf.Vertex(0.0, 0.0);
            }
            m_dxf.End();
            m_dxf.PopAttrib();
        }

        [Conditional("DEBUG")]
        private void dxfStartPoint()
        {
        }
        private void BuilderTopView()
        {
            // The push keeps each translation local to its view. Without the matching pop, the
            // lateral view's (-35, -20) in would add to the top view's (-35, 20) in and land at
            // (-70, 0) in.
            m_dxf.PushMatrix();

            m_dxf.Translate(GetPositionLeft(), GetPositionTop());

            DrawTitleTopView(SteelFrameConnectionElements.LanguageStrings.LanguageDXF.TopViewTitle);

            // Only the top and lateral builders test this value, so any other view type means the
            // setback dimension is drawn nowhere.
            if (GetDxfDimSetbackPositionView() == SteelFrameConnectionElements.ViewType.Top)
            {
                DrawDimSetback();
            }

            DrawTopView();

            m_dxf.PopMatrix();
        }
        private void BuilderLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(GetPositionLeft(), GetPositionBottom());

            DrawTitleLateralView(SteelFrameConnectionElements.LanguageStrings.LanguageDXF.LateralViewTitle);

            if (GetDxfDimSetbackPositionView() == SteelFrameConnectionElements.ViewType.Lateral)
            {
                DrawDimSetback();
            }
            DrawLateralView();

            m_dxf.PopMatrix();
        }

        private void BuilderFrontView()
        {
            // The front view is drawn only when both ShowFrontView (checked in BuilderDxf) and
            // this hook are true.
            if (!DxfShowFrontView()) return;

            m_dxf.PushMatrix();

            m_dxf.Translate(GetPositionRight(), GetPositionBottom());

            DrawTitleFrontView(SteelFrameConnectionElements.LanguageStrings.LanguageDXF.FrontViewTitle);

            DrawFrontView();

            m_dxf.PopMatrix();
        }

        private void BuilderBottomView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(GetPositionRight(), GetPositionTop());

            DrawTitleBottomView(SteelFrameConnectionElements.LanguageStrings.LanguageDXF.BottomViewTitle);

            DrawBottomView();

            m_dxf.PopMatrix();
        }
        private void BuilderDetailingConnection()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(GetPositionDetailingX(), GetPositionDetailingY());

            DrawTitleDetailingView();
            DrawDetailingConnector();

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Views are drawn in a fixed order: top, lateral, then front, bottom and detail when their
        /// flags allow.
        /// </summary>
        protected virtual void BuilderDxf(int TabIndex)
        {
            BuilderTopView();
            BuilderLateralView();
            if (m_showFrontView) { BuilderFrontView(); }
            if (m_showBottomView) { BuilderBottomView(); }
            if (m_showDetailView) { BuilderDetailingConnection(); }
        }

        protected virtual void DrawTitleBottomView(string Title)
        { }
        protected virtual void DrawTitleDetailingView()
        {

        }
        protected virtual void DrawBottomView()
        {
        }
        protected virtual void DrawDetailingConnector()
        {
        }
        /// <summary>
        /// The default origins are given in inches and scaled by GlobalUnitSystem.Length.In. They
        /// place top at (-35, 20), lateral at (-35, -20), front at (35, -20), bottom at (35, 20)
        /// and detailing at (105, 20).
        /// </summary>
        protected virtual double GetPositionTop()
        {
            return 20 * GlobalUnitSystem.Length.In;
        }
        protected virtual double GetPositionLeft()
        {
            return -35 * GlobalUnitSystem.Length.In;
        }

        protected virtual double GetPositionRight()
        {
            return 35 * GlobalUnitSystem.Length.In;
        }
        protected virtual double GetPositionBottom()
        {
            return -20 * GlobalUnitSystem.Length.In;
        }

        protected virtual double GetPositionDetailingX()
        {
            return 105 * GlobalUnitSystem.Length.In;
        }

        protected virtual double GetPositionDetailingY()
        {
            return 20 * GlobalUnitSystem.Length.In;
        }

        protected virtual bool DxfShowFrontView()
        {
            return true;
        }

        protected virtual SteelFrameConnectionElements.ViewType GetDxfDimSetbackPositionView()
        {
            return SteelFrameConnectionElements.ViewType.Lateral;
        }

        /// <summary>
        /// All optional views start enabled, and BuilderDxf reads these flags again on every
        /// DrawDxf call.
        /// </summary>
        private bool m_showBottomView = true;
        private bool m_showDetailView = true;
        private bool m_showFrontView = true;

        public JointTemplateDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf)
        {
            m_dxf = Dxf;
        }

        public void DrawDxf(int Index)
        {
            InitializeDxf();

            try
            {
                // Font size, arrow head size and justification apply to every view and are
                // restored afterwards. The pop sits inside the try, so an exception skips it while
                // FinalizeDxf still runs.
                m_dxf.PushAttrib();
                m_dxf.FontSize(GlobalUnitSystem.Length.In);
                m_dxf.ArrowHeadSize(dxfGetArrowHeadSize());

                m_dxf.JustificationTextEnabled(true);

                BuilderDxf(Index);
                m_dxf.PopAttrib();
            }
            finally
            {
                FinalizeDxf();
            }
        }

        public bool ShowBottomView
        {
            set { m_showBottomView = value; }
            get { return m_showBottomView; }
        }
        public bool ShowFrontView
        {
            set { m_showFrontView = value; }
            get { return m_showFrontView; }
        }
        public bool ShowDetailView
        {
            set { m_showDetailView = value; }
            get { return m_showDetailView; }
        }
    }
}
