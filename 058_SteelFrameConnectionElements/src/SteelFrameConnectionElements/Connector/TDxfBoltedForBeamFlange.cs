using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The bolts through a flange plate and the beam flange: its columns run along the beam (x)
    /// and its rows across it. The top view shows the grid end on; the side view shows the columns
    /// and the front view the rows, standing through plate and flange. Invert draws the plate
    /// under its flange, mirroring every view top to bottom.
    /// </summary>
    public class TDxfBoltedForBeamFlange : TDxfBoltedBaseSupport
    {
        private readonly IDxf mDxf;
        private readonly bool FInvert;

        public TDxfBoltedForBeamFlange(IDxf Dxf, TGenericPlate Bolts, bool Invert, TOnDxfVariable OnDxfVariable, int Location)
            : base(Dxf, Bolts, OnDxfVariable, Location)
        {
            mDxf = Dxf;
            FInvert = Invert;
        }

        private void BeginView()
        {
            mDxf.PushMatrix();
            if (FInvert)
                mDxf.FlipVertical();
        }

        /// <summary>
        /// Count bolts standing across the plate, Spacing apart in x from Start.
        /// </summary>
        private void DrawStandingBolts(double Start, int Count, double Spacing)
        {
            BeginView();
            mDxf.Translate(Start + (Count - 1) * Spacing, FBolts.tp - FBolts.BoltLength / 2);
            mDxf.Rotate(90);
            dxfRectangularBolts(Count, Spacing, Diameter, FBolts.BoltLength);
            mDxf.PopMatrix();
        }

        protected override void dxfBoltsTopView()
        {
            BeginView();
            mDxf.Translate(FBolts.InsertionX, FBolts.InsertionY);
            dxfCircularBolts(FBolts.nrow, FBolts.ncol, FBolts.SpaV, FBolts.SpaH, Diameter);
            mDxf.PopMatrix();
        }

        protected override void dxfBoltsLateralView()
        {
            DrawStandingBolts(FBolts.InsertionX, FBolts.ncol, FBolts.SpaH);
        }

        protected override void dxfBoltsFrontView()
        {
            DrawStandingBolts(FBolts.InsertionY, FBolts.nrow, FBolts.SpaV);
        }
    }
}
