#region Usings
using System.Collections.Generic;
using Bentley.Geometry;
using Bentley.Civil.Geometry.Linear;

#endregion
namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Abstract class for Compound alignments
    /// </summary>
    abstract public class CompoundAlignment : HorizontalAlignment
        {
            /// <summary>
            /// Gets a collection of verticals associated with the CompoundAlignment.
            /// </summary>
            abstract public List<VerticalAlignment> Verticals
            { get; }
            /// <summary>
            /// Returns the default vertical for compound alignment.
            /// </summary>
            abstract public VerticalAlignment DefaultVertical
            { get; }
        }

}
