namespace MelviNix.BridgeFilter
{
    /// <summary>
    /// Strut centerline reference levels coded 0 to 2; the default is Top.
    /// </summary>
    public enum StrutCenterlineRef
    {
        Top = 0,
        
        Middle = 1,
        
        Bottom = 2
    }
}
