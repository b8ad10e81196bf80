using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// %Line3d is a straight, three-dimensional linear element, constructed from a start point, 
/// end point, or other defining characteristics.
/// </summary>
/// <seealso cref="Arc"/>
/// <seealso cref="Spiral"/>
/// <seealso cref="Clothoid"/>
/// <seealso cref="CubicParabola"/>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public partial class Line3d : ProfiledElement, IReversible
    {
    unsafe IBcLinearLine3d *m_unmanaged;

    /// <summary>
    /// Clone the instance
    /// </summary>
    /// <returns>The clone.</returns>
    public override object Clone()
        {
        DPoint3d endPoint = EndPoint.Coordinates;

        // A 3D copy built from its end points; any Z carries through.
        return new Line3d(this.StartPoint.Coordinates, endPoint);
        }


    /// <summary>
    /// Test visitor mechanism.
    /// </summary>
    /// <param name="visitor">The instance of the LinearElementVisitor.</param>
    public override void Accept(LinearElementVisitor visitor) 
        {
        visitor.Visit(this);        
        }
    }

} // namespace Bentley.Civil.Geometry.Linear
