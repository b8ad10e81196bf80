using System;
using System.Collections.Generic;

namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// This interface provides an abstract definition of the methods that need to be implemented
    /// by a provider. The GeometricAlignmentService calls the methods on the user-implemeted GeometryHandler
    /// object associated with an AlignmentRepository.
    /// </summary>
    public abstract class GeometryHandler
    {
        /// <summary>
        /// Gets all of the alignment models stored in the data repository specified to the GeometryService
        /// </summary>
        /// <returns>Array of AlignmentModel objects.</returns>
        public abstract IList<GeometryModel> GetGeometryModels();

        /// <summary>
        /// Provides access to a model by its name
        /// </summary>
        /// <param name="name">Name of the alignment model</param>
        /// <returns>AlignmentModel object.</returns>
        public abstract GeometryModel GetModel(string name);
    }
}
