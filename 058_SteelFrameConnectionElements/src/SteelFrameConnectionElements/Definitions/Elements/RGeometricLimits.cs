/*
 * Holds an axis-aligned box as minimum and maximum X, Y and Z values. They are set once through
 * the constructor and exposed as read-only properties.
 */
namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RGeometricLimits
    {
        private readonly double FMinX;
        private readonly double FMinY;
        private readonly double FMinZ;
        private readonly double FMaxX;
        private readonly double FMaxY;
        private readonly double FMaxZ;

        /// <summary>
        /// All three minima come first, then all three maxima; nothing here checks that a minimum
        /// lies below its maximum.
        /// </summary>
        public RGeometricLimits(double MinX, double MinY, double MinZ, double MaxX, double MaxY, double MaxZ)
        {
            FMinX = MinX;
            FMinY = MinY;
            FMinZ = MinZ;
            FMaxX = MaxX;
            FMaxY = MaxY;
            FMaxZ = MaxZ;
        }

        public double MinX => FMinX;

        public double MinY => FMinY;

        public double MinZ => FMinZ;

        public double MaxX => FMaxX;

        public double MaxY => FMaxY;

        public double MaxZ => FMaxZ;
    }
}
