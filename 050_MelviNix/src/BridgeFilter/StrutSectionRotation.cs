namespace MelviNix.BridgeFilter
{
    /// <summary>
    /// Each value equals its angle in degrees, so an int cast gives 0, 90, 180 or 270.
    /// </summary>
    public enum StrutSectionRotation
    {
        ZeroDegrees = 0,
        
        NinetyDegrees = 90,
        
        OneEightyDegrees = 180,
        
        TwoSeventyDegrees = 270
	}
}
