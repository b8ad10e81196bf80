using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// A spiral element having a curvature defined by the cosine function.
/// </summary>
/// <seealso cref="CubicParabola"/>
/// <seealso cref="CzechCubicParabola"/>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public class Cosine : Spiral
    {
    /// <summary>
    /// Wraps an existing native spiral without copying its parameters.
    /// </summary>
    internal unsafe Cosine(IBcLinearSpiral *bcSpiral) : base(bcSpiral)
        { }

    /// <summary>
    /// Initializes a new instance of the Cosine class.
    /// </summary>
    /// <param name="startPoint">Start point and tangent direction.</param>
    /// <param name="startRadius">Radius at start of spiral, 0 for tangent.</param>
    /// <param name="endRadius">Radius at end of spiral, 0 for tangent.</param>
    /// <param name="length">Length of spiral.</param>
    /// <param name="startAngle">Angle of line tangent at start point (radians).</param>
    /// <param name="hand">Hand of the cosine.</param>
    public Cosine(DPoint3d startPoint, double startRadius, double endRadius, double length, double startAngle, Hand hand)
        : base(startPoint, startRadius, endRadius, length, startAngle, SpiralType.Cosine, CubicParabolaType.None, ClothoidType.None, hand)
    { }


    /// <summary>
    /// Return the type of spiral of the instance.
    /// </summary>
    /// <returns>SpiralType.Cosine</returns>
    public override SpiralType SpiralType
        {
        // Fixed per subclass, so it always matches the type passed to the base constructor.
        get {return SpiralType.Cosine;}
        }

    /// <summary>
    /// Clone the instance
    /// </summary>
    /// <returns>The clone.</returns>
    public override object Clone()
        {
        // The clone is rebuilt from the defining values; endPoint is read but not passed on, since
        // the end follows from the other values.
        DPoint3d startPoint = this.StartPoint.Coordinates;
        DPoint3d endPoint = this.EndPoint.Coordinates;
        double startAngle = this.StartPoint.TangentDirection;
        double length = this.Length;
        double startRadius = this.StartRadius;
        double endRadius = this.EndRadius;
        Hand hand = this.Hand;
        // The clone is a new, independent native spiral.
        return new Cosine(startPoint, startRadius, endRadius, length, startAngle, hand);
        }

    /// <summary>
    /// Call the Visit method of the visitor to perform further actions on the instance
    /// </summary>
    /// <param name="visitor">The instance of the LinearElementVisitor.</param>
    public override void Accept(LinearElementVisitor visitor)
        {
        visitor.Visit(this);
        }
    } // class Cosine

} // namespace Bentley.Civil.Geometry.Linear
