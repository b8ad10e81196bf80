using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Web doubler plates of a column: the plate, its weld, how many doublers, their yield stress
    /// and whether they sit flush with the flanges.
    /// </summary>
    public struct RStiffenerDoublerInfo
    {
        private readonly RRectangularFixedPlateInfo FBasicPlateInfo;
        private readonly RWeldInfo FWeldInfo;
        private readonly int FNumberOfDoublers;
        private readonly double FFy;
        private readonly bool FDoublersFlush;

        public RStiffenerDoublerInfo(RRectangularFixedPlateInfo BasicPlateInfo, RWeldInfo WeldInfo, int NumberOfDoublers, double Fy, bool DoublersFlush)
        {
            FBasicPlateInfo = BasicPlateInfo;
            FWeldInfo = WeldInfo;
            FNumberOfDoublers = NumberOfDoublers;
            FFy = Fy;
            FDoublersFlush = DoublersFlush;
        }

        public RRectangularFixedPlateInfo BasicPlateInfo { get => FBasicPlateInfo; }
        public RWeldInfo WeldInfo { get => FWeldInfo; }
        public int NumberOfDoublers { get => FNumberOfDoublers; }
        public double Fy { get => FFy; }
        public bool DoublersFlush { get => FDoublersFlush; }
    }
}
