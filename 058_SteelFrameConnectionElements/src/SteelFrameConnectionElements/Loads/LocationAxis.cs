namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// The coordinate axes of a load location.
    /// </summary>
    public enum LocationAxis
    {
        AXIS_X,
        AXIS_Y
    }
}
