namespace Bentley.Civil.BCSystem.Base
{
    //
    // Example Geometric
    //
    // low                                                                  high
    // |<-----------------------one number ---------------------------------->|
    //
    //
    public struct DoubleRange
    {
        /// <summary>
        /// Neither the constructor nor Overlap enforces that low &lt;= high.
        /// </summary>
        private double low;
        private double high;

        // Constructor
        public DoubleRange(double low, double high)
        {
            this.low = low;
            this.high = high;
        }

        // A low bound of the number space
        public double Low
        {
            get { return this.low; }
        }

        // A high bound of the number space
        public double High
        {
            get { return this.high; }
        }

        /// <summary>
        /// Returns true when the two closed ranges share any point. Touching ends count as overlap,
        /// so [0,5] and [5,9] overlap. The test relies on low &lt;= high in both ranges.
        /// </summary>
        public bool Overlap(DoubleRange range)
        {
            // On the left
            // Or on the right
            if (this.low > range.high)
            { return false; }
            if (this.high < range.low)
            { return false; }

            //
            // It must overlap somewhere
            //

            return true;
        }
    }
}
