/*
 * Holds an immutable description of a column's transverse stiffeners, built once through the
 * constructor. It keeps the fixed-size plate, the weld, the corner clip length and width, the
 * location and the full-depth flag. Every argument is stored exactly as given, with no validation,
 * and the properties return the values unchanged.
 */
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Transverse (continuity) stiffeners of a column: the plate, its weld, the corner clip, where
    /// the stiffeners go and whether they run the full depth.
    /// </summary>
    public struct RStiffenerTransverseInfo
    {
        private readonly RRectangularFixedPlateInfo FBasicPlateInfo;
        private readonly RWeldInfo FWeldInfo;
        private readonly double FCornerClipLength;
        private readonly double FCornerClipWidth;
        private readonly TransverseStiffenerLocation FLocation;
        private readonly bool FIsFullDepth;

        /// <summary>
        /// Nothing here links the clip sizes to the plate sizes, so a clip larger than the plate,
        /// or a negative one, is accepted.
        /// </summary>
        public RStiffenerTransverseInfo(RRectangularFixedPlateInfo BasicPlateInfo, RWeldInfo WeldInfo, double CornerClipLength, double CornerClipWidth,
            TransverseStiffenerLocation Location, bool IsFullDepth)
        {
            FBasicPlateInfo = BasicPlateInfo;
            FWeldInfo = WeldInfo;
            FCornerClipLength = CornerClipLength;
            FCornerClipWidth = CornerClipWidth;
            FLocation = Location;
            FIsFullDepth = IsFullDepth;
        }

        public RRectangularFixedPlateInfo BasicPlateInfo { get => FBasicPlateInfo; }
        public RWeldInfo WeldInfo { get => FWeldInfo; }
        public double CornerClipLength { get => FCornerClipLength; }
        public double CornerClipWidth { get => FCornerClipWidth; }
        public TransverseStiffenerLocation Location { get => FLocation; }
        public bool IsFullDepth { get => FIsFullDepth; }
    }
}
