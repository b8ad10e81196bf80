/*
 * Draws a cross section coloured by a value field, together with its bars coloured by their own
 * values. Values come through the OnGetSectionValue and OnGetBarValue delegates, which read as 0
 * when unset. The section is triangulated, the values at each triangle's corners are sampled, and
 * Tt3Int fills the colour bands inside that triangle. Each bar gets one palette colour and a black
 * outline. Which parts are coloured depends on what RValueLimits reports as provided.
 */
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Drawing._2D;

public class TBiaxialStressedSectionDrawer
{
    private readonly RGBColor[] FColors;
    private readonly xyz[][] FSection;
    private readonly Circle[] FBars;
    private readonly RValueLimits FValueLimits;
    private TOnGetSectionValue FOnGetSectionValue;
    private TOnGetBarValue FOnGetBarValue;
    private readonly IDXFGraphicsDrawer mDrawer;

    #region Eventos

    public TOnGetSectionValue OnGetSectionValue
    {
        get => FOnGetSectionValue;
        set => FOnGetSectionValue = value;
    }

    public TOnGetBarValue OnGetBarValue
    {
        get => FOnGetBarValue;
        set => FOnGetBarValue = value;
    }

    #endregion

    public TBiaxialStressedSectionDrawer(IDXFGraphicsDrawer Drawer, xyz[][] Section, Circle[] Bars
                , RGBColor[] Colors, RValueLimits ValueLimits)
    {
        mDrawer = Drawer;
        FColors = Colors;
        FSection = Section;
        FBars = Bars;
        FValueLimits = ValueLimits;
    }

    public void GetLimits(out double MaxX, out double MaxY, out double MinX, out double MinY)
    {
        MathXYZ.LimitsXY(FSection, out MinX, out MaxX, out MinY, out MaxY);

        var temp = Math.Max(MaxX - MinX, MaxY - MinY);
        MaxX = MaxX + 0.1 * temp;
        MaxY = MaxY + 0.1 * temp;
        MinX = MinX - 0.1 * temp;
        MinY = MinY - 0.1 * temp;
    }

    /// <summary>
    /// The contour field is drawn only when both contour limits exist. Bars are always drawn, but
    /// they are filled only when both bar limits exist.
    /// </summary>
    public void Draw()
    {
        if (FValueLimits.ContourValuesProvided)
            DrawSection();

        DrawBars();
    }

    private void DrawBars()
    {
        for (var a = 0; a < FBars.Length; a++)
        {
            mDrawer.PushMatrix();

            mDrawer.Translate(FBars[a].X, FBars[a].Y);

            if (FValueLimits.BarValuesProvided)
            {
                mDrawer.Color(RGBAColor.FromRGBa(GetBarColor(a).R, GetBarColor(a).G, GetBarColor(a).B,
                    GetBarColor(a).A));
                mDrawer.Circle(FBars[a].Diameter / 2);
            }

            mDrawer.Color(RGBAColor.Black);
            mDrawer.Circumference(FBars[a].Diameter / 2);

            mDrawer.PopMatrix();
        }
    }

    private void DrawSection()
    {
        // The range is widened by MathEx.ZERO at both ends, so a value equal to MaxValue lands
        // just below the top edge of the last band instead of on it.
        var triangleDrawer = new Tt3Int(mDrawer, FColors,
            FValueLimits.MinValue - MathEx.ZERO, FValueLimits.MaxValue + MathEx.ZERO);
        
        Mesh(out var triangles);

        for (var a = 0; a < triangles.GetLength(0); a++)
        {
            triangleDrawer.Vertexe1 = triangles[a, 0];
            triangleDrawer.Vertexe2 = triangles[a, 1];
            triangleDrawer.Vertexe3 = triangles[a, 2];

            triangleDrawer.Value1 = POnGetSectionValue(triangleDrawer.Vertexe1.x, triangleDrawer.Vertexe1.y);
            triangleDrawer.Value2 = POnGetSectionValue(triangleDrawer.Vertexe2.x, triangleDrawer.Vertexe2.y);
            triangleDrawer.Value3 = POnGetSectionValue(triangleDrawer.Vertexe3.x, triangleDrawer.Vertexe3.y);

            triangleDrawer.Draw(false);
        }
    }

    /// <summary>
    /// Rounds the bar value to the nearest of ColorCount evenly spaced levels between MinValue and
    /// MaxValue. Example: limits 0 to 10 with 6 colours give a delta of 2, and a value of 5 maps to
    /// Trunc((5 - 0 + 1) / 2) = 3. A range no wider than MathEx.ZERO uses the middle colour.
    /// </summary>
    private RGBColor GetBarColor(int Index)
    {
        var delta = GetValuesDelta();

        var i = delta > MathEx.ZERO ? MathEx.Trunc((POnGetBarValue(Index) - FValueLimits.MinValue + delta / 2) / delta) : GetColorCount() / 2;

        return FColors[i];
    }

    /// <summary>
    /// Spacing of the ColorCount levels across the limits; both ends count as levels, hence
    /// ColorCount - 1 steps.
    /// </summary>
    private double GetValuesDelta()
    {
        return (FValueLimits.MaxValue - FValueLimits.MinValue) / (GetColorCount() - 1);
    }

    private int GetColorCount()
    {
        return FColors.Length;
    }

    /// <summary>
    /// Triangulates each non-empty curve separately and copies all triangles into one N by 3 array
    /// of corner points, keeping curve order. The first pass counts the triangles so the array is
    /// sized once.
    /// </summary>
    private void Mesh(out xyz[,] Polygons)
    {
        List<xyz[,]> polygons = [];

        var count = 0;

        foreach (var i in FSection)
        {
            if (i.Length == 0)
                continue;

            var triangle = MathXYZ.Triangulate(i);
            count = count + triangle.GetLength(0);

            polygons.Add(triangle);
        }

        Polygons = new xyz[count, 3];

        var index = 0;

        foreach (var punto in polygons)
        {
            for (var i = 0; i < punto.GetLength(0); i++)
            {
                for (var j = 0; j < 3; j++)
                    Polygons[index, j] = punto[i, j];

                index = index + 1;
            }
        }
    }

    private double POnGetSectionValue(double X, double Y)
    {
        if (FOnGetSectionValue != null)
            return FOnGetSectionValue(X, Y);

        return default;
    }

    private double POnGetBarValue(int Index)
    {
        if (FOnGetBarValue != null)
            return FOnGetBarValue(Index);

        return default;
    }
}
