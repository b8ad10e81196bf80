#region Usings
using Bentley.Geometry;
using Bentley.Civil.Geometry.Linear;

#endregion
namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Class representing a vertical alignment
    /// </summary>
    abstract public class VerticalAlignment : GeometricEntity
    {
        /// <summary>
        /// Returns the profile (2d) element
        /// </summary>
        abstract public ProfileElement Geometry
        { get; }
        /// <summary>
        /// Returns the master unit stationing of the vertical alignment
        /// </summary>
        abstract public Stationing Stationing
        { get; set; }
        /// <summary>
        /// Returns the Plan linear element that this vertical was built to fit or null if not a vertical alignment
        /// </summary>
        abstract public GeometricEntity AssociatedEntity
        { get; }
    }
    /// <summary>
    /// Base class for implementing un-supported vertical entities.
    /// </summary>
    /// <remarks>
    /// Providers can implement un-supported vertical entities in their default model when an un-expected
    /// type is found in the data repository. The un-supported entity contains information about
    /// the problem found in the data.
    /// </remarks>
    abstract public class UnsupportedVerticalEntity : VerticalAlignment
    {
        /// <summary>
        /// This mirrors UnsupportedEntity.UnsupportedReason but is its own nested type. A vertical
        /// entity can derive from only one base class, so it cannot share the plan-side enum
        /// through inheritance.
        /// </summary>
        public enum UnsupportedReason
        {
            Corrupted,      // The data seems to be corropted on the file
            Unsupported,    // This type of entity is not supported by this provider version
            NonGeometric,   // This packet is not a geometric entity
            Invalid         // The entity is not valid
        }
        /// <summary>
        /// This is the reason reported for a vertical record that could not be read as a normal
        /// profile.
        /// </summary>
        abstract public UnsupportedReason Reason { get; }
    }
}
