using System;

namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Abstract class representing a basic Geometry entity
    /// </summary>
    public abstract class GeometricEntity
    {
        /// <summary>
        /// Constant representing an invalid or undefined elevation.
        /// </summary>
        public const double InvalidElevation = 1e-99;
        /// <summary>
        /// Name of the entity (this name may not neccessarely be unique)
        /// </summary>
        abstract public string Name
        { get; set; }
        /// <summary>
        /// Description set for this entity
        /// </summary>
        abstract public string Description
        { get; set; }
        /// <summary>
        /// A uniquely identifying string for the entity within its associated Geometry model.
        /// </summary>        
        abstract public string Feature
        { get; set; }
        /// <summary>
        /// Geometric Entity Type
        /// </summary>
        abstract public GeometricEntityType GeometricType
        { get; }
        /// <summary>
        /// Returns the entity Native Object
        /// </summary>
        /// <remarks>
        /// It can be used to cast to the native implementation.
        /// e.g. InRoadGeometricEntity ent = geometricEnt.NativeObject as InRoadGeometricEntity;
        /// </remarks>
        abstract public object NativeObject { get; }
    }
    /// <summary>
    /// Base class for implementing un-supported entities.
    /// </summary>
    /// <remarks>
    /// Providers can implement un-supported entities in their default model when an un-expected
    /// type is found in the data repository. The un-supported entity contains information about
    /// the problem found in the data.
    /// </remarks>
    abstract public class UnsupportedEntity : GeometricEntity
    {
        /// <summary>
        /// Why an entity is carried as unsupported, so that providers can keep unreadable or
        /// unexpected records in a model instead of dropping them. This enum is separate from the
        /// one on UnsupportedVerticalEntity, so values of the two do not convert into each other.
        /// </summary>
        public enum UnsupportedReason
        {
            Corrupted,      // The data seems to be corropted on the file
            Unsupported,    // This type of entity is not supported by this provider version
            NonGeometric,   // This packet is not a geometric entity
            UnknownReason,  // No specific reason is recorded
            Invalid,        // The entity is not valid
            UnhandledElement // The element is of a kind the provider does not handle
        }
        /// <summary>
        /// Each derived entity reports exactly one reason. Callers can branch on it to tell damaged
        /// data from data this provider version cannot read.
        /// </summary>
        abstract public UnsupportedReason Reason { get; }
    }
}
