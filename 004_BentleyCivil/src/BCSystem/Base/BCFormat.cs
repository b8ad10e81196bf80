/*
 * Converts between numbers and display text for civil quantities such as slopes, plain doubles,
 * angles, directions, stations and quadrant parts, mostly by wrapping exports of two native
 * libraries. Each wrapper turns string inputs into byte arrays with Base.StringToByteArray and
 * allocates a fixed 256-byte array for every text output. It then calls the Cdecl export, converts
 * each output array back with Base.ByteArrayToString and returns the native integer result
 * unchanged. Parsing wrappers work the other way: text goes in, and out parameters bound straight
 * to the caller's variables carry the values back. FormatByNameStation and ParseByNameStation are
 * managed code only and handle "name number+number" station text; the parser reads back what the
 * formatter writes when the name has no inner spaces.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Bentley.Civil.BCSystem.Base
{
    /// <summary>
    /// All members are static and the class declares no fields, so it needs no instance and keeps
    /// no managed state between calls.
    /// </summary>
    public class BCFormat
    {
        /// <summary>
        /// SlopeToString treats the pointer as a UTF-16 buffer it owns, and it does not read this
        /// integer result.
        /// </summary>
        [DllImport("bcivilbase.2.0.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int bcFormat_slopeToString(IntPtr pszString, double dValue, int nBC_SLOPE_FORMAT, int nPrecision);

        /// <summary>
        /// Gets its result in four ordered steps: allocate an unmanaged wide-character buffer, let
        /// the native export fill it, copy the text out, and free the buffer.
        /// </summary>
        public static string SlopeToString(double dValue, int nBC_SLOPE_FORMAT, int nPrecision)
        {
            // StringToHGlobalUni copies 256 spaces plus a terminating null into unmanaged memory,
            // which gives the export a writable buffer of that size. The spaces are only filler,
            // so an untouched buffer would read back as 256 spaces.
            IntPtr sz = Marshal.StringToHGlobalUni("".PadRight(256));
            bcFormat_slopeToString(sz, dValue, nBC_SLOPE_FORMAT, nPrecision);
            // PtrToStringUni reads characters up to the first null, so the result ends wherever
            // the native side terminated its text.
            string ret = Marshal.PtrToStringUni(sz);
            // Frees the buffer only after the text has been copied into a managed string; reading
            // after this line would touch freed memory, so the order of these two steps matters.
            Marshal.FreeHGlobal(sz);
            return ret;
        }

        /// <summary>
        /// EntryPoint fixes the exported name that the runtime binds to, so renaming the C# method
        /// does not change which native function is called.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_doubleWithPrefixSuffix", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_doubleWithPrefixSuffix(
            byte[] returnStringP,
            byte[] prefixP,
            byte[] suffixP,
            int decimalPlaces,
            ref double number
        );

        /// <summary>
        /// Adds a prefix and a suffix around the formatted number. Both strings go through
        /// Base.StringToByteArray, the text comes back through a 256-byte array, and the native
        /// result code is returned as is.
        /// </summary>
        public static int DoubleWithPrefixSuffix(
            out string returnStringP,
            string prefixP,
            string suffixP,
            int decimalPlaces,
            double number
        )
        {
            int __returnValue;
            // The export receives only the array and not its length, so the text it writes has to
            // fit in these 256 bytes.
            byte[] ____returnStringP = new byte[256];
            byte[] ___prefixP = Base.StringToByteArray(prefixP);
            byte[] ___suffixP = Base.StringToByteArray(suffixP);

            // number is a by-value C# parameter, so ref passes the address of this method's local
            // copy, and any change the export makes to it is never seen by the caller.
            __returnValue = __bcFormat_doubleWithPrefixSuffix(____returnStringP, ___prefixP, ___suffixP, decimalPlaces, ref number);

            returnStringP = Base.ByteArrayToString(____returnStringP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_doubleByDecimalDigits", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_doubleByDecimalDigits(
            byte[] returnStringP,
            ref double number,
            int decimalPlaces
        );

        /// <summary>
        /// Same marshalling as DoubleWithPrefixSuffix without prefix or suffix. Note that the
        /// extern takes the number before decimalPlaces, as its export expects.
        /// </summary>
        public static int DoubleByDecimalDigits(
            out string returnStringP,
            double number,
            int decimalPlaces
        )
        {
            int __returnValue;
            byte[] ____returnStringP = new byte[256];

            __returnValue = __bcFormat_doubleByDecimalDigits(____returnStringP, ref number, decimalPlaces);

            returnStringP = Base.ByteArrayToString(____returnStringP);
            return (__returnValue);
        }



        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_doubleByDecimalDigitsNoTrunc", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_doubleByDecimalDigitsNoTrunc(
            byte[] returnStringP,
            ref double number,
            int decimalPlaces
        );

        /// <summary>
        /// Marshals exactly like DoubleByDecimalDigits; only the export differs, so any difference
        /// between the two outputs comes from the native side.
        /// </summary>
        public static int DoubleByDecimalDigitsNoTrunc(
            out string returnStringP,
            double number,
            int decimalPlaces
        )
        {
            int __returnValue;
            byte[] ____returnStringP = new byte[256];

            __returnValue = __bcFormat_doubleByDecimalDigitsNoTrunc(____returnStringP, ref number, decimalPlaces);

            returnStringP = Base.ByteArrayToString(____returnStringP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_doubleBySignificantDigits", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_doubleBySignificantDigits(
            byte[] returnStringP,
            ref double number,
            int significantDigits
        );

        /// <summary>
        /// Same shape as DoubleByDecimalDigits, with the digit count passed as significantDigits.
        /// </summary>
        public static int DoubleBySignificantDigits(
            out string returnStringP,
            double number,
            int significantDigits
        )
        {
            int __returnValue;
            byte[] ____returnStringP = new byte[256];

            __returnValue = __bcFormat_doubleBySignificantDigits(____returnStringP, ref number, significantDigits);

            returnStringP = Base.ByteArrayToString(____returnStringP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getFormattedAngle", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getFormattedAngle(
            byte[] formattedAngle,
            ref double angleInRadian,
            int angleFormat,
            int decimalDigits,
            byte[] degreeDelimiter,
            byte[] minuteDelimiter,
            byte[] secondDelimiter
        );

        /// <summary>
        /// Formats an angle given in radians. Each delimiter is converted to its own byte array,
        /// and the three are passed in degree, minute, second order after the format and digit
        /// counts.
        /// </summary>
        public static int GetFormattedAngle(
            out string formattedAngle,
            double angleInRadian,
            int angleFormat,
            int decimalDigits,
            string degreeDelimiter,
            string minuteDelimiter,
            string secondDelimiter
        )
        {
            int __returnValue;
            byte[] ___formattedAngle = new byte[256];
            byte[] ___degreeDelimiter = Base.StringToByteArray(degreeDelimiter);
            byte[] ___minuteDelimiter = Base.StringToByteArray(minuteDelimiter);
            byte[] ___secondDelimiter = Base.StringToByteArray(secondDelimiter);

            __returnValue = __bcFormat_getFormattedAngle(___formattedAngle, ref angleInRadian, angleFormat, decimalDigits, ___degreeDelimiter, ___minuteDelimiter, ___secondDelimiter);

            formattedAngle = Base.ByteArrayToString(___formattedAngle);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getFormattedAngleExt", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getFormattedAngleExt(
            byte[] formattedAngle,
            ref double angleInRadian,
            int angleFormat,
            int decimalDigits,
            int options,
            byte[] degreeDelimiter,
            byte[] minuteDelimiter,
            byte[] secondDelimiter,
            byte[] gradeDelimiter
        );

        /// <summary>
        /// Like GetFormattedAngle, with an options integer passed through unchanged between
        /// decimalDigits and the delimiters.
        /// </summary>
        public static int GetFormattedAngleExt(
            out string formattedAngle,
            double angleInRadian,
            int angleFormat,
            int decimalDigits,
            int options,
            string degreeDelimiter,
            string minuteDelimiter,
            string secondDelimiter
        )
        {
            int __returnValue;
            byte[] ___formattedAngle = new byte[256];
            byte[] ___degreeDelimiter = Base.StringToByteArray(degreeDelimiter);
            byte[] ___minuteDelimiter = Base.StringToByteArray(minuteDelimiter);
            byte[] ___secondDelimiter = Base.StringToByteArray(secondDelimiter);

            __returnValue = __bcFormat_getFormattedAngleExt(___formattedAngle, ref angleInRadian, angleFormat, decimalDigits, options, ___degreeDelimiter, ___minuteDelimiter, ___secondDelimiter, ___degreeDelimiter);

            formattedAngle = Base.ByteArrayToString(___formattedAngle);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_doubleAngleToFormattedAngle", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_doubleAngleToFormattedAngle(
            byte[] formattedAngle,
            ref double angleInRadian,
            int angleFormat,
            int decimalDigits,
            byte[] degreeDelimiter,
            byte[] minuteDelimiter,
            byte[] secondDelimiter
        );

        /// <summary>
        /// Takes the same parameters and marshals them the same way as GetFormattedAngle, but calls
        /// a different export.
        /// </summary>
        public static int DoubleAngleToFormattedAngle(
            out string formattedAngle,
            double angleInRadian,
            int angleFormat,
            int decimalDigits,
            string degreeDelimiter,
            string minuteDelimiter,
            string secondDelimiter
        )
        {
            int __returnValue;
            byte[] ___formattedAngle = new byte[256];
            byte[] ___degreeDelimiter = Base.StringToByteArray(degreeDelimiter);
            byte[] ___minuteDelimiter = Base.StringToByteArray(minuteDelimiter);
            byte[] ___secondDelimiter = Base.StringToByteArray(secondDelimiter);

            __returnValue = __bcFormat_doubleAngleToFormattedAngle(___formattedAngle, ref angleInRadian, angleFormat, decimalDigits, ___degreeDelimiter, ___minuteDelimiter, ___secondDelimiter);

            formattedAngle = Base.ByteArrayToString(___formattedAngle);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getDoubleAngle", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getDoubleAngle(
            out double angleInRadian,
            byte[] formattedAngleP
        );

        /// <summary>
        /// Parses angle text. No output buffer is needed because text only flows in, and the out
        /// double is marshalled from the export straight into the caller's variable.
        /// </summary>
        public static int GetDoubleAngle(
            out double angleInRadian,
            string formattedAngleP
        )
        {
            int __returnValue;
            byte[] ___formattedAngleP = Base.StringToByteArray(formattedAngleP);

            __returnValue = __bcFormat_getDoubleAngle(out angleInRadian, ___formattedAngleP);

            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getDoubleAngleExt", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getDoubleAngleExt(
            out double angleInRadian,
            int angleUnit,
            byte[] formattedAngleP
        );

        /// <summary>
        /// Like GetDoubleAngle, with angleUnit passed through unchanged before the text, in the
        /// order the export takes it.
        /// </summary>
        public static int GetDoubleAngleExt(
            out double angleInRadian,
            int angleUnit,
            string formattedAngleP
        )
        {
            int __returnValue;
            byte[] ___formattedAngleP = Base.StringToByteArray(formattedAngleP);

            __returnValue = __bcFormat_getDoubleAngleExt(out angleInRadian, angleUnit, ___formattedAngleP);

            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getFormattedDirection", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getFormattedDirection(
            byte[] formattedDirectionP,
            ref double angleInRadian,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            byte[] degreeDelimiter,
            byte[] minuteDelimiter,
            byte[] secondDelimiter
        );

        /// <summary>
        /// angleFormat and directionFormat are both ints, so the compiler cannot catch them being
        /// swapped. Their order here must match the export's order.
        /// </summary>
        public static int GetFormattedDirection(
            out string formattedDirectionP,
            double angleInRadian,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            string degreeDelimiter,
            string minuteDelimiter,
            string secondDelimiter
        )
        {
            int __returnValue;
            byte[] ___formattedDirectionP = new byte[256];
            byte[] ___degreeDelimiter = Base.StringToByteArray(degreeDelimiter);
            byte[] ___minuteDelimiter = Base.StringToByteArray(minuteDelimiter);
            byte[] ___secondDelimiter = Base.StringToByteArray(secondDelimiter);

            __returnValue = __bcFormat_getFormattedDirection(___formattedDirectionP, ref angleInRadian, angleFormat, directionFormat, decimalDigits, ___degreeDelimiter, ___minuteDelimiter, ___secondDelimiter);

            formattedDirectionP = Base.ByteArrayToString(___formattedDirectionP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getDoubleDirection", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getDoubleDirection(
            out double angleInRadian,
            byte[] formattedDirectionP
        );

        /// <summary>
        /// Reverses GetFormattedDirection: the direction text goes in as bytes and the radian value
        /// comes back through the out parameter.
        /// </summary>
        public static int GetDoubleDirection(
            out double angleInRadian,
            string formattedDirectionP
        )
        {
            int __returnValue;
            byte[] ___formattedDirectionP = Base.StringToByteArray(formattedDirectionP);

            __returnValue = __bcFormat_getDoubleDirection(out angleInRadian, ___formattedDirectionP);

            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getDoubleDirectionExt", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getDoubleDirectionExt(
            out double angleInRadian,
            int directionFormat,
            int angleUnit,
            byte[] formattedDirectionP
        );

        /// <summary>
        /// directionFormat and angleUnit are both ints placed before the text, so their order must
        /// match the export's order.
        /// </summary>
        public static int GetDoubleDirectionExt(
            out double angleInRadian,
            int directionFormat,
            int angleUnit,
            string formattedDirectionP
        )
        {
            int __returnValue;
            byte[] ___formattedDirectionP = Base.StringToByteArray(formattedDirectionP);

            __returnValue = __bcFormat_getDoubleDirectionExt(out angleInRadian, directionFormat, angleUnit, ___formattedDirectionP);

            return (__returnValue);
        }




        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getDoubleStationRegion", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getDoubleStationRegion(
            out double station,
            out int region,
            byte[] formattedStation
        );

        /// <summary>
        /// Parses one station text into two outputs, a station value and a region number, both
        /// written by the export into the caller's variables.
        /// </summary>
        public static int GetDoubleStationRegion(
            out double station,
            out int region,
            string formattedStation
        )
        {
            int __returnValue;
            byte[] ___formattedStation = Base.StringToByteArray(formattedStation);

            __returnValue = __bcFormat_getDoubleStationRegion(out station, out region, ___formattedStation);

            return (__returnValue);
        }


        /// <summary>
        /// The extern is named __bcFormat_getFormattedStation but binds to the export
        /// __bcFormat_getFormattedStationEx through EntryPoint, and it takes an extra
        /// allowNegativeStations argument.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getFormattedStationEx", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getFormattedStation(
            byte[] formattedStationP,
            ref double station,
            int decimalDigits,
            int stationFormat,
            int addPlusAhead,
            int allowNegativeStations
        );

        /// <summary>
        /// Exposes five of the extern's six arguments. The sixth, allowNegativeStations, is fixed
        /// below.
        /// </summary>
        public static int GetFormattedStation(
            out string formattedStationP,
            double station,
            int decimalDigits,
            int stationFormat,
            int addPlusAhead
        )
        {
            int __returnValue;
            byte[] ___formattedStationP = new byte[256];

            // Passes 1 for allowNegativeStations on every call, so callers of this method cannot
            // turn that setting off.
            __returnValue = __bcFormat_getFormattedStation(___formattedStationP, ref station, decimalDigits, stationFormat, addPlusAhead, 1);

            formattedStationP = Base.ByteArrayToString(___formattedStationP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getFormattedStationExt", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getFormattedStationExt(
            byte[] formattedStationP,
            ref double station,
            int decimalDigits,
            int stationFormat,
            int aheadTruncation,
            int addPlusAhead
        );

        /// <summary>
        /// aheadTruncation comes before addPlusAhead, and both are ints, so the order must match
        /// the export's order.
        /// </summary>
        public static int GetFormattedStationExt(
            out string formattedStationP,
            double station,
            int decimalDigits,
            int stationFormat,
            int aheadTruncation,
            int addPlusAhead
        )
        {
            int __returnValue;
            byte[] ___formattedStationP = new byte[256];

            __returnValue = __bcFormat_getFormattedStationExt(___formattedStationP, ref station, decimalDigits, stationFormat, aheadTruncation, addPlusAhead);

            formattedStationP = Base.ByteArrayToString(___formattedStationP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__bcFormat_getFormattedStationRegion", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __bcFormat_getFormattedStationRegion(
            byte[] formattedStationP,
            ref double station,
            int region,
            int decimalDigits,
            int stationFormat
        );

        /// <summary>
        /// The region goes between the station and decimalDigits, mirroring the two values
        /// GetDoubleStationRegion returns.
        /// </summary>
        public static int GetFormattedStationRegion(
            out string formattedStationP,
            double station,
            int region,
            int decimalDigits,
            int stationFormat
        )
        {
            int __returnValue;
            byte[] ___formattedStationP = new byte[256];

            __returnValue = __bcFormat_getFormattedStationRegion(___formattedStationP, ref station, region, decimalDigits, stationFormat);

            formattedStationP = Base.ByteArrayToString(___formattedStationP);
            return (__returnValue);
        }


        /// <summary>
        /// This export fills three text parts and two integers, quadrant and cardinal, from one
        /// angle plus seven integer settings.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__format_quadrantNumber", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __format_quadrantNumber(
            byte[] level1StringP,
            byte[] level2StringP,
            byte[] level3StringP,
            out int quadrantP,
            out int cardinalP,
            ref double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        );

        /// <summary>
        /// Allocates a separate 256-byte array for each text part and converts each one back after
        /// the single native call. The two integer outputs are bound directly to the caller's
        /// variables.
        /// </summary>
        public static int FormatQuadrantNumber(
            out string level1StringP,
            out string level2StringP,
            out string level3StringP,
            out int quadrantP,
            out int cardinalP,
            double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        )
        {
            int __returnValue;
            byte[] ___level1StringP = new byte[256];
            byte[] ___level2StringP = new byte[256];
            byte[] ___level3StringP = new byte[256];

            __returnValue = __format_quadrantNumber(___level1StringP, ___level2StringP, ___level3StringP, out quadrantP, out cardinalP, ref angle, angleFormat, directionFormat, decimalDigits, truncation, leadingZeros, zeroTo2pi, addPlus);

            level1StringP = Base.ByteArrayToString(___level1StringP);
            level2StringP = Base.ByteArrayToString(___level2StringP);
            level3StringP = Base.ByteArrayToString(___level3StringP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__format_quadrantNumberConventional", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __format_quadrantNumberConventional(
            byte[] level1StringP,
            byte[] level2StringP,
            byte[] level3StringP,
            out int cardinalP,
            ref double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        );

        /// <summary>
        /// Same shape as FormatQuadrantNumber without the quadrant output. The Azimuth and Bearing
        /// wrappers below share this exact parameter list and differ only in the export they call.
        /// </summary>
        public static int FormatQuadrantNumberConventional(
            out string level1StringP,
            out string level2StringP,
            out string level3StringP,
            out int cardinalP,
            double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        )
        {
            int __returnValue;
            byte[] ___level1StringP = new byte[256];
            byte[] ___level2StringP = new byte[256];
            byte[] ___level3StringP = new byte[256];

            __returnValue = __format_quadrantNumberConventional(___level1StringP, ___level2StringP, ___level3StringP, out cardinalP, ref angle, angleFormat, directionFormat, decimalDigits, truncation, leadingZeros, zeroTo2pi, addPlus);

            level1StringP = Base.ByteArrayToString(___level1StringP);
            level2StringP = Base.ByteArrayToString(___level2StringP);
            level3StringP = Base.ByteArrayToString(___level3StringP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__format_quadrantNumberAzimuth", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __format_quadrantNumberAzimuth(
            byte[] level1StringP,
            byte[] level2StringP,
            byte[] level3StringP,
            out int cardinalP,
            ref double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        );

        /// <summary>
        /// Identical marshalling to FormatQuadrantNumberConventional; only the export differs.
        /// </summary>
        public static int FormatQuadrantNumberAzimuth(
            out string level1StringP,
            out string level2StringP,
            out string level3StringP,
            out int cardinalP,
            double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        )
        {
            int __returnValue;
            byte[] ___level1StringP = new byte[256];
            byte[] ___level2StringP = new byte[256];
            byte[] ___level3StringP = new byte[256];

            __returnValue = __format_quadrantNumberAzimuth(___level1StringP, ___level2StringP, ___level3StringP, out cardinalP, ref angle, angleFormat, directionFormat, decimalDigits, truncation, leadingZeros, zeroTo2pi, addPlus);

            level1StringP = Base.ByteArrayToString(___level1StringP);
            level2StringP = Base.ByteArrayToString(___level2StringP);
            level3StringP = Base.ByteArrayToString(___level3StringP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__format_quadrantNumberBearing", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __format_quadrantNumberBearing(
            byte[] level1StringP,
            byte[] level2StringP,
            byte[] level3StringP,
            out int cardinalP,
            ref double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        );

        /// <summary>
        /// Identical marshalling to FormatQuadrantNumberConventional; only the export differs.
        /// </summary>
        public static int FormatQuadrantNumberBearing(
            out string level1StringP,
            out string level2StringP,
            out string level3StringP,
            out int cardinalP,
            double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        )
        {
            int __returnValue;
            byte[] ___level1StringP = new byte[256];
            byte[] ___level2StringP = new byte[256];
            byte[] ___level3StringP = new byte[256];

            __returnValue = __format_quadrantNumberBearing(___level1StringP, ___level2StringP, ___level3StringP, out cardinalP, ref angle, angleFormat, directionFormat, decimalDigits, truncation, leadingZeros, zeroTo2pi, addPlus);

            level1StringP = Base.ByteArrayToString(___level1StringP);
            level2StringP = Base.ByteArrayToString(___level2StringP);
            level3StringP = Base.ByteArrayToString(___level3StringP);
            return (__returnValue);
        }


        [DllImport("bcivilcorewrapper.2.0.dll", EntryPoint = "__format_getAngleStrings", CallingConvention = CallingConvention.Cdecl)]
        private static extern int __format_getAngleStrings(
            byte[] level1StringP,
            byte[] level2StringP,
            byte[] level3StringP,
            ref double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        );

        /// <summary>
        /// Returns only the three text parts, without the quadrant or cardinal integers the other
        /// quadrant wrappers give.
        /// </summary>
        public static int FormatGetAngleStrings(
            out string level1StringP,
            out string level2StringP,
            out string level3StringP,
            double angle,
            int angleFormat,
            int directionFormat,
            int decimalDigits,
            int truncation,
            int leadingZeros,
            int zeroTo2pi,
            int addPlus
        )
        {
            int __returnValue;
            byte[] ___level1StringP = new byte[256];
            byte[] ___level2StringP = new byte[256];
            byte[] ___level3StringP = new byte[256];

            __returnValue = __format_getAngleStrings(___level1StringP, ___level2StringP, ___level3StringP, ref angle, angleFormat, directionFormat, decimalDigits, truncation, leadingZeros, zeroTo2pi, addPlus);

            level1StringP = Base.ByteArrayToString(___level1StringP);
            level2StringP = Base.ByteArrayToString(___level2StringP);
            level3StringP = Base.ByteArrayToString(___level3StringP);
            return (__returnValue);
        }


        /// <summary>
        /// Builds "name int+frac" station text in managed code. It formats the number with
        /// nPrecision decimals, pads it so at least two digits come before the decimal point, and
        /// inserts "+" before the last two integer digits. Example: 5.25 with precision 2 and name
        /// "EQ" gives "EQ 0+05.25".
        /// </summary>
        public static void FormatByNameStation(out string strStation, double dStation, string strEqName, int nPrecision)
        {
            strStation = "";
            string strFormat, strNumber;
            int precCnt;

            // Format station string
            strFormat = string.Format(@"{0}{1}{2}", "{0:f", nPrecision, "}");
            strNumber = "";
            // The format string is "{0:f" + nPrecision + "}", so precision 2 gives "{0:f2}".
            // Values below 10 get two leading zeros and values below 100 get one, so 5.25 becomes
            // "005.25" and 42.5 becomes "042.50". This keeps a digit in front of the "+".
            if (Math.Abs(dStation) < 10.0)
            {
                // A negative value is formatted from its absolute value with the minus written
                // before the zeros, so -5.25 gives "-005.25" and not "00-5.25".
                if (dStation < 0.0)
                    strNumber = string.Format(@"-00" + strFormat, Math.Abs(dStation));
                else
                    strNumber = string.Format(@"00" + strFormat, dStation);
            }
            else if (Math.Abs(dStation) < 100.0)
            {
                if (dStation < 0.0)
                    strNumber = string.Format(@"-0" + strFormat, Math.Abs(dStation));
                else
                    strNumber = string.Format(@"0" + strFormat, dStation);
            }
            else
                strNumber = string.Format(strFormat, dStation);

            // An empty name adds nothing. A non-empty name is trimmed and followed by one space. A
            // null name throws NullReferenceException here.
            if (strEqName.Length > 0)
                strStation = strEqName.Trim() + " ";

            // precCnt is the number of characters kept after "+" besides the decimals: two digits
            // plus the decimal point when there are decimals, and just two digits when there are
            // none.
            precCnt = nPrecision > 0 ? 3 : 2;
            // Worked example: 1234.5 with precision 1 formats as "1234.5", length 6; 6 - 1 - 3 = 2
            // keeps "12". With precision 0, 1234 formats as "1234" and 4 - 0 - 2 = 2 also keeps
            // "12".
            strStation = strStation + strNumber.Substring(0, strNumber.Length - nPrecision - precCnt);
            strStation = strStation + "+";
            // The rest follows the "+": "34.5" gives "12+34.5", and "-005.25" splits into "-0" and
            // "05.25" to give "-0+05.25".
            strStation = strStation + strNumber.Substring(strNumber.Length - nPrecision - precCnt);
        }


        /// <summary>
        /// Splits station text into an optional leading name and a number, removes every "+" and
        /// parses the rest. For example, "EQ 0+05.25" gives name "EQ" and 5.25. Both outputs start
        /// as 0 and "" so they are set even when parsing fails partway.
        /// </summary>
        public static void ParseByNameStation(out double dStation, out string strEqName, string strStation)
        {
            dStation = 0.0;
            strEqName = "";

            // Trimming first stops leading spaces from producing an empty first token, which would
            // send the text down the no-name branch. A null strStation throws here.
            strStation = strStation.Trim();
            string[] strSplit = strStation.Split(' ');
            int strSplitCnt = strSplit.GetLength(0);

            if (strSplitCnt > 0)
            {
                // Only the first character of the first token decides whether a name is present: a
                // letter means a name, anything else, including an empty token, means a bare
                // number.
                char[] strSplitCharArray = strSplit[0].ToCharArray();
                string strNum = "";
                int strSplitCharArrayCnt;
                int i;

                // Determine if the first string is a name or a number
                if (strSplitCharArray.GetLength(0) > 0 && char.IsLetter(strSplitCharArray[0]) == true)
                {
                    // Attempt to separate the name and number
                    // o Name and number are not separated with space character
                    // o Number may start with a letter so end of name could be in the middle of the string
                    if (strSplitCnt == 1)
                    {
                        // Scans backward to the last letter in the token; everything up to it is
                        // the name and the rest is the number. "EQ12+34.5" stops at index 1,
                        // giving "EQ" and "12+34.5"; "A1B100+00" gives "A1B" and "100+00". Index 0
                        // is a letter, so the loop always finds one.
                        strSplitCharArrayCnt = strSplitCharArray.GetLength(0);
                        for (i = strSplitCharArrayCnt - 1; i > -1; i--)
                        {
                            if (char.IsLetter(strSplitCharArray[i]) == true)
                            {
                                strEqName = strSplit[0].Substring(0, i + 1);
                                strNum = strSplit[0].Substring(i + 1, strSplitCharArrayCnt - i - 1);
                                break;
                            }
                        }
                    }
                    // Name and number are already separated with a space character
                    else
                    {
                        // The first token becomes the name and all later tokens are joined with no
                        // separator, so "EQ 12 +34.5" gives "12+34.5". Empty tokens from repeated
                        // spaces add nothing. A name with inner spaces is not kept whole, because
                        // its second word joins the number.
                        strEqName = strSplit[0];

                        // Append string array values by skipping
                        strNum = string.Join("", strSplit, 1, strSplitCnt - 1);
                    }
                }
                // The first string is a number, so there are no names given
                else
                {
                    // With no name, only the first token is used and any later tokens are ignored,
                    // so "12+34.5 X" parses as 1234.5.
                    strEqName = "";

                    // Get the number. There is no space between numbers.
                    strNum = strSplit[0];
                }

                // Parse the number to double
                strSplit = strNum.Split('+');
                // Every "+" is removed wherever it stands, so "12+34.5" and "1+234.5" both become
                // "1234.5".
                strNum = string.Join("", strSplit);
                // double.Parse uses the current culture and throws FormatException on empty or
                // non-numeric text. That happens when only a name is given: "EQ" leaves an empty
                // number.
                dStation = double.Parse(strNum);
            }
        }

        #region PrivateData
        /// <summary>
        /// With no EntryPoint, these two parameterless externs bind to exports with exactly these
        /// C# names.
        /// </summary>
        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void __bcFormat_HonorMachineLocale();
        [DllImport("bcivilcorewrapper.2.0.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void __bcFormat_RestoreDefaultLocale();

        /// <summary>
        /// Forwards straight to the native export; this class keeps nothing for it to save or
        /// restore.
        /// </summary>
        public static void HonorMachineLocale()
        {
            __bcFormat_HonorMachineLocale();
        }
        /// <summary>
        /// Forwards straight to the native export, with no arguments and no return value.
        /// </summary>
        public static void RestoreDefaultLocale()
        {
            __bcFormat_RestoreDefaultLocale();
        }
        #endregion
    }
}
