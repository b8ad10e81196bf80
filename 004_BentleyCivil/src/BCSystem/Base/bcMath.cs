/*
 * Gives managed code static methods that each forward to one native routine through platform
 * invoke and return that routine's result. Each public method hands its arguments to the matching
 * private extern, which takes most doubles by pointer. It then returns either the native int
 * status or the value the native side wrote into an out parameter. No arithmetic, validation or
 * error handling happens on the managed side, so NaN, infinities, zero lengths and out-of-range
 * integers reach the native code unchanged. The class holds no fields, so calls share no managed
 * state and need no particular order.
 */
namespace Bentley.Civil.BCSystem.Base
{
	using System.Runtime.InteropServices;
	using Bentley.Civil.BCSystem.Base;

	/// <summary>
	/// Has only static members: nothing here needs an instance, and the default constructor yields
	/// an object with no state.
	/// </summary>
	public class BCMath 
	{
#region DLLImports
        /// <summary>
        /// Every extern below loads from the same native library with the Cdecl convention, so the
        /// caller clears the stack after each call. The library and each named entry point are
        /// resolved the first time that method runs. If the DLL cannot be loaded or an entry point
        /// is not found, DllNotFoundException or EntryPointNotFoundException is thrown at that
        /// first call rather than at startup. Parameters declared ref double reach the native side
        /// as pointers to double, so even pure inputs are passed by reference.
        /// </summary>
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_doubleMax")]
        private static extern void __bcMath_doubleMax (ref double value1, ref double value2, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_doubleMin")]
        private static extern void __bcMath_doubleMin (ref double value1, ref double value2, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_normalizeAngle")]
        private static extern void __bcMath_normalizeAngle (ref double angle, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_doublesNearEqual")]
        private static extern int __bcMath_doublesNearEqual (ref double value1, ref double value2, ref double tolerance);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_atan2")]
        private static extern void __bcMath_atan2 (ref double value1, ref double value2, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_anglesNearEqual")]
        private static extern int __bcMath_anglesNearEqual (ref double angle1, ref double angle2, ref double tolerance);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_distance2d")]
        private static extern void __bcMath_distance2d (ref double x1, ref double y1, ref double x2, ref double y2, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_distance3d")]
        private static extern void __bcMath_distance3d (ref double x1, ref double y1, ref double z1, ref double x2, ref double y2, ref double z2, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_direction2d")]
        private static extern void __bcMath_direction2d (ref double x1, ref double y1, ref double x2, ref double y2, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_locateByDistanceDirection2d")]
        private static extern int __bcMath_locateByDistanceDirection2d (out double x2P, out double y2P, ref double x1, ref double y1, ref double distance, ref double direction);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_locateByDistanceTangent2d")]
        private static extern int __bcMath_locateByDistanceTangent2d (out double x2P, out double y2P, ref double x1, ref double y1, ref double distance, ref double tgX, ref double tgY);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_locateByTranslationRotation2d")]
        private static extern int __bcMath_locateByTranslationRotation2d (out double xPtP, out double yPtP, ref double xPt, ref double yPt, ref double xTr, ref double yTr, ref double angle);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_angleBetweenDirections")]
        private static extern void __bcMath_angleBetweenDirections (ref double direction1, ref double direction2, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_intersectLineWithLine2d")]
        private static extern int __bcMath_intersectLineWithLine2d (out double xP, out double yP, ref double x1, ref double y1, ref double x2, ref double y2, ref double x3, ref double y3, ref double x4, ref double y4);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_offsetToLine2d")]
        private static extern int __bcMath_offsetToLine2d (out double offsetP, ref double x, ref double y, ref double x1, ref double y1, ref double x2, ref double y2);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_sideOfLine2d")]
        private static extern int __bcMath_sideOfLine2d (ref double x, ref double y, ref double x1, ref double y1, ref double x2, ref double y2);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_projectOnLine2d")]
        private static extern int __bcMath_projectOnLine2d (out double xP, out double yP, out double offsetP, ref double x, ref double y, ref double x1, ref double y1, ref double x2, ref double y2);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_projectOnLineDefinedByPointAndTangent2d")]
        private static extern int __bcMath_projectOnLineDefinedByPointAndTangent2d (out double xP, out double yP, out double positP, out double powerP, ref double x, ref double y, ref double x1, ref double y1, ref double xDir, ref double yDir);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_spiralLength")]
        private static extern void __bcMath_spiralLength (ref double db, ref double da, ref double r1, ref double r2, out double resultP);
        /// <summary>
        /// Unlike every other input in this list, the int arguments of this entry point and the
        /// next go by value, not through a pointer.
        /// </summary>
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_factorial")]
        private static extern void __bcMath_factorial (int n, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_factorialDivision")]
        private static extern void __bcMath_factorialDivision (int a, int b, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_scalarProduct2d")]
        private static extern void __bcMath_scalarProduct2d (ref double x1, ref double y1, ref double x2, ref double y2, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_crossProduct2d")]
        private static extern void __bcMath_crossProduct2d (ref double x1, ref double y1, ref double x2, ref double y2, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_calculateLineEquationFromOriginAndDirection2d")]
        private static extern int __bcMath_calculateLineEquationFromOriginAndDirection2d (out double aP, out double bP, out double cP, ref double x, ref double y, ref double xDir, ref double yDir);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_projectPointOnCircle2d")]
        private static extern int __bcMath_projectPointOnCircle2d (out double xProjP, out double yProjP, out double alphaP, ref double x, ref double y, ref double xC, ref double yC, ref double radius);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_compareDirectionToSector")]
        private static extern int __bcMath_compareDirectionToSector (out double inP, out double angleDifP, ref double direction, ref double startDir, ref double sweepAngle, ref double tolerance);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_solvePolynomialEquation")]
        private static extern int __bcMath_solvePolynomialEquation (ref double a, out double x, ref double tolerance);
        /// <summary>
        /// Each coordinate pair here is ordered y then x, and the wrapper mirrors that order
        /// exactly. Because all are doubles, swapping them at a call site still compiles and
        /// silently changes the result.
        /// </summary>
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_passTangentCurveThruPoint")]
        private static extern void __bcMath_passTangentCurveThruPoint (out double radiusP, ref double tangent1y, ref double tangent1x, ref double tangent2y, ref double tangent2x, ref double curvePiy, ref double curvePix, ref double pointy, ref double pointx);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_calculateIntersectionCircleCircle2d")]
        private static extern int __bcMath_calculateIntersectionCircleCircle2d (out double x1P, out double y1P, out double x2P, out double y2P, out int nbsolP, ref double ctr1X, ref double ctr1Y, ref double radius1, ref double ctr2X, ref double ctr2Y, ref double radius2, ref double tol);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_calculateIntersectionLineCircle2d")]
        private static extern int __bcMath_calculateIntersectionLineCircle2d (out double x1P, out double y1P, out double x2P, out double y2P, out int nbsolP, ref double a, ref double b, ref double c, ref double ctrX, ref double ctrY, ref double radius, ref double tol);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_calculateAngularSectorProduct")]
        private static extern int __bcMath_calculateAngularSectorProduct (out double vecDebXP, out double vecDebYP, out double angCenP, out int resultP, ref double vecDeb1X, ref double vecDeb1Y, ref double angCen1, ref double vecDeb2X, ref double vecDeb2Y, ref double angCen2);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_isDivisionPossible")]
        private static extern int __bcMath_isDivisionPossible (ref double numer, ref double denom);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_calculateAngularSectorSum")]
        private static extern int __bcMath_calculateAngularSectorSum (out double vecDebXP, out double vecDebYP, out double angCenP, ref double vecDeb1X, ref double vecDeb1Y, ref double angCen1, ref double vecDeb2X, ref double vecDeb2Y, ref double angCen2);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_getSweepAngleBetweenVectors2d")]
        private static extern void __bcMath_getSweepAngleBetweenVectors2d (ref double v1x, ref double v1y, ref double v2x, ref double v2y, out double resultP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_normalizeVector2d")]
        private static extern int __bcMath_normalizeVector2d (out double vxP, out double vyP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_normalizeVector3d")]
        private static extern int __bcMath_normalizeVector3d (out double vxP, out double vyP, ref double vzP);
        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__bcMath_arcGetRange2d")]
        private static extern int __bcMath_arcGetRange2d (out double xBLCornerP, out double yBLCornerP, out double xTRCornerP, out double yTRCornerP, ref double xCenter, ref double yCenter, ref double startDir, ref double sweepAngle, ref double radius);
        #endregion

        /// <summary>
        /// Wrappers of this shape pass their own parameter copies by reference and return what the
        /// native routine wrote into result. Since those pointers target the wrapper's copies, any
        /// native write to an input never reaches the caller.
        /// </summary>
        public static double DoubleMax ( double value1, double value2)
        {
               double result;
               __bcMath_doubleMax (ref value1, ref value2, out result);
               return result;
        }

        /// <summary>
        /// Forwarded unchanged; whatever the native routine does for NaN or equal arguments is
        /// exactly what the caller gets back.
        /// </summary>
        public static double DoubleMin ( double value1, double value2)
        {
               double result;
               __bcMath_doubleMin (ref value1, ref value2, out result);
               return result;
        }

        /// <summary>
        /// The range the angle ends up in is fixed by the native routine. No unit conversion
        /// happens here, so pass angles in the unit the rest of the native library uses.
        /// </summary>
        public static double NormalizeAngle ( double angle)
        {
               double result;
               __bcMath_normalizeAngle (ref angle, out result);
               return result;
        }

        /// <summary>
        /// The comparison comes back as the native int, not a bool, so callers must test it
        /// themselves. The tolerance is forwarded as given, including zero or negative values.
        /// </summary>
        public static int DoublesNearEqual ( double value1, double value2, double tolerance)
        {
               int result;
               result =  __bcMath_doublesNearEqual (ref value1, ref value2, ref tolerance);
               return result;
        }

        /// <summary>
        /// value1 and value2 reach the native routine in the order given. Nothing here adapts them
        /// to System.Math.Atan2's (y, x) order, so confirm which one the native side reads as y
        /// before relying on it.
        /// </summary>
        public static double Atan2 ( double value1, double value2)
        {
               double result;
               __bcMath_atan2 (ref value1, ref value2, out result);
               return result;
        }

        /// <summary>
        /// Same pattern as DoublesNearEqual: the native int comes back untouched, and the tolerance
        /// is not checked here.
        /// </summary>
        public static int AnglesNearEqual ( double angle1, double angle2, double tolerance)
        {
               int result;
               result =  __bcMath_anglesNearEqual (ref angle1, ref angle2, ref tolerance);
               return result;
        }

        /// <summary>
        /// Points travel as four loose coordinates rather than a point type, so argument position
        /// (x1, y1, x2, y2) is the only thing tying each x to its y.
        /// </summary>
        public static double Distance2d ( double x1, double y1, double x2, double y2)
        {
               double result;
               __bcMath_distance2d (ref x1, ref y1, ref x2, ref y2, out result);
               return result;
        }

        /// <summary>
        /// The same positional rule holds in 3D: the first three arguments describe one point and
        /// the last three the other.
        /// </summary>
        public static double Distance3d ( double x1, double y1, double z1, double x2, double y2, double z2)
        {
               double result;
               __bcMath_distance3d (ref x1, ref y1, ref z1, ref x2, ref y2, ref z2, out result);
               return result;
        }

        /// <summary>
        /// Coincident points are forwarded like any others; whatever value that yields is decided
        /// natively.
        /// </summary>
        public static double Direction2d ( double x1, double y1, double x2, double y2)
        {
               double result;
               __bcMath_direction2d (ref x1, ref y1, ref x2, ref y2, out result);
               return result;
        }

        /// <summary>
        /// Int-returning wrappers follow a second shape: out arguments point straight into the
        /// caller's variables, and the native int is handed back unexamined. Interpreting it, and
        /// deciding whether x2P and y2P are usable, is left to the caller.
        /// </summary>
        public static int LocateByDistanceDirection2d (out double x2P, out double y2P, double x1, double y1, double distance, double direction)
        {
               int result;
               result =  __bcMath_locateByDistanceDirection2d (out x2P, out y2P, ref x1, ref y1, ref distance, ref direction);
               return result;
        }

        /// <summary>
        /// The tangent (tgX, tgY) is forwarded as given; no normalization or zero-length check
        /// happens here.
        /// </summary>
        public static int LocateByDistanceTangent2d (out double x2P, out double y2P, double x1, double y1, double distance, double tgX, double tgY)
        {
               int result;
               result =  __bcMath_locateByDistanceTangent2d (out x2P, out y2P, ref x1, ref y1, ref distance, ref tgX, ref tgY);
               return result;
        }

        /// <summary>
        /// The point, translation and angle all go by pointer to local copies, so only xPtP and
        /// yPtP carry results back.
        /// </summary>
        public static int LocateByTranslationRotation2d (out double xPtP, out double yPtP, double xPt, double yPt, double xTr, double yTr, double angle)
        {
               int result;
               result =  __bcMath_locateByTranslationRotation2d (out xPtP, out yPtP, ref xPt, ref yPt, ref xTr, ref yTr, ref angle);
               return result;
        }

        /// <summary>
        /// Argument order is preserved; the two directions are not sorted or normalized before the
        /// call.
        /// </summary>
        public static double AngleBetweenDirections ( double direction1, double direction2)
        {
               double result;
               __bcMath_angleBetweenDirections (ref direction1, ref direction2, out result);
               return result;
        }

        /// <summary>
        /// The eight coordinates are forwarded in order as two point pairs. For parallel or
        /// degenerate input the wrapper raises no exception of its own: the returned int and
        /// whatever was written to xP and yP are all the caller gets.
        /// </summary>
        public static int IntersectLineWithLine2d (out double xP, out double yP, double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
        {
               int result;
               result =  __bcMath_intersectLineWithLine2d (out xP, out yP, ref x1, ref y1, ref x2, ref y2, ref x3, ref y3, ref x4, ref y4);
               return result;
        }

        /// <summary>
        /// Returns the native call directly instead of through a local; this behaves the same as
        /// the other int wrappers.
        /// </summary>
        public static int OffsetToLine2d (out double offsetP, double x, double y, double x1, double y1, double x2, double y2)
        {
              return __bcMath_offsetToLine2d (out offsetP, ref x, ref y, ref x1, ref y1, ref x2, ref y2);
        }

        /// <summary>
        /// The side is reported as a raw native int. Its values are defined by the native library,
        /// and nothing here maps them to an enum.
        /// </summary>
        public static int SideOfLine2d ( double x, double y,  double x1, double y1, double x2, double y2)
        {
               int result;
               result =  __bcMath_sideOfLine2d (ref x, ref y, ref x1, ref y1, ref x2, ref y2);
               return result;
        }

        /// <summary>
        /// Three outputs come back at once: the point in xP and yP and a value in offsetP,
        /// alongside the returned status.
        /// </summary>
        public static int ProjectOnLine2d (out double xP, out double yP, out double offsetP, double x, double y, double x1, double y1, double x2, double y2)
        {
               int result;
               result =  __bcMath_projectOnLine2d (out xP, out yP, out offsetP, ref x, ref y, ref x1, ref y1, ref x2, ref y2);
               return result;
        }

        /// <summary>
        /// Here the line is given by a point (x1, y1) and a direction (xDir, yDir) rather than two
        /// points. positP and powerP are extra outputs written only by the native side.
        /// </summary>
        public static int ProjectOnLineDefinedByPointAndTangent2d (out double xP, out double yP, out double positP, out double powerP, double x, double y, double x1, double y1, double xDir, double yDir)
        {
               int result;
               result =  __bcMath_projectOnLineDefinedByPointAndTangent2d (out xP, out yP, out positP, out powerP, ref x, ref y, ref x1, ref y1, ref xDir, ref yDir);
               return result;
        }

        /// <summary>
        /// db, da, r1 and r2 keep their order into the native call; no radius or sign check happens
        /// here.
        /// </summary>
        public static double SpiralLength ( double db, double da, double r1, double r2)
        {
               double result;
               __bcMath_spiralLength (ref db, ref da, ref r1, ref r2, out result);
               return result;
        }

        /// <summary>
        /// n is passed by value, and a negative n reaches the native routine unchecked. The result
        /// comes back as a double, so it is not bounded by int's range.
        /// </summary>
        public static double Factorial ( int n)
        {
               double result;
               __bcMath_factorial (n, out result);
               return result;
        }

        /// <summary>
        /// a and b are passed by value in the given order and are not compared or validated first.
        /// </summary>
        public static double FactorialDivision ( int a, int b)
        {
               double result;
               __bcMath_factorialDivision (a, b, out result);
               return result;
        }

        /// <summary>
        /// Both vectors go as separate components, first (x1, y1) then (x2, y2), without
        /// normalization.
        /// </summary>
        public static double ScalarProduct2d ( double x1, double y1, double x2, double y2)
        {
               double result;
               __bcMath_scalarProduct2d (ref x1, ref y1, ref x2, ref y2, out result);
               return result;
        }

        /// <summary>
        /// Order is preserved exactly as for ScalarProduct2d, so swapping the two vectors at a call
        /// site reaches the native routine swapped.
        /// </summary>
        public static double CrossProduct2d ( double x1, double y1, double x2, double y2)
        {
               double result;
               __bcMath_crossProduct2d (ref x1, ref y1, ref x2, ref y2, out result);
               return result;
        }

        /// <summary>
        /// The coefficients written to aP, bP and cP match by name and position the a, b and c
        /// inputs of CalculateIntersectionLineCircle2d. A line built here can therefore be passed
        /// straight on.
        /// </summary>
        public static int CalculateLineEquationFromOriginAndDirection2d (out double aP, out double bP, out double cP, double x, double y, double xDir, double yDir)
        {
               int result;
               result =  __bcMath_calculateLineEquationFromOriginAndDirection2d (out aP, out bP, out cP, ref x, ref y, ref xDir, ref yDir);
               return result;
        }

        /// <summary>
        /// alphaP is a third output written by the native routine beside the projected point. A
        /// zero radius, or a point at the centre, is passed through unchecked.
        /// </summary>
        public static int ProjectPointOnCircle2d (out double xProjP, out double yProjP, out double alphaP, double x, double y, double xC, double yC, double radius)
        {
               int result;
               result =  __bcMath_projectPointOnCircle2d (out xProjP, out yProjP, out alphaP, ref x, ref y, ref xC, ref yC, ref radius);
               return result;
        }

        /// <summary>
        /// Two doubles, inP and angleDifP, come back in addition to the returned int. direction,
        /// startDir, sweepAngle and tolerance are forwarded unchanged.
        /// </summary>
        public static int CompareDirectionToSector (out double inP, out double angleDifP, double direction, double startDir, double sweepAngle, double tolerance)
        {
               int result;
               result =  __bcMath_compareDirectionToSector (out inP, out angleDifP, ref direction, ref startDir, ref sweepAngle, ref tolerance);
               return result;
        }

        public static int SolvePolynomialEquation ( double a, out double x, double tolerance)
        {
               int result;
               result =  __bcMath_solvePolynomialEquation (ref a, out x, ref tolerance);
               return result;
        }

        /// <summary>
        /// This is the only wrapper with no status: the native routine returns void, so radiusP is
        /// the sole result and the explicit return adds nothing.
        /// </summary>
        public static void PassTangentCurveThruPoint (out double radiusP, double tangent1y, double tangent1x, double tangent2y, double tangent2x, double curvePiy, double curvePix, double pointy, double pointx)
        {
               __bcMath_passTangentCurveThruPoint (out radiusP, ref tangent1y, ref tangent1x, ref tangent2y, ref tangent2x, ref curvePiy, ref curvePix, ref pointy, ref pointx);
               return;
        }

        /// <summary>
        /// Two integers come back here: nbsolP through an out parameter and the method's own return
        /// value. They are separate native outputs and should not be confused. Both candidate
        /// points are written through pointers into the caller's variables, and tol is forwarded
        /// unchanged.
        /// </summary>
        public static int CalculateIntersectionCircleCircle2d (out double x1P, out double y1P, out double x2P, out double y2P, out int nbsolP, double ctr1X, double ctr1Y, double radius1, double ctr2X, double ctr2Y, double radius2, double tol)
        {
               int result;
               result =  __bcMath_calculateIntersectionCircleCircle2d (out x1P, out y1P, out x2P, out y2P, out nbsolP, ref ctr1X, ref ctr1Y, ref radius1, ref ctr2X, ref ctr2Y, ref radius2, ref tol);
               return result;
        }

        /// <summary>
        /// Uses the same output layout as the circle-circle case, but the line is given by the
        /// coefficients a, b and c instead of a second circle.
        /// </summary>
        public static int CalculateIntersectionLineCircle2d (out double x1P, out double y1P, out double x2P, out double y2P, out int nbsolP, double a, double b, double c, double ctrX, double ctrY, double radius, double tol)
        {
               int result;
               result =  __bcMath_calculateIntersectionLineCircle2d (out x1P, out y1P, out x2P, out y2P, out nbsolP, ref a, ref b, ref c, ref ctrX, ref ctrY, ref radius, ref tol);
               return result;
        }

        /// <summary>
        /// As with the circle intersections, two ints come back: resultP through an out parameter
        /// and a separate return value. Each input sector is given by a start vector and an angle,
        /// passed as the first set of three and then the second.
        /// </summary>
        public static int CalculateAngularSectorProduct (out double vecDebXP, out double vecDebYP, out double angCenP, out int resultP, double vecDeb1X, double vecDeb1Y, double angCen1, double vecDeb2X, double vecDeb2Y, double angCen2)
        {
               int result;
               result =  __bcMath_calculateAngularSectorProduct (out vecDebXP, out vecDebYP, out angCenP, out resultP, ref vecDeb1X, ref vecDeb1Y, ref angCen1, ref vecDeb2X, ref vecDeb2Y, ref angCen2);
               return result;
        }

        /// <summary>
        /// The test itself is native; this wrapper neither divides nor throws, it only returns the
        /// native int.
        /// </summary>
        public static int IsDivisionPossible ( double numer, double denom)
        {
               int result;
               result =  __bcMath_isDivisionPossible (ref numer, ref denom);
               return result;
        }

        /// <summary>
        /// Takes the same inputs as CalculateAngularSectorProduct but has no extra resultP output,
        /// so the returned int is the only status.
        /// </summary>
        public static int CalculateAngularSectorSum (out double vecDebXP, out double vecDebYP, out double angCenP, double vecDeb1X, double vecDeb1Y, double angCen1, double vecDeb2X, double vecDeb2Y, double angCen2)
        {
               int result;
               result =  __bcMath_calculateAngularSectorSum (out vecDebXP, out vecDebYP, out angCenP, ref vecDeb1X, ref vecDeb1Y, ref angCen1, ref vecDeb2X, ref vecDeb2Y, ref angCen2);
               return result;
        }

        /// <summary>
        /// Vector order is preserved, and zero-length vectors are forwarded unchecked.
        /// </summary>
        public static double GetSweepAngleBetweenVectors2d ( double v1x, double v1y, double v2x, double v2y)
        {
               double result;
               __bcMath_getSweepAngleBetweenVectors2d (ref v1x, ref v1y, ref v2x, ref v2y, out result);
               return result;
        }

        public static int NormalizeVector2d (out double vxP, out double vyP)
        {
               int result;
               result =  __bcMath_normalizeVector2d (out vxP, out vyP);
               return result;
        }

        public static int NormalizeVector3d (out double vxP, out double vyP, ref double vzP)
        {
               int result;
               result =  __bcMath_normalizeVector3d (out vxP, out vyP, ref vzP);
               return result;
        }

        /// <summary>
        /// The four corner outputs come back through pointers into the caller's variables. Centre,
        /// start direction, sweep and radius go as local copies, so native writes to them stay
        /// inside the wrapper.
        /// </summary>
        public static int ArcGetRange2d (out double xBLCornerP, out double yBLCornerP, out double xTRCornerP, out double yTRCornerP, double xCenter, double yCenter, double startDir, double sweepAngle, double radius)
        {
               int result;
               result =  __bcMath_arcGetRange2d (out xBLCornerP, out yBLCornerP, out xTRCornerP, out yTRCornerP, ref xCenter, ref yCenter, ref startDir, ref sweepAngle, ref radius);
               return result;
        }
	}
}
