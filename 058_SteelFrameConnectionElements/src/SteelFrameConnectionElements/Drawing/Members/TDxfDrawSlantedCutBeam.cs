/*
 * Variant of TDxfDrawSlantedBeam whose right end is also vertical, with XSide as a horizontal
 * length. With XSide 10, YSide 2 and 45 degrees the top-right point is (10, 11.414).
 */
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class TDxfDrawSlantedCutBeam : TDxfDrawSlantedBeam
    {
        public TDxfDrawSlantedCutBeam(IDxf Dxf, double XSide, double YSide, double Angle) : base(Dxf, XSide, YSide, Angle)
        {
        }
        public override XYZ.xyz GetTopRightPoint() {
            return new XYZ.xyz(XSide, XSide * TanA + this.GetTopLeftPoint().y, 0);
        }
        public override XYZ.xyz GetBottomRightPoint() {
            return new XYZ.xyz(XSide, XSide * TanA - this.GetTopLeftPoint().y, 0);
        }
    }
}
