namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Hole layout data of a bolted part: the vertical and horizontal edge distances of the bolt
    /// group, the hole type and the slot direction.
    /// </summary>
    public struct RBoltHolesInfo
    {
        private readonly double FLeV;
        private readonly double FLeH;
        private readonly HoleTypes FHoleType;
        private readonly SlotDirection FVertSlot;

        public RBoltHolesInfo(double LeV, double LeH, HoleTypes HoleType, SlotDirection VertSlot)
        {
            FLeV = LeV;
            FLeH = LeH;
            FHoleType = HoleType;
            FVertSlot = VertSlot;
        }

        public double LeV { get => FLeV; }

        public double LeH { get => FLeH; }

        public HoleTypes HoleType { get => FHoleType; }

        public SlotDirection VertSlot { get => FVertSlot; }
    }
}
