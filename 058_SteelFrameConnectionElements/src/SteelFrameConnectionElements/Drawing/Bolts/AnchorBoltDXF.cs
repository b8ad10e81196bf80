/*
 * Draws anchor bolts along the x axis through an IDxf by overriding the view hooks of
 * TBoltBaseDXF. Every drawing method brackets its steps with PushMatrix/PopMatrix (or
 * PushAll/PopAll), so the caller's transform is restored afterwards. TAnchorBoltDXF draws the
 * shank, nuts, optional lock nut, threads and a nut-style head. TAnchorBoltLDXF swaps the head for
 * a hook: a bent end in one view and a bar section in the other, chosen by the hook orientation.
 * TAnchorBoltJDXF turns the hook into a half turn with a returning leg.
 */
namespace SteelFrameConnectionElements.Drawing.Bolts
{
    using global::SteelFrameConnectionElements.Drawing.Dxf;
    using global::SteelFrameConnectionElements.Definitions;

    using MathExtensions;

    public class TAnchorBoltDXF : TBoltBaseDXF
    {
        /// <summary>
        /// Each class in this file keeps its own copies of the IDxf and geometry, and the hooked
        /// subclasses store the more specific hooked geometry type.
        /// </summary>
        private readonly IDxf mDxf;
        private readonly TAnchorBoltGeometry FAnchor;

        /// <summary>
        /// Lays the bolt out along x from left to right: the shank, then the washer and nut block
        /// (a doubled nut when a lock nut is provided), then the extra projecting length. The
        /// half-length steps before each plate place the pieces end to end. For example, with L=20,
        /// N=1, W=0.5, E=2 and no lock nut, the shank covers -16.5..0, the washer and nut block
        /// 0..1.5, and the projection 1.5..3.5, which is 20 in all.
        /// </summary>
        private void DrawBoltBody()
        {
            this.mDxf.PushMatrix();
            this.mDxf.Translate(FAnchor.WasherThickness + FAnchor.NutThickness + FAnchor.ExtraLength / 2.0, 0.0);
            if (FAnchor.LockNutProvided)
            {
                this.mDxf.Translate(FAnchor.NutThickness, 0.0);
            }
            // The projecting tail beyond the nuts, threaded over its whole length.
            this.mDxf.cdxfGeneralPlate(FAnchor.ExtraLength, FAnchor.Diameter, 0.0, false);
            this.DrawBoltBodyThread(FAnchor.ExtraLength);
            if (!FAnchor.LockNutProvided)
            {
                this.mDxf.Translate(FAnchor.NutThickness / 2.0, 0.0);
            }
            // With no lock nut, the net move so far is W + N/2 + N + E/2 - N - E/2 - W/2 =
            // (W+N)/2. That is the midpoint of the 0..W+N span covered by the washer and nut block
            // drawn next.
            this.mDxf.Translate(-FAnchor.NutThickness - FAnchor.ExtraLength / 2.0 - FAnchor.WasherThickness / 2.0, 0.0);
            this.mDxf.cdxfGeneralPlate((FAnchor.LockNutProvided ? 2.0 : 1.0) * FAnchor.NutThickness + FAnchor.WasherThickness, FAnchor.Diameter, 0.0, true);
            // Both branches bring the cursor back to W/2, so the thread and shank steps below
            // start from the same point whether or not there is a lock nut.
            if (FAnchor.LockNutProvided)
            {
                this.mDxf.Translate(-FAnchor.NutThickness, 0.0);
            }
            else
            {
                this.mDxf.Translate(-FAnchor.NutThickness / 2.0, 0.0);
            }
            this.mDxf.PushMatrix();
            // Threads the engaged length that is not already inside the nuts or the tail. If
            // ThreadEngagementLength is no larger than those lengths, the thread count comes out
            // at 0 or less and no lines are drawn.
            this.mDxf.Translate(-(FAnchor.ThreadEngagementLength - (FAnchor.LockNutProvided ? 2.0 : 1.0) * FAnchor.NutThickness - FAnchor.ExtraLength) / 2.0, 0.0);
            this.DrawBoltBodyThread(FAnchor.ThreadEngagementLength - (FAnchor.LockNutProvided ? 2.0 : 1.0) * FAnchor.NutThickness - FAnchor.ExtraLength);
            this.mDxf.PopMatrix();
            this.mDxf.Translate(-(FAnchor.Length - (FAnchor.LockNutProvided ? 2.0 : 1.0) * FAnchor.NutThickness - FAnchor.ExtraLength) / 2.0, 0.0);
            // The shank length leaves out the nuts, tail and washer, so the whole bolt adds up to
            // Length.
            this.mDxf.cdxfGeneralPlateWithoutLeftSide(FAnchor.Length - (FAnchor.LockNutProvided ? 2.0 : 1.0) * FAnchor.NutThickness - FAnchor.ExtraLength - FAnchor.WasherThickness, FAnchor.Diameter);
            this.mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws nothing unless a lock nut is provided. It is shifted one nut thickness past the
        /// first nut.
        /// </summary>
        private void DrawLockNutLateralView()
        {
            if (!FAnchor.LockNutProvided)
                return;
            this.mDxf.PushMatrix();
            this.mDxf.Translate(FAnchor.NutThickness, 0.0);
            this.DrawNut(0.0, 0.0, FAnchor.NutThickness);
            this.mDxf.PopMatrix();
        }

        /// <summary>
        /// Draws a rectangle Width long and twice HeadRadius high, starting at X rather than
        /// centred on it. PushAll also restores the light line width it sets.
        /// </summary>
        private void DrawSquareNut(double X, double Y, double Width)
        {
            this.mDxf.PushAll();
            this.mDxf.Translate(X, Y);
            this.mDxf.Translate(Width / 2.0, 0.0);
            this.mDxf.LineWidth(Bentley.SXPlatform.Core.Drawing.LineWidth.Light);
            this.mDxf.cdxfGeneralPlate(Width, 2.0 * FAnchor.HeadRadius, 0.0, false);
            this.mDxf.PopAll();
        }

        /// <summary>
        /// Heavy hexagonal and heavy square heads both use the rectangular outline. Any other head
        /// type goes through DrawNut. The extra -N step puts the head just beyond the far end of
        /// the shank.
        /// </summary>
        private void DrawBoltHead()
        {
            this.mDxf.PushMatrix();
            this.mDxf.Translate(-FAnchor.Length / 2.0, 0.0);
            this.mDxf.Translate(-FAnchor.NutThickness, 0.0);
            if(FAnchor.HeadType == AnchorHeadTypes.HeavyHexagonal || FAnchor.HeadType == AnchorHeadTypes.HeavySquare)
                this.DrawSquareNut(0.0, 0.0, FAnchor.NutThickness);
            else
                this.DrawNut(0.0, 0.0, FAnchor.NutThickness);
            this.mDxf.PopMatrix();
        }

        /// <summary>
        /// Converts the length to inches by dividing by the inch unit, then multiplies by threads
        /// per inch and truncates. If ThreadsPerInch returned 8, a 2.5 in length would give 20
        /// lines.
        /// </summary>
        public int GetBoltBodyTotalThreads(double ThreadLength)
        {
            return MathEx.Trunc(BoltConstants.ThreadsPerInch(FAnchor.Diameter) * ThreadLength / Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Starts at the right end of a segment centred on the current origin and at the lower edge
        /// of the bar. Each pass steps one pitch to the left and draws one vertical line across the
        /// full diameter.
        /// </summary>
        public void DrawBoltBodyThread(double ThreadLength)
        {
            this.mDxf.PushMatrix();
            this.mDxf.Translate(ThreadLength / 2.0, -FAnchor.Diameter / 2.0);
            for (int I = 0; I < this.GetBoltBodyTotalThreads(ThreadLength); I++)
            {
                this.mDxf.Translate(-1.0 / BoltConstants.ThreadsPerInch(FAnchor.Diameter) * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 0.0);
                this.mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.Lines);
                this.mDxf.Vertex(0.0, 0.0);
                this.mDxf.Vertex(0.0, FAnchor.Diameter);
                this.mDxf.End();
            }
            this.mDxf.PopMatrix();
        }

        protected override double GetWasherTranslationOnY()
        {
            return FAnchor.WasherThickness;
        }

        /// <summary>
        /// Moves past the washer before the base nut is drawn, so the nut and the optional lock nut
        /// sit on top of the washer.
        /// </summary>
        protected override void DrawNutLateralView()
        {
            this.mDxf.PushMatrix();
            this.mDxf.Translate(FAnchor.WasherThickness, 0.0);
            base.DrawNutLateralView();
            this.DrawLockNutLateralView();
            this.mDxf.PopMatrix();
        }

        protected override void DrawBodyFrontView()
        {
            this.DrawBoltBody();
        }

        protected override void DrawBodyLateralView()
        {
            this.DrawBoltBody();
        }

        /// <summary>
        /// Moves to the shank's centre without pushing the matrix; every caller wraps it in
        /// PushMatrix/PopMatrix. A further -Length/2 step then reaches the shank's far end, where
        /// the head or hook is attached.
        /// </summary>
        protected void HeadTranslationOnY()
        {
            this.mDxf.Translate(-FAnchor.Length / 2.0 + (FAnchor.LockNutProvided ? 2.0 : 1.0) * FAnchor.NutThickness + FAnchor.ExtraLength + FAnchor.WasherThickness, 0.0);
        }

        protected override void DrawBoltHeadLateralView()
        {
            this.mDxf.PushMatrix();
            this.HeadTranslationOnY();
            this.DrawBoltHead();
            this.mDxf.PopMatrix();
        }

        protected override void DrawBoltHeadFrontView()
        {
            this.mDxf.PushMatrix();
            this.HeadTranslationOnY();
            this.DrawBoltHead();
            this.mDxf.PopMatrix();
        }

        public TAnchorBoltDXF(IDxf Dxf, TAnchorBoltGeometry Anchor) : base(Dxf, Anchor)
        {
            this.mDxf = Dxf;
            this.FAnchor = Anchor;
        }
    }

    /// <summary>
    /// Hooked anchor. FHeadView decides which view shows the bend and which shows the bar's
    /// cross-section.
    /// </summary>
    public class TAnchorBoltLDXF : TAnchorBoltDXF
    {
        private readonly IDxf mDxf;
        private readonly TAnchorHookedBoltGeometry FAnchor;
        private readonly BasePlateAnchorsHookOrientation FHeadView;

        /// <summary>
        /// For a transversal hook the lateral view shows the bend; for any other orientation the
        /// two drawings are swapped between the views.
        /// </summary>
        protected override void DrawBoltHeadLateralView()
        {
            if(FHeadView == BasePlateAnchorsHookOrientation.Transversal)
                this.DrawBoltHeadLateral();
            else
                this.DrawBoltHeadFront();
        }

        protected override void DrawBoltHeadFrontView()
        {
            if (FHeadView == BasePlateAnchorsHookOrientation.Transversal) 
                this.DrawBoltHeadFront();
            else
                this.DrawBoltHeadLateral();
        }

        /// <summary>
        /// Draws a quarter bend, from 90 to 180 degrees, with edge radii HookRadius ± Radius about
        /// a point HookRadius below the bar. It then rotates -90 and draws the straight hook leg
        /// from the end of the bend. When the base class's FlipHorizontal is set, the drawing is
        /// mirrored first, so the hook points the other way.
        /// </summary>
        protected virtual void DrawBoltHeadLateral()
        {
            this.mDxf.PushMatrix();
            this.HeadTranslationOnY();
            this.mDxf.Translate(-FAnchor.Length / 2.0, 0.0);
            if (this.FlipHorizontal)
                this.mDxf.FlipVertical();
            this.mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.Arc);
            this.mDxf.Angles(90.0, 180.0, Bentley.SXPlatform.Core.Drawing.ArrowPosition.None);
            this.mDxf.Radius(FAnchor.HookRadius + FAnchor.Radius);
            this.mDxf.Vertex(0.0, -FAnchor.HookRadius);
            this.mDxf.Radius(FAnchor.HookRadius - FAnchor.Radius);
            this.mDxf.Vertex(0.0, -FAnchor.HookRadius);
            this.mDxf.End();
            this.mDxf.Rotate(-90.0);
            this.mDxf.Translate(FAnchor.HookExtraLength / 2.0 + FAnchor.HookRadius, -FAnchor.HookRadius);
            this.mDxf.cdxfGeneralPlateWithoutLeftSide(FAnchor.HookExtraLength, FAnchor.Diameter);
            this.mDxf.PopMatrix();
        }

        /// <summary>
        /// Seen end-on: two bar edges at ±Diameter/2 run out to -HookRadius, drawn as vertex pairs,
        /// and a circle of radius Radius sits where the hook turns away from the viewer.
        /// </summary>
        protected virtual void DrawBoltHeadFront()
        {
            this.mDxf.PushMatrix();
            this.HeadTranslationOnY();
            this.mDxf.Translate(-FAnchor.Length / 2.0, 0.0);
            this.mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.Lines);
            this.mDxf.Vertex(0.0, -FAnchor.Diameter / 2.0);
            this.mDxf.Vertex(-FAnchor.HookRadius, -FAnchor.Diameter / 2.0);
            this.mDxf.Vertex(0.0, FAnchor.Diameter / 2.0);
            this.mDxf.Vertex(-FAnchor.HookRadius, FAnchor.Diameter / 2.0);
            this.mDxf.End();
            this.mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.Arc);
            this.mDxf.Radius(FAnchor.Radius);
            this.mDxf.Vertex(-FAnchor.HookRadius, 0.0);
            this.mDxf.End();
            this.mDxf.PopMatrix();

        }

        public TAnchorBoltLDXF(IDxf Dxf, TAnchorHookedBoltGeometry Anchor, BasePlateAnchorsHookOrientation HeadView) : base(Dxf, Anchor)
        {
            this.mDxf = Dxf;
            this.FAnchor = Anchor;
            this.FHeadView = HeadView;
        }
    }

    /// <summary>
    /// J-shaped anchor. The bend is a half turn, and its leg runs back parallel to the shank
    /// instead of being rotated.
    /// </summary>
    public class TAnchorBoltJDXF : TAnchorBoltLDXF
    {
        private readonly IDxf mDxf;
        private readonly TAnchorHookedBoltGeometry FAnchor;

        /// <summary>
        /// Like the hooked end view, but it adds an end line at HookExtraLength and rounds the far
        /// end with a half circle (90 to 270 degrees) of radius Diameter/2.
        /// </summary>
        protected override void DrawBoltHeadFront()
        {
            this.mDxf.PushMatrix();
            this.HeadTranslationOnY();
            this.mDxf.Translate(-FAnchor.Length / 2.0, 0.0);
            this.mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.Lines);
            this.mDxf.Vertex(FAnchor.HookExtraLength, -FAnchor.Diameter / 2.0);
            this.mDxf.Vertex(FAnchor.HookExtraLength, FAnchor.Diameter / 2.0);
            this.mDxf.Vertex(0.0, -FAnchor.Diameter / 2.0);
            this.mDxf.Vertex(-FAnchor.HookRadius, -FAnchor.Diameter / 2.0);
            this.mDxf.Vertex(0.0, FAnchor.Diameter / 2.0);
            this.mDxf.Vertex(-FAnchor.HookRadius, FAnchor.Diameter / 2.0);
            this.mDxf.End();
            this.mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.Arc);
            this.mDxf.Angles(90.0, 270.0, Bentley.SXPlatform.Core.Drawing.ArrowPosition.None);
            this.mDxf.Radius(FAnchor.Diameter / 2.0);
            this.mDxf.Vertex(-FAnchor.HookRadius, 0.0);
            this.mDxf.End();
            this.mDxf.PopMatrix();
        }

        protected override void DrawBoltHeadLateral()
        {
            this.mDxf.PushMatrix();
            this.HeadTranslationOnY();
            this.mDxf.Translate(-FAnchor.Length / 2.0, 0.0);
            if (this.FlipHorizontal)
                this.mDxf.FlipVertical();
            this.mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.Arc);
            this.mDxf.Angles(90.0, 270.0, Bentley.SXPlatform.Core.Drawing.ArrowPosition.None);
            this.mDxf.Radius(FAnchor.HookRadius + FAnchor.Radius);
            this.mDxf.Vertex(0.0, -FAnchor.HookRadius);
            this.mDxf.Radius(FAnchor.HookRadius - FAnchor.Radius);
            this.mDxf.Vertex(0.0, -FAnchor.HookRadius);
            this.mDxf.End();
            // There is no rotation here: after the half turn, the leg is shifted down twice
            // HookRadius and drawn parallel to the shank.
            this.mDxf.Translate(FAnchor.HookExtraLength / 2.0, -FAnchor.HookRadius * 2.0);
            this.mDxf.cdxfGeneralPlateWithoutLeftSide(FAnchor.HookExtraLength, FAnchor.Diameter);
            this.mDxf.PopMatrix();
        }

        public TAnchorBoltJDXF(IDxf Dxf, TAnchorHookedBoltGeometry Anchor, BasePlateAnchorsHookOrientation HeadView) : base(Dxf, Anchor, HeadView)
        {
            this.mDxf = Dxf;
            this.FAnchor = Anchor;
        }
    }
}
