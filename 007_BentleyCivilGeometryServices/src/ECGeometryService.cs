using System;
using System.Collections.Generic;
using Bentley.Exceptions;
using Bentley.ECSystem;
using Bentley.ECSystem.Extensibility;
using Bentley.Collections;

namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Class providing a public API to allow multiple service providers to be attached together by allowing the
    /// services to be queried about their capabilities, by selecting repositories of data and creating model from
    /// data specifications, as well as by giving the users an interface to the service.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The APIs exposed by the ECGeometryService allow clients to inspect the general abilities of a provider to support certain
    /// policy assertions, what features are available to a service within a given data source, or other operations
    /// that do not rely on individually inspecting specific provider implementations. The service provider has its
    /// own type safe API that maintains the best possible type safety within the methods provided to modify data
    /// repositories, and make use of specific models. This allows users of convenience aggregated services such 
    /// as this one to have a common and uniform way to deal with all geometry and obtain only what they need via
    /// assertions, while also allowing users who want to deal with a specific provider and the data it knows about
    /// to do so and operate with full type safety for that data.
    /// </para>
    /// </remarks>
    /// <typeparam name="TServicePolicy">
    /// Policy namespace specific to the type of service being instantiated.
    /// </typeparam>
    /// <typeparam name="TProvider">
    /// Provider namespace specific to the type of service being instantiated.
    /// </typeparam>
    public abstract class ECGeometryService<TServicePolicy, TProvider>
            where TServicePolicy : ECPolicy, new()
            where TProvider : ECProvider<TServicePolicy>
    {
        #region Public abstract members
        /// <summary>
        /// Gets a default policy object using the provider descriptions.
        /// </summary>
        public abstract TServicePolicy DefaultPolicy { get; }
        #endregion

        #region Private fields
        /// <summary>
        /// This maps an ECPluginID to its provider and holds at most one provider per plugin id.
        /// Its keys also serve as the unfiltered provider list for policy queries and handler
        /// lookup.
        /// </summary>
        private Dictionary<string, TProvider> m_providerMap;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// In providing this service, the user can add additional provider instance to the service.  The
        /// idea is to continue to attach the different probider instance (i.e. only returns information relevant)
        /// to the server and after the providers are added into the list, the service initializes itself with 
        /// the provided list of providers. In addtion to the providers that are addded into the service, the
        /// service also has access to publicly declared shared instances.  When you call 'GetPolicy' on the
        /// service, the server tranverses the lists and call 'GetPolicy' on all of the providers.
        /// </remarks>
        public ECGeometryService()
        {   // Search for and automatically add shared implementation instances
            // The map must exist before any AddProvider call below.
            m_providerMap = new Dictionary<string, TProvider>();
            // Only providers published as shared implementations are found here. The cast assumes
            // the directory returns an array typed as TProvider[].
            TProvider[] sharedProviders = (TProvider[])ExtensionDirectory.GetSharedImplementationsOf(typeof(TProvider));
            // With no shared providers, the default policy is not checked here. The service then
            // builds with an empty map, and a missing default policy only shows up on the first
            // policy query.
            if (sharedProviders != null && sharedProviders.Length > 0)
            {
                foreach (TProvider provider in sharedProviders)
                    AddProvider(provider);

                // This runs after all providers are added, so a derived DefaultPolicy that is
                // missing an assertion fails at construction rather than during a query.
                ValidateDefaultPolicy();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="providers">List of providers used to build this service.</param>
        public ECGeometryService(IList<TProvider> providers)
        {
            // The map is created before the null check, but on null input the constructor throws,
            // so no half-built service escapes.
            m_providerMap = new Dictionary<string, TProvider>();
            if (providers == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("providers"));

            // An empty list is allowed and gives a service with no providers. The default policy
            // is still checked below.
            foreach (TProvider provider in providers)
                AddProvider(provider);

            // Unlike the parameterless constructor, this check always runs, even when no providers
            // were given.
            ValidateDefaultPolicy();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Adds a provider to the ECGeometryService list.
        /// </summary>
        /// <remarks>
        /// Normally the providers are added automatically from the shared instances at
        /// service construction time, but this allows users to manually add instances.
        /// </remarks>
        public void AddProvider(TProvider provider)
        {
            // Null is rejected up front because the plugin id read on the next line would
            // otherwise throw an unclear NullReferenceException.
            if (provider == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("provider"));

            // The provider's own ECPluginID is the key, so two provider objects that report the
            // same id clash.
            string pluginId = provider.GetECPluginIdentifier().ECPluginID;
            // Adding the same instance twice is harmless. Only a different instance under an
            // already used id is refused.
            if (m_providerMap.ContainsKey(pluginId)
                && !ReferenceEquals(m_providerMap[pluginId], provider))
            {
                // The message carries the provider type name and the id, so the clash can be
                // traced to its source.
                throw ThrowingPolicy.Apply(new ArgumentException(typeof(TProvider).Name +
                            " ECGeometryService can not add the specified provider because another provider is already registered for the ECPlugin " + pluginId));
            }
            // Assigning through the indexer is an insert for a new id and a no-op for the same
            // instance.
            m_providerMap[pluginId] = provider;
        }

        /// <summary>
        /// Obtains a plugin id of the specified provider.
        /// </summary>
        /// <param name="pluginID">PluginID of the provider from which to obtain the plugin id.</param>
        /// <returns>
        /// An identifier representing the ECPlugin specific to the provider with the given plugin id.
        /// Null if the plugin id is not recognized or if the corresponding provider does not provide it's own
        /// ECPluginIdentifier instance.
        /// </returns>
        public virtual ECPluginIdentifier GetECPluginIdentifier(string pluginID)
        {
            // This throws on null rather than returning null, unlike the unknown-id case below.
            if (pluginID == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("pluginID"));

            // An unknown plugin id gives null, not an exception.
            TProvider provider = GetProviderInstance(pluginID);
            if (provider == null)
                return null;

            // This may still be null if the provider returns no identifier of its own.
            return provider.GetECPluginIdentifier();
        }

        /// <summary>
        /// Obtains a collection of plugin ids from all the providers.
        /// </summary>
        /// <returns>
        /// A collection of ECPluginIdentifier objects that may be empty, but will not be null.
        /// </returns>
        public virtual ICollection<ECPluginIdentifier> GetECPluginIdentifierCollection()
        {
            // A fresh list is built on every call, so callers may change it without touching the
            // map. With no providers it is empty, never null.
            List<ECPluginIdentifier> pluginIdCollection = new List<ECPluginIdentifier>();
            // The order follows the dictionary's key order, which is not guaranteed to match the
            // order of registration.
            foreach (TProvider provider in m_providerMap.Values)
            {
                // Null entries are possible if a provider returns a null identifier.
                pluginIdCollection.Add(provider.GetECPluginIdentifier());
            }
            return pluginIdCollection;
        }

        /// <summary>
        /// Returns the provider instance with the given plugin id.
        /// </summary>
        /// <param name="pluginID">Plugin id of the provider instance to return.</param>
        /// <returns>
        /// The provider instance with the given plugin id, or null if that plugin
        /// id has no associated provider instance.
        /// </returns>
        protected internal TProvider GetProviderInstance(string pluginID)
        {
            // This guard is needed because Dictionary.TryGetValue throws on a null key.
            if (pluginID == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("pluginID"));

            // If the id is absent, TryGetValue leaves provider as default(TProvider), which is
            // null for this reference type.
            TProvider provider;
            provider = default(TProvider);
            // TryGetValue is used so that a missing id gives null instead of a
            // KeyNotFoundException.
            m_providerMap.TryGetValue(pluginID, out provider);

            // Callers must check for null. The two connection/geometry policy loops further down
            // do not.
            return provider;
        }

        /// <summary>
        /// Obtains a policy for a specific provider being addressed by the plugin ID when asserting asbtractly 
        /// the policies contained in TServicePolicy implementation, or a provider-specific subset of that policy,
        /// contained in the parameter list.
        /// </summary>
        /// <param name="pluginID">Unique identifier of a provider implementation.</param>
        /// <param name="extendedParameters">
        /// Collection of parameters that are extended model-specific information that affects the policy to be retrieved,
        /// but is not part of the standard policy and not a one-to-one mapping to a parameter in another method/interface.
        /// This may be null if no extended parameters are required.
        /// </param>
        /// <returns>
        /// A policy instance with all its policy values asserted truthfully 
        /// based on the provider with the specified plugin id.
        /// </returns>
        public virtual TServicePolicy GetProviderPolicy(string pluginID, IExtendedParameters extendedParameters)
        {
            // Passing null means all assertions are requested, not none.
            return GetProviderPolicy(pluginID, extendedParameters, null);
        }

        /// <summary>
        /// Obtains a policy for a specific provider being addressed by the plugin ID when asserting asbtractly 
        /// the policies contained in TServicePolicy implementation, or a provider-specific subset of that policy,
        /// contained in the parameter list.
        /// </summary>
        /// <param name="pluginID">Unique identifier of a provider implementation.</param>
        /// <param name="extendedParameters">
        /// Collection of parameters that are extended model-specific information that affects the policy to be retrieved,
        /// but is not part of the standard policy and not a one-to-one mapping to a parameter in another method/interface.
        /// This may be null if no extended parameters are required.
        /// </param>
        /// <param name="policyAssertions">
        /// List of policy items of interest, or null to indicate that the entire policy object be returned.
        /// </param>
        /// <returns>
        /// A policy instance with at least the policy values requested asserted truthfully 
        /// based on the provider with the specified plugin id.
        /// </returns>
        public virtual TServicePolicy GetProviderPolicy(string pluginID, IExtendedParameters extendedParameters,
                            params string[] policyAssertions)
        {
            // A null id throws here, before the provider lookup is tried.
            if (pluginID == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("pluginID"));

            // An unregistered id is an error here, unlike GetECPluginIdentifier, which returns
            // null for it.
            TProvider provider = GetProviderInstance(pluginID);
            if (provider == null)
                throw ThrowingPolicy.Apply(new ProviderNotFoundException(pluginID,
                    "GetProviderPolicy failed because the specified pluginID is not registered with the service"));

            // A fresh policy is built per call, so answers from earlier queries never leak into
            // it.
            TServicePolicy policy = new TServicePolicy();
            // A null array means every assertion of TServicePolicy. An empty array means no
            // assertions at all, so only what the provider sets voluntarily is returned.
            ICollection<string> assertions;
            if (policyAssertions == null)
                assertions = ECPolicy.GetAllPolicyAssertionNames<TServicePolicy>();
            else
                assertions = policyAssertions;

            // Initiate the query against the matching provider
            provider.GetProviderPolicy(policy, assertions, extendedParameters);

            // Fill in policy assertions that were not asked from the default ECService policy
            FillDefaultAssertionValues(policy, assertions);

            // Every requested assertion now has a value, coming from the provider or from
            // DefaultPolicy.
            return policy;
        }

        /// <summary>
        /// Obtains the policy for this service when asserting abstractly the policies contained in the TServicePolicy
        /// implementation, or a provider-specific subset of that policy contained in the parameter list.
        /// </summary>
        /// <param name="GeometryRepositoryConnection">Established connections to a data store.</param>
        /// <param name="extendedParameters">
        /// Collection of parameters that are extended model-specific information that affects the policy to be retrieved,
        /// but is not part of the standard policy and not a one-to-one mapping to a parameter in another method/interface.
        /// This may be null if no extended parameters are required.
        /// </param>
        /// <returns>An ECPolicy object that contains the answers to abstractly asserting policies on 
        /// the GeometricAlignmentServiceConnection given the specified GeometryRepositoryConnection.</returns>
        public virtual TServicePolicy GetGeometryRepositoryConnectionPolicy(GeometryRepositoryConnection GeometryRepositoryConnection , IExtendedParameters extendedParameters)
        {
            // Passing null asks for all assertions.
            return GetGeometryRepositoryConnectionPolicy(GeometryRepositoryConnection, extendedParameters, null);
        }

        /// <summary>
        /// Obtains the policy for this service when asserting abstractly the policies contained in the TServicePolicy
        /// implementation, or a provider-specific subset of that policy contained in the parameter list.
        /// </summary>
        /// <param name="GeometryRepositoryConnection">Established connections to a data store.</param>
        /// <param name="extendedParameters">
        /// Collection of parameters that are extended model-specific information that affects the policy to be retrieved,
        /// but is not part of the standard policy and not a one-to-one mapping to a parameter in another method/interface.
        /// This may be null if no extended parameters are required.
        /// </param>
        /// <param name="policyAssertions">
        /// Specific policies the client is interested in asserting in order of min(policyAssertions.Length, all nonproprietary
        /// policy items).  If no policies to assert are provided, all of them are assumed.
        /// </param>
        /// <returns>An ECPolicy object that contains the answers to abstractly asserting policies on 
        /// the GeometricAlignmentServiceConnection given the specified GeometryRepositoryConnection.</returns>
        public virtual TServicePolicy GetGeometryRepositoryConnectionPolicy(GeometryRepositoryConnection GeometryRepositoryConnection,
                            IExtendedParameters extendedParameters, params string[] policyAssertions)
        {
            // The connection is checked before any provider is asked.
            if (GeometryRepositoryConnection == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("GeometryRepositoryConnection"));

            // Extract the provider collection from the input parameters.
            ICollection<string> providers = FilterProviderCollection(extendedParameters);
           
            // Obtain a policy object with all the policy assertions needed filled in by the providers
            TServicePolicy policy = new TServicePolicy();
            // The assertion set is resolved the same way as in GetProviderPolicy, with null
            // meaning all assertions.
            ICollection<string> assertions;
            if (policyAssertions == null)
                assertions = ECPolicy.GetAllPolicyAssertionNames<TServicePolicy>();
            else
                assertions = policyAssertions;

            // Every provider that passes the filter writes into the same policy object. When
            // several providers set the same assertion, the last one visited wins, and visit order
            // follows the key order.
            foreach (string provider in providers)
            {
                // This takes no null check. A filter that returns an id not in the map would make
                // the next line throw NullReferenceException.
                TProvider providerObject = GetProviderInstance(provider);
                providerObject.GetGeometryRepositoryConnectionPolicy(policy,
                                GeometryRepositoryConnection, assertions, extendedParameters);
            }
            // This runs after all providers, so defaults only fill gaps that every provider left
            // unset.
            FillDefaultAssertionValues(policy, assertions);
            // Every requested assertion now holds a value.
            return policy;
        }

        /// <summary>
        /// Returns the policy for the provider version(s) that would be used to open the Geometry repository
        /// associated with the GeometryRepositoryIdentifier.
        /// </summary>
        /// <param name="GeometryRepositoryIdentifier">Id of a connection to an alignment repository.</param>
        /// <param name="extendedParameters">
        /// Collection of parameters that are extended model-specific information that affects the policy to be retrieved,
        /// but is not part of the standard policy and not a one-to-one mapping to a parameter in another method/interface.
        /// This may be null if no extended parameters are required.
        /// </param>
        /// <returns>An ECPolicy object that contains the answers to abstractly asserting policies on 
        /// the GeometricAlignmentServiceConnection given the specified GeometryRepositoryConnection.</returns>
        public virtual TServicePolicy GetGeometryPolicy(GeometryRepositoryIdentifier GeometryRepositoryIdentifier , IExtendedParameters extendedParameters)
        {
            // Passing null asks for all assertions.
            return GetGeometryPolicy(GeometryRepositoryIdentifier, extendedParameters, null);
        }
        /// <summary>
        /// Returns the policy for the provider version(s) that would be used to open the Geometry repository
        /// associated with the GeometryRepositoryIdentifier.
        /// </summary>
        /// <param name="GeometryRepositoryIdentifier">Id of a connection to an alignment repository.</param>
        /// <param name="extendedParameters">
        /// Collection of parameters that are extended model-specific information that affects the policy to be retrieved,
        /// but is not part of the standard policy and not a one-to-one mapping to a parameter in another method/interface.
        /// This may be null if no extended parameters are required.
        /// </param>
        /// <param name="policyAssertions">
        /// Specific policies the client is interested in asserting in order of min(policyAssertions.Length, all nonproprietary
        /// policy items).  If no policies to assert are provided, all of them are assumed.
        /// </param>
        /// <returns>An ECPolicy object that contains the answers to abstractly asserting policies on 
        /// the GeometricAlignmentServiceConnection given the specified GeometryRepositoryConnection.</returns>
        public virtual TServicePolicy GetGeometryPolicy(GeometryRepositoryIdentifier GeometryRepositoryIdentifier,
                        IExtendedParameters extendedParameters, params string[] policyAssertions)
        {
            // The identifier is checked before any provider is asked.
            if (GeometryRepositoryIdentifier == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("GeometryRepositoryIdentifier"));

            // Extract the provider collection from the input parameters.
            ICollection<string> providers = FilterProviderCollection(extendedParameters);

            // Obtain a policy object with all the policy assertions needed filled in by the providers
            TServicePolicy policy = new TServicePolicy();
            // The assertion set is resolved the same way as in the other policy methods.
            ICollection<string> assertions;
            if (policyAssertions == null)
                assertions = ECPolicy.GetAllPolicyAssertionNames<TServicePolicy>();
            else
                assertions = policyAssertions;

            // Providers accumulate into one policy. The identifier's own PluginID does not narrow
            // this loop; only the extended-parameter filter does.
            foreach (string provider in providers)
            {
                // Lookups that miss give null, which the call below does not guard against.
                TProvider providerObject = GetProviderInstance(provider);
                providerObject.GetGeometryPolicy(policy,
                    GeometryRepositoryIdentifier, assertions, extendedParameters);
            }
            // Defaults fill only the assertions that no provider set.
            FillDefaultAssertionValues(policy, assertions);
            // The returned policy covers every requested assertion.
            return policy;
        }

        /// <summary>
        /// Returns true if the given plugin id has a provider instance registered with this service.
        /// If 'pluginID' is null, false is returned.
        /// </summary>
        /// <param name="pluginID">Plugin id of the provider instance to return.</param>
        /// <returns>
        /// True if the given plugin id has a provider instance registered with this service.
        /// </returns>
        public virtual bool IsProviderRegistered(string pluginID)
        {
            // Null throws here. This differs from the summary above, which says null returns
            // false.
            if (pluginID == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("pluginID"));

            // The check is by key alone, so ids are compared with the dictionary's default,
            // case-sensitive string equality.
            return m_providerMap.ContainsKey(pluginID);
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Common method code to verify that the default policy of the service is filled in.
        /// </summary>
        private void ValidateDefaultPolicy()
        {
            // DefaultPolicy is abstract and is read here from a constructor. A derived override
            // that depends on its own constructor having run would see uninitialized fields at
            // this point.
            ECPolicy defaultPolicy = DefaultPolicy;
            // A null default policy would make every later fill-in impossible, so it is reported
            // as a programmer error.
            if (defaultPolicy == null)
                throw ThrowingPolicy.Apply(new ProgrammerException("ECOM Service default policy can not be null."));

            // Foreach policy run through its values and get the default value from the service.
            foreach (string assertionName in ECPolicy.GetAllPolicyAssertionNames<TServicePolicy>())
            {
                // Every assertion name of TServicePolicy must have a default. This guarantees that
                // FillDefaultAssertionValues always has a value to copy.
                if (!defaultPolicy.ContainsAssertionValue(assertionName))
                {
                    // The message names the concrete service type and the first missing assertion,
                    // and checking stops there.
                    throw ThrowingPolicy.Apply(new ProgrammerException("The default policy for the service <" +
                        this.GetType() + "> does not contain a value for assertion <" + assertionName + ">"));
                }
            }
        }

        /// <summary>
        /// Ensures that all the assertions in the given assertions collection have values in the incoming policy
        /// instance filling in the value from the default service policy if a provider did not set that value.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Requires the derived classes to override the DefaultPolicy property, of which only the results are used by this method.
        /// </para>
        /// </remarks>
        private void FillDefaultAssertionValues(ECPolicy policy, ICollection<string> assertions)
        {
            // The property is read again on each call rather than cached, so an override may
            // return a different object each time.
            ECPolicy defaultPolicy = DefaultPolicy;
            // This is the same guard as at construction, since an override could start returning
            // null later.
            if (defaultPolicy == null)
                throw ThrowingPolicy.Apply(new ProgrammerException("ECOM Service default policy can not be null."));

            // Foreach assertion run through its values and set those that are not already set
            // from the default service policy.
            foreach (string assertionName in assertions)
            {
                // Values set by a provider are never overwritten. Caller-supplied names that are
                // not in the default policy rely on GetAssertionValue's own behavior.
                if (!policy.ContainsAssertionValue(assertionName))
                    policy.SetAssertionValue(assertionName, defaultPolicy.GetAssertionValue(assertionName));
            }
        }

        /// <summary>
        /// Uses the specified IExtendedParamaters collection to filter out the ECPluginIDs from the
        /// list of service provider IDs.
        /// </summary>
        protected internal ICollection<string> FilterProviderCollection(IExtendedParameters extendedParameters)
        {
            // Null means no filter, so every registered provider is used.
            ProviderFilter providerFilter = null;

            // See if the user has included the optional Provider filter argument.
            // (It is required at the graph level rather than the operations method level
            // so that the same filtering mechanism can be available for the origin operation and
            // for destination operations, meaning the client only has to set it once.
            if (extendedParameters != null && ProviderFilter.IsContainedIn(extendedParameters))
                providerFilter = ProviderFilter.GetFrom(extendedParameters);

            // The live key collection is returned, not a copy. Adding a provider while a caller is
            // iterating it would invalidate that enumeration.
            if (providerFilter == null)  // Use the provider list as is, unfiltered
                return m_providerMap.Keys;

            // The filter chooses which ids take part. It may return ids that are not registered,
            // and callers look each one up.
            return providerFilter.Filter(m_providerMap.Keys);
        }
        #endregion
    }
}
