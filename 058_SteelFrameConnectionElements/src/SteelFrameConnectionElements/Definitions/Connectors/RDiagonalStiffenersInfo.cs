/*
 * Holds one read-only set of diagonal stiffener values: the plate's fixed data, its weld, the
 * corner clip sizes and the slope. The constructor sets every field once. Length, Width and
 * Thickness read through to the stored plate info instead of being kept separately.
 */
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Diagonal web stiffeners of a column panel zone: the plate, its weld, the corner clip and the
    /// slope of the diagonal.
    /// </summary>
    public struct RDiagonalStiffenersInfo
    {
        private readonly RRectangularFixedPlateInfo FBasicPlateInfo;
        private readonly RWeldInfo FWeldInfo;
        private readonly double FCornerClipLength;
        private readonly double FCornerClipWidth;
        private readonly double FSlopeAngle;

        /// <summary>
        /// Stores the arguments as given, without checking the clip sizes or the slope.
        /// </summary>
        public RDiagonalStiffenersInfo(RRectangularFixedPlateInfo BasicPlateInfo, RWeldInfo WeldInfo, double CornerClipLength, double CornerClipWidth, double SlopeAngle)
        {
            FBasicPlateInfo = BasicPlateInfo;
            FWeldInfo = WeldInfo;
            FCornerClipLength = CornerClipLength;
            FCornerClipWidth = CornerClipWidth;
            FSlopeAngle = SlopeAngle;
        }

        public RRectangularFixedPlateInfo BasicPlateInfo { get => FBasicPlateInfo; }
        public RWeldInfo WeldInfo { get => FWeldInfo; }
        public double CornerClipLength { get => FCornerClipLength; }
        public double CornerClipWidth { get => FCornerClipWidth; }
        public double SlopeAngle { get => FSlopeAngle; }
        /// <summary>
        /// Read from FBasicPlateInfo each time, so these three always equal the plate info's own
        /// values.
        /// </summary>
        public double Length { get => FBasicPlateInfo.Length; }
        public double Width { get => FBasicPlateInfo.Width; }
        public double Thickness { get => FBasicPlateInfo.Thickness; }
    }
}
