using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// The optimizable twin of BoltsISectionInfo: the bolt groups of an I-beam moment end plate
    /// whose row counts and horizontal spacing are shared alert values, so an optimizer that
    /// changes them changes the joint.
    /// </summary>
    public struct RBoltsISectionInfo
    {
        private readonly Bolt FBolt;
        private readonly TValueAlertDbl FHorizontalSpacing;
        private readonly double FBoltLength;
        private readonly RBoltGroupInfoAlert FOuterTop;
        private readonly RBoltGroupInfoAlert FInnerTop;
        private readonly RBoltGroupInfoAlert FInnerBottom;
        private readonly RBoltGroupInfoAlert FOuterBottom;
        /// <summary>
        /// Null until AssignHaunchBoltInfo sets them.
        /// </summary>
        private RBoltGroupInfoAlert? FInnerHaunch;
        private RBoltGroupInfoAlert? FOuterHaunch;
        private bool FIncludeBottomFlangeBoltInfo;

        public RBoltsISectionInfo(Bolt Bolt, TValueAlertDbl HorizontalSpacing, double BoltLength, RBoltGroupInfoAlert OuterTop, RBoltGroupInfoAlert InnerTop,
            RBoltGroupInfoAlert InnerBottom, RBoltGroupInfoAlert OuterBottom)
        {
            FBolt = Bolt;
            FHorizontalSpacing = HorizontalSpacing;
            FBoltLength = BoltLength;
            FOuterTop = OuterTop;
            FInnerTop = InnerTop;
            FInnerBottom = InnerBottom;
            FOuterBottom = OuterBottom;
            FInnerHaunch = null;
            FOuterHaunch = null;
            FIncludeBottomFlangeBoltInfo = true;
        }

        /// <summary>
        /// Mutates the struct: call it on a variable, not on a copy.
        /// </summary>
        public void AssignHaunchBoltInfo(RBoltGroupInfoAlert InnerHaunch, RBoltGroupInfoAlert OuterHaunch, bool IncludeBottomFlangeBolts)
        {
            FInnerHaunch = InnerHaunch;
            FOuterHaunch = OuterHaunch;
            FIncludeBottomFlangeBoltInfo = IncludeBottomFlangeBolts;
        }

        public Bolt Bolt { get => FBolt; }

        public int NrCols { get => 2; }

        public double BoltLength { get => FBoltLength; }

        public double HorizontalSpacing { get => FHorizontalSpacing.Value; set => FHorizontalSpacing.Value = value; }

        public bool IncludeHaunchBoltInfo { get => FInnerHaunch != null && FOuterHaunch != null; }

        public bool IncludeBottomBeamFlangeInfo { get => FIncludeBottomFlangeBoltInfo; }

        /// <summary>
        /// Counts bolt groups: 4 flange groups, or 6 once a haunch is assigned.
        /// </summary>
        public int Count { get => FOuterHaunch != null ? 6 : 4; }

        public RBoltGroupInfoAlert OuterTopBoltGroupInfo { get => FOuterTop; }

        public RBoltGroupInfoAlert InnerTopBoltGroupInfo { get => FInnerTop; }

        public RBoltGroupInfoAlert InnerBottomBoltGroupInfo { get => FInnerBottom; }

        /// <summary>
        /// With a haunch, the outer haunch group stands in for the outer bottom group.
        /// </summary>
        public RBoltGroupInfoAlert OuterBottomBoltGroupInfo { get => FOuterHaunch ?? FOuterBottom; }

        public RBoltGroupInfoAlert InnerHaunchBoltGroupInfo { get => FInnerHaunch.Value; }

        public RBoltGroupInfoAlert OuterHaunchBoltGroupInfo { get => FOuterHaunch.Value; }
    }
}
