using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Settings of a knee's moment end plate kept by the joint: plate material, the hole data of
    /// the support side and the symmetrical bolt distances. Fields, so the joint can set a nested
    /// value in place.
    /// </summary>
    public struct RMEPlateConnectorData
    {
        /// <summary>
        /// Hole type and slot direction of the holes on the support side.
        /// </summary>
        public struct RSupportHolesData
        {
            public HoleTypes HoleType;
            public SlotDirection VertSlot;
        }

        public Material Material;
        public RSupportHolesData SupportData;
        public double SymmetricalBoltDistanceInside;
        public double SymmetricalBoltDistanceOutside;
    }
}
