namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// The components of a load at a location: axial force, shears V2 and V3, moments M22 and M33.
    /// </summary>
    public enum LoadValueType
    {
        VALUE_AXIAL,
        VALUE_V2,
        VALUE_V3,
        VALUE_M22,
        VALUE_M33
    }
}
