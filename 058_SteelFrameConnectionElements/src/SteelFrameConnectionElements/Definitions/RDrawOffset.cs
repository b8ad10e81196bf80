/*
 * Holds the horizontal, vertical and lateral offsets used when positioning a drawing. The three
 * values are fixed at construction.
 */
namespace SteelFrameConnectionElements.Definitions
{
    public struct RDrawOffset
    {
        private readonly double FHorizontalOffset;
        private readonly double FVerticalOffset;
        private readonly double FLateralOffset;

        /// <summary>
        /// The constructor takes lateral before vertical, which differs from the field order, so
        /// positional callers must pass (horizontal, lateral, vertical).
        /// </summary>
        public RDrawOffset(double HorizontalOffset, double LateralOffset, double VerticalOffset)
        {
            FHorizontalOffset = HorizontalOffset;
            FLateralOffset = LateralOffset;
            FVerticalOffset = VerticalOffset;
        }

        public double HorizontalOffset { get {return FHorizontalOffset;}}
        public double VerticalOffset { get {return FVerticalOffset;}}
        public double LateralOffset { get {return FLateralOffset;}}
    }
}
