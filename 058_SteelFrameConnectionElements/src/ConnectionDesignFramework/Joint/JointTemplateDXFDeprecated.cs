/*
 * Wraps the drawing template so a joint can supply each drawing step as a delegate instead of
 * overriding it. Each protected override checks its matching On…Execute property when the template
 * calls it. If the property is set, the override runs the delegate with the IDxf given to the
 * constructor. If it is not set, some steps do nothing and others fall through to the base
 * implementation. The public Redirect methods reach those base implementations directly, so a
 * handler can finish with the default result without re-entering itself.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The joint drawing template for joints that do not derive from it (JointDxf): every step is
    /// routed to a handler the joint assigns. A step with no handler keeps the template's own
    /// behaviour (the abstract ones then draw nothing), and the Redirect methods give a handler
    /// that behaviour back, so a joint can fall back to it from inside its handler.
    /// </summary>
    public class JointTemplateDXFDeprecated : JointTemplateDxf
    {
        /// <summary>
        /// The same IDxf passed to the base constructor; every handler receives this instance, so a
        /// handler draws into the same output as the template.
        /// </summary>
        private readonly IDxf mDxf;

        public JointTemplateDXFDeprecated(IDxf Dxf) : base(Dxf)
        {
            mDxf = Dxf;
        }

        /// <summary>
        /// Handlers are read on every call rather than captured, so assigning or clearing one
        /// changes the next drawing pass; null means "not handled".
        /// </summary>
        public Action<IDxf> OnInitializeDXFExecute { get; set; }
        public Action<IDxf> OnFinalizeDXFExecute { get; set; }
        public Action<IDxf, int> OnBuilderDXFExecute { get; set; }
        public Action<IDxf, string> OnDrawTitleTopViewExecute { get; set; }
        public Action<IDxf, string> OnDrawTitleLateralViewExecute { get; set; }
        public Action<IDxf, string> OnDrawTitleFrontViewExecute { get; set; }
        public Action<IDxf, string> OnDrawTitleBottomViewExecute { get; set; }
        public Action<IDxf> OnDrawTopViewExecute { get; set; }
        public Action<IDxf> OnDrawLateralViewExecute { get; set; }
        public Action<IDxf> OnDrawFrontViewExecute { get; set; }
        public Action<IDxf> OnDrawBottomViewExecute { get; set; }
        public Action<IDxf> OnDrawDetailingConnectorExecute { get; set; }
        public Action<IDxf> OnDrawDimSetbackExecute { get; set; }
        public Func<double> OnGetPositionTopExecute { get; set; }
        public Func<double> OnGetPositionBottomExecute { get; set; }
        public Func<double> OnGetPositionLeftExecute { get; set; }
        public Func<double> OnGetPositionRightExecute { get; set; }
        public Func<double> OnGetPositionDetailingXExecute { get; set; }
        public Func<double> OnGetPositionDetailingYExecute { get; set; }
        public Func<bool> OnDxfShowFrontViewExecute { get; set; }
        public Func<ViewType> OnGetDxfDimSetbackPositionViewExecute { get; set; }

        /// <summary>
        /// With no handler, initialization does nothing here; the base InitializeDxf is never
        /// called from this class.
        /// </summary>
        protected override void InitializeDxf()
        {
            OnInitializeDXFExecute?.Invoke(mDxf);
        }

        protected override void FinalizeDxf()
        {
            OnFinalizeDXFExecute?.Invoke(mDxf);
        }

        /// <summary>
        /// Unlike initialization, building falls back to the base implementation when no handler is
        /// set, and TabIndex is passed through unchanged.
        /// </summary>
        protected override void BuilderDxf(int TabIndex)
        {
            if (OnBuilderDXFExecute != null)
                OnBuilderDXFExecute(mDxf, TabIndex);
            else
                base.BuilderDxf(TabIndex);
        }

        /// <summary>
        /// The top, lateral and front titles have no fallback: an unset handler leaves that title
        /// undrawn rather than using the base version.
        /// </summary>
        protected override void DrawTitleTopView(string Title)
        {
            OnDrawTitleTopViewExecute?.Invoke(mDxf, Title);
        }

        protected override void DrawTitleLateralView(string Title)
        {
            OnDrawTitleLateralViewExecute?.Invoke(mDxf, Title);
        }

        protected override void DrawTitleFrontView(string Title)
        {
            OnDrawTitleFrontViewExecute?.Invoke(mDxf, Title);
        }

        /// <summary>
        /// The bottom title is the only title that reverts to the base behaviour when no handler is
        /// set.
        /// </summary>
        protected override void DrawTitleBottomView(string Title)
        {
            if (OnDrawTitleBottomViewExecute != null)
                OnDrawTitleBottomViewExecute(mDxf, Title);
            else
                base.DrawTitleBottomView(Title);
        }

        /// <summary>
        /// The top, lateral and front views, like their titles, draw nothing without a handler.
        /// </summary>
        protected override void DrawTopView()
        {
            OnDrawTopViewExecute?.Invoke(mDxf);
        }

        protected override void DrawLateralView()
        {
            OnDrawLateralViewExecute?.Invoke(mDxf);
        }

        protected override void DrawFrontView()
        {
            OnDrawFrontViewExecute?.Invoke(mDxf);
        }

        /// <summary>
        /// The bottom view falls back to the base drawing, pairing with DrawBottomViewRedirect.
        /// </summary>
        protected override void DrawBottomView()
        {
            if (OnDrawBottomViewExecute != null)
                OnDrawBottomViewExecute(mDxf);
            else
                base.DrawBottomView();
        }

        /// <summary>
        /// Detailing the connector falls back to the base implementation when unset.
        /// </summary>
        protected override void DrawDetailingConnector()
        {
            if (OnDrawDetailingConnectorExecute != null)
                OnDrawDetailingConnectorExecute(mDxf);
            else
                base.DrawDetailingConnector();
        }

        /// <summary>
        /// The setback dimension has no fallback and is skipped entirely without a handler.
        /// </summary>
        protected override void DrawDimSetback()
        {
            OnDrawDimSetbackExecute?.Invoke(mDxf);
        }

        /// <summary>
        /// Each position query returns the handler's value when one is set, and otherwise the base
        /// value. A handler may override only some positions, for example only the top, and leave
        /// the other three to the base.
        /// </summary>
        protected override double GetPositionTop()
        {
            return OnGetPositionTopExecute != null ? OnGetPositionTopExecute() : base.GetPositionTop();
        }

        protected override double GetPositionBottom()
        {
            return OnGetPositionBottomExecute != null ? OnGetPositionBottomExecute() : base.GetPositionBottom();
        }

        protected override double GetPositionLeft()
        {
            return OnGetPositionLeftExecute != null ? OnGetPositionLeftExecute() : base.GetPositionLeft();
        }

        protected override double GetPositionRight()
        {
            return OnGetPositionRightExecute != null ? OnGetPositionRightExecute() : base.GetPositionRight();
        }

        protected override double GetPositionDetailingX()
        {
            return OnGetPositionDetailingXExecute != null ? OnGetPositionDetailingXExecute() : base.GetPositionDetailingX();
        }

        protected override double GetPositionDetailingY()
        {
            return OnGetPositionDetailingYExecute != null ? OnGetPositionDetailingYExecute() : base.GetPositionDetailingY();
        }

        /// <summary>
        /// Whether the front view is shown follows the same handler-or-base rule, so an unset
        /// handler keeps the template's default choice.
        /// </summary>
        protected override bool DxfShowFrontView()
        {
            return OnDxfShowFrontViewExecute != null ? OnDxfShowFrontViewExecute() : base.DxfShowFrontView();
        }

        /// <summary>
        /// Chooses the view that carries the setback dimension; without a handler the base decision
        /// stands.
        /// </summary>
        protected override ViewType GetDxfDimSetbackPositionView()
        {
            return OnGetDxfDimSetbackPositionViewExecute != null ? OnGetDxfDimSetbackPositionViewExecute() : base.GetDxfDimSetbackPositionView();
        }

        /// <summary>
        /// Calls base directly, bypassing the virtual override. A handler that called BuilderDxf
        /// here would dispatch back into the override and then into itself again, with no end.
        /// </summary>
        public void BuilderDxfRedirect(int TabIndex)
        {
            base.BuilderDxf(TabIndex);
        }

        public void DrawTitleBottomViewRedirect(string Title)
        {
            base.DrawTitleBottomView(Title);
        }

        public void DrawBottomViewRedirect()
        {
            base.DrawBottomView();
        }

        /// <summary>
        /// The position Redirects give a handler the base value to adjust. For example, a handler
        /// can return GetPositionTopRedirect() plus an extra margin.
        /// </summary>
        public double GetPositionTopRedirect()
        {
            return base.GetPositionTop();
        }

        public double GetPositionBottomRedirect()
        {
            return base.GetPositionBottom();
        }

        public double GetPositionLeftRedirect()
        {
            return base.GetPositionLeft();
        }

        public double GetPositionRightRedirect()
        {
            return base.GetPositionRight();
        }

        public double GetPositionDetailingXRedirect()
        {
            return base.GetPositionDetailingX();
        }

        public double GetPositionDetailingYRedirect()
        {
            return base.GetPositionDetailingY();
        }

        /// <summary>
        /// Returns the base front-view decision even while OnDxfShowFrontViewExecute is assigned.
        /// </summary>
        public bool DxfShowFrontViewRedirect()
        {
            return base.DxfShowFrontView();
        }

        public ViewType GetDxfDimSetbackPositionViewRedirect()
        {
            return base.GetDxfDimSetbackPositionView();
        }
    }
}
