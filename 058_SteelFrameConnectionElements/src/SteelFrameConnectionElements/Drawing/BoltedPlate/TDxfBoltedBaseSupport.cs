using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    /// <summary>
    /// The bolts of a connector plate in its three DXF views, with their dimensions. The plate
    /// runs from x = -b to 0 (its edge at the support) and from -L/2 to L/2 in y, thickness tp; the
    /// bolt grid is set by its edge distances and spacings. Each view draws the bolts, then the
    /// dimensions, through hooks the concrete plates override; the top view's bolts are drawn
    /// here, one side view per column.
    /// </summary>
    public abstract class TDxfBoltedBaseSupport : TDxfBolted
    {
        private readonly IDxf mDxf;

        protected TGenericPlate FBolts;
        protected TOnDxfVariable FOnDxfVariable;
        protected int FLocation;

        protected TDxfBoltedBaseSupport(IDxf Dxf, TGenericPlate Bolts, TOnDxfVariable OnDxfVariable, int Location)
            : base(Dxf)
        {
            mDxf = Dxf;
            FBolts = Bolts;
            FOnDxfVariable = OnDxfVariable;
            FLocation = Location;
        }

        protected int GetCompleteDimensionID(int Id)
        {
            return Id + FLocation;
        }

        /// <summary>
        /// Total pitch of the rows, from the first row to the last.
        /// </summary>
        protected double GetSPitchSpaV()
        {
            return FBolts.SpaVTotal;
        }

        /// <summary>
        /// Total gage of the columns, from the first column to the last.
        /// </summary>
        protected double GetGageSpaH()
        {
            return FBolts.SpaHTotal;
        }

        /// <summary>
        /// The edge distance LeV is the user's only while the bolts are not centred on the plate.
        /// </summary>
        protected bool IsEditableLeV()
        {
            return !FBolts.BoltCentered;
        }

        /// <summary>
        /// Offset of the dimension lines from the plate: its width, or one inch when narrower.
        /// </summary>
        protected double GetHorizontalSizeForDims()
        {
            return System.Math.Max(FBolts.b, Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        protected double Diameter
        {
            get { return FBolts.Bolt.Diameter; }
        }

        protected virtual void dxfBoltsTopView()
        {
            mDxf.PushMatrix();
            mDxf.Translate(FBolts.LeH - FBolts.b + GetGageSpaH(), FBolts.tp - FBolts.BoltLength / 2);
            mDxf.Rotate(90);
            dxfRectangularBolts(FBolts.ncol, FBolts.SpaH, Diameter, FBolts.BoltLength);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// The side and front views show no bolts of their own here; the concrete plates draw them.
        /// </summary>
        protected virtual void dxfBoltsLateralView()
        {
        }

        protected virtual void dxfBoltsFrontView()
        {
        }

        protected virtual void dxfDimsTopView()
        {
        }

        protected virtual void dxfDimsLateralView()
        {
        }

        protected virtual void dxfDimsFrontView()
        {
        }

        private void BeginDimensions()
        {
            mDxf.PushAll();
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
        }

        public void DrawTopView()
        {
            dxfBoltsTopView();
            BeginDimensions();
            dxfDimsTopView();
            mDxf.PopAll();
        }

        public void DrawLateralView()
        {
            dxfBoltsLateralView();
            BeginDimensions();
            dxfDimsLateralView();
            mDxf.PopAll();
        }

        public void DrawFrontView()
        {
            dxfBoltsFrontView();
            BeginDimensions();
            dxfDimsFrontView();
            mDxf.PopAll();
        }
    }
}
