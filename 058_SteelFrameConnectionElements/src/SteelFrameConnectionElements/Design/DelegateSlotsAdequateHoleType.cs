namespace SteelFrameConnectionElements.Design
{
    // Decides whether a plate's holes are adequate, from its hole type, the bolts' prestressing and the load check's answer.
    public delegate bool DelegateSlotsAdequateHoleType(ConnectionTypes PlateType, HoleTypes HoleType, bool PrestressedBolts, bool HolesAdequate);
}
