namespace SteelFrameConnectionElements.Design
{
    // Declared by package 1 so that the rest of 058 compiles; its callers give the signature. Package 3 (issue 16).
    public delegate bool DelegateSlotsAdequateHoleType(ConnectionTypes PlateType, HoleTypes HoleType, bool PrestressedBolts, bool HolesAdequate);
}
