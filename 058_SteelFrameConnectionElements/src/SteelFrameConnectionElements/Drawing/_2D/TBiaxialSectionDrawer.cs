/*
 * Draws a plain biaxial cross section: filled curves, bars as filled circles, and two axis lines
 * through the section's centre of gravity. Curves are painted in array order, solid ones in silver
 * and openings in white, so an opening shows as a hole only if it comes after the curve it lies
 * in. GetLimits gives a padded view box for the same section.
 */
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using System;

namespace SteelFrameConnectionElements.Drawing._2D;

public class TBiaxialSectionDrawer
{
    private readonly IDXFGraphicsDrawer mDrawer;
        
    private readonly xyz[][] FSection;
    private readonly Circle [] FBars;

    private xyz SectionGravityCenter()
    {
        xyz CenterPoint = default;
        
        MathXYZ.GravityCenterAndAreaXY(FSection, out CenterPoint, out _);

        return CenterPoint;
    }

    private void GetSectionLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
    {
        MathXYZ.LimitsXY(FSection, out MinX, out MaxX, out MinY, out MaxY);
    }

    private void DrawCurve(xyz[] Curve)
    {
        if (IsOpening(Curve))
            mDrawer.Color(RGBAColor.White);
        else
            mDrawer.Color(RGBAColor.Silver);

        mDrawer.Polygon(Curve);
    }

    /// <summary>
    /// A curve counts as an opening when its signed XY area is negative beyond the MathEx.ZERO
    /// tolerance.
    /// </summary>
    private bool IsOpening(xyz[] Curve)
    {
        return MathXYZ.AreaXY(Curve) < -MathEx.ZERO;
    }

    public TBiaxialSectionDrawer(IDXFGraphicsDrawer Drawer, xyz[][] Section, Circle[] Bars)
    {
        mDrawer = Drawer;
        FSection = Section;
        FBars = Bars;
    }

    public void DrawAll()
    {
        // Only the section is checked here; the bars are drawn from FBars as given.
        if (FSection == null)
            return;

        DrawCurves();
        DrawBars();
        DrawAxis();
    }

    /// <summary>
    /// The axis lines overshoot the section by one sixth of its larger extent. For a 300 by 600
    /// section they reach 100 past each edge.
    /// </summary>
    public void DrawAxis()
    {
        GetSectionLimits(out var MinX, out var MaxX, out var MinY, out var MaxY);

        mDrawer.Color(RGBAColor.FromRGB(128, 128,128));

        var dist = Math.Max(MaxX - MinX, MaxY - MinY) / 6;

        var punto = SectionGravityCenter();

        mDrawer.Line(new xyz(MinX - dist, punto.y), new xyz(MaxX + dist, punto.y));
        mDrawer.Line(new xyz(punto.x, MaxY + dist), new xyz(punto.x, MinY - dist));
    }

    public void DrawBars()
    {
        foreach (var i in FBars)
        {
            mDrawer.PushMatrix();

            mDrawer.Color(RGBAColor.FromRGB(0, 0, 12));
            mDrawer.Translate(i.X, i.Y);
            mDrawer.Circle(i.Diameter / 2);

            mDrawer.PopMatrix();
        }
    }

    public void DrawCurves()
    {
        foreach (var i in FSection)
            DrawCurve(i);
    }

    /// <summary>
    /// Pads each side by 10 percent of the larger extent, so a 300 by 600 section gets 60 on every
    /// side. With no section, all four outputs stay 0.
    /// </summary>
    public void GetLimits(out double MaxX, out double MaxY, out double MinX, out double MinY)
    {
        MaxX = default;
        MaxY = default;
        MinX = default;
        MinY = default;

        if (FSection == null)
            return;
            
        GetSectionLimits(out MinX, out MaxX, out MinY, out MaxY);

        var temp = Math.Max(MaxX - MinX, MaxY - MinY);
        MaxX = MaxX + 0.1 * temp;
        MaxY = MaxY + 0.1 * temp;
        MinX = MinX - 0.1 * temp;
        MinY = MinY - 0.1 * temp;
    }
}
