using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The bolts through a plate and the beam web. The plate runs from x = 0 at the support to b on
    /// the beam, so its grid starts at the plate's insertion point (b - LeH less the gage, L/2 - LeV
    /// less the pitch). The side (lateral) view looks at the plate's face and shows the grid end on;
    /// the front and top views show one row or one column from the side, through plate and web.
    /// </summary>
    public class TDxfBoltedForBeamWeb : TDxfBoltedBaseSupport
    {
        private readonly IDxf mDxf;

        public TDxfBoltedForBeamWeb(IDxf Dxf, TGenericPlate Bolts, TOnDxfVariable OnDxfVariable, int Location)
            : base(Dxf, Bolts, OnDxfVariable, Location)
        {
            mDxf = Dxf;
        }

        protected override void dxfBoltsLateralView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(FBolts.InsertionX, FBolts.InsertionY);
            dxfCircularBolts(FBolts.nrow, FBolts.ncol, FBolts.SpaV, FBolts.SpaH, Diameter);
            mDxf.PopMatrix();
        }

        protected override void dxfBoltsFrontView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(FBolts.tp - FBolts.BoltLength / 2, FBolts.InsertionY);
            dxfRectangularBolts(FBolts.nrow, FBolts.SpaV, Diameter, FBolts.BoltLength);
            mDxf.PopMatrix();
        }

        protected override void dxfBoltsTopView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(FBolts.InsertionX + GetGageSpaH(), FBolts.tp - FBolts.BoltLength / 2);
            mDxf.Rotate(90);
            dxfRectangularBolts(FBolts.ncol, FBolts.SpaH, Diameter, FBolts.BoltLength);
            mDxf.PopMatrix();
        }
    }
}
