/*
 * Specialises the stiffened seated connector drawing for a plain plate stiffener, taking its
 * length, width and thickness from the connector's stiffener plate fields. The support thickness
 * is forced to 0, so the lateral stiffener plate is drawn with zero as that argument. For welded
 * supports each public override first runs the base drawing and then adds a weld symbol and extra
 * dimensions with command IDs 135 to 138. Bolted supports get only the base class behaviour.
 */
using XYZ = MathExtensions.XYZ;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector
{
    public class TStiffenedSeatedPlateConnectorDxf : TStiffenedSeatedConnectorBaseDxf
    {
        private readonly IDxf mDxf;

        private void DrawLateralDimensionPlateLength()
        {
            // Starts at the plate's lower outer corner and spans its full length upward. Label
            // code 78 is passed with the Location.
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(135),
                GetStiffenerBeamBase(), -GetStiffenerLength()/2.0);
            R.DrawInY(GetStiffenerLength(), -8.0*GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location,
                78);
        }

        private void DrawLateralDimensionPlateWidth()
        {
            // Measures the plate width along its bottom edge from x = 0.
            var R = new RDimensionValues(mDxf,
                GetCompleteCommandID(136), 0, -GetStiffenerLength()/2.0);
            R.DrawInX(GetStiffenerBeamBase(), -7*GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location,
                79);
        }

        private void DrawLateralDimensionSeatBeamWidth()
        {
            // Sits at the top face of the seat plate, y = L/2 + t, and spans the seat plate width
            // from x = 0.
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(137), 0,
                GetStiffenerLength()/2.0 + GetSeatBeamPlateThickness());
            R.DrawInX(GetSeatBeamPlateWidth(), -4.0*GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location,
                75);
        }

        private void DrawFrontDimensionSeatBeamPlate()
        {
            // Spans the seat plate length, centred on the axis, at the stiffener's bottom edge.
            var R = new RDimensionValues(mDxf, GetCompleteCommandID(138), -GetSeatBeamPlateLength()/2.0,
                -GetStiffenerLength()/2.0);
            R.DrawInX(GetSeatBeamPlateLength(), -3.0*GlobalUnitSystem.Length.In, OnDxfVariable, FConnectorFriend.Location,
                76);
        }

        protected override double GetStiffenerLength()
        {
            return FConnectorFriend.StiffenerPlateLength;
        }

        protected override double GetStiffenerBeamBase()
        {
            return FConnectorFriend.StiffenerPlateWidth;
        }

        protected override double GetStiffenerBeamTp()
        {
            return FConnectorFriend.StiffenerPlateThickness;
        }

        protected override double GetStiffenerSupportTp()
        {
            // Overrides the base support thickness with zero for plate stiffeners.
            return 0.0;
        }

        protected override void DrawStiffenerLeaderSectionMaterial(double DistanceX, double DistanceY)
        {
            // Its label text comes from the stiffener support's Description rather than from the
            // generic seat plate description.
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(19), XYZ.xyz.ZERO, DistanceX, DistanceY, OnDxfVariable,
                new[] {FConnectorFriend.Location}, new[] {54}, FConnectorFriend.StiffenerSupport.Description);
        }

        public override void DrawDxfFrontDimension()
        {
            base.DrawDxfFrontDimension();

            // Adds the seat plate length dimension only when welded; bolted supports already get
            // their bolt dimensions from the base call.
            if (!IsSupportBolted()) DrawFrontDimensionSeatBeamPlate();
        }

        public override void DrawDxfFrontPlate()
        {
            base.DrawDxfFrontPlate();
            // Draws the stiffener plate at its thickness by its length, centred on the current
            // origin, below the seat plate drawn by the base call.
            mDxf.cdxfGeneralPlate(GetStiffenerBeamTp(),GetStiffenerLength(), 0.0,false);
        }

        public override void DrawDxfFrontSupportSide()
        {
            base.DrawDxfFrontSupportSide();
            // The base call has already drawn the bolted or welded basics; only welded supports
            // continue to the weld symbol.
            if (IsSupportBolted()) return;
            mDxf.PushMatrix();
            mDxf.Translate(0.0, GetStiffenerLength()/2.0);
            // The weld symbol sits at the stiffener's top, and its size is a quarter of the seat
            // plate length; for example, a length of 8 gives 2.
            DrawWeldSupportFrontView(GetSeatBeamPlateLength()*0.25);
            mDxf.PopMatrix();
        }

        public override void DrawDxfLateralDimension()
        {
            base.DrawDxfLateralDimension();
            // Bolted supports stop after the base dimensions; welded ones add plate length, plate
            // width and seat width.
            if (IsSupportBolted()) return;
            DrawLateralDimensionPlateLength();
            DrawLateralDimensionPlateWidth();
            DrawLateralDimensionSeatBeamWidth();
        }

        public TStiffenedSeatedPlateConnectorDxf(IDxf Dxf, TStiffenedSeatedConnector Connector) : base(Dxf, Connector)
        {
            mDxf = Dxf;
        }
    }
}
