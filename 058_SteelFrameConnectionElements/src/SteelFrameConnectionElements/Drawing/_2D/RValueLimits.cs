/*
 * Combines optional value limits from the contour field and from the bars into one overall range
 * for colour scaling. Each bound is nullable, so the getters can tell which kinds were supplied.
 */
using System;

namespace SteelFrameConnectionElements.Drawing._2D;

public struct RValueLimits
{
    
    private readonly double? FMaxContourStress;
    private readonly double? FMinContourStress;
    private readonly double? FMaxBarStress;
    private readonly double? FMinBarStress;
        

    public RValueLimits(double? MaxContourValue, double? MinContourValue, double? MaxBarValue, double? MinBarValue)
    {
        FMaxContourStress = MaxContourValue;
        FMinContourStress = MinContourValue;
        FMaxBarStress = MaxBarValue;
        FMinBarStress = MinBarValue;
    }

    /// <summary>
    /// Largest of the supplied maxima. With only one supplied it is returned alone, and with none
    /// the result is 0. Example: contour max 12 and bar max 15 give 15.
    /// </summary>
    public double MaxValue
    {
        get
        {
            if (FMaxContourStress != null && FMaxBarStress != null)
            {
                return Math.Max(FMaxContourStress.Value, FMaxBarStress.Value);
            }
            if (FMaxContourStress != null)
            {
                return FMaxContourStress.Value ;
            }
            if (FMaxBarStress != null)
            {
                return FMaxBarStress.Value;
            }

            return default;
        }
    }

    /// <summary>
    /// Mirror of MaxValue: the smallest supplied minimum, or 0 when neither minimum is set.
    /// </summary>
    public double MinValue
    {
        get
        {
            if (FMinContourStress != null && FMinBarStress != null)
            {
                return Math.Min(FMinContourStress.Value, FMinBarStress.Value);
            }
            if (FMinContourStress != null)
            {
                return FMinContourStress.Value;
            }
            if (FMinBarStress != null)
            {
                return FMinBarStress.Value;
            }

            return default;
        }
    }

    /// <summary>
    /// A kind counts as provided only when both its maximum and its minimum are set.
    /// </summary>
    public bool BarValuesProvided => (FMaxBarStress != null) && (FMinBarStress != null);
    public bool ContourValuesProvided => (FMaxContourStress != null) && (FMinContourStress != null);
}
