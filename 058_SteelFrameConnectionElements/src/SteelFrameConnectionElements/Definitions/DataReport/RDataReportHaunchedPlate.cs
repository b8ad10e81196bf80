/*
 * Carries the haunch part of a moment end plate report as a read-only value: the constructor
 * stores both bolt groups and both weld sizes, and the getters return them unchanged.
 */
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.DataReport
{
    /// <summary>
    /// Haunch part of a moment end plate report: the inner and outer haunch bolt groups and the
    /// haunch weld sizes.
    /// </summary>
    public struct RDataReportHaunchedPlate
    {
        /// <summary>
        /// RBoltGroupInfo is itself a struct, so each group is held by value, and a default
        /// instance of this struct holds two groups with zero rows, the same as
        /// RBoltGroupInfo.Empty.
        /// </summary>
        private readonly RBoltGroupInfo FInnerHaunchBolts;
        private readonly RBoltGroupInfo FOuterHaunchBolts;
        private readonly double FHaunchFlangeWeldSize;
        private readonly double FHaunchToBeamWeldSize;

        public RDataReportHaunchedPlate(RBoltGroupInfo InnerHaunchBolts, RBoltGroupInfo OuterHaunchBolts, double HaunchFlangeWeldSize, double HaunchToBeamWeldSize)
        {
            FInnerHaunchBolts = InnerHaunchBolts;
            FOuterHaunchBolts = OuterHaunchBolts;
            FHaunchFlangeWeldSize = HaunchFlangeWeldSize;
            FHaunchToBeamWeldSize = HaunchToBeamWeldSize;
        }

        public RBoltGroupInfo InnerHaunchBolts { get => FInnerHaunchBolts; }
        public RBoltGroupInfo OuterHaunchBolts { get => FOuterHaunchBolts; }
        public double HaunchFlangeWeldSize { get => FHaunchFlangeWeldSize; }
        public double HaunchToBeamWeldSize { get => FHaunchToBeamWeldSize; }
    }
}
