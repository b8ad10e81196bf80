namespace MelviNix.RoadwayFilter
{
    /// <summary>
    /// Alignment segment shapes coded 0 to 2; the default is Line.
    /// </summary>
    public enum EAlignShape
    {
        Line = 0,
        
        Arc = 1,
        
        Spiral = 2
    }
}
