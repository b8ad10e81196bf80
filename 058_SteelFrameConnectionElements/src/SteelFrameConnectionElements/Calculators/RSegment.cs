namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// Segment between two intersectors
    /// </summary>
    public struct RSegment
    {
        /// <summary>
        /// Fields are public and mutable, so the properties below give no protection.
        /// </summary>
        public double mx;
        public double my;
        public double mLength;
        public double mAlpha;

        /// <summary>
        /// Alpha is expected in radians, matching the property documentation.
        /// </summary>
        public RSegment(double x, double y, double Length, double Alpha)
        {
            mx = x;
            my = y;
            mLength = Length;
            mAlpha = Alpha;
        }

        public double x => mx;
        public double y => my;
        /// <summary>Length of the arc</summary>
        public double Length => mLength;
        /// <summary>Angle of the arc in RAD</summary>
        public double Alpha => mAlpha;           
    }
}
