using Bentley.Civil.Geometry.Linear;

namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Abstract class for Plan (2d)linear entities
    /// </summary>
    abstract public class PlanLinearEntity : GeometricEntity
    {
        /// <summary>
        /// Returns the Plan (2d) Linear element
        /// </summary>
        abstract public LinearElement Geometry
        {get;}
        /// <summary>
        /// Sets a new linear element as the Geometry.
        /// </summary>
        /// <param name="value">Plan linear element to be used as geometry.</param>
        abstract public void SetGeometry(LinearElement value);
    }
    /// <summary>
    /// Class representing a basic Horizontal alignment
    /// </summary>
    abstract public class HorizontalAlignment : PlanLinearEntity
    {
        /// <summary>
        /// Returns the master unit stationing of the horizontal alignment
        /// </summary>
        abstract public Stationing Stationing
        { get; set; }

    }
    /// <summary>
    /// Abstract class for horizontal alignment components.
    /// </summary>
    abstract public class HorizontalAlignmentComponent : PlanLinearEntity
    {
    }
}
