namespace MelviNix.BridgeFilter
{
    /// <summary>
    /// Superstructure kinds coded 0 to 5; the default value 0 is PreTenGirder, not undefined, which
    /// is -1.
    /// </summary>
    public enum ESuperStrType
    {
        PreTenGirder = 0,
        
        PostTenCIPBox = 1,
        
        PostTenCIPTBeam = 2,
        
        PostTenCIPSlabBeam = 3,
        
        PostTenGirder = 4,
        
        SteelGirder = 5,
        
        undefined = -1
    }
}
