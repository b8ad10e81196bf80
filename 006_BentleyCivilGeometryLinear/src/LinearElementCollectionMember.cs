using System;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
/// <summary>
/// %LinearElementCollectionMember provides general information about each element
/// in a <see cref="LinearElementCollection"/> and allows inspection without casting
/// and borrowing. To obtain an element, call the <see cref="LinearElement"/> property.
/// There is also information about whether the element has been reversed or if it is a gap
/// that was not physically stored as part of the collection but which represents the space
/// between two noncontiguous elements.
/// </summary>
/// <b>Library: </b>To use this class the following assemblies must be referenced:
/// <para>Bentley.Civil.Geometry.Linear.2.0.dll</para>
public struct LinearElementCollectionMember
    {
    private LinearElement       m_linearElP;
    private int                 m_originalIndex;
    private Boolean             m_isReversed;
    /// <summary>
    /// A gap stands for the space between noncontiguous elements, not a stored element.
    /// </summary>
    private Boolean             m_isGap;

    /// <summary>
    /// A value type, so copies share the referenced element but not the flags.
    /// </summary>
    internal LinearElementCollectionMember (LinearElement elP, int OriginalIndex,
                                            Boolean IsReversed, Boolean IsGap)
        {
        m_linearElP = elP;
        m_originalIndex = OriginalIndex;
        m_isReversed = IsReversed;
        m_isGap = IsGap;
        }

    /// <summary>
    /// Gets the linear element associated with this <see cref="LinearElementCollectionMember"/>.
    /// </summary>
    public LinearElement LinearElement
        {
        get {return m_linearElP;}
        }
    /// <summary>
    /// Gets the original index of the <see cref="LinearElement"/> associated with this
    /// <see cref="LinearElementCollectionMember"/>.
    /// </summary>
    public int OriginalIndex
        {
        get {return m_originalIndex;}
        }
    /// <summary>
    /// Tests to determine if the linear element associated with this
    /// <see cref="LinearElementCollectionMember"/> has been reversed.
    /// </summary>
    public Boolean IsReversed
        {
        get {return m_isReversed;}
        }
    /// <summary>
    /// Checks to determine if the instance of a <see cref="LinearElementCollectionMember"/>
    /// is a gap element.
    /// </summary>
    /// <returns>Returns one of the following:
    /// <list>
    /// <item>Boolean::True</item>
    /// <item>Boolean::False</item>
    /// </list></returns>
    public Boolean IsGap
        {
        get {return m_isGap;}
        }

    }
} // namespace Bentley.Civil.Geometry.Linear
