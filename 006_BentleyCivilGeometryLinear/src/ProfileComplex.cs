using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// A %ProfileComplex is a %ProfileElement formed from a sequence of simple profile elements
/// (<see cref="ProfileLine"/> and <see cref="ProfilePoint" />).
/// </summary>
/// <seealso cref="ProfileLine" />
/// <seealso cref="ProfilePoint" />
/// <seealso cref="ProfileParabola" />
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public partial class ProfileComplex : ProfileElement, System.Collections.IEnumerable
    {
    private unsafe IBcVLinearComplex *m_unmanaged;

    /// <summary>
    /// Gets whether the profile is defined at a given station, the ProfileComplex being the current instance.
    /// </summary>
    /// <param name="x">The station to query.</param>
    /// <param name="ptToPtTolerance">the fuzzy tolerance</param>
    /// <returns>True if there is a height defined at the station.</returns>
    public override Boolean IsDefinedAtX(double x, Double ptToPtTolerance)
        {
        // True if any sub-element covers x, so gaps between sub-elements report false.
        foreach (ProfileElement pe in this)
            {
            if (pe.IsDefinedAtX(x, ptToPtTolerance))
                return true;
            }
        return false;
        }

    /// <summary>
    /// Gets whether the profile is defined at a given station, the ProfileComplex being the current instance.
    /// For the default, the chordtolerance is used
    /// </summary>
    /// <param name="x">The station to query.</param>
    /// <returns>True if there is a height defined at the station.</returns>
    public override Boolean IsDefinedAtX(double x)
        {
        // Overridden so the one-argument form also goes through the sub-element loop.
        return IsDefinedAtX(x, 0.001);
        }

    /// <summary>
    /// Clone this instance to a new instance
    /// </summary>
    /// <returns>The new instance.</returns>
    public override object Clone()
        {
        // Built from the same sub-elements; whether they are deep copies depends on
        // GetSubProfileElements.
        return new ProfileComplex(GetSubProfileElements());
        }

    /// <summary>
    /// Visit this instance with a visitor
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void Accept(LinearElementVisitor visitor)
        {
        visitor.Visit(this);
        }

    /// <summary>
    /// Gets an enumerator to the base profiles.
    /// </summary>
    /// <returns>IEnumerator instance.</returns>
    public virtual IEnumerator GetEnumerator()
        {
        // Enumerates a fresh sub-element array on each call.
        return this.GetSubProfileElements().GetEnumerator();
        }
    }

} // namespace Bentley.Civil.Geometry.Linear
