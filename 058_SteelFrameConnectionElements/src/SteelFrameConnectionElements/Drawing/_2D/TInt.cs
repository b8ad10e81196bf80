/*
 * Holds a colour palette and the global value range it spans; Tt3Int builds on it and splits that
 * range into one band per colour.
 */
using Bentley.SXPlatform.Core.Drawing;
using System;

namespace SteelFrameConnectionElements.Drawing._2D;

public class TInt
{

    public TInt(RGBColor[] Colors, double GlobalMin, double GlobalMax)
    {
        FColors = Colors;
        FGlobalMin = GlobalMin;
        FGlobalMax = GlobalMax;
    }

    private readonly RGBColor[] FColors;
    private readonly double FGlobalMin;
    private readonly double FGlobalMax;

    public double GlobalMin => FGlobalMin;

    public double GlobalMax => FGlobalMax;

    public int ColorCount => FColors.Length;

    /// <summary>
    /// No range check: Index must lie between 0 and ColorCount - 1.
    /// </summary>
    public RGBColor Color(int Index)
    {
        return FColors[Index];
    }
}
