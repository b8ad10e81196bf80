#region Usings
using System;
using Bentley.Collections;
using Bentley.Exceptions;
using Bentley.Geometry;
using Bentley.Civil.Geometry.Linear;
#endregion
namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Class which represents an model of Geometries
    /// </summary>
    abstract public class GeometryModel
    {
        /// <summary>
        /// Name of this model
        /// </summary>
        abstract public String Name
        { get; }
        /// <summary>
        /// Conversion between MU (master unit) and Meters
        /// </summary>
        /// <remarks>
        /// Number to multiply to a distance to convert to meters
        /// </remarks>
        abstract public Double MasterToMeterConversion
        { get; set; }
        /// <summary>
        /// Conversion between Meters and MU (master unit)
        /// </summary>
        /// <remarks>
        /// Number to multiply to a distance to convert to master unit. 
        /// 1 MU is the base of stationing. This is also sometimes referred as 'stationing unit'
        /// and the conversion from station to distance
        /// </remarks>
        abstract public Double MeterToMasterConversion
        { get; set; }
        /// <summary>
        /// Gets the name of the provider specific object that is being asked for any other
        /// entity with the same base name.
        /// </summary>
        /// <param name="name">The base name of what we are asking.</param>
        /// <param name="type">The geometry type of the entity we are asking for.</param>
        /// <returns>
        /// A completely different base name, or the same input base name if the type supports it 
        /// or if the concept of identifying names is not valid for this provider/model.
        /// </returns>
        abstract public string GetApplicationIdentifyingName(string name, GeometricEntityType type);
        /// <summary>
        /// Returns an iterator of all the entities in the model
        /// </summary>        
        abstract public GeometricEntityIterator GetEntityIterator();
        /// <summary>
        /// Returns an iterator limited to the entity type specified of all the entities in the model
        /// </summary>        
        abstract public GeometricEntityIterator GetEntityIterator(GeometricEntityType type);
        /// <summary>
        /// Looks for an entity by type and name.
        /// </summary>
        /// <param name="name">Entity's name.</param>
        /// <param name="type">Entity type.</param>
        /// <returns>
        /// Entity by type and name.  If not found null is returned.
        /// </returns>
        abstract public GeometricEntity GetEntityByName(string name, GeometricEntityType type);
        /// <summary>
        /// Creates a new geometry entity with the specified name and geometry type.
        /// </summary>
        /// <param name="name">
        /// A non-null string denoting the desired name of the geometry entity to create.
        /// </param>
        /// <param name="type">
        /// The geometry type representing the type of geometry entity to create.
        /// </param>
        /// <param name="parameters">
        /// Collection of parameters that are extended model-specific information that affects the result of
        /// this operation, but is not part of the standard signature for this method and not a one-to-one
        /// mapping to a parameter in another method/interface.
        /// May be null.
        /// </param>
        /// <returns>
        /// A new entity with the given name.  If an entity already existed with this name,
        /// an ArgumentException is thrown.  If the given parameters or their content 
        /// prevent a solution, PolicyException exception is thrown.
        /// </returns>
        abstract public GeometricEntity CreateEntityByName(string name, GeometricEntityType type, IExtendedParameters parameters);
        /// <summary>
        /// Creates a new geometry entity with the specified feature and geometry type.
        /// </summary>
        /// <param name="feature">
        /// A non-null string denoting the desired Feature of the geometry entity to create.
        /// </param>
        /// <param name="type">
        /// The geometry type representing the type of geometry entity to create.
        /// </param>
        /// <param name="parameters">
        /// Collection of parameters that are extended model-specific information that affects the result of
        /// this operation, but is not part of the standard signature for this method and not a one-to-one
        /// mapping to a parameter in another method/interface.
        /// May be null.
        /// </param>
        /// <returns>
        /// A new entity with the given name.  If an entity already existed with this name,
        /// an ArgumentException is thrown.  If the given parameters or their content 
        /// prevent a solution, PolicyException exception is thrown.
        /// </returns>
        abstract public GeometricEntity CreateEntityByFeature(string feature, GeometricEntityType type, IExtendedParameters parameters);

        #region ConvenienceMethods
        /// <summary>
        /// Convenience method for 
        /// CreateEntityByName(name, type, extendedParameters);
        /// with a null extendedParameters.
        /// </summary>
        public GeometricEntity CreateEntityByName(string name, GeometricEntityType type)
        {
            // This calls the abstract overload with no extended parameters. Derived classes decide
            // what null parameters mean.
            return CreateEntityByName(name, type, null);
        }
        /// <summary>
        /// Convenience method for 
        /// CreateEntityByFeature(name, type, extendedParameters);
        /// with a null extendedParameters.
        /// </summary>
        public GeometricEntity CreateEntityByFeature(string feature, GeometricEntityType type)
        {
            // This passes null extended parameters to the abstract overload.
            return CreateEntityByFeature(feature, type, null);
        }
        #endregion

        /// <summary>
        /// Adds a new entity to the model
        /// </summary>
        /// <remarks>
        /// Use this method only to add entities that you created with AlignmentModel.CreateEntityByName or 
        /// AlignmentModel.CreateEntity
        /// </remarks>
        /// <param name="entity">GeometricEntity to add to model</param>
        /// <exception cref="AlignmentIncompleteException">If the entity is not complete</exception>
        /// <exception cref="AlignmentOperationFailedException">If operation failed</exception>
        /// <exception cref="ArgumentNullException">entity is null</exception>
        abstract public void AddToModel(GeometricEntity entity);
        /// <summary>
        /// Class providing methods to get and set the geometric features on a provider by provider basis.
        /// </summary>
        /// <returns>Returns a GeometricFeatures object.</returns>
        abstract public GeometricFeatures GetFeatures();
        /// <summary>
        /// Deletes the entity from the model
        /// </summary>
        /// <remarks>
        /// Deletes an object already added to the model
        /// </remarks>
        /// <exception cref="AlignmentNotFoundException">If the entity was already deleted</exception>
        /// <exception cref="AlignmentModelNotSupportedException">If operation failed</exception>
        /// <exception cref="ArgumentNullException">entity is null</exception>
        abstract public void DeleteFromModel(GeometricEntity entity);
        /// <summary>
        /// Gets the object on which the provider is layering functionality.
        /// May return 'this' or the provider's own data structure.  Also
        /// called the Native Object.
        /// </summary>
        abstract public object NativeObject { get; }
    }
}
