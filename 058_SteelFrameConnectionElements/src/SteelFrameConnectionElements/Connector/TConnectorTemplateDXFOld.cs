/*
 * Routes a connector template's drawing, layout and title hooks to delegates that outside code
 * assigns through the On... properties. Each draw hook calls its delegate with the IDxf given to
 * the constructor and draws nothing when none is assigned. The size, eccentricity and title hooks
 * call their delegate, or otherwise use the base implementation. The vertical eccentricity hook
 * instead returns 0 when it has no delegate. The public Redirect methods expose the base
 * implementations, so a handler can start from the default value without going back through the
 * override and so into itself. Every hook reads its field at the moment it runs, so a handler can
 * be swapped between drawings.
 */
using System.Diagnostics.CodeAnalysis;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class TConnectorTemplateDXFOld:TConnectorTemplateDXF
    {
        /// <summary>
        /// Holds the same object passed to the base constructor; it is the only argument each draw
        /// handler receives, so handlers draw on the same IDxf as the base.
        /// </summary>
        private readonly IDxf mDxf;
        /// <summary>
        /// Unlike the other value hooks this one has no base fallback: without a handler the
        /// vertical eccentricity is 0.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            double Result = 0;
            if (FGetMoveConnectionValuesExecute != null)
            {
                Result = FGetMoveConnectionValuesExecute();
            }

            return Result;
        }

        /// <summary>
        /// With no handler assigned the front connector view stays empty; every draw hook below has
        /// the same null check, so leaving a property unset just skips that part of the drawing.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            if (FDrawFrontConnectorViewExecute != null)
            {
                FDrawFrontConnectorViewExecute(mDxf);
            }
        }

        protected override void DrawFrontCustomView()
        {
            if (FDrawFrontCustomViewExecute != null)
            {
                FDrawFrontCustomViewExecute(mDxf);
            }
        }

       protected override void DrawFrontDimension()
        {
            if (FDrawFrontDimensionExecute != null)
            {
                FDrawFrontDimensionExecute(mDxf);
            }
        }

        /// <summary>
        /// The lateral, detailing and top draw hooks repeat the front pattern, each with its own
        /// field, so they can be filled or left empty independently.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            if (FDrawLateralConnectorViewExecute != null)
            {
                FDrawLateralConnectorViewExecute(mDxf);
            }
        }

        protected override void DrawLateralCustomView()
        {
            if (FDrawLateralCustomViewExecute != null)
            {
                FDrawLateralCustomViewExecute(mDxf);
            }
        }

        protected override void DrawLateralDimension()
        {
            if (FDrawLateralDimensionExecute != null)
            {
                FDrawLateralDimensionExecute(mDxf);
            }
        }

        protected override void DrawDetailingConnectorView()
        {
            if (FDrawDetailingConnectorViewExecute != null)
            {
                FDrawDetailingConnectorViewExecute(mDxf);
            }
        }

        protected override void DrawDetailingCustomView()
        {
            if (FDrawDetailingCustomViewExecute != null)
            {
                FDrawDetailingCustomViewExecute(mDxf);
            }
        }

        protected override void DrawDetailingDimension()
        {
            if (FDrawDetailingDimensionExecute != null)
            {
                FDrawDetailingDimensionExecute(mDxf);
            }
        }

        protected override void DrawTopConnectorView()
        {
            if (FDrawTopConnectorViewExecute != null)
            {
                FDrawTopConnectorViewExecute(mDxf);
            }
        }

        protected override void DrawTopCustomView()
        {
            if (FDrawTopCustomViewExecute != null)
            {
                FDrawTopCustomViewExecute(mDxf);
            }
        }

        protected override void DrawTopDimension()
        {
            if (FDrawTopDimensionExecute != null)
            {
                FDrawTopDimensionExecute(mDxf);
            }
        }

        /// <summary>
        /// A handler's value replaces the base width outright, and the base is used only when none
        /// is assigned; a handler that wants to adjust the default can read it through
        /// GetLeftSideViewWidthRedirect.
        /// </summary>
        protected override double GetLeftSideViewWidth()
        {
            if (FGetLeftSideViewWidthExecute != null)
            {
                return FGetLeftSideViewWidthExecute();
            }

            return base.GetLeftSideViewWidth();
        }

        protected override double GetRightSideViewWidth()
        {
            if (FGetRightSideViewWidthExecute != null)
            {
                return FGetRightSideViewWidthExecute();
            }

            return base.GetRightSideViewWidth();
        }

        protected override double GetTopSideViewHeight()
        {
            if (FGetTopSideViewHeightExecute != null)
            {
                return FGetTopSideViewHeightExecute();
            }

            return base.GetTopSideViewHeight();
        }

        protected override double GetBottomSideViewHeight()
        {
            if (FGetBottomSideViewHeightExecute != null)
            {
                return FGetBottomSideViewHeightExecute();
            }

            return base.GetBottomSideViewHeight();
        }

        /// <summary>
        /// The handler has to assign both X and Y, as its out parameters require; returning right
        /// after it keeps the base call from overwriting those values.
        /// </summary>
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            if (FGetDxfEccentricityFrontViewExecute != null)
            {
                FGetDxfEccentricityFrontViewExecute(out X, out Y);
                return;
            }
            base.GetDxfEccentricityFrontView(out X, out Y);
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            if (FGetDxfEccentricityLateralViewExecute != null)
            {
                FGetDxfEccentricityLateralViewExecute(out X, out Y);
                return;
            }
            base.GetDxfEccentricityLateralView(out X, out Y);
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            if (FGetDxfEccentricityTopViewExecute != null)
            {
                FGetDxfEccentricityTopViewExecute(out X, out Y);
                return;
            }
            base.GetDxfEccentricityTopView(out X, out Y);
        }

        /// <summary>
        /// Whatever string the handler returns, null or empty included, is passed on as is; only a
        /// missing handler falls back to the base title.
        /// </summary>
        protected override string GetConnectorNameTitle()
        {
            if (FGetConnectorNameTitleExecute != null)
            {
                return FGetConnectorNameTitleExecute();
            }

            return base.GetConnectorNameTitle();
        }

        protected override string GetTopConnectorTitle()
        {
            if (FGetTopConnectorTitleExecute != null)
            {
                return FGetTopConnectorTitleExecute();
            }

            return base.GetTopConnectorTitle();
        }

        protected override string GetLateralConnectorTitle()
        {
            if (FGetLateralConnectorTitleExecute != null)
            {
                return FGetLateralConnectorTitleExecute();
            }

            return base.GetLateralConnectorTitle();
        }

        protected override string GetFrontConnectorTitle()
        {
            if (FGetFrontConnectorTitleExecute != null)
            {
                return FGetFrontConnectorTitleExecute();
            }

            return base.GetFrontConnectorTitle();
        }

        protected override string GetBottomConnectorTitle()
        {
            if (FGetBottomConnectorTitleExecute != null)
            {
                return FGetBottomConnectorTitleExecute();
            }

            return base.GetBottomConnectorTitle();
        }

        /// <summary>
        /// The IDxf goes to the base and is also kept in mDxf for the draw handlers. Until any
        /// On... property is set, the value and title hooks behave like the base class, the
        /// vertical eccentricity is 0 and the draw hooks produce nothing.
        /// </summary>
        public TConnectorTemplateDXFOld(IDxf Dxf):base(Dxf)
        {
            mDxf = Dxf;
        }
        
        /// <summary>
        /// Calls the base directly and skips the override, so a front-view eccentricity handler can
        /// call this to get the default offsets without invoking itself again.
        /// </summary>
        public void GetDxfEccentricityFrontViewRedirect(out double X, out double Y)
        {
            base.GetDxfEccentricityFrontView(out X, out Y);
        }
        
        /// <summary>
        /// Same bypass as the front-view redirect, for the lateral view.
        /// </summary>
        public void GetDxfEccentricityLateralViewRedirect(out double X, out double Y)
        {
            base.GetDxfEccentricityLateralView(out X, out Y);
        }

        /// <summary>
        /// Same bypass, for the top view.
        /// </summary>
        public void GetDxfEccentricityTopViewRedirect(out double X, out double Y)
        {
            base.GetDxfEccentricityTopView(out X, out Y);
        }
        
        /// <summary>
        /// Public route to the base width; because it names base explicitly it never reaches
        /// FGetLeftSideViewWidthExecute, so a width handler can use it as its starting value.
        /// </summary>
        public double GetLeftSideViewWidthRedirect()
        {
            return base.GetLeftSideViewWidth();
        }
        
        /// <summary>
        /// Base right width, bypassing any assigned handler.
        /// </summary>
        public double GetRightSideViewWidthRedirect()
        {
            return base.GetRightSideViewWidth();
        }
        
        /// <summary>
        /// Base top height, bypassing any assigned handler.
        /// </summary>
        public double GetTopSideViewHeightRedirect()
        {
            return base.GetTopSideViewHeight();
        }
        
        /// <summary>
        /// Base bottom height, bypassing any assigned handler.
        /// </summary>
        public double GetBottomSideViewHeightRedirect()
        {
            return base.GetBottomSideViewHeight();
        }
        
        /// <summary>
        /// Base title without the override, so a title handler can build on the default text, for
        /// example by appending to it, without recursing into itself.
        /// </summary>
        public string GetConnectorNameTitleRedirect()
        {
            return base.GetConnectorNameTitle();
        }
        
        public string GetTopConnectorTitleRedirect()
        {
            return base.GetTopConnectorTitle();
        }
        
        public string GetLateralConnectorTitleRedirect()
        {
            return base.GetLateralConnectorTitle();
        }
        
        public string GetFrontConnectorTitleRedirect()
        {
            return base.GetFrontConnectorTitle();
        }
        
        public string GetBottomConnectorTitleRedirect()
        {
            return base.GetBottomConnectorTitle();
        }
        
        /// <summary>
        /// Each delegate field has a plain get/set property with no chaining, so assigning replaces
        /// any earlier handler, and assigning null returns the hook to its default.
        /// </summary>
        private TConnectorDrawView FDrawFrontConnectorViewExecute;
        public TConnectorDrawView OnDrawFrontConnectorViewExecute
        {
            get { return FDrawFrontConnectorViewExecute; }
            set { FDrawFrontConnectorViewExecute = value; }
        }
        
        /// <summary>
        /// Custom-view handlers run from DrawFrontCustomView, separately from the connector-view
        /// handler above, so either can be set or cleared on its own.
        /// </summary>
        private TConnectorDrawView FDrawFrontCustomViewExecute;
        public TConnectorDrawView OnDrawFrontCustomViewExecute
        {
            get { return FDrawFrontCustomViewExecute; }
            set { FDrawFrontCustomViewExecute = value; }
        }
        
        /// <summary>
        /// Dimension handlers get the same mDxf as the view handlers, so dimensions land on the
        /// same drawing.
        /// </summary>
        private TConnectorDrawView FDrawFrontDimensionExecute;
        public TConnectorDrawView OnDrawFrontDimensionExecute
        {
            get { return FDrawFrontDimensionExecute; }
            set { FDrawFrontDimensionExecute = value; }
        }
        
        private TConnectorDrawView FDrawTopConnectorViewExecute;
        public TConnectorDrawView OnDrawTopConnectorViewExecute
        {
            get { return FDrawTopConnectorViewExecute; }
            set { FDrawTopConnectorViewExecute = value; }
        }
        
        private TConnectorDrawView FDrawTopCustomViewExecute;
        public TConnectorDrawView OnDrawTopCustomViewExecute
        {
            get { return FDrawTopCustomViewExecute; }
            set { FDrawTopCustomViewExecute = value; }
        }
        
        private TConnectorDrawView FDrawTopDimensionExecute;
        public TConnectorDrawView OnDrawTopDimensionExecute
        {
            get { return FDrawTopDimensionExecute; }
            set { FDrawTopDimensionExecute = value; }
        }
        
        private TConnectorDrawView FDrawLateralConnectorViewExecute;
        public TConnectorDrawView OnDrawLateralConnectorViewExecute
        {
            get { return FDrawLateralConnectorViewExecute; }
            set { FDrawLateralConnectorViewExecute = value; }
        }
        
        private TConnectorDrawView FDrawLateralCustomViewExecute;
        public TConnectorDrawView OnDrawLateralCustomViewExecute
        {
            get { return FDrawLateralCustomViewExecute; }
            set { FDrawLateralCustomViewExecute = value; }
        }
        
        private TConnectorDrawView FDrawLateralDimensionExecute;
        public TConnectorDrawView OnDrawLateralDimensionExecute
        {
            get { return FDrawLateralDimensionExecute; }
            set { FDrawLateralDimensionExecute = value; }
        }
        
        private TConnectorDrawView FDrawDetailingConnectorViewExecute;
        public TConnectorDrawView OnDrawDetailingConnectorViewExecute
        {
            get { return FDrawDetailingConnectorViewExecute; }
            set { FDrawDetailingConnectorViewExecute = value; }
        }
        
        private TConnectorDrawView FDrawDetailingCustomViewExecute;
        public TConnectorDrawView OnDrawDetailingCustomViewExecute
        {
            get { return FDrawDetailingCustomViewExecute; }
            set { FDrawDetailingCustomViewExecute = value; }
        }
        
        private TConnectorDrawView FDrawDetailingDimensionExecute;
        public TConnectorDrawView OnDrawDetailingDimensionExecute
        {
            get { return FDrawDetailingDimensionExecute; }
            set { FDrawDetailingDimensionExecute = value; }
        }
        
        /// <summary>
        /// Its result becomes the vertical eccentricity; only GeConnectorVerticalEccentricity reads
        /// it.
        /// </summary>
        private TMoveConnectorValues FGetMoveConnectionValuesExecute;
        public TMoveConnectorValues OnGetMoveConnectionValuesExecute
        {
            get { return FGetMoveConnectionValuesExecute; }
            set { FGetMoveConnectionValuesExecute = value; }
        }
        
        /// <summary>
        /// Handlers of this type fill two out values; the lateral and front fields below work the
        /// same way for their views.
        /// </summary>
        private TEccentricityView FGetDxfEccentricityTopViewExecute;
        public TEccentricityView OnGetDxfEccentricityTopViewExecute
        {
            get { return FGetDxfEccentricityTopViewExecute; }
            set { FGetDxfEccentricityTopViewExecute = value; }
        }
        
        private TEccentricityView FGetDxfEccentricityLateralViewExecute;
        public TEccentricityView OnGetDxfEccentricityLateralViewExecute
        {
            get { return FGetDxfEccentricityLateralViewExecute; }
            set { FGetDxfEccentricityLateralViewExecute = value; }
        }
        
        private TEccentricityView FGetDxfEccentricityFrontViewExecute;
        public TEccentricityView OnGetDxfEccentricityFrontViewExecute
        {
            get { return FGetDxfEccentricityFrontViewExecute; }
            set { FGetDxfEccentricityFrontViewExecute = value; }
        }
        
        /// <summary>
        /// Returns a single double that replaces the matching base view size; the right, top and
        /// bottom fields work the same way.
        /// </summary>
        private TViewDimensions FGetLeftSideViewWidthExecute;
        public TViewDimensions OnGetLeftSideViewWidthExecute
        {
            get { return FGetLeftSideViewWidthExecute; }
            set { FGetLeftSideViewWidthExecute = value; }
        }
        
        private TViewDimensions FGetRightSideViewWidthExecute;
        public TViewDimensions OnGetRightSideViewWidthExecute
        {
            get { return FGetRightSideViewWidthExecute; }
            set { FGetRightSideViewWidthExecute = value; }
        }
        
        private TViewDimensions FGetTopSideViewHeightExecute;
        public TViewDimensions OnGetTopSideViewHeightExecute
        {
            get { return FGetTopSideViewHeightExecute; }
            set { FGetTopSideViewHeightExecute = value; }
        }
        
        private TViewDimensions FGetBottomSideViewHeightExecute;
        public TViewDimensions OnGetBottomSideViewHeightExecute
        {
            get { return FGetBottomSideViewHeightExecute; }
            set { FGetBottomSideViewHeightExecute = value; }
        }
        
        /// <summary>
        /// Returns text that replaces the matching base title; each title hook has its own field.
        /// </summary>
        private TTitlesText FGetConnectorNameTitleExecute;
        public TTitlesText OnGetConnectorNameTitleExecute
        {
            get { return FGetConnectorNameTitleExecute; }
            set { FGetConnectorNameTitleExecute = value; }
        }
        
        private TTitlesText FGetBottomConnectorTitleExecute;
        public TTitlesText OnGetBottomConnectorTitleExecute
        {
            get { return FGetBottomConnectorTitleExecute; }
            set { FGetBottomConnectorTitleExecute = value; }
        }
        
        private TTitlesText FGetLateralConnectorTitleExecute;
        public TTitlesText OnGetLateralConnectorTitleExecute
        {
            get { return FGetLateralConnectorTitleExecute; }
            set { FGetLateralConnectorTitleExecute = value; }
        }
        
        private TTitlesText FGetTopConnectorTitleExecute;
        public TTitlesText OnGetTopConnectorTitleExecute
        {
            get { return FGetTopConnectorTitleExecute; }
            set { FGetTopConnectorTitleExecute = value; }
        }
        
        private TTitlesText FGetFrontConnectorTitleExecute;
        public TTitlesText OnGetFrontConnectorTitleExecute
        {
            get { return FGetFrontConnectorTitleExecute; }
            set { FGetFrontConnectorTitleExecute = value; }
        }
    }
}
