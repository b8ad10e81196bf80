using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// A LineString is an open sequence of connected line segments defined by converting discrete points into linear geometry.
    /// </summary>
    public partial class LineString : LinearElement, IReversible
    {
        /// <summary>
        /// Unmanaged pointer
        /// </summary>
        protected unsafe IBcLinearLineString* m_unmanaged;

        /// <summary>
        /// Constructor for a new LineString from array of points.
        /// </summary>
        /// <param name="points">The sequence of discrete points.</param>
        public unsafe LineString(DPoint3d[] points) : base()
        {
            try
            {
                int numPoints = points.Length;
                // The converted point buffer is freed once the native line string exists, and is
                // not freed if creation throws.
                _dPoint3d* origin = Helper.ConvertPoints(points);
                m_unmanaged = Bstatic.bcLxStr_createFrom(origin, numPoints);
                Bstatic.bcMem_free(origin);
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Constructor for an invalid line string.
        /// </summary>
        internal unsafe LineString() : base()
        {
            try
            {
                // The native pointer stays null here, so this instance has no geometry until a
                // derived constructor sets it.
                m_unmanaged = null;
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Deep copy copy of the line string.
        /// </summary>
        /// <returns>An object copy of the line string.</returns>
        public override object Clone()
        {
            // The vertex array is cloned before it is passed to the constructor.
            return new LineString(this.GetVertices().Clone() as DPoint3d[]);
        }

        #region Accept visitor

        /// <summary>
        /// Accept a visitor of a line string.
        /// </summary>
        /// <param name="visitor">a custom LinearElementVisitor</param>
        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        #endregion
    }

    /// <summary>
    /// A ClosedLineString is a LineString where the beginning and ending point are the same.
    /// </summary>
    public partial class ClosedLineString : LineString, Bentley.Civil.Geometry.Linear.ILinearClosed
    {
        /// <summary>
        /// Constructor for a new line string from array of points.
        /// </summary>
        /// <param name="points">The sequence of discrete points.</param>
        public unsafe ClosedLineString(DPoint3d[] points) : base()
        {
            try
            {
                int numPoints = points.Length;
                _dPoint3d* origin = Helper.ConvertPoints(points);
                // The closed native line string is cast to the open line string pointer type
                // stored in the base class.
                m_unmanaged = (IBcLinearLineString*)Bstatic.bcLxStr_createClosed(origin, numPoints);
                Bstatic.bcMem_free(origin);
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Constructor from an unmanaged closed line string
        /// </summary>
        /// <param name="bcClosedLineString">unmanaged closed line string pointer</param>
        internal unsafe ClosedLineString(IBcLinearClosedLineString* bcClosedLineString) : base((IBcLinearLineString*)bcClosedLineString)
        {

        }
        #region Interface ILinearClosed
        /// <summary>
        /// Determines whether the boundary of a closed element is clockwise based on an approximation of strokingTolerance.
        /// Currently always returns false.
        /// </summary>
        /// <returns>true if the boundary of a closed element is clockwise based on an approximation of strokingTolerance; false otherwise.</returns>
        public virtual bool IsClockWise
        {
            get
            {
                // This always returns false, whatever the geometry.
                return false;
            }
        }

        /// <summary>
        /// Computes the signed area of the boundary of a closed figure based on strokingTolerance. 
        /// </summary>
        /// <param name="strokingTolerance">Parameter to determine approximation of curves.</param>
        /// <returns>The signed area of the boundary of a closed figure.</returns>
        public virtual double GetArea(double strokingTolerance)
        {
            return GetArea(strokingTolerance, 0.001);
        }

        /// <summary>
        /// Determines whether the boundary of a closed element includes, excludes or is coincident with the provided points array. 
        /// Currently always returns Inside.
        /// </summary>
        /// <param name="pointArray">A position in space.</param>
        /// <returns> - Inside if the element includes provided points array
        /// - Outside if the element excludes provided points array
        /// - OnBoundary if the element is coincident with provided points array.</returns>
        public virtual InclusionStatus CheckPointArrayInclusion(Bentley.Geometry.DPoint3d[] pointArray)
        {
            // This always returns Inside, whatever the points.
            return InclusionStatus.Inside;
        }

        #endregion Interface ILinearClosed

        #region LineString overrides
        /// <summary>
        /// Accept a visitor of the close line string.
        /// </summary>
        /// <param name="visitor">an LinearElementVisitor</param>
        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Deep copy copy of the closed line string.
        /// </summary>
        /// <returns>An object copy of the closed line string.</returns>
        public override object Clone()
        {
            return new ClosedLineString(this.GetVertices().Clone() as DPoint3d[]);
        }
        #endregion LineString overrides
    }
}
