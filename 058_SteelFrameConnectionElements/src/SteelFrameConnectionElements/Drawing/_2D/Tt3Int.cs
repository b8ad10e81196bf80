/*
 * Fills one triangle with colour bands from a value field that varies linearly across it. The
 * caller sets the three vertices and their values. Draw then runs Calculate, which splits
 * GlobalMin to GlobalMax into ColorCount equal bands and walks the edges, adding band boundary
 * points to one polygon per band. Each band polygon is filled in its palette colour. The point
 * lists are cleared on each Draw, so one instance can be fed one triangle after another.
 */
using Bentley.SXPlatform.Core.Drawing;
using System;
using System.Collections.Generic;
using MathExtensions.XYZ;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing._2D;

public class Tt3Int: TInt
{

    /// <summary>
    /// One point list per colour band. A band's points are collected in edge order around the
    /// triangle.
    /// </summary>
    private readonly List<xyz>[] FPoints;
  
    public Tt3Int(IDXFGraphicsDrawer Drawer, RGBColor[] Colors, double GlobalMin, double GlobalMax) : base(Colors, GlobalMin, GlobalMax)
    {
        FPoints = new List<xyz>[ColorCount];

        for (var i = 0; i < ColorCount; i++)
            FPoints[i] = [];

        mDrawer = Drawer;
    }

    private readonly double[] FValues = new double[3];
    private readonly xyz[] FVertexes = new xyz[3];
    private readonly IDXFGraphicsDrawer mDrawer;

    /// <summary>
    /// Edges run 0 to 1, 1 to 2 and 2 to 0, which walks the triangle once around.
    /// </summary>
    private void GetConnectivity(int edge, out int NI, out int NJ)
    {
        switch (edge)
        {
            case 0:
                NI = 0; NJ = 1;
                break;
            case 1:
                NI = 1; NJ = 2;
                break;
            case 2:
                NI = 2; NJ = 0;
                break;
            default:
                NI = 0; NJ = 0;
                break;
        }
    }

    /// <summary>
    /// Linearly interpolates the point on edge NI to NJ where the field equals Value. For example,
    /// end values 1 and 5 with target 2 give k = 0.25. A k outside 0 to 1 (within tolerance) clamps
    /// to the nearer corner, and equal end values return NJ.
    /// </summary>
    private xyz GetInterpolateVertex(int NI, int NJ, double Value)
    {
        if (FValues[NJ] == FValues[NI])
            return FVertexes[NJ];
            
        var k = (Value - FValues[NI]) / (FValues[NJ] - FValues[NI]);

        if (k <= MathEx.ZERO)
            return FVertexes[NI];
            
        if (k >= 1 - MathEx.ZERO)
            return FVertexes[NJ];
            
        var vector = FVertexes[NJ] - FVertexes[NI];

        return FVertexes[NI] + k * vector;
    }

    /// <summary>
    /// A rising edge visits thresholds from the band holding its low end up to one past the band
    /// holding its high end. Each threshold point closes the band below it and opens the band
    /// above. Example: range 0 to 10, 5 colours, delta 2, edge values 1 to 5: icolor runs 0 to 3
    /// with thresholds 0, 2, 4 and 6. These give the NI corner, points at k = 0.25 and k = 0.75,
    /// and the NJ corner. Band 0 gets the corner and the first point, band 1 both inner points, and
    /// band 2 the second point and the NJ corner.
    /// </summary>
    private void Calculate()
    {
        int NI;
        int NJ;


        for (var i = 0; i < ColorCount; i++)
            FPoints[i].Clear();
                   
        var delta = (GlobalMax - GlobalMin) / ColorCount;

        for (var edge = 0; edge <= 2; edge++)
        {
            GetConnectivity(edge, out NI, out NJ);

            if (FValues[NI] <= FValues[NJ])
            {
                // Indexes are clamped to 0 to ColorCount, so values beyond the global range do not
                // address bands outside the palette.
                var min = Math.Max(0, MathEx.Trunc((FValues[NI] - GlobalMin) / delta));
                var max = Math.Min(ColorCount, MathEx.Trunc((FValues[NJ] - GlobalMin) / delta) + 1);
                    
                for (var icolor = min; icolor <= max; icolor++)
                {
                    var value = icolor * delta + GlobalMin;
                    var vertice = GetInterpolateVertex(NI, NJ, value);
                        
                    if (icolor > min)
                    {
                        // A point is skipped when it equals the band's last point or, once the
                        // band has three points, its first point. This keeps a clamped corner
                        // shared by neighbouring edges from being repeated.
                        if (!(FPoints[icolor - 1].Count > 0 && FPoints[icolor - 1][FPoints[icolor - 1].Count - 1] == vertice))
                            if (!(FPoints[icolor - 1].Count > 2 && FPoints[icolor - 1][0] == vertice))
                                FPoints[icolor - 1].Add(vertice);
                    }

                    if (icolor < max)
                    {
                        if (!(FPoints[icolor].Count > 0 && FPoints[icolor][FPoints[icolor].Count - 1] == vertice))
                            if (!(FPoints[icolor].Count > 2 && FPoints[icolor][0] == vertice))
                                FPoints[icolor].Add(vertice);
                    }
                }
            }
            else
            {
                // A falling edge counts icolor down from one past the NI band to the NJ band, with
                // the same band rules mirrored, so points are still appended in travel order.
                var min = Math.Min(ColorCount, MathEx.Trunc((FValues[NI] - GlobalMin) / delta) + 1);
                var max = Math.Max(0, MathEx.Trunc((FValues[NJ] - GlobalMin) / delta));

                for (var icolor = min; icolor >= max; icolor--)
                {
                    var value = icolor * delta + GlobalMin;
                    var vertice = GetInterpolateVertex(NI, NJ, value);
                        
                    if (icolor < min)
                    {
                        if (!(FPoints[icolor].Count > 0 && FPoints[icolor][FPoints[icolor].Count - 1] == vertice))
                            if (!(FPoints[icolor].Count > 2 && FPoints[icolor][0] == vertice))
                                FPoints[icolor].Add(vertice);
                    }

                    if (icolor > max)
                    {
                        if (!(FPoints[icolor - 1].Count > 0 && FPoints[icolor - 1][FPoints[icolor - 1].Count - 1] == vertice))
                            if (!(FPoints[icolor - 1].Count > 2 && FPoints[icolor - 1][0] == vertice))
                                FPoints[icolor - 1].Add(vertice);
                    }
                }
            }
        }
    }
        
    /// <summary>
    /// Bands with fewer than three points are skipped, and those with three to five points are
    /// filled. A band with six or more points ends Draw at once, so later bands and the border are
    /// not drawn.
    /// </summary>
    public void Draw(bool Border)
    {
        Calculate();

        for (var i = 0; i < ColorCount; i++)
        {
            mDrawer.Color(RGBAColor.FromRGBa( Color(i).R, Color(i).G, Color(i).B, Color(i).A));

            switch (FPoints[i].Count)
            {
                case 0:
                case 1:
                case 2:
                    break;
                case 3:
                case 4:
                case 5:
                    mDrawer.Polygon(FPoints[i].ToArray());
                    break;
                default:
                    return;
            }
        }
            
        // Outlines the whole triangle in white on top of the bands.
        if (Border)
        {
            mDrawer.Color(RGBAColor.White);
            mDrawer.Polygon(FVertexes);
        }
    }

    #region Valores de cada vertice
    
    /// <summary>
    /// These setters write straight into the arrays that Calculate reads, so all three vertices and
    /// all three values must be set before Draw.
    /// </summary>
    public xyz Vertexe1
    {
        get => FVertexes[0];
        set => FVertexes[0] = value;
    }
    public xyz Vertexe2
    {
        get => FVertexes[1];
        set => FVertexes[1] = value;
    }
    public xyz Vertexe3
    {
        get => FVertexes[2];
        set => FVertexes[2] = value;
    }
    public double Value1
    {
        get => FValues[0];
        set => FValues[0] = value;
    }
    public double Value2
    {
        get => FValues[1];
        set => FValues[1] = value;
    }
    public double Value3
    {
        get => FValues[2];
        set => FValues[2] = value;
    }

    #endregion
}
