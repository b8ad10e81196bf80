namespace MelviNix.BridgeFilter
{
    /// <summary>
    /// Web side codes 0 to 2; Both is its own value, since Left | Right gives 1, which is Right.
    /// </summary>
    public enum SideOfWeb
    {
        Left = 0,
        
        Right = 1,
        
        Both = 2
    }
}
