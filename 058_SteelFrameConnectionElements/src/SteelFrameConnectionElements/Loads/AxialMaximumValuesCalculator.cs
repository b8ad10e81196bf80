/*
 * Scans a fixed number of load cases through caller-supplied delegates and reports the largest
 * tension and the most negative compression.
 */
using System;
using MathExtensions;

namespace SteelFrameConnectionElements.Loads
{
    public class AxialMaximumValuesCalculator
    {
        public delegate double DoubleDelegate (int LoadIndex);

        private readonly int mLoadsCount;

        public AxialMaximumValuesCalculator(int LoadCount)
        {
            mLoadsCount = LoadCount;
        }

        public void CalculateMaximumValues(DoubleDelegate AxialTension, DoubleDelegate AxialCompression, out double?  MaxAxialTension, out double?  MaxAxialCompression)
        {
            // Both results start at 0, so tension never drops below 0 and compression never rises
            // above 0. Zero loads give 0 and 0, never null. For example, tensions of 5 and -2 give
            // 5, and compressions of -3 and 1 give -3.
            MaxAxialCompression = 0;
            MaxAxialTension = 0;
            for (var I = 0; I < mLoadsCount; I++)
            {
                MaxAxialCompression = Math.Min(AxialCompression(I), MaxAxialCompression.Value);
                MaxAxialTension = Math.Max(AxialTension(I), MaxAxialTension.Value);
            }
        }

    }
}
