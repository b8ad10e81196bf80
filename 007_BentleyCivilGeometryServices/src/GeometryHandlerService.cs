#region Usings
using Bentley.ECSystem;
using Bentley.Collections;
#endregion
namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Abstract service for the Alignment Handler
    /// </summary>
    public abstract class GeometryHandlerService : ECGeometryService<GeometryRepositoryConnectionServicePolicy, GeometryHandlerProvider>
    {
        #region GeometricAlignmentService Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        protected GeometryHandlerService()
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="providers">List of providers used to build this service.</param>
        protected GeometryHandlerService(System.Collections.Generic.IList<GeometryHandlerProvider> providers)
            : base(providers)
        {
        }
        #endregion

        #region GeometricAlignmentService methods
        /// <summary>
        /// Given a GeometryRepositoryConnection instance, return a GeometryHandler instance.
        /// </summary>
        public abstract GeometryHandler GetGeometryHandler(GeometryRepositoryConnection connection, IExtendedParameters extendedParamters);
#endregion
    }
}
