/*
 * Specialises the stiffened seated connector drawing for an angle stiffener. The stiffener width
 * comes from one leg of the angle section, and its thickness is twice the section's T. The front
 * view adds two half-width plates, placed side by side about the centre line, after the base
 * class's seat plate. The leader ID and label codes differ from those of the plate and tee
 * variants.
 */
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector
{
    public class TStiffenedSeatedAngleConnectorDxf : TStiffenedSeatedConnectorBaseDxf
    {
        private readonly IDxf mDxf;

        /// <summary>
        /// Shifts left by a quarter of the support base and draws a plate half the base wide. For
        /// example, a base of 8 gives a plate 4 wide centred at -2, which covers the left half from
        /// -4 to 0.
        /// </summary>
        private void DrawFrontPlateLeft()
        {
            mDxf.PushMatrix();
            mDxf.Translate(-GetStiffenerSupportBase()/4.0, 0.0);
            mDxf.cdxfGeneralPlate(GetStiffenerSupportBase()/2, GetStiffenerLength(),
                (GetStiffenerSupportBase() - GetStiffenerBeamTp())/2.0, false);
            mDxf.PopMatrix();
        }

        private void DrawFrontPlateRight()
        {
            mDxf.PushMatrix();
            // Mirroring before reusing the left-hand drawing places the identical plate on the
            // right half. The surrounding Push/Pop keeps the flip from leaking into later drawing.
            mDxf.FlipHorizontal();
            DrawFrontPlateLeft();
            mDxf.PopMatrix();
        }

        protected override void DrawStiffenerLeaderSectionMaterial(double DistanceX, double DistanceY)
        {
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(17), XYZ.xyz.ZERO, DistanceX, DistanceY, OnDxfVariable,
                new[] {FConnectorFriend.Location, FConnectorFriend.Location}, new[] {57, 54});
        }

        protected override double GetStiffenerBeamBase()
        {
            // ShortSideOnBeam picks which leg length (b or a) lies against the beam.
            return FConnectorFriend.ShortSideOnBeam ? FConnectorFriend.SectionL.b : FConnectorFriend.SectionL.a;
        }

        protected override double GetStiffenerBeamTp()
        {
            // Twice the section thickness T is used as the stiffener thickness in the front view.
            return FConnectorFriend.SectionL.T*2.0;
        }

        public override void DrawDxfFrontPlate()
        {
            base.DrawDxfFrontPlate();
            DrawFrontPlateLeft();
            DrawFrontPlateRight();
        }

        public TStiffenedSeatedAngleConnectorDxf(IDxf Dxf, TStiffenedSeatedConnector Connector)
            : base(Dxf, Connector)
        {
            mDxf = Dxf;
        }
    }
}
