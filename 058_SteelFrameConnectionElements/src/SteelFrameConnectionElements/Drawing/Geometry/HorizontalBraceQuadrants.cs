/*
 * Names four horizontal brace quadrants with values stepping by 90, from FrontRight 0 through
 * RearRight and RearLeft to FrontLeft 270.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public enum HorizontalBraceQuadrants
    {
        FrontRight = 0,
        RearRight = 90,
        RearLeft = 180,
        FrontLeft = 270
    }
}
