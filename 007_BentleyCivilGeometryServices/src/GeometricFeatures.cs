namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Class providing a list of geometric features on a provider by provider basis.
    /// </summary>
    public class GeometricFeatures
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public GeometricFeatures()
        {
        }
        #endregion
    }
}
