using System;
using System.Collections.Generic;
using System.ServiceModel;
using Bentley.Collections;
using Bentley.ECSystem;
using Bentley.ECSystem.Extensibility;
using Bentley.ECSystem.ServiceModel;

namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// In-Process Civil Geometry Handler service. 
    /// </summary>
    [ErrorHandlerBehavior]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, 
                     ConcurrencyMode = ConcurrencyMode.Reentrant)]        // Although we are in-process,
        // pretend that we were not so in case we are used by the out-of-process service.
        //ErrorHandlerBehavior Added to allow Exception Handling to work corrected between client and server. This
        // requires that any information passed from the client to server can not have a circular reference in the parameters passed to the server
    [ECExtension] // Convert this service into a shared implementation by registering it as an availabe service implementation
    class GeometryHandlerServiceInProcess : GeometryHandlerService
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public GeometryHandlerServiceInProcess()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="providers">
        /// List of providers used to construct service. Providers can not be null but collection can be
        /// empty.
        /// </param>
        public GeometryHandlerServiceInProcess(IList<GeometryHandlerProvider> providers)
            : base(providers)
        {
        }
        #endregion

        #region Service Methods
        /// <summary>
        /// Default policy.
        /// </summary>
        public override GeometryRepositoryConnectionServicePolicy DefaultPolicy
        {
            // Every instance returns the same static policy object, which is the one used to fill
            // defaults.
            get
            {
                // This policy must hold a value for every assertion, or the constructor's
                // validation throws.
                return GeometryRepositoryConnectionServicePolicy.DefaultPolicy;
            }
        }
        /// <summary>
        /// Given a GeometryRepositoryConnection instance, return a GeometryHandler instance.
        /// GeometryRepositoryConnection and provider cannot be null.
        /// </summary>
        /// <param name="connection">
        /// The connected GeometryRepositoryConnection from which to retrieve a GeometryHandler.
        /// </param>
        /// <param name="extendedParameters">
        /// Collection of extended paramters.  The PluginIdList must be set for this method to
        /// identify with which provider to create the handler.
        /// </param>
        /// <returns>GeometryHandler or null if no provider returns one.</returns>
        public override GeometryHandler GetGeometryHandler(GeometryRepositoryConnection connection, IExtendedParameters extendedParameters)
        {
            // This throws directly, not through ThrowingPolicy.
            if (connection == null)
                throw new ArgumentNullException("connection");

            // Without a filter in extendedParameters, every registered provider is tried.
            ICollection<string> providers = FilterProviderCollection(extendedParameters);
   
            // Every exception in the loop, including a missing provider or a provider's own
            // failure, is passed on to the caller.
            try
            {
                // The first provider to return a handler wins, so visit order decides which
                // provider opens the connection.
                foreach (string providerKey in providers)
                {
                    // A filtered id that is not registered gives null here.
                    GeometryHandlerProvider provider = GetProviderInstance(providerKey);
                    // This exception is rethrown by the handler below, so callers see a
                    // ProviderNotFoundException, not null.
                    if (provider == null)
                        throw new ProviderNotFoundException(providerKey, "while executing operations");

                    // A null handler means this provider declines, and the next one is tried.
                    GeometryHandler handler = provider.GetGeometryHandler(connection, extendedParameters);
                    // Providers after a successful one are not asked.
                    if (handler != null)
                        return handler;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // A null result covers these cases: no providers, or all providers declining.
            return null;
        }
#endregion
    }
}
