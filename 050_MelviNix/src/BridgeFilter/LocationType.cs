namespace MelviNix.BridgeFilter
{
    /// <summary>
    /// Two location modes; Relative is 0 and so the default, Absolute is 1.
    /// </summary>
    public enum LocationType
    {
        Relative = 0,
        
        Absolute = 1
    }
}
