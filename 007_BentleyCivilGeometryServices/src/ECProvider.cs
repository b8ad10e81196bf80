using System.Collections.Generic;
using Bentley.ECSystem;
using Bentley.Collections;

namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Abstract class for providing information to the GeometricAlignmentServices
    /// </summary>
    public abstract class ECProvider<TServicePolicy> where TServicePolicy : ECPolicy, new()
    {
        #region Abstract methods
        /// <summary>
        /// Gets the plugin identifier for the geometric alignment service provider on a derived class. 
        /// </summary>
        public abstract ECPluginIdentifier GetECPluginIdentifier();

#endregion

        #region Protected constructor
        /// <summary>
        /// Protected constructor
        /// </summary>
        protected ECProvider()
        {
        }

#endregion

        #region ECProvider methods
        /// <summary>
        /// Gets the provider policy when polling against the GeometricAlignmentService objects about the capabilities
        /// and limitations of the specified policy assertions.
        /// </summary>
        public virtual void GetProviderPolicy(TServicePolicy policy, ICollection<string> policyAssertions, IExtendedParameters extendedParameters)
        {
        }
        /// <summary>
        /// Gets the repository connection policy when polling against the GeometricAlignmentService objects about the capabilities
        /// and limitations of the specified policy assertions.
        /// </summary>
        public virtual void GetGeometryRepositoryConnectionPolicy(TServicePolicy policy, GeometryRepositoryConnection GeometryRepositoryConnection, ICollection<string> policyAssertions, IExtendedParameters extendedParameters)
        {
        }
        /// <summary>
        /// Gets the Geometric policy when polling against the GeometricAlignmentService objects about the capabilities
        /// and limitations of the specified policy assertions.
        /// </summary>
        public virtual void GetGeometryPolicy(TServicePolicy policy, GeometryRepositoryIdentifier GeometryRepositoryIdentifier, ICollection<string> policyAssertions, IExtendedParameters extendedParameters)
        {
        }
#endregion
    }
    /// <summary>
    /// Abstract class for providing the points for the GeometricAlignmentServices
    /// </summary>
    public abstract class GeometryHandlerProvider : ECProvider<GeometryRepositoryConnectionServicePolicy>
    {
        #region Abstract methods
        /// <summary>
        /// Given a GeometryRepositoryConnection instance, return a GeometryHandler instance.
        /// </summary>
        public abstract GeometryHandler GetGeometryHandler(GeometryRepositoryConnection connection, IExtendedParameters extendedParamters);
#endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        protected GeometryHandlerProvider()
        {
        }

#endregion
    }
}
