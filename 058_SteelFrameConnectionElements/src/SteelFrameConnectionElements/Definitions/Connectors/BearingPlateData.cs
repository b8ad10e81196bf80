using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// The axis for each size is given in its own comment.
    /// </summary>
    public struct BearingPlateData
    {
        /// <summary>
        /// Plain data with no checks; callers must supply positive sizes.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// Width in Z
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Depth in X
        /// </summary>
        public double Length { get; set; }

        /// <summary>
        /// Thickness in Y
        /// </summary>
        public double Thickness { get; set; }

        /// <summary>
        /// The hole type and slot direction are stored here, but no code in this file reads them.
        /// </summary>
        public HoleTypes HoleType { get; set; }
        public SlotDirection VertSlot { get; set; }
    }
}
