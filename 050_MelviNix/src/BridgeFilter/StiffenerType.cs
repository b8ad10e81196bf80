namespace MelviNix.BridgeFilter
{
    /// <summary>
    /// Three stiffener kinds coded 0 to 2; the default is ConnectionPlate.
    /// </summary>
    public enum StiffenerType
    {
        ConnectionPlate = 0,
        
        Bearing = 1,
        
        Shear = 2
    }
}
