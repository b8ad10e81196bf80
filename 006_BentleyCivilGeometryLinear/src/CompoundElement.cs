using System;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// A %CompoundElement is a 3-dimensional geometric element resulting from the combination
/// of a 2-dimensional plan and a linear profile. For example, an alignment defined in
/// two dimensions may be combined with a vertical profile to form a 3-dimensional line.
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
public partial class CompoundElement : ProfiledElement
    {
    /// <summary>
    /// The native compound object, built from the plan element and the profile element.
    /// </summary>
    private unsafe IBcCompoundElement* m_unmanaged;

    /// <summary>
    /// Constructs a %CompoundElement from its principal constituents.
    /// </summary>
    /// <param name="planDefinition">A two-dimensional linear element defining the plan view (or horizontal geometry).</param>
    /// <param name="profileDefinition">A linear profile.</param>
    public unsafe CompoundElement(LinearElement planDefinition, ProfileElement profileDefinition)
        {
        Boolean managedObjectsAllocated = false;
        try
            {
            // Both native pointers are taken from the managed plan and profile wrappers, which
            // therefore must stay alive and undisposed.
            IBcLinearEl* linearEl = planDefinition.GetNativeElement();
            this.m_unmanaged = Module1.CreateCompoundElement(linearEl, profileDefinition.GetNativeElement());
            managedObjectsAllocated = true;
            }
        finally
            {
            // Runs only if the native creation above threw, so a partly built object releases its
            // base resources.
            if (!managedObjectsAllocated)
                {
                //Call this.Dispose(true) route if Dispose did not done
                base.Dispose(true);                
                }
            }    
        }

    /// <summary>
    /// Clone an instance.
    /// </summary>
    /// <returns>Clone of the instance.</returns>
    public override object Clone()
        {
       // Returns null, not a copy, so callers must handle a null result.
       return null;
        }

    /// <summary>
    /// Accept visit the instance.
    /// </summary>
    /// <param name="visitor">The instance of the LinearElementVisitor.</param>
    public override void Accept(LinearElementVisitor visitor)
        {
        visitor.Visit(this);
        }
    } // class CompoundElement

} // namespace Bentley.Civil.Geometry.Linear
