namespace MathExtensions.XYZ
{
    /// <summary>
    /// A point or vector seen through an interface; xyz implements it.
    /// </summary>
    public interface Ixyz
    {
        double x { get; set; }
        double y { get; set; }
        double z { get; set; }
    }
}
