/*
 * Immutable centre point and diameter of a circle; the biaxial drawers use it for bars,
 * translating to X, Y and drawing radius Diameter / 2.
 */
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._2D;

public struct Circle
{
    private readonly double FX;
    private readonly double FY;
    private readonly double FDiameter;

    public Circle(double X, double Y, double Diameter)
    {
        FX = X;
        FY = Y;
        FDiameter = Diameter;
    }

    public double X => FX;

    public double Y => FY;

    public double Diameter => FDiameter;
}
