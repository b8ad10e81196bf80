using System;
using System.Runtime.InteropServices;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{
    /// <summary>
    ///  Abstract class for various spiral segments.
    /// </summary>
    public abstract partial class Spiral : LinearElement, IReversible
    {
        private unsafe IBcLinearSpiral* m_spiralUnmanaged;
        private unsafe IBcLinearClothoid* m_clothoidUnmanaged;

        /// <summary>
        /// Gets type of this spiral
        /// </summary>
        public abstract SpiralType SpiralType { get; }

        /// <summary>
        /// Create an uninitialized spiral.
        /// </summary>
        protected Spiral()
        {
        }

        /// <summary>
        /// Creates a spiral from start point, radii, length and start direction.
        /// </summary>
        /// <param name="startPoint">start point</param>
        /// <param name="startRadius">the radius at start</param>
        /// <param name="endRadius">the radius at end</param>
        /// <param name="length">spiral length</param>
        /// <param name="startAngle">the direction at start</param>
        /// <param name="type">spiral type</param>
        /// <param name="cbType">cubic parabola type</param>
        /// <param name="clType">clothoid type</param>
        /// <param name="hand">hand</param>
        protected Spiral(DPoint3d startPoint, double startRadius, double endRadius, double length, double startAngle,
        SpiralType type, CubicParabolaType cbType, ClothoidType clType, Hand hand) : base()
        {
            // If any step throws, the partly built native object is released before the exception
            // is passed on.
            try
            {
                // Radii are taken as magnitudes first, so the caller's sign is ignored and only
                // the hand decides the sign given to the native engine.
                startRadius = Math.Abs(startRadius);
                endRadius = Math.Abs(endRadius);
                if (hand == Hand.CounterClockwise)
                {
                    // Counterclockwise spirals carry negative radii, but a radius of 0 or of 1e38
                    // and above is left positive so that it keeps meaning a straight (infinite
                    // radius) end.
                    if (startRadius < 1e38 && startRadius > 0)
                    {
                        startRadius = -startRadius;
                    }
                    if (endRadius < 1e38 && endRadius > 0)
                    {
                        endRadius = -endRadius;
                    }
                }
                // The last argument of InitializeSpiral is the native spiral type code; the values
                // match those in UnmanagedType, with cubic parabola variants added.
                switch (type)
                {
                    case SpiralType.Clothoid:
                        switch (clType)
                        {
                            case ClothoidType.Normal:
                                {
                                    InitializeSpiral(startPoint, startRadius, endRadius, length, startAngle,
                                    (int)SpiralUnmanagedType.CLOTHOID);
                                    return;
                                }
                            // Sine and Max clothoids fall out of the inner switch to the throw
                            // below, because this constructor has no code for them.
                            case ClothoidType.Sine:
                            case ClothoidType.Max:
                                {
                                    break;
                                }
                            // Any other clothoid type, including None, returns without
                            // initializing, leaving the spiral with no native geometry.
                            default:
                                {
                                    return;
                                }
                        }
                        throw new Exception("This constructor does not handle this type of spiral");
                    case SpiralType.Sinusoid:
                        InitializeSpiral(startPoint, startRadius, endRadius, length, startAngle,
                        (int)SpiralUnmanagedType.SINUSOID);
                        return;
                    case SpiralType.Biquadratic:
                        InitializeSpiral(startPoint, startRadius, endRadius, length, startAngle,
                        (int)SpiralUnmanagedType.BIQUADRATIC);
                        return;
                    case SpiralType.Cosine:
                        InitializeSpiral(startPoint, startRadius, endRadius, length, startAngle,
                        (int)SpiralUnmanagedType.COSINE);
                        return;
                    case SpiralType.Bloss:
                        InitializeSpiral(startPoint, startRadius, endRadius, length, startAngle,
                        (int)SpiralUnmanagedType.BLOSS);
                        return;
                    case SpiralType.CubicParabola:
                        // If cbType is neither Normal, CZECH nor NSW, unmanagedType stays 0, which is the
                        // clothoid code.
                        int unmanagedType = (int)SpiralUnmanagedType.CLOTHOID;
                        switch (cbType)
                        {
                            case CubicParabolaType.Normal:
                                {
                                    unmanagedType = (int)SpiralUnmanagedType.CUBIC;
                                    break;
                                }
                            case CubicParabolaType.CZECH:
                                {
                                    unmanagedType = (int)SpiralUnmanagedType.CZECH;
                                    break;
                                }
                            default:
                                {
                                    if (cbType == CubicParabolaType.NSW)
                                    {
                                        unmanagedType = (int)SpiralUnmanagedType.NSW;
                                    }
                                    break;
                                }
                        }
                        // A SpiralType not listed in this switch also returns without
                        // initializing.
                        InitializeSpiral(startPoint, startRadius, endRadius, length, startAngle, unmanagedType);
                        return;
                }

            }
            catch
            {
                Dispose(disposing: true);
                throw;
            }
        }

        /// <summary>
        /// Method to get length of spiral from spiral constant.
        /// Length is more well defined than the parameter for handling infinite radii.
        /// </summary>
        /// <param name="startRadius">the radius at start</param>
        /// <param name="endRadius">the radius at end</param>
        /// <param name="spiralConstant">the spiral constant</param>
        /// <returns>the spiral length</returns>
        public static double GetLengthFromSpiralConstant(double startRadius, double endRadius, double spiralConstant)
        {
            // The native engine does the computation; length is preferred over the parameter
            // because an infinite radius makes the parameter ill-defined.
            return Bstatic.bcClothLengthFromConstant(startRadius, endRadius, spiralConstant);
        }

        /// <summary>
        /// Convert managed spiral type to unmanaged spiral type constants
        /// </summary>
        /// <param name="type">spiral type</param>
        /// <returns>the unmanaged spiral type constant</returns>
        private static int UnmanagedType(SpiralType type)
        {
            // Unlisted types map to 0, the clothoid code.
            int iTokenMask = 0;
            switch (type)
            {
                case SpiralType.Clothoid:
                    iTokenMask = 0;
                    break;

                case SpiralType.Sinusoid:
                    iTokenMask = 4;
                    break;

                case SpiralType.Biquadratic:
                    iTokenMask = 32;
                    break;

                case SpiralType.Cosine:
                    iTokenMask = 128;
                    break;

                case SpiralType.Bloss:
                    iTokenMask = 1;
                    break;

                case SpiralType.CubicParabola:
                    iTokenMask = 16;
                    break;

            }
            return iTokenMask;

        }
    }

    /// <summary>
    /// Class for biquadratic spirals.
    /// </summary>
    public class Biquadratic : Spiral, IReversible
    {
        /// <summary>
        /// Create by unmanaged spiral pointer.
        /// </summary>
        /// <param name="bcSpiral">unmanaged spiral pointer</param>
        internal unsafe Biquadratic(IBcLinearSpiral* bcSpiral)
            : base(bcSpiral)
        {
        }
        /// <summary>
        /// Construct a biquadratic.
        /// </summary>
        /// <param name="startPoint">start point</param>
        /// <param name="startRadius">the radius at start</param>
        /// <param name="endRadius">the radius at end</param>
        /// <param name="length">spiral length</param>
        /// <param name="startAngle">the direction at start, in radians</param>
        /// <param name="hand">hand</param>
        public Biquadratic(DPoint3d startPoint, double startRadius, double endRadius, double length, double startAngle, Hand hand) : base(startPoint, startRadius, endRadius, length,
            startAngle, SpiralType.Biquadratic, CubicParabolaType.None, ClothoidType.None, hand)
        {
        }

        /// <summary>
        /// Spiral type.
        /// </summary>
        public override SpiralType SpiralType
        {
            get
            {
                return SpiralType.Biquadratic;
            }
        }

        /// <summary>
        /// Deep copy copy of the curve.
        /// </summary>
        /// <returns>An object copy of the original node.</returns>
        public override object Clone()
        {
            // Only the start point, start direction, length, radii and hand are needed to rebuild
            // the spiral; the end point is read but not passed on.
            DPoint3d spStart = this.StartPoint.Coordinates;
            DPoint3d spEnd = this.EndPoint.Coordinates;
            double direction = this.StartPoint.TangentDirection;
            double fLength = this.Length;
            double startRadius = this.StartRadius;
            double endRadius = this.EndRadius;
            Hand hand = this.Hand;
            return new Biquadratic(spStart, startRadius, endRadius, fLength, direction, hand);
        }

        /// <summary>
        /// Accept a visitor of the biquadratic.
        /// </summary>
        /// <param name="visitor">a custom LinearElementVisitor</param>
        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Flip the direction of traversal.
        /// </summary>
        public override void Reverse()
        {
            base.Reverse();
        }
    }

    /// <summary>
    /// Class for blosses.
    /// </summary>
    public class Bloss : Spiral, IReversible
    {
        /// <summary>
        /// Create by unmanaged spiral pointer.
        /// </summary>
        /// <param name="bcSpiral">unmanaged spiral pointer</param>
        internal unsafe Bloss(IBcLinearSpiral* bcSpiral)
            : base(bcSpiral)
        {
        }
        /// <summary>
        /// Construct a bloss,
        /// </summary>
        /// <param name="startPoint">start point</param>
        /// <param name="startRadius">the radius at start</param>
        /// <param name="endRadius">the radius at end</param>
        /// <param name="length">spiral length</param>
        /// <param name="startAngle">the direction at start, in radians</param>
        /// <param name="hand">hand</param>
        public Bloss(DPoint3d startPoint, double startRadius, double endRadius, double length, double startAngle, Hand hand) : 
            base(startPoint, startRadius, endRadius, length, startAngle, SpiralType.Bloss, CubicParabolaType.None, ClothoidType.None, hand)
        {
        }

        /// <summary>
        /// Get spiral type of this bloss
        /// </summary>
        public override SpiralType SpiralType
        {
            get { return SpiralType.Bloss; }
        }

        /// <summary>
        /// Creates a deep copy of the linear element.
        /// </summary>
        /// <returns>An object copy of the original node.</returns>
        public override object Clone()
        {
            // The copy is built from geometry values rather than sharing the native object.
            DPoint3d spStart = this.StartPoint.Coordinates;
            DPoint3d spEnd = this.EndPoint.Coordinates;
            double direction = this.StartPoint.TangentDirection;
            double fLength = this.Length;
            double startRadius = this.StartRadius;
            double endRadius = this.EndRadius;
            Hand hand = this.Hand;
            return new Bloss(spStart, startRadius, endRadius, fLength, direction, hand);
        }

        /// <summary>
        /// Accept a visitor of this bloss.
        /// </summary>
        /// <param name="visitor">a custom LinearElementVisitor</param>
        public override void Accept(LinearElementVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Flip the direction traversion of this bloss.
        /// </summary>
        public override void Reverse()
        {
            base.Reverse();
        }
    }
}
