using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// The column on a base plate for design: its support data, its offsets on the plate and
    /// whether only the outer flange faces are welded.
    /// </summary>
    public struct RDesignColumnInfo
    {
        private readonly RSupportInfo FSupportInfo;
        private readonly double FLongitudinalOffset;
        private readonly double FTransversalOffset;
        private readonly bool FExternalFlangeFaceWeldOnly;

        public RDesignColumnInfo(RSupportInfo SupportInfo, double LongitudinalOffset, double TransversalOffset, bool ExternalFlangeFaceWeldOnly)
        {
            FSupportInfo = SupportInfo;
            FLongitudinalOffset = LongitudinalOffset;
            FTransversalOffset = TransversalOffset;
            FExternalFlangeFaceWeldOnly = ExternalFlangeFaceWeldOnly;
        }

        public RSupportInfo SupportInfo { get => FSupportInfo; }
        public double LongitudinalOffset { get => FLongitudinalOffset; }
        public double TransversalOffset { get => FTransversalOffset; }
        public bool ExternalFlangeFaceWeldOnly { get => FExternalFlangeFaceWeldOnly; }
    }
}
