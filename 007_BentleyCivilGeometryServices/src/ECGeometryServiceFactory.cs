using System;
using Bentley.Exceptions;
using Bentley.ECSystem;
using Bentley.ECSystem.Configuration;
using Bentley.ECSystem.Extensibility;

namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Factory class for the Geometric Alignment Service
    /// </summary>
    /// <typeparam name="TService">
    /// Type of service.
    /// </typeparam>
    /// <typeparam name="TServicePolicy">
    /// Type of policy for this service.
    /// </typeparam>
    /// <typeparam name="TProvider">
    /// Type of provider for this service.
    /// </typeparam>
    public class ECGeometryServiceFactory<TService, TServicePolicy, TProvider>
                where TService : ECGeometryService<TServicePolicy, TProvider>
                where TProvider : ECProvider<TServicePolicy>
                where TServicePolicy : ECPolicy, new()
    {
        #region Protected constructor
        /// <summary>
        /// Protected constructor
        /// </summary>
        protected ECGeometryServiceFactory()
        {
        }
        #endregion

        #region Protected/private member data
        /// <summary>
        /// The appsetting string constant denoting the service lead
        /// </summary>
        protected static readonly string APPSETTING_SERVICELEAD = (typeof(TService).Name) + "Lead";

        /// <summary>
        /// There is one lead per closed generic factory type, because static fields are separate
        /// for each set of type arguments.
        /// </summary>
        private static TService s_serviceLead = null;
        /// <summary>
        /// This lock guards only the lazy creation of the lead.
        /// </summary>
        private static object s_synchroot = new object();
        #endregion

        #region Service lead member methods
        /// <summary>
        /// Returns the service lead
        /// </summary>
        protected static TService GetService()
        {
            // Lazy initialize or initialize from the app setting
            if (s_serviceLead == null)
            {
                // The double-checked pattern keeps uncontended reads lock-free once the lead has
                // been set. The field is not volatile.
                lock (s_synchroot)
                {
                    // This second check stops two threads that both saw null from initializing
                    // twice.
                    if (s_serviceLead == null)
                        InitializeServiceLead();
                }
            }
            // This is never null here, because a failed initialization throws instead.
            return s_serviceLead;
        }

        /// <summary>
        /// This picks the lead service. A configured type name is matched exactly against FullName;
        /// otherwise the first registered implementation that has a shared instance is used.
        /// </summary>
        private static void InitializeServiceLead()
        {
            // A missing app setting (null) means any implementation will do.
            string setting = ConfigurationRoot.GetAppSetting(APPSETTING_SERVICELEAD);
            // The order of the implementations decides which one becomes the lead when no setting
            // is present.
            Type[] implementations = ExtensionDirectory.GetImplementationsOf(typeof(TService));
            if (implementations != null)
            {
                foreach (Type impl in implementations)
                {
                    // The match uses FullName, so a namespace-qualified name is required. A short
                    // or assembly-qualified name never matches.
                    if (setting == null || impl.FullName == setting)
                    {
                        // The as-cast yields null unless the directory returns an array typed as
                        // TService[], and in that case this implementation is skipped.
                        TService[] instances = ExtensionDirectory.GetSharedImplementationsOf(impl) as TService[];
                        // An implementation that is registered but has no shared instance is
                        // skipped, and the search goes on.
                        if (instances != null && instances.Length > 0)
                        {
                            // Only the first shared instance is used and any others are ignored.
                            s_serviceLead = instances[0];
                            break;
                        }
                    }
                }
            }
            // Failure throws, so GetService never caches a null lead and will retry on the next
            // call.
            if (s_serviceLead == null)
            {
                string problem;
                // The message says whether a configured type was not found or nothing was
                // registered at all.
                if (setting != null)
                    problem = "The specified service lead type <" + setting + "> does not exist";
                else
                    problem = "There are no registered service providers implementing <" + typeof(TService).Name + ">";
                // A plain Exception is thrown, so callers cannot catch a specific type for this
                // case.
                throw ThrowingPolicy.Apply(new Exception(problem));
            }
        }

        /// <summary>
        /// Registers an alternate service implementation with optional setting as the default signleton.
        /// </summary>
        /// <param name="serviceImplementation">An implementation type for the service being specialized.</param>
        /// <param name="setAsDefaultLead">
        /// If true, the lead will be set initially to the registered implmentation — if, and only if, there
        /// is no existing lead setting in the configuration currently.
        /// </param>
        public static void RegisterServiceImplementation(Type serviceImplementation, bool setAsDefaultLead)
        {
            // An existing lead setting is never overwritten, so configuration set earlier takes
            // precedence.
            if (setAsDefaultLead && ConfigurationRoot.GetAppSetting(APPSETTING_SERVICELEAD) == null)
            {
                // This stores FullName, which is the form the lead lookup compares against.
                ConfigurationRoot.SetAppSetting(APPSETTING_SERVICELEAD, serviceImplementation.FullName);
            }
            // The type is registered even when it does not become the default lead. This call
            // should come before the first GetService, because the lead is chosen only once.
            ExtensionDirectory.AddInterfaceImplementation(typeof(TService), serviceImplementation);
        }
        #endregion
    }
}
