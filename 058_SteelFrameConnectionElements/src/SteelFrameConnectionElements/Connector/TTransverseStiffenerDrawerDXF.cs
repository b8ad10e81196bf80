/*
 * Draws a pair of transverse stiffener plates into a DXF drawing through the template's view
 * hooks. The top view shows both plates shortened by the cosine of the slope; when the top view is
 * off and a bottom view exists, the bottom view shows them instead. The lateral view shows one
 * plate rotated to the stiffener's angle. Each drawing builds a clipped rectangular plate from the
 * shared geometry and weld data, then hands it to a plate drawer at the current DXF transform.
 * Per-view offsets come from the supplied view positions, and the front and detailing hooks,
 * dimensions and titles produce nothing.
 */
namespace SteelFrameConnectionElements.Connector
{
    using ConnectionDesignFramework.Framework;
    using global::SteelFrameConnectionElements.Definitions;
    using global::SteelFrameConnectionElements.Definitions.Elements;
    using global::SteelFrameConnectionElements.Definitions.Graphics;
    using global::SteelFrameConnectionElements.Drawing.Dxf;
    using global::SteelFrameConnectionElements.Drawing.Plate;
    using global::SteelFrameConnectionElements.Plates;

    /// <summary>
    /// DXF Transverse stiffener drawer class: 
    /// It creates the DXF file of a transverse stiffener, with an arbitrary clip
    /// </summary>
    public class TTransverseStiffenerDrawerDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Same drawing target passed to the base constructor; every push, translate and pop in
        /// this class goes through it.
        /// </summary>
        private readonly IDxf mDxf;
        /// <summary>
        /// Supplies the X and Y offsets returned by the four eccentricity overrides.
        /// </summary>
        private RViewPositionsDXF FViewPositions;

        /// <summary>
        /// Geometric definition of the transverse stiffener
        /// </summary>
        private RStiffenerGeometry FStiffenerGeometry;

        private readonly RWeldInfo FWeldInfo;
        private readonly double FTransverseSeparation;
        private readonly double FTransverseSeparationBack;
        /// <summary>
        /// Cosine of the stiffener angle minus 180 degrees, fixed at construction and used to
        /// shorten lengths in plan, e.g. an angle of 240 gives cos 60 = 0.5, so a 200 long plate
        /// shows as 100 in the top view.
        /// </summary>
        private readonly double FCosSlopeAngle;
        /// <summary>
        /// When set, the plate pair is drawn in the top view and the bottom view is suppressed.
        /// </summary>
        readonly bool FDrawTopView;
        /// <summary>
        /// Passed unchanged to every plate drawer.
        /// </summary>
        private readonly int FLocation;
        private readonly bool m_hasBottomView;


        /// <summary>
        /// Draw a plate inside a dxf file, the plate shape can be selected
        /// </summary>
        private void DrawStiffener(ViewType View, int VarName, TOnDxfVariable OnDXFVariable)
        {
            TRectangularPlateWithCornerDXFDrawer RectanglePlateDrawer;

            // A fresh plate is built on each call, so the top-view projection reaches both the
            // plate length and its corner clips; VarName and the variable callback go straight to
            // the drawer.
            RectanglePlateDrawer = new TRectangularPlateWithCornerDXFDrawer(mDxf,
                 GetStiffenerPlate(View),
                 0.0, View, VarName,
                 OnDXFVariable,
                 FLocation);
            RectanglePlateDrawer.Draw();
        }

        private double GetStiffenerLength(ViewType View)
        {
            double Length;

            Length = FStiffenerGeometry.Length;
            // Only the top view uses the projected length; the lateral view shows the plate in its
            // own plane at full length.
            if (View == ViewType.Top)
            {
                Length *= FCosSlopeAngle;
            }
            return Length;
        }

        private double GetStiffenerCornerClipLength(ViewType View)
        {
            double CornerClipLength;

            CornerClipLength = FStiffenerGeometry.CornerClipLength;
            // The clip length runs along the plate length, so it is projected the same way, while
            // width, thickness and clip width are left as they are.
            if (View == ViewType.Top)
            {
                CornerClipLength *= FCosSlopeAngle;
            }
            return CornerClipLength;
        }

        private TRectangularPlateWithCornerClips GetStiffenerPlate(ViewType View)
        {
            TRectangularPlateWithCornerClips Plate;

            Plate = new TRectangularPlateWithCornerClips(GetStiffenerLength(View),
                 FStiffenerGeometry.Width,
                 FStiffenerGeometry.Thickness,
                 GetStiffenerCornerClipLength(View),
                 FStiffenerGeometry.CornerClipWidth,
                 FStiffenerGeometry.ClipType);
            // Weld data is attached before the plate is returned, so the drawer receives it
            // together with the geometry.
            Plate.AssignWeldInformation(FWeldInfo);
            return Plate;
        }


        #region Connector supporting virtual methods

        /// <summary>
        /// Each view's offset pairs one X with one Y: top and lateral share LateralViewX, front and
        /// bottom share FrontViewX, top and bottom share TopViewY, lateral and front share
        /// FrontViewY.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = FViewPositions.LateralViewX;
            Y = FViewPositions.TopViewY;
        }
        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = FViewPositions.LateralViewX;
            Y = FViewPositions.FrontViewY;
        }
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = FViewPositions.FrontViewX;
            Y = FViewPositions.FrontViewY;
        }
        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = FViewPositions.FrontViewX;
            Y = FViewPositions.TopViewY;
        }
        /// <summary>
        /// The stiffener adds no vertical offset of its own.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        /// <summary>
        /// All three view titles are empty.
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



        #region Custom Top View Drawing

        protected override void DrawTopCustomView()
        {
            // No custom drawing
        }

        protected override void DrawTopConnectorView()
        {
            double XPos;
            double YPos;

            // Nothing is drawn here when the top view is off; the bottom view may then take the
            // pair instead.
            if (!FDrawTopView)
            {
                return;
            }
            // The inner PushMatrix/PopMatrix pair resets the transform between the two plates, so
            // the second translation starts from the same origin rather than from the first
            // plate's position.
            this.mDxf.PushAll();
            this.mDxf.PushMatrix();
            // Centres the projected length on the insertion point: with Length 200, factor 0.5 and
            // InsertionPoint.x 50, XPos = -50 + 50 = 0; this projection must match
            // GetStiffenerLength for the top view, or the drawn plate no longer sits centred.
            XPos = -FStiffenerGeometry.Length * FCosSlopeAngle / 2.0 + FStiffenerGeometry.InsertionPoint.x;
            // The first plate is offset by half its width plus the front separation toward
            // negative Y.
            YPos = -FStiffenerGeometry.Width / 2.0 - FTransverseSeparation;
            this.mDxf.Translate(XPos, YPos);
            DrawStiffener(ViewType.Top, 70, this.OnDxfVariable);
            this.mDxf.PopMatrix();
            this.mDxf.PushMatrix();
            // The second plate is drawn in a vertically flipped frame, so its Y offset of half the
            // width less the back separation is applied in mirrored coordinates.
            this.mDxf.FlipVertical();
            XPos = -FStiffenerGeometry.Length * FCosSlopeAngle / 2.0 + FStiffenerGeometry.InsertionPoint.x;
            YPos = -FStiffenerGeometry.Width / 2.0 + FTransverseSeparationBack;
            this.mDxf.Translate(XPos, YPos);
            DrawStiffener(ViewType.Top, 70, this.OnDxfVariable);
            this.mDxf.PopMatrix();
            this.mDxf.PopAll();
        }

        protected override void DrawTopDimension()
        {
            // No dimension drawing
        }

        #endregion



        #region Custom Bottom View Drawing

        protected override void DrawBottomConnectorView()
        {
            double XPos;
            double YPos;

            // Runs only when the top view is off and a bottom view exists, so the pair never
            // appears in both; it reuses the top-view projection and the same two placements as
            // DrawTopConnectorView.
            if (FDrawTopView || !m_hasBottomView)
            {
                return;
            }
            this.mDxf.PushAll();
            this.mDxf.PushMatrix();
            XPos = -FStiffenerGeometry.Length * FCosSlopeAngle / 2.0 + FStiffenerGeometry.InsertionPoint.x;
            YPos = -FStiffenerGeometry.Width / 2.0 - FTransverseSeparation;
            this.mDxf.Translate(XPos, YPos);
            DrawStiffener(ViewType.Top, 70, this.OnDxfVariable);
            this.mDxf.PopMatrix();
            this.mDxf.PushMatrix();
            this.mDxf.FlipVertical();
            XPos = -FStiffenerGeometry.Length * FCosSlopeAngle / 2.0 + FStiffenerGeometry.InsertionPoint.x;
            YPos = -FStiffenerGeometry.Width / 2.0 + FTransverseSeparationBack;
            this.mDxf.Translate(XPos, YPos);
            DrawStiffener(ViewType.Top, 70, this.OnDxfVariable);
            this.mDxf.PopMatrix();
            this.mDxf.PopAll();
        }

        protected override void DrawBottomDimension()
        {
            // No dimension drawing
        }

        #endregion



        #region Custom Lateral View Drawing

        protected override void DrawLateralCustomView()
        {
            // No custom drawing
        }

        protected override void DrawLateralConnectorView()
        {
            this.mDxf.PushAll();
            // Order matters: move to the insertion point, rotate about it by the slope, then shift
            // by minus the full length and half the thickness in the rotated frame, so that offset
            // runs along the plate's own axis.
            this.mDxf.Translate(FStiffenerGeometry.InsertionPoint.x, FStiffenerGeometry.InsertionPoint.y);
            this.mDxf.Rotate(FStiffenerGeometry.Angle - 180);
            this.mDxf.Translate(-FStiffenerGeometry.Length,  FStiffenerGeometry.Thickness / 2.0);
            DrawStiffener(ViewType.Lateral, 70, this.OnDxfVariable);
            this.mDxf.PopAll();
        }

        protected override void DrawLateralDimension()
        {
            // No dimension drawing
        }
        #endregion

        #region Custom Front View Drawing
        protected override void DrawFrontCustomView()
        {
            // Nothing to do
        }
        protected override void DrawFrontConnectorView()
        {
            // Nothing to do
        }
        protected override void DrawFrontDimension()
        {
            // No dimension drawing
        }
        #endregion

        #region Custom Detailing View Drawing
        protected override void DrawDetailingCustomView()
        {
            // Nothing to do
        }
        protected override void DrawDetailingConnectorView()
        {
            // Nothing to do
        }
        protected override void DrawDetailingDimension()
        {
            // No dimension drawing
        }
        #endregion


        public TTransverseStiffenerDrawerDXF(
            IDxf Dxf,
            RViewPositionsDXF viewPositions,
            RStiffenerGeometry StiffenerGeometry,
            RWeldInfo WeldInfo,
            double TransverseSeparation,
            double TransverseSeparationBack,
            bool DrawTopView, bool hasBottomView,
            int Location) : base(Dxf)
        {

            mDxf = Dxf;
            FViewPositions = viewPositions;
            FStiffenerGeometry = StiffenerGeometry;
            FWeldInfo = WeldInfo;
            FTransverseSeparation = TransverseSeparation;
            FTransverseSeparationBack = TransverseSeparationBack;
            FDrawTopView = DrawTopView;
            // An angle of 180 gives a factor of 1, so a level stiffener keeps its full length in
            // plan.
            FCosSlopeAngle = MathExtensions.MathEx.CosDeg(FStiffenerGeometry.Angle - 180);
            FLocation = Location;
            m_hasBottomView = hasBottomView;
        }
    }
}
