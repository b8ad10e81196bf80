using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// A %ProfileLine is a straight line segment in a vertical alignment.
/// </summary>
/// <seealso cref="ProfileElement" />
/// <seealso cref="ProfilePoint" />
/// <seealso cref="ProfileParabola" />        
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public partial class ProfileLine : ProfileElement
    {
    private unsafe IBcVLinearLine *m_unmanaged;

    /// <summary>
    /// Gets a pointer to the native <see cref="IBcVLinearLine"/>.
    /// </summary>
    /// <returns></returns>
    protected override unsafe IBcVLinearEl* getBcVLinearEl()
        {
        // The line's native interface is passed back as the shared profile element interface.
        return (IBcVLinearEl*)m_unmanaged;
        }

    /// <summary>
    /// Slope of the <see cref="ProfileLine"/>
    /// </summary>
    public double Slope
        {
        get
            {
            DPoint3d ptEnd =  this.EndPoint.Coordinates;
            // A straight line has the same slope everywhere, so sampling at the end station
            // suffices.
            return GetSlopeAtX (ptEnd.X); 
            }
        }

    /// <summary>
    /// Visit this instance with a visitor
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void Accept(LinearElementVisitor visitor)
        {
        visitor.Visit(this);
        }
    } // class ProfileLine

} // namespace Bentley.Civil.Geometry.Linear
