/*
 * Gathers a Morris stiffener's design data into an immutable value. The plate's length, width,
 * thickness and material come as a fixed-size plate. The diagonal length, the corner clip sizes,
 * the slope, the location, a separate material, the weld and a count sit beside it. The
 * constructor stores each argument as given, and the properties only read the values back.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Morris (diagonal) stiffener of an end plate connection: the plate, the diagonal length, the
    /// corner clip, the slope, where it sits, its material and weld, and a count.
    /// </summary>
    public struct RMorrisStiffenerInfo
    {
        private readonly RRectangularFixedPlateInfo FBasicPlateInfo;
        private readonly double FDiagonalLength;
        private readonly double FCornerClipLength;
        private readonly double FCornerClipWidth;
        private readonly double FSlopeAngle;
        private readonly StiffenerLocation FLocation;
        /// <summary>
        /// This material is held separately from the one inside FBasicPlateInfo. The constructor
        /// does not compare the two, so they can differ.
        /// </summary>
        private readonly Material FMaterial;
        private readonly RWeldInfo FWeldInfo;
        /// <summary>
        /// The count is stored as given, and nothing here rejects zero or negative values.
        /// </summary>
        private readonly int FCount;

        /// <summary>
        /// There are no checks: zero sizes or clip sizes larger than the plate are kept unchanged.
        /// </summary>
        public RMorrisStiffenerInfo(RRectangularFixedPlateInfo BasicPlateInfo, double DiagonalLength, double CornerClipLength, double CornerClipWidth,
            double SlopeAngle, StiffenerLocation Location, Material Material, RWeldInfo WeldInfo, int Count)
        {
            FBasicPlateInfo = BasicPlateInfo;
            FDiagonalLength = DiagonalLength;
            FCornerClipLength = CornerClipLength;
            FCornerClipWidth = CornerClipWidth;
            FSlopeAngle = SlopeAngle;
            FLocation = Location;
            FMaterial = Material;
            FWeldInfo = WeldInfo;
            FCount = Count;
        }

        public RRectangularFixedPlateInfo BasicPlateInfo { get => FBasicPlateInfo; }
        public double DiagonalLength { get => FDiagonalLength; }
        public double CornerClipLength { get => FCornerClipLength; }
        public double CornerClipWidth { get => FCornerClipWidth; }
        public double SlopeAngle { get => FSlopeAngle; }
        public StiffenerLocation Location { get => FLocation; }
        public Material Material { get => FMaterial; }
        public RWeldInfo WeldInfo { get => FWeldInfo; }
        public int Count { get => FCount; }
    }
}
