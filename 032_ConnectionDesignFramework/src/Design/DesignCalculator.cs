/*
 * Compares design ratios with a tolerance of MathEx.ZERO and maps a ratio to a status against the
 * shared UserMaxRatio limit. The results collector, the model-joint ranking and Critical all rely
 * on these comparisons, so changing UserMaxRatio changes every status computed after the change.
 */
using MathExtensions;

namespace ConnectionDesignFramework.Design
{
    public static class DesignCalculator
    {
        /// <summary>
        /// Mutable static limit shared by every caller; a ratio that exceeds it by more than
        /// MathEx.ZERO counts as NoGood.
        /// </summary>
        public static double UserMaxRatio = 1.0;
        public static int MaxOptimizationIterations = 1000;

        public static bool IsRatioGreaterThan(double Ratio1, double Ratio2)
        {
            return Ratio1 > Ratio2 + MathEx.ZERO;
        }

        public static bool IsRatioGreaterThan(ICapacity Capacity1, ICapacity Capacity2) => 
            IsRatioGreaterThan(Capacity1.Ratio, Capacity2.Ratio);

        public static bool IsRatioGreaterThan(RCapacity Capacity1, RCapacity Capacity2) => 
            IsRatioGreaterThan(Capacity1.Ratio, Capacity2.Ratio);

        public static bool IsRatioLessThan(double Ratio1, double Ratio2)
        {
            return Ratio1 < Ratio2 - MathEx.ZERO;
        }

        public static bool IsRatioGreaterThanUserMaxRatio(double Ratio) => 
            IsRatioGreaterThan(Ratio, UserMaxRatio);

        public static bool IsRatioLessThanUserMaxRatio(double Ratio) => 
            IsRatioLessThan(Ratio, UserMaxRatio);

        public static StatusType CalculateStatus(double Ratio)
        {
            // A ratio equal to UserMaxRatio, or above it by no more than MathEx.ZERO, is still OK.
            if (!IsRatioGreaterThanUserMaxRatio(Ratio))
                return StatusType.OK;
            return StatusType.NoGood;
        }

        /// <summary>
        /// Returns the non-null capacity with the largest ratio and skips nulls; an empty or
        /// all-null array gives null, and on a tie within MathEx.ZERO the earlier entry is kept.
        /// </summary>
        public static RCapacity Critical(RCapacity[] Capacities)
        {
            RCapacity capacity2 = null;
            foreach (var capacity1 in Capacities)
            {
                if (capacity1 != null)
                {
                    if (capacity2 == null)
                        capacity2 = capacity1;
                    else if (IsRatioGreaterThan(capacity1, capacity2))
                        capacity2 = capacity1;
                }
            }
            return capacity2;
        }
    }
}
