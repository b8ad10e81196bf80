using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Definitions
{
    /// <summary>
    /// Proportions of structural bolts, nuts and anchor rods used to draw them. Diameters are in
    /// the current length unit.
    /// </summary>
    public static class BoltConstants
    {
        /// <summary>
        /// Largest nominal diameter (in) of each coarse thread (UNC) row and its threads per inch.
        /// </summary>
        private static readonly double[,] UNC_THREADS = new double[,]
        {
            { 0.25, 20 }, { 0.3125, 18 }, { 0.375, 16 }, { 0.4375, 14 }, { 0.5, 13 }, { 0.5625, 12 },
            { 0.625, 11 }, { 0.75, 10 }, { 0.875, 9 }, { 1.0, 8 }, { 1.25, 7 }, { 1.5, 6 },
            { 1.75, 5 }, { 2.25, 4.5 }, { 4.0, 4 }
        };

        /// <summary>
        /// Coarse threads per inch of a rod of that diameter: 10 for 3/4 in, 8 for 1 in. Rods over
        /// 4 in take 4.
        /// </summary>
        public static double ThreadsPerInch(double Diameter)
        {
            double inches = Diameter / GlobalUnitSystem.Length.In;
            for (int i = 0; i < UNC_THREADS.GetLength(0); i++)
            {
                if (inches <= UNC_THREADS[i, 0] + 1e-6)
                    return UNC_THREADS[i, 1];
            }
            return 4;
        }

        /// <summary>
        /// Height of a heavy hex bolt head, five eighths of the diameter.
        /// </summary>
        public static double GetHeadThickness(double Diameter)
        {
            return 0.625 * Diameter;
        }

        /// <summary>
        /// Width across flats of a heavy hex head or nut: 1.5 D + 1/8 in.
        /// </summary>
        public static double GetHeadWidthAcrossFlats(double Diameter)
        {
            return 1.5 * Diameter + 0.125 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Hardened washer thickness (0.177 in nominal).
        /// </summary>
        public static double GetWasherThickness()
        {
            return 0.177 * GlobalUnitSystem.Length.In;
        }
    }
}
