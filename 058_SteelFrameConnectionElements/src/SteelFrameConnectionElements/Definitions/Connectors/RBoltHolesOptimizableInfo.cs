namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Hole layout of an end plate whose horizontal edge distance may be an optimizable value
    /// (read from a shared alert when one is given).
    /// </summary>
    public struct RBoltHolesOptimizableInfo
    {
        private readonly TValueAlertDbl FLeHAlert;
        private readonly double FLeH;
        private readonly double FLeV;
        private readonly HoleTypes FHoleType;
        private readonly SlotDirection FVertSlot;

        public RBoltHolesOptimizableInfo(TValueAlertDbl LeH, double LeV, HoleTypes HoleType, SlotDirection VertSlot)
        {
            FLeHAlert = LeH;
            FLeH = 0.0;
            FLeV = LeV;
            FHoleType = HoleType;
            FVertSlot = VertSlot;
        }

        public RBoltHolesOptimizableInfo(double LeH, double LeV, HoleTypes HoleType, SlotDirection VertSlot)
        {
            FLeHAlert = null;
            FLeH = LeH;
            FLeV = LeV;
            FHoleType = HoleType;
            FVertSlot = VertSlot;
        }

        public double LeH { get => FLeHAlert == null ? FLeH : FLeHAlert.Value; }

        public TValueAlertDbl LeHAlert { get => FLeHAlert; }

        public double LeV { get => FLeV; }

        public HoleTypes HoleType { get => FHoleType; }

        public SlotDirection VertSlot { get => FVertSlot; }
    }
}
