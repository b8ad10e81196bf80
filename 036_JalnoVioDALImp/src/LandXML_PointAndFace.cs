/// <summary>
/// This is a value type, so assigning or passing a LandXML_Point copies all three components.
/// </summary>
internal struct LandXML_Point
{
    public double x;
    public double y;
    public double z;

    public LandXML_Point(double x, double y, double z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }
}

/// <summary>
/// The point numbers of one surface face: three for a triangle, a fourth for a quadrilateral
/// (0 when absent).
/// </summary>
internal struct LandXML_Face
{
    public int f1;
    public int f2;
    public int f3;
    public int f4;
}
