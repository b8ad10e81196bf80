using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// Class representing the result of projecting a linear onto another linear by points.
    /// </summary>
    public class LinearPointProjectionResult
    {

        /// <summary>
        /// The stored collections are the ones passed in; the constructor makes no new collections.
        /// </summary>
        LinearPointCollection m_pointOnThis;
        LinearPointCollection m_pointOnProjected;
        /// <summary>
        /// This is true when the points on the projected linear run opposite to those on this
        /// linear.
        /// </summary>
        bool m_pointOnProjectedReversed;
        /// <summary>
        /// Internal constructor called by method linear linearPointProjection.
        /// </summary>
        /// <param name="pointOnThis">The collection of points on 'this' linear.</param>
        /// <param name="pointOnProjected">The collection of points on the projected linear.</param>
        /// <param name="pointOnProjectedReversed">Returns true if the projected array is traversed in the reverse order.</param>
        internal LinearPointProjectionResult(
            LinearPointCollection pointOnThis,
            LinearPointCollection pointOnProjected,
            bool pointOnProjectedReversed)
        {
            m_pointOnThis = pointOnThis;
            m_pointOnProjected = pointOnProjected;
            m_pointOnProjectedReversed = pointOnProjectedReversed;
        }
        /// <summary>
        /// Returns the collection of points on 'this' linear.
        /// </summary>
        public LinearPointCollection PointOnThis
        {
            get
            {
                return m_pointOnThis;
            }
        }
        /// <summary>
        /// Returns the collection of points on the projected linear.
        /// </summary>
        public LinearPointCollection PointOnProjected
        {
            get
            {
                return m_pointOnProjected;
            }
        }
        /// <summary>
        /// Returns true if the projected array is traversed in the reverse order.
        /// </summary>
        public bool PointOnProjectedReversed
        {
            get
            {
                return m_pointOnProjectedReversed;
            }
        }
    }

    /// <summary>
    /// Class holding the result of projecting the segments of a linear onto another linear by point in a perpendicular direction.
    /// </summary>
    public class LinearPointProjectionBySegmentsResult
    {
        /// <summary>
        /// Entry i of each array belongs to the same segment index.
        /// </summary>
        LinearPointCollection[] m_segPointsOnProjSArray;
        LinearPointCollection[] m_segPointsOnPerpArray;
        int m_numElPntArrays;
        /// <summary>
        /// This may be null when no segment is reversed. Otherwise it holds numElPntArrays entries
        /// of 1 or 0.
        /// </summary>
        unsafe int* m_isReverseArray;
        /// <summary>
        /// Internal constructor only called by getPointPerpProjectionBySegments.
        /// </summary>
        /// <param name="segPointsOnProjSArray">Collection of points on projectable segments.</param>
        /// <param name="segPointsOnPerpArray">Collection of points on the perpendiculator segments.</param>
        /// <param name="isReverseArray">An array of integers, with values of 1 or 0, denoting if the traversal of segments is done in the reverse order, returns NULL if there's no reverse.</param>
        /// <param name="numElPntArrays">Number of point arrays.</param>
        unsafe internal LinearPointProjectionBySegmentsResult(
            LinearPointCollection[] segPointsOnProjSArray,
            LinearPointCollection[] segPointsOnPerpArray,
            int* isReverseArray,
            int numElPntArrays)
        {
            m_segPointsOnProjSArray = segPointsOnProjSArray;
            m_segPointsOnPerpArray = segPointsOnPerpArray;
            // Only the pointer is kept here; the integers are not copied.
            m_isReverseArray = isReverseArray;
            m_numElPntArrays = numElPntArrays;
        }
        /// <summary>
        /// Returns the collection of points on the segments of thisLinear.
        /// </summary>
        public LinearPointCollection[] SegmentPointsOnThisArray
        {
            get
            {
                return m_segPointsOnProjSArray;
            }
        }
        /// <summary>
        /// Returns the collection of points on the segments of the projected linear.
        /// </summary>
        public LinearPointCollection[] SegmentPointsOnProjectedArray
        {
            get
            {
                return m_segPointsOnPerpArray;
            }
        }
        /// <summary>
        /// Returns an array of integers corresponding to the segments, with values of 1 or 0, denoting if the traversals on the segments of the projected linear is done in the reverse order, returns NULL if there's no reverse.
        /// </summary>
        unsafe public int* IsReverseArray
        {
            get
            {
                return m_isReverseArray;
            }
        }
    } // LinearPointProjectionBySegmentsResult
}
