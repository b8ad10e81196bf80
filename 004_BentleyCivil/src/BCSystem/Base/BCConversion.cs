/*
 * Wraps a set of native angle, rounding, length-unit and curve conversion routines from
 * bcivilcorewrapper.2.0.dll behind static C# methods. Each public method copies its arguments into
 * locals, hands them to the matching extern entry point, and returns whatever value the native
 * code writes into an out result or returns directly. No arithmetic, validation or state lives on
 * the managed side, so every numeric rule comes from the native library. The DLL is loaded on the
 * first call to any of these methods, and a missing DLL or entry point surfaces then as an
 * exception.
 */
using System.Runtime.InteropServices;

namespace Bentley.Civil.BCSystem.Base
    {
    /// <summary>
    /// Holds no fields and exposes only static members, so callers never need an instance and share
    /// no managed state between calls.
    /// </summary>
    public class BCConversion
        {

        #region Internal Methods

        //functions
        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_directionToAzimuthDegree ( ref double directionDegrees, out double resultP );
        /// <summary>
        /// Every extern here uses Cdecl, where the caller removes the arguments from the stack; a
        /// convention that differs from the native export would unbalance the stack on each call.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_directionToAzimuth ( ref double direction, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_azimuthToDirection ( ref double azimuth, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_azimuthToDirectionDegree ( ref double azimuthDegree, out double resultP );

        /// <summary>
        /// Unlike its neighbours, this entry point hands back its int result as the return value
        /// instead of through an out double.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern int __bcConversion_quadrantNumber ( ref double angle );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_degreeToRadian ( ref double angleInDegree, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_gradToRadian ( ref double angleInGrad, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_radianToDegree ( ref double angleInRadian, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_radianToGrad ( ref double angleInRadian, out double resultP );

        /// <summary>
        /// Two results come back here: an int return value and a double written through the out
        /// pointer.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern int __bcConversion_degreeToDM ( ref double degree, ref double minute, out double angleInRadian);

        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern int __bcConversion_degreeToDMS ( ref double degree, ref double minute, ref double second, out double angleInRadian );

        /// <summary>
        /// The degree argument is an int passed by value, so only whole degrees can reach the
        /// native side; minute and the radian value travel by reference as doubles.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_DMToDegree ( ref double angleInRadian, int degree, ref double minute, out double resultP );

        [DllImport ("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_DMSTodegree ( ref double angleInRadian, int degree, int minute, ref double second, out double resultP );

        /// <summary>
        /// The int method argument is passed through untouched; its meaning is defined only by the
        /// native routine.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_roundDouble(ref double roundedValue,ref double value, ref double increment, int method, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_roundDoubleByDecimalDigits ( ref double roundedValue, ref double value, int numberOfDecimalDigits, int method, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_usfootToMeter(ref double valueInUsFoot, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_internationalFootToMeter(ref double valueInInternationalFoot, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_meterToUsFoot(ref double valueInMeter, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_meterToInternationalFoot(ref double valueInMeter, out double resultP );

        /// <summary>
        /// The parameter is named valueInMeter but is forwarded as the input of the
        /// US-foot-to-international-foot routine.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_usFootToInternationalFoot(ref double valueInMeter, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_internationalFootToUsFoot(ref double valueInInternationalFoot, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_radiusToDegree ( ref double radius, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_radiusToDegreeChord( ref double radius, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_degreeToRadius ( ref double degree, out double resultP );

        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
        private static extern void __bcConversion_degreeToRadiusChord( ref double degree, out double resultP );

        #endregion


        #region API
        // Method to change direction to azimuth degree
        public static double DirectionToAzimuthDegree(double directionDegrees)
            {
            // Left unassigned because the out marshaling lets the native call fill it before it is
            // read.
            double resultP;
            // ref passes the address of this method's own copy of the argument, so even if native
            // code wrote through it, the caller's variable would stay unchanged.
            __bcConversion_directionToAzimuthDegree(ref directionDegrees, out resultP);
            // The value is returned exactly as the native call left it; NaN or infinity inputs are
            // not filtered on the way in or out.
            return resultP;
            }

        // Method to change direction to azimuth
        public static double DirectionToAzimuth(double direction)
            {
            double resultP;
            __bcConversion_directionToAzimuth(ref direction, out resultP);
            return resultP;
            }

        //Method to convert back direction
        public static double AzimuthToDirection(double azimuth)
            {
            double resultP;
            __bcConversion_azimuthToDirection(ref azimuth, out resultP);
            return resultP;
            }

       //Method to return direction
        public static double AzimuthToDirectionDegree(double azimuthDegree)
            {
            double resultP;
            __bcConversion_azimuthToDirectionDegree(ref azimuthDegree, out resultP);
            return resultP;
            }

        //Method to get Quadrant Number
        public static int QuadrantNumber(double angle)
            {
            // The native int is returned as-is, with no mapping or range check, so every possible
            // quadrant value is decided natively.
            return __bcConversion_quadrantNumber(ref angle);
            }

        // Converts an angle in degree to radian.
        public static double DegreeToRadian(double angleInDegree)
            {
            double resultP;
            // Same pattern as every double-to-double wrapper below: copy in by reference, read
            // back the out result.
            __bcConversion_degreeToRadian(ref angleInDegree, out resultP);
            return resultP;
            }

        // Converts an angle in grad to radian.
        public static double GradToRadian( double angleInGrad )
            {
            double resultP;
            __bcConversion_gradToRadian(ref angleInGrad, out resultP);
            return resultP;
            }

        // Converts an angle in radian to degree.
        public static double RadianToDegree(double angleInRadian)
            {
            double resultP;
            __bcConversion_radianToDegree(ref angleInRadian, out resultP);
            return resultP;
            }

        // Converts an angle in radian to grad.
        public static double RadianToGrad(double angleInRadian)
            {
            double resultP;
            __bcConversion_radianToGrad(ref angleInRadian, out resultP);
            return resultP;
            }

        // Converts an angle given in degree and minute to Radian.
        public static int DegreeToDM(double degree, double minute, out double angleInRadian)
            {
            // The caller's out variable is forwarded straight to the native out parameter, so the
            // native code writes it with no intermediate local, and the int status is returned
            // uninterpreted.
            return __bcConversion_degreeToDM(ref degree, ref minute, out angleInRadian);
            }

        // Converts an angle given in degree, minute and second to radian.
        public static int DegreeToDMS(double degree, double minute, double second, out double angleInRadian)
            {
            // Same forwarding as the two-part form, with a third double for seconds, also passed
            // by reference as a copy.
            return __bcConversion_degreeToDMS(ref degree, ref minute, ref second, out angleInRadian);
            }

        // Converts an angle in Radian into Degree and minute.
        public static double DMToDegree(double angleInRadian, int degree, double minute)
            {
            double resultP;
            // degree crosses as a 32-bit int by value while minute crosses by reference, matching
            // the extern signature order: radian, degree, minute, result.
            __bcConversion_DMToDegree(ref angleInRadian, degree, ref minute, out resultP);
            return resultP;
            }

        // Converts an angle in Radian into Degree, Minute, and second.
        public static double DMSTodegree(double angleInRadian, int degree, int minute, double second)
            {
            double resultP;
            // Argument order must match the extern exactly: radian, degree, minute, second,
            // result; swapping the two int positions would compile yet feed the native routine the
            // wrong values.
            __bcConversion_DMSTodegree(ref angleInRadian, degree, minute, ref second, out resultP);
            return resultP;
            }

        /// <summary>
        /// Rounds value by an increment through the native routine using the given method code;
        /// roundedValue goes by reference as a copy, so anything native writes into it is dropped
        /// and only resultP reaches the caller.
        /// </summary>
        public static double RoundDouble(double roundedValue, double value, double increment, int method)
            {
            double resultP;
            // No guard on a zero or negative increment or on the method code here; such values
            // reach the native routine unchanged.
            __bcConversion_roundDouble(ref roundedValue, ref value, ref increment, method, out resultP);
            return resultP;
            }

        // Rounds a number depending on the specified number of decimal digits.
        public static double RoundDoubleByDecimalDigits(double roundedValue, double value, int numberOfDecimalDigits, int method)
            {
            double resultP;
            // numberOfDecimalDigits and method are passed by value as ints, so any clamping of a
            // negative or large digit count happens only natively.
            __bcConversion_roundDoubleByDecimalDigits(ref roundedValue, ref value, numberOfDecimalDigits, method, out resultP);
            return resultP;
            }

        // Converts a value in US Foot into Meter.
        public static double USfootToMeter(double valueInUsFoot)
            {
            double resultP;
            // Length conversions repeat the one-input, one-output pattern; the conversion factor
            // is applied entirely on the native side.
            __bcConversion_usfootToMeter(ref valueInUsFoot, out resultP);
            return resultP;
            }

        // Converts a value in International Foot into Meter.
        public static double InternationalFootToMeter(double valueInInternationalFoot)
            {
            double resultP;
            // As with the other length wrappers, a zero, negative or very large value is passed on
            // without checks.
            __bcConversion_internationalFootToMeter(ref valueInInternationalFoot, out resultP);
            return resultP;
            }

        // Converts a value in Meter into US Foot.
        public static double MeterToUsFoot(double valueInMeter)
            {
            double resultP;
            // Inverse direction of the US foot conversion above, through its own entry point
            // rather than by dividing managed-side.
            __bcConversion_meterToUsFoot(ref valueInMeter, out resultP);
            return resultP;
            }

        // Converts a value in Meter into International Foot.
        public static double MeterToInternationalFoot(double valueInMeter)
            {
            double resultP;
            // Calls the dedicated meter-to-international-foot entry point; no managed result is
            // reused from the inverse conversion.
            __bcConversion_meterToInternationalFoot(ref valueInMeter, out resultP);
            return resultP;
            }
        // Converts a value in US Foot into International Foot.
        public static double USFootToInternationalFoot(double valueInMeter)
            {
            double resultP;
            // Whatever arrives in valueInMeter is handed on unchanged as the input to the
            // US-foot-to-international-foot entry point.
            __bcConversion_usFootToInternationalFoot(ref valueInMeter, out resultP);
            return resultP;
            }

        // Converts a value in International Foot into US Foot.
        public static double InternationalFootToUsFoot(double valueInInternationalFoot)
            {
            double resultP;
            // Converts through a single native call rather than chaining through meters on the
            // managed side.
            __bcConversion_internationalFootToUsFoot(ref valueInInternationalFoot, out resultP);
            return resultP;
            }

        // Converts a radius to a degree.
        public static double RadiusToDegree(double radius)
            {
            double resultP;
            // Curve conversions follow the same pattern; a zero radius is passed through, so its
            // result is whatever the native routine produces.
            __bcConversion_radiusToDegree(ref radius, out resultP);
            return resultP;
            }

        // Converts a radius to a curve degree of chord.
        public static double RadiusToDegreeChord(double radius)
            {
            double resultP;
            // Uses the chord-based entry point, which is a separate native routine from the plain
            // radius-to-degree one above.
            __bcConversion_radiusToDegreeChord(ref radius, out resultP);
            return resultP;
            }

        //Converts a degree to a radius.
        public static double DegreeToRadius(double degree)
            {
            double resultP;
            // No guard for a zero degree here, so whatever native does with it reaches the caller.
            __bcConversion_degreeToRadius(ref degree, out resultP);
            return resultP;
            }

        // Converts a curve degree of chord to a radius.
        public static double DegreeToRadiusChord(double degree)
            {
            double resultP;
            // Chord-based counterpart of DegreeToRadius; the two may give different radii for the
            // same degree because they call different native routines.
            __bcConversion_degreeToRadiusChord(ref degree, out resultP);
            return resultP;
            }
        #endregion
        }
    }
