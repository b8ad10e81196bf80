namespace MelviNix.BridgeFilter
{
    /// <summary>
    /// Two support kinds with codes 0 and 1; the default is Abutment.
    /// </summary>
    public enum ESupportType
    {
        Abutment = 0,
        
        Pier = 1
    }
}
