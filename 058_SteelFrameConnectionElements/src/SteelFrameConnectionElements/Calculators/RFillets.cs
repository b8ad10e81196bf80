/*
 * Immutable value holding one fillet arc and the straight path after it: a start point (xi, yi),
 * an end point (xf, yf), the arc length, and the arc angle in radians.
 */
namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// Fillet and following straight path
    /// </summary>
    public struct RFillets
    {
        private readonly double mxi;
        private readonly double myi;

        private readonly double mxf;
        private readonly double myf;

        private readonly double mLength;
        private readonly double mAlpha;

        /// <summary>
        /// Stores the arguments exactly as passed; nothing is checked or derived, so the length and
        /// angle need not agree with the two points.
        /// </summary>
        public RFillets(double xi, double yi, double xf, double yf, double Length, double Alpha)
        {
            mxi = xi;
            myi = yi;
            mxf = xf;
            myf = yf;
            mLength = Length;
            mAlpha = Alpha;
        }

        public double xi => mxi;
        public double yi => myi;
        public double xf => mxf;
        public double yf => myf;
        /// <summary>Length of the arc</summary>
        public double Length => mLength;
        /// <summary>Angle of the arc in RAD</summary>
        public double Alpha => mAlpha;
    }
}
