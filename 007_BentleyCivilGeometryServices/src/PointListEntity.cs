#region Usings
using Bentley.Geometry;
using Bentley.Civil.Geometry.Linear;

#endregion
namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Base class for Geometric entities representing a list of Plan (2d) points.
    /// </summary>
    abstract public class PointListEntity : GeometricEntity
    {
        /// <summary>
        /// Returns the DPoint3d Coordinates collection associated with the PointList.
        /// </summary>
        abstract public DPoint3d[] Coordinates
        { get; }
        /// <summary>
        /// Set the Coordinates of the PointListEntity.
        /// </summary>
        /// <param name="value">DPoint3d Coordinate Collection</param>
        abstract public void SetCoordinates(DPoint3d[] value);
    }
}
