using System;
using Bentley.Geometry;

namespace Bentley.Civil.Geometry.Linear
{

    /// <summary>
    /// Enum based on BCDMELSubClass.
    /// </summary>
    public enum GeometricType
    {
        CompoundElment = 16,
        LinearLine3d = 15,
        LinearLineString3d = 14,
        LinearClosedLineSttring = 7,
        LinearLineString = 6,
        LinearLine = 5,
        LinearCircularArc = 4,
        LinearClothoid = 3,
        LinearSpriral = 2,
        Undefined = 1,
        ProfileComplex = 13,
        ClosedLinearComplex = 12,
        LinearComplex = 11,
        ProfileLineString = 10,
        ProfileLine = 9,
        ProfileParabola = 8
    };

    /// <summary>
    /// Enum of types for cubic parabolas, Normal is the default.
    /// </summary>
    public enum CubicParabolaType
    {
        /// <summary>
        /// Spiral types that are not cubic parabolas pass None.
        /// </summary>
        None = 0,
        /// <summary>
        /// Normal cubic parabola which is close to cosine
        /// </summary>
        Normal = 1,
        /// <summary>
        /// Czech cubic parabola.
        /// </summary>
        CZECH = 2,
        /// <summary>
        /// NSW cubic parabola.
        /// </summary>
        NSW = 3

    };
    /// <summary>
    ///  Enum of types for clothoid, Normal is the default.
    /// </summary>
    public enum ClothoidType
    {
        /// <summary>
        /// Spiral types that are not clothoids pass None.
        /// </summary>
        None = 0,
        /// <summary>
        /// Normal Clothoid
        /// </summary>
        Normal = 1,
        /// <summary>
        /// GEOPAK Clothoid.
        /// </summary>
        GEOPAK = 2,
        /// <summary>
        /// GEOMACAO Clothoid.
        /// </summary>
        GeoMacao = 3,
        /// <summary>
        /// Sine Clothoid.
        /// </summary>
        Sine = 4,
        /// <summary>
        /// Max Clothoid.
        /// </summary>
        Max = 5

    };

    /// <summary>
    /// Enum used to setup the scenario when one linear is projected onto another.
    /// </summary>    
    public enum ProjectionBackOption
    {
        None,
        /// <summary>
        /// All points on the projected linear are projection from the projectable.
        /// </summary>
        Projection,
        /// <summary>
        /// Points on the projected linear are obtained wheter using projection, perpendicular or linear projection without interpolation (using the step).
        /// </summary>
        Perpendicular
    };

    /// <summary>
    /// Enum of curvature types.
    /// </summary>
    public enum SpiralType
    {
        Clothoid = 1,
        Sinusoid = 2,
        Biquadratic = 3,
        Cosine = 4,
        Bloss = 5,
        CubicParabola = 6
    };

    /// <summary>
    /// Enum of unmanaged curvature types 
    /// </summary>
    public enum SpiralUnmanagedType
    {
        /// <summary>
        /// CLOTHOID is 0 and every other value is a distinct power of two.
        /// </summary>
        CLOTHOID = 0,
        BLOSS = 1,
        HALF_BLOSS = 2,
        SINUSOID = 4,
        HALF_SINUSOID = 8,
        CUBIC = 16,
        BIQUADRATIC = 32,
        HALF_BIQUADRATIC = 64,
        COSINE = 128,
        HALF_COSINE = 256,
        CZECH = 512,
        NSW = 1024
    };

    /// <summary>
    /// Enum for profile options.
    /// </summary>
    public enum ProfileHighLowPointMode
    {
        All,
        /// <summary>
        /// Returns low points only.
        /// </summary>
        LowOnly,
        /// <summary>
        /// Returns high points only.
        /// </summary>
        HighOnly
    };

    /// <summary>
    /// Enum of stroking method.
    /// </summary>
    public enum StrokingMethod
    {
        ByChord,
        ByStep
    };

    /// <summary>
    /// Enum of stroking method by step.
    /// </summary>
    public enum StrokingByStepMethod
    {
        Increment,
        EqualDistance
    };
    /// <summary>
    /// The values match the integers described for point inclusion: 1 inside, 2 overlap, 0 outside.
    /// </summary>
    public enum InclusionStatus
    {
        Overlap = 2,
        Inside = 1,
        Outside = 0
    }
    /// <summary>
    /// Internal used constainst.
    /// </summary>
    public enum Hand
    {
        /// <summary>
        /// The sign of the value gives the turning direction.
        /// </summary>
        Clockwise = 1,
        CounterClockwise = -1
    }

    [Flags]
    public enum ConnectionPointTypes
    {
        Spiral_Spiral_SameCurvatureSign = 1, // bcCONNECTIONPOINT_Spiral_Spiral_SameCurvatureSign	
        Spiral_Spiral_ReverseCurvatureSign = 2, // bcCONNECTIONPOINT_Spiral_Spiral_ReverseCurvatureSign	
        /// <summary>
        /// This value is the union of both spiral-to-spiral curvature cases (1|2).
        /// </summary>
        Spiral_Spiral = 3, //	bcCONNECTIONPOINT_Spiral_Spiral	
        Spiral_Line = 4, //	bcCONNECTIONPOINT_Spiral_Line	
        Spiral_CircularArc = 8, // bcCONNECTIONPOINT_Spiral_CircularArc	
        Line_Spiral = 16, // bcCONNECTIONPOINT_Line_Spiral	
        CircularArc_Spiral = 32, //	bcCONNECTIONPOINT_CircularArc_Spiral	
        Curve_Curve_ReverseCurvatureSign = 64, // bcCONNECTIONPOINT_Curve_Curve_ReverseCurvatureSign	
        Curve_Curve_SameCurvatureSign = 128, // bcCONNECTIONPOINT_Curve_Curve_SameCurvatureSign	
        /// <summary>
        /// This value is the union of both curve-to-curve curvature cases (64|128).
        /// </summary>
        Curve_Curve = 192, //	bcCONNECTIONPOINT_Curve_Curve	
        Line_Curve = 256, // bcCONNECTIONPOINT_Line_Curve	
        Curve_Line = 512, // bcCONNECTIONPOINT_Curve_Line	
        Line_Line = 1024, //	bcCONNECTIONPOINT_Line_Line	
        Start = 2048, //	bcCONNECTIONPOINT_Start	
        End = 4096, //		bcCONNECTIONPOINT_End	
        LineStringInternal = 8192, //	bcCONNECTIONPOINT_LineStringInternal	
        /// <summary>
        /// This sets every non-sign bit, so it covers every flag above.
        /// </summary>
        All = 0x7FFFFFFF
    }

    /// <summary>
    /// Represents a linear which can be closed.
    /// </summary>
    public interface ILinearClosed
    {
        /// <summary>
        /// Indicates if the element is clockwise when traversed.
        /// </summary>
        bool IsClockWise { get; }
        /// <summary>
        /// Returns the area of the element
        /// </summary>
        /// <param name="strokingTolerance">The tolerance for stroking the object during computation. If 0, then the horizontal projected length of the element is used.</param>
        /// <returns>The area of the geometry.</returns>
        double GetArea(double strokingTolerance);
        /// <summary>
        /// Returns the area of the element
        /// </summary>
        /// <param name="strokingTolerance">The tolerance for stroking the object during computation. If 0, then the horizontal projected length of the element is used.</param>
        /// <param name="tol">The tolerance used when checking if the area of any portion of the element is 0. The complex element is broken down into primitives before the computation, this parameter indicates if any part of the element is planar enough. If 0, then 1e-6 is used by default.</param>
        /// <returns>The area of the geometry.</returns>
        double GetArea(double strokingTolerance, double tol);
        /// <summary>
        /// Checks the inclusion of point array in the element.
        /// </summary>
        /// <param name="pointArray">Array of 3d points. If the components of the element are compound, the partition reflects one for each external array, otherwise the outcome corresponds to the first point in the array.</param>
        /// <returns>An array of status corresponding to either 1 (Inside), 2 (Overlap) or 0 (Outsiders).</returns>
        InclusionStatus CheckPointArrayInclusion(DPoint3d[] pointArray);
    }
    /// <summary>
    /// Represents a reversible linear element.
    /// </summary>
    public interface IReversible
    {
        /// <summary>
        /// Reverses the traversal order of a linear. Computes the inverse of a IReversible element.
        /// </summary>
        void Reverse();
    }
}
