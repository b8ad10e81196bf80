/// <summary>
/// This is a value type, so assigning or passing a Coord copies all three components.
/// </summary>
internal struct Coord
{
    public double x;
    public double y;
    public double z;

    public Coord(double x, double y, double z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }
}
