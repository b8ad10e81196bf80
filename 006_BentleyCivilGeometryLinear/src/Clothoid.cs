using System;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    /// Class for clothoid segments.
    /// </summary>
    public class Clothoid : Spiral, IReversible
    {
        /// <summary>
        /// Clothoid type.
        /// </summary>
        protected ClothoidType m_ClothoidType;
       
        /// <summary>
        /// Static factory method to create a clothoid.
        /// </summary>
        /// <param name="startPoint">The 3d start point.</param>
        /// <param name="startRadius">The initial radius of curvature. Clockwise curves are positive. Double.MaxValue indicates
        /// a straight line. Must not be zero.</param>
        /// <param name="endRadius">The final radius of curvature. Clockwise curves are positive. Double.MaxValue indicates
        /// a straight line. Must not be zero.</param>
        /// <param name="length">The length of curve in mu-meters. If the specified length is zero, null will be returned.</param>
        /// <param name="startDirection">The initial tangent direction at the start of the curve, in degrees.
        /// Direction must be a valid doulbe type and have a compass heading in the range [0;360) degrees</param>
        /// <param name="hand">Hand type enum to define the direction for the spiral - clockwise or counterclockwise</param>
        /// <returns>The created Clothoid instance. If the specified length is zero, null will be returned.</returns>
        public static Clothoid Make(DPoint3d startPoint, double startRadius, double endRadius, double length, double startDirection, Hand hand)
        {
            // A length of zero or less and equal radii both return null instead of throwing, since
            // either gives no clothoid.
            if (length <= 0.0) return null;
            if (startRadius == endRadius) return null;
            return new Clothoid(startPoint, startRadius, endRadius, length, startDirection, hand);
        }

        /// <summary>
        /// Construct a Clothoid from pointer to IBcLinearClothoid structure.
        /// </summary>
        /// <param name="bcClothoid">pointer to IBcLinearClothoid structure</param>
        /// <param name="clothoidType">clothoid type</param>
        internal unsafe Clothoid(IBcLinearClothoid* bcClothoid, ClothoidType clothoidType)
            : base((IBcLinearSpiral*)bcClothoid)
        {

            // If setting the type fails, the native object passed in is released before the
            // exception is passed on.
            try
            {
                m_ClothoidType = clothoidType;
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Construct a Clothoid from pointer to IBcLinearClothoid structure.
        /// </summary>
        /// <param name="bcClothoid">pointer to IBcLinearClothoid structure</param>
        internal unsafe Clothoid(IBcLinearClothoid* bcClothoid) : base((IBcLinearSpiral*)bcClothoid)
        {

            try
            {
                m_ClothoidType = ClothoidType.Normal;
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Construct a Clothoid from pointer to IBcLinearSpiral structure.
        /// </summary>
        /// <param name="bcSpiral">pointer to IBcLinearSpiral structure</param>
        internal unsafe Clothoid(IBcLinearSpiral* bcSpiral) : base(bcSpiral)
        {
            try
            {
                m_ClothoidType = ClothoidType.Normal;
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Create an uninitialized spiral.
        /// </summary>
        protected Clothoid()
        {
        }

        /// <summary>
        /// Construct a Clothoid from start point, radii, length and start direction.
        /// </summary>
        /// <param name="startPoint">start point</param>
        /// <param name="startRadius">the radius at start</param>
        /// <param name="endRadius">the radius at end</param>
        /// <param name="length">clothoid length</param>
        /// <param name="startDirection">the direction at start in radians</param>
        /// <param name="hand">hand</param>
        public Clothoid(DPoint3d startPoint, double startRadius, double endRadius, double length, double startDirection, Hand hand) : base(startPoint,
            startRadius,
            endRadius,
            length,
            startDirection,
            SpiralType.Clothoid,
            Bentley.Civil.Geometry.Linear.CubicParabolaType.None,
            Bentley.Civil.Geometry.Linear.ClothoidType.Normal,
            hand)
        {
           
            try
            {
                m_ClothoidType = ClothoidType.Normal;
            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        #region Properties
        /// <summary>
        /// Returns the clothoid type of the clothoid.
        /// It may be clothoid cubed, clothoid max, clothoid ninth, clothoid sine or clothoid normal.
        /// </summary>
        public virtual Bentley.Civil.Geometry.Linear.ClothoidType ClothoidType
        {
            get { return m_ClothoidType; }
        }

        /// <summary>
        /// Returns the parameter of the clothoid.
        /// </summary>
        public double Parameter
        {
            get { return Constant; }
        }

        /// <summary>
        /// Spiral type.
        /// </summary>
        public override SpiralType SpiralType
        {
            get { return Bentley.Civil.Geometry.Linear.SpiralType.Clothoid; }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Calculates the local (x,y) coordinates of a clothoid at a given parameter.
        /// </summary>
        /// <param name="t">A parameter indicting the position on the curve in the interval [0.0,1.0].</param>
        /// <returns>Returns the local coordinates of this clothoid at the given parameter t.</returns>
        public DPoint3d GetLocalCoodinatesAtParameter(double t)
        {
            // The result is the point at t minus IntrinsicPoint, with the offset set to 0.
            DPoint3d gp1, gp2 = new DPoint3d();

            gp1 = GetPointAtParameterOffset(t, 0.0).Coordinates;
            return Helper.Minus(gp1, this.IntrinsicPoint);
        }

        /// <summary>
        /// Deep copy copy of the clothoid.
        /// </summary>
        /// <returns>Clone of the Clothoid</returns>
        public override object Clone()
        {
            // The rebuilt clothoid always has the Normal type, whatever m_ClothoidType this one
            // holds.
            DPoint3d spStart = this.StartPoint.Coordinates;
            DPoint3d spEnd = this.EndPoint.Coordinates;
            double direction = this.StartPoint.TangentDirection;
            double fLength = this.Length;
            double startRadius = this.StartRadius;
            double endRadius = this.EndRadius;
            Hand hand = this.Hand;
            return new Clothoid(spStart, startRadius, endRadius, fLength, direction, hand);
        }

        /// <summary>
        /// Flip the direction of traversal.
        /// </summary>
        public override void Reverse()
        {
            base.Reverse();
        }

        /// <summary>
        /// Accept a visitor of the clothoid.
        /// </summary>
        /// <param name="visitor">a custom LinearElementVisitor</param>
        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }
        #endregion
    }
}
