using System;

using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// %LineString3d is a three-dimensional linear element, defined by an array of points.
/// </summary>
/// <seealso cref="ProfiledElement" />
/// <seealso cref="LinearElement" />
/// <seealso cref="Line" />
/// <seealso cref="Arc" />
/// <seealso cref="Spiral" />
/// <seealso cref="Clothoid" />
/// <seealso cref="CubicParabola" />
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public partial class LineString3d : ProfiledElement, IReversible
    {
    private unsafe IBcLinearLineString3d* m_unmanaged;

    /// <summary>
    /// Constructs a %LineString3d from its xyz coordinates.
    /// </summary>
    /// <param name="points">The xyz coordinates of the vertices of the LineString3d.</param>
    public unsafe LineString3d(DPoint3d[] points)
        {
        Boolean managedObjectsAllocated = false;
        try
            {
            // Convert points into native linestring array.
            _dPoint3d* _points;
            // The count is taken before conversion, since the native call receives only a raw
            // pointer.
            int count = points.Length;
            _points = Helper.ConvertPoints(points);

            m_unmanaged = Module1.CreateLineString3d(_points, count);
            // The native side is assumed to have copied the points, so the temporary buffer is
            // freed straight after creation.
            Module1.bcMem_free(_points);
            managedObjectsAllocated = true;
            }
        finally
            {
            // Releases base resources if conversion or creation threw.
            if (!managedObjectsAllocated)
                {
                //Call this.Dispose(true) route if Dispose did not done
                base.Dispose(true);                
                }
            }
        
        }


    /// <summary>
    /// Clone the instance
    /// </summary>
    /// <returns>The clone.</returns>
    public override object Clone()
        {
        // The vertex array is copied so the clone does not share it with this instance.
        return new LineString3d((DPoint3d[])this.GetVertices().Clone());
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
