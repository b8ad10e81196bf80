using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// Class of poles.
    /// </summary>
    public class Pole
    {
        /// <summary>
        /// Coordinates of the pole.
        /// </summary>
        public DPoint3d Coordinates;

        /// <summary>
        /// Weight of the pole.
        /// </summary>
        public double Weight;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Coordinates">Coordinates of pole</param>
        /// <param name="Weight">weight of the pole</param>
        public Pole(DPoint3d Coordinates, double Weight)
        {
            this.Coordinates = Coordinates;
            this.Weight = Weight;
        }
    }

    /// <summary>
    /// List of poles.
    /// </summary>
    public partial class BSplinePoleCollection : System.Collections.ReadOnlyCollectionBase
    {
        /// <summary>
        /// Pole at the given index.
        /// </summary>
        /// <param name="index">The 0-based index of the pole in the collection.</param>
        private Pole this[int index]
        {
            get { return (Pole)(this.InnerList[index]); }
        }
    }

    /// <summary>
    /// Bspline parameters.
    /// </summary>
    public class BSplineParameters
    {
        /// <summary>
        /// The has-radius flags record whether a radius was set at all, because any double, zero
        /// included, is a valid stored radius.
        /// </summary>
        bool            m_hasStartRadius;
        bool            m_hasEndRadius;
        double          m_startTangent;
        double          m_endTangent;
        double          m_startRadius;
        double          m_endRadius;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="startTangent">The tangent direction at the start of the bspline</param>
        /// <param name="endTangent">The tangent direction at the end of the bspline</param>
        public BSplineParameters(double startTangent, double endTangent)
        {
            m_startTangent   = startTangent;
            m_endTangent     = endTangent;
            m_hasStartRadius = false;
            m_hasEndRadius   = false;
        }

        /// <summary>
        /// The initial radius of curvature.
        /// </summary>
        public double StartRadius
        {
            get { return m_startRadius; }
            // Setting a radius, even to zero, marks it as explicitly given.
            set 
            { 
                m_startRadius    = value; 
                m_hasStartRadius = true;
            }
        }

        /// <summary>
        /// The final radius of curvature.
        /// </summary>
        public double EndRadius
        {
            get { return m_endRadius; }
            set 
            { 
                m_endRadius    = value; 
                m_hasEndRadius = true;
            }
        }

        /// <summary>
        /// The tangent direction at the start of the bspline
        /// </summary>
        public double StartTangent
        {
            get { return m_startTangent; }
            set { m_startTangent = value; }
        }

        /// <summary>
        /// The tangent direction at the end of the bspline
        /// </summary>
        public double EndTangent
        {
            get { return m_endTangent; }
            set { m_endTangent = value; }
        }

        /// <summary>
        /// Returns true if the start radius was explicitly set.
        /// </summary>
        public bool HasStartRadius
        {
            get { return m_hasStartRadius; }
        }

        /// <summary>
        /// Returns true if the end radius was explicitly set.
        /// </summary>
        public bool HasEndRadius
        {
            get { return m_hasEndRadius; }
        }

    }

    /// <summary>
    /// Class for BSplineParameters.
    /// </summary>
    public partial class BSpline : LinearElement, IReversible
    {

        private unsafe IBcLinearBSpline* m_unmanaged;

        internal unsafe BSpline(DPoint3d[] points, DVector3d[] tangents, [MarshalAs(UnmanagedType.U1)] bool closedCurve, [MarshalAs(UnmanagedType.U1)] bool chordLenKnots,
            [MarshalAs(UnmanagedType.U1)] bool colinearTangents, [MarshalAs(UnmanagedType.U1)] bool chordLenTangents, [MarshalAs(UnmanagedType.U1)] bool naturalTangents)
        {
            try
            {
                // The tangent array must hold at least two entries; only the x and y of the first
                // two are used, and z is dropped.
                _dPoint3d* poles = Helper.ConvertPoints(points);
                int numPoles = points.Length;
                _dPoint3d* tan = null;
                try
                {
                    tan = Helper.ConvertPoints(new DPoint3d[] { new DPoint3d(tangents[0].x, tangents[0].y), new DPoint3d(tangents[1].x, tangents[1].y) });
                    // The final argument is the tolerance passed to the native interpolation.
                    m_unmanaged = Bstatic.bcalIntp_interpolateBcurve(poles, numPoles, tan, closedCurve ? 1 : 0, chordLenKnots ? 1 : 0, colinearTangents ? 1 : 0, chordLenTangents ? 1 : 0, naturalTangents ? 1 : 0, 0.001);
                }
                finally
                {
                    // The converted pole and tangent buffers are freed here after the native
                    // curve is built.
                    Bstatic.bcMem_free(poles);
                    if (tan != null)
                        Bstatic.bcMem_free(tan);
                }
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="bspline">unmanaged bspline pointer</param>
        public unsafe BSpline(void* bspline)
        {
            try
            {
                m_unmanaged = Bstatic.bcalIntp_interpolateBcurve(bspline);
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Create a bspline by cubic interpolation.
        /// </summary>
        /// <param name="points">points to interpolate</param>
        /// <param name="tangents">array of two tangents at the start and the end of the bspline</param>
        /// <param name="closedCurve">true if is a closed curve</param>
        /// <param name="chordLenKnots">true to use chord lengths as knot spacing</param>
        /// <param name="colinearTangents">true to make the final segment colinear with the first segment</param>
        /// <param name="chordLenTangents">true to assume the exising tangents as initial estimates for chord length method</param>
        /// <param name="naturalTangents">true to compute tangents from natural spline end condition</param>
        /// <returns>Created bspline</returns>
        public static BSpline CreateByCubicInterpolation(DPoint3d[] points, DVector3d[] tangents, [MarshalAs(UnmanagedType.U1)] bool closedCurve,
            [MarshalAs(UnmanagedType.U1)] bool chordLenKnots, [MarshalAs(UnmanagedType.U1)] bool colinearTangents,
            [MarshalAs(UnmanagedType.U1)] bool chordLenTangents, [MarshalAs(UnmanagedType.U1)] bool naturalTangents)
        {
            // Each flag is passed in its own position.
            return new BSpline(points, tangents, closedCurve, chordLenKnots, colinearTangents, chordLenTangents, naturalTangents);
        }

        /// <summary>
        /// Creates a bspline with cubic interpolation from tangent and curvature.
        /// </summary>
        /// <param name="points">points to interpolate</param>
        /// <param name="tangents">array of two tangents at the start and the end of the bspline</param>
        /// <param name="endsRadius">radius of curvature at the start and the end of the bspline</param>
        /// <param name="closedCurve">true if is a closed curve</param>
        /// <returns>Created bspline</returns>
        public static BSpline CreateByCubicInterpolationWithCurvature(DPoint3d[] points, DVector3d[] tangents, double[] endsRadius, 
            [MarshalAs(UnmanagedType.U1)] bool closedCurve)
        {
            return new BSpline(points, tangents, endsRadius, closedCurve);
        }
        #region Implementation

        /// <summary>
        /// Accept visitor of a bspline.
        /// </summary>
        /// <param name="visitor">custom linearelementvisitor</param>
        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// The collection of poles.
        /// </summary>
        public unsafe BSplinePoleCollection PoleCollection
        {
            get
            {
                // A new collection wrapper is built on each access.
                return new BSplinePoleCollection(m_unmanaged);
            }
        }
    }
    #endregion
}
