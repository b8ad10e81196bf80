namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// One group of bolt rows on an end plate: how many rows, their vertical spacing and the
    /// distance from the nearest beam flange to the first row. The bolt length is optional.
    /// </summary>
    public struct RBoltGroupInfo
    {
        private readonly int FRowCount;
        private readonly double FVerticalSpacing;
        private readonly double FDistanceToBeamFlange;
        private readonly double FBoltLength;

        public RBoltGroupInfo(int RowCount, double VerticalSpacing, double DistanceToBeamFlange)
            : this(RowCount, VerticalSpacing, DistanceToBeamFlange, 0.0)
        {
        }

        public RBoltGroupInfo(int RowCount, double VerticalSpacing, double DistanceToBeamFlange, double BoltLength)
        {
            FRowCount = RowCount;
            FVerticalSpacing = VerticalSpacing;
            FDistanceToBeamFlange = DistanceToBeamFlange;
            FBoltLength = BoltLength;
        }

        /// <summary>
        /// A group with no rows.
        /// </summary>
        public static RBoltGroupInfo Empty { get => new RBoltGroupInfo(0, 0.0, 0.0); }

        public int RowCount { get => FRowCount; }

        public double VerticalSpacing { get => FVerticalSpacing; }

        public double DistanceToBeamFlange { get => FDistanceToBeamFlange; }

        public double BoltLength { get => FBoltLength; }
    }
}
