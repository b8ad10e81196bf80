using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// %CzechCubicParabola is a spiral element with a different fomulation of the classic cubic parabola
/// </summary>
/// <seealso cref="Clothoid"/>
/// <seealso cref="Cosine"/>
/// <seealso cref="CubicParabola"/>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public class CzechCubicParabola : CubicParabola
    {
    /// <summary>
    /// Fixes the type to CZECH when wrapping a native spiral.
    /// </summary>
    internal unsafe CzechCubicParabola(IBcLinearSpiral *bcSpiral) : base(bcSpiral, CubicParabolaType.CZECH) 
        {}

    /// <summary>
    /// Constructs a CzechCubicParabola from its principal components.
    /// </summary>
    /// <param name="startPoint">Start point and tangent direction.</param>
    /// <param name="startRadius">Radius at start of spiral, 0 for tangent.</param>
    /// <param name="endRadius">Radius at end of spiral, 0 for tangent.</param>
    /// <param name="length">Length of spiral.</param>
    /// <param name="startAngle">Angle of line tangent at start point (radians).</param>
    /// <param name="hand">Hand of the czechCubicParabola.</param>
    public CzechCubicParabola(DPoint3d startPoint, double startRadius, double endRadius, double length, double startAngle, Hand hand)
        : base (startPoint, startRadius, endRadius, length, startAngle, CubicParabolaType.CZECH, hand)
    {}

    /// <summary>
    /// Clone the instance
    /// </summary>
    /// <returns>The clone.</returns>
    public override object Clone()
        {
        DPoint3d startPoint = this.StartPoint.Coordinates;
        double startAngle = this.StartPoint.TangentDirection;
        double length = this.Length;
        double startRadius = this.StartRadius;
        double endRadius = this.EndRadius;
        Hand hand = this.Hand;
        // Overrides the base Clone so the copy stays a CzechCubicParabola rather than a Normal
        // one.
        return new CzechCubicParabola(startPoint, startRadius, endRadius, length, startAngle, hand);
        }
    } // class CzechCubicParabola

} // namespace Bentley.Civil.Geometry.Linear
