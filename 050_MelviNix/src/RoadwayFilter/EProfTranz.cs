namespace MelviNix.RoadwayFilter
{
    /// <summary>
    /// Profile transition codes 0 to 2; the default value 0 is None.
    /// </summary>
    public enum EProfTranz
    {
        None = 0,
        
        Parabola = 1,
        
        Unequal = 2
    }
}
