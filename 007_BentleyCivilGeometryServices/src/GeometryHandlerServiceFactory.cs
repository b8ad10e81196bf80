#region Usings
using System;
using System.Collections.Generic;
using Bentley.Exceptions;
using Bentley.ECSystem;
#endregion
namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Factory class for the Alignment Handler Service
    /// </summary>
    public class GeometryHandlerServiceFactory
        : ECGeometryServiceFactory<GeometryHandlerService, GeometryRepositoryConnectionServicePolicy, GeometryHandlerProvider>
    {
        #region Static constructor
        /// <summary>
        /// This runs before any static member of this class is used, so the in-process service is
        /// already registered when GetService is reached through this class.
        /// </summary>
        static GeometryHandlerServiceFactory()
        {
            // Passing true makes this the lead only when the app setting is still empty.
            RegisterServiceImplementation(typeof(GeometryHandlerServiceInProcess), true); // Default service is in-process
        }
        #endregion

        #region Protected constructor
        /// <summary>
        /// The constructor is private, so the factory is used only through its static members.
        /// </summary>
        private GeometryHandlerServiceFactory()
        {
        }
        #endregion

        #region Private service instance
        /// <summary>
        /// Returns a purely in-process instance of the GeometricAlignmentService (without interprocess out-of-process calls).
        /// </summary>
        /// <param name="providers">List of providers used to build this service.</param>
        public static GeometryHandlerService GetPrivateService(IList<GeometryHandlerProvider> providers)
        {
            // This null check happens here so the error is raised before the service is built. An
            // empty list still gives a working service with no providers.
            if (providers == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("providers"));

            // A new, unshared instance is returned on each call. It is separate from the lead and
            // does not search for shared providers.
            return new GeometryHandlerServiceInProcess(providers);
        }
        #endregion

        #region Service provider
        /// <summary>
        /// Returns something that implements GeometricAlignmentService from configuration or based on availability.
        /// </summary>
        public static GeometryHandlerService GetService()
        {
            // Calling through the derived type first triggers the static constructor above, which
            // registers the default implementation.
            return ECGeometryServiceFactory<GeometryHandlerService, GeometryRepositoryConnectionServicePolicy, GeometryHandlerProvider>.GetService();
        }
        #endregion
    }
}
