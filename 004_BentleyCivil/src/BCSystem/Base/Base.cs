/*
 * Gathers shared constants for native calls and format options, plus three small helpers. Most
 * constants are enumerated int codes for angle, direction, station, slope, coordinate and ratio
 * formats, and a few are bit flags. Math constants built from pi are static readonly because
 * Math.Atan can't be used in a const. The helpers convert between strings and single-byte arrays
 * that end at a zero byte, and load a library through kernel32.
 */
using System.Runtime.InteropServices;
using System;
using System.Text;

namespace Bentley.Civil.BCSystem.Base
{
	public class Base{
		//	commonly defined constants
		public const int TRUE = 1;
		/// <summary>
		/// These are ints with values 1 and 0, not C# bools.
		/// </summary>
		public const int FALSE = 0;

		// BcivilMath spiral formula 
		public const int BCMath_GEOPAKSPIRALFORMULA = 1;
		public const int BCMath_GEOMACAOSPIRALFORMULA = 2;

		// BcivilMath constants
		public  readonly static double dc_pi      = 4.0 * System.Math.Atan (1.0);
		/// <summary>
		/// Static readonly fields start up in text order, so every value derived from dc_pi must
		/// stay below it. Moved above it, they would read 0.
		/// </summary>
		public  readonly static double dc_2pi     = 2.0 * dc_pi;
		public const double dc_onehalf = 0.5;
		public const double dc_zero = 0.0;
		public  readonly static double dc_180overpi  = 180.0 / dc_pi;
		public  readonly static double dc_piover180  = dc_pi / 180.0;
		public  readonly static double dc_piover2    = dc_pi / 2.0;
		public  readonly static double dc_piover3    = dc_pi / 3.0;
		public  readonly static double dc_piover4    = dc_pi / 4.0;
		public  readonly static double dc_piover6    = dc_pi / 6.0;

		public const double dc_30 = 30.0;
		public const double dc_60 = 60.0;
		public const double dc_90 = 90.0;
		public const double dc_180 = 180.0;
		public const double dc_270 = 270.0;
		public const double dc_360 = 360.0;
		public const double dc_1 = 1.0;
		public const double dc_m1 = -1.0;
		public const double dc_2 = 2.0;
		public const double dc_3 = 3.0;
		public const double dc_4 = 4.0;
		public const double dc_5 = 5.0;
		public const double dc_10 = 10.0;
		public const double dc_100 = 100.0;
		public const double dc_750 = 750.0;
		public const double dc_1000 = 1000.0;
		public const double dc_10000 = 10000.0;
		public const double dc_100000 = 100000.0;
		public const double dc_p1 = 0.1;
		public const double dc_p01 = 0.01;
		public const double dc_p001 = 0.001;
		public const double dc_p0001 = 0.0001;
		public const double dc_360000 = 360000.0;

		/// <summary>
		/// One unit of this kind is 1/360000 of a degree. For example, 360000 units times this
		/// factor gives pi/180, one degree in radians. dc_rad_to_iang is its exact inverse.
		/// </summary>
		public  readonly static double dc_iang_to_rad = (dc_pi / 180.00 / 360000.00);
		public  readonly static double dc_rad_to_iang = (180.00 * 360000.00 / dc_pi);
		/// <summary>
		/// Same size as dc_iang_to_rad but negative, so converting also flips the sign.
		/// </summary>
		public  readonly static double dc_miang_to_rad = (-1.0 * (dc_pi / 180.00) / 360000.00);
		public const double dc_mm_per_in = 25.4;

		// BcivilMath Round constants
		public const int BC_ROUND_UP			= 1;
		public const int BC_ROUND_DOWN		= 2;
		public const int BC_ROUND_NEAREST	= 3;
		public const int BC_MAXDIRECTIONSTRINGLENGTH = 32;

		// BcivilMath Stat constants
		public const int MAXFILELENGTH      = 256;
		public const int MAXDIRLENGTH       = 256;
		public const int MAXDEVICELENGTH    = 256;
		public const int MAXNAMELENGTH      = 256;
		public const int MAXEXTENSIONLENGTH = 256;

		// angle format constants
		public const int BC_ANGLE_FORMAT_D    = 1;
		public const int BC_ANGLE_FORMAT_DM   = 2;
		public const int BC_ANGLE_FORMAT_DMS  = 3;
		public const int BC_ANGLE_FORMAT_GRADIAN = 4;
		public const int BC_ANGLE_FORMAT_RADIAN  = 5;

		public const string BC_SYMBOL_MINUTE    = "'";
		public const string BC_SYMBOL_SECOND    = "\"";
		public const string BC_SYMBOL_DEGREE_DASH    = "-";
		public const string BC_SYMBOL_DEGREE_CIRCLE  = "°";
		public const string BC_SYMBOL_DEGREE_HAT     = "^";

		// direction format constants
		public const int BC_DIRECTION_FORMAT_CONVENTIONAL = 1;
		public const int BC_DIRECTION_FORMAT_AZIMUTH      = 2;
		public const int BC_DIRECTION_FORMAT_BEARING      = 3;
		public const int BC_DIRECTION_FORMAT_AZIMUTHORBEARING = 4;
		public const int BC_DIRECTION_FORMAT_SOUTH_AZIMUTH   = 5;
		public const int BC_DIRECTION_FORMAT_NORTH_BEARING   = 6;

		public const int BC_CARDINAL_NORTH = 1;
		public const int BC_CARDINAL_EAST  = 2;
		public const int BC_CARDINAL_SOUTH = 3;
		public const int BC_CARDINAL_WEST  = 4;

		// station format constants
		public const int BC_STATION_FORMAT_PLUS_0 = 0;
		public const int BC_STATION_FORMAT_PLUS_2 = 2;
		public const int BC_STATION_FORMAT_PLUS_3 = 3;

		// unit angle format options
		public const int BC_ANGLEOPTIONS_TRUNCATION    = 2;
		/// <summary>
		/// These options are distinct powers of two, so they can be combined with bitwise OR and
		/// tested with AND. For example, TRUNCATION plus LEADINGZEROS gives 6. No option uses the
		/// value 1.
		/// </summary>
		public const int BC_ANGLEOPTIONS_LEADINGZEROS  = 4;
		public const int BC_ANGLEOPTIONS_ZEROTO2PI     = 8;
		public const int BC_ANGLEOPTIONS_NODMSSPACES   = 16;
		public const int BC_ANGLEOPTIONS_NOBEARINGSPACES = 32;
		public const int BC_ANGLEOPTIONS_LEADINGPLUS   = 64;

		// unit angle format constants
		public const int BC_UNIT_ANGLE_DEGREE  = 3;
		/// <summary>
		/// Degree, gradian and radian use the same values, 3 to 5, as the DMS, gradian and radian
		/// angle formats above.
		/// </summary>
		public const int BC_UNIT_ANGLE_GRADIAN = 4;
		public const int BC_UNIT_ANGLE_RADIANS = 5;

		// unit direction format constants
		public const int BC_UNIT_DIRMODE_CONVENTIONAL  = 1;
		/// <summary>
		/// These match the BC_DIRECTION_FORMAT values of the same names. No mode uses the value 4.
		/// </summary>
		public const int BC_UNIT_DIRMODE_AZIMUTH       = 2;
		public const int BC_UNIT_DIRMODE_BEARING       = 3;
		public const int BC_UNIT_DIRMODE_SOUTH_AZIMUTH = 5;
		public const int BC_UNIT_DIRMODE_NORTH_BEARING = 6;

		// unit curve radius options constants
		public const int BC_UNIT_CURVERADIUS_RADIUS  = 1;
		public const int BC_UNIT_CURVERADIUS_DEGREEARC  = 2;
		public const int BC_UNIT_CURVERADIUS_DEGREECHORD  = 3;

		// slope format
		public const int BC_UNIT_SLOPE_RUNRISE = 1;
		public const int BC_UNIT_SLOPE_RISERUN = 2;
		public const int BC_UNIT_SLOPE_PERCENT = 3;
		public const int BC_UNIT_SLOPE_DECIMAL = 4;
		public const int BC_UNIT_SLOPE_PERMILLE = 5;

		//station series format
		public const int BC_STATIONSERIESFORMAT_NONE = 0;
		public const int BC_STATIONSERIESFORMAT_SSX_PXX = 1;
		public const int BC_STATIONSERIESFORMAT_XXX_PXX = 2;
		public const int BC_STATIONSERIESFORMAT_XXXPXX = 3;
		public const int BC_STATIONSERIESFORMAT_XXXPXXPX = 4;
		public const int BC_STATIONSERIESFORMAT_XXXPXXPXX = 5;
		public const int BC_STATIONSERIESFORMAT_XXXPXXPXXX = 6;
		public const int BC_STATIONSERIESFORMAT_XXXPXXPXXXX = 7;
		public const int BC_STATIONSERIESFORMAT_PXX = 8;
		public const int BC_STATIONSERIESFORMAT_PXXPX = 9;
		public const int BC_STATIONSERIESFORMAT_PXXPXX = 10;
		public const int BC_STATIONSERIESFORMAT_PXXPXXX = 11;
		public const int BC_STATIONSERIESFORMAT_PXXPXXXX = 12;
		public const int BC_STATIONSERIESFORMAT_SSX_PXXX = 13;
		public const int BC_STATIONSERIESFORMAT_XXX_PXXX = 14;
		public const int BC_STATIONSERIESFORMAT_XXXPXXX = 15;
		public const int BC_STATIONSERIESFORMAT_XXXPXXXPX = 16;
		public const int BC_STATIONSERIESFORMAT_XXXPXXXPXX = 17;
		public const int BC_STATIONSERIESFORMAT_XXXPXXXPXXX = 18;
		public const int BC_STATIONSERIESFORMAT_XXXPXXXPXXXX = 19;
		public const int BC_STATIONSERIESFORMAT_PXXX = 20;
		public const int BC_STATIONSERIESFORMAT_PXXXPX = 21;
		public const int BC_STATIONSERIESFORMAT_PXXXPXX = 22;
		public const int BC_STATIONSERIESFORMAT_PXXXPXXX = 23;
		public const int BC_STATIONSERIESFORMAT_PXXXPXXXX = 24;

		public const int BC_STATIONSERIESFORMAT_XXXXX = 25;
		public const int BC_STATIONSERIESFORMAT_XXXXXPX = 26;
		public const int BC_STATIONSERIESFORMAT_XXXXXPXX = 27;
		public const int BC_STATIONSERIESFORMAT_XXXXXPXXX = 28;
		public const int BC_STATIONSERIESFORMAT_XXXXXPXXXX = 29;
		/**
		* BC_COORDINATE_FORMAT_XY will output X/Y format, X/Y coordinate.
		* @bsimember
		*/
		public const int BC_COORDINATE_FORMAT_XY = 0;
		/**
		* BC_COORDINATE_FORMAT_YX will output Y/X format, Y/X coordinate.
		* @bsimember
		*/
		public const int BC_COORDINATE_FORMAT_YX = 1;
		/**
		* BC_COORDINATE_FORMAT_EN will output E/N(X/Y) format. E/N coordinate.
		* @bsimember
		*/
		public const int BC_COORDINATE_FORMAT_EN = 2;
		/**
		* BC_COORDINATE_FORMAT_NE will output N/E(Y/X) format. N/E coordinate.
		* @bsimember
		*/
		public const int BC_COORDINATE_FORMAT_NE = 3;
		/**
		* BC_COORDINATE_FORMAT_WS will output W/S(X/Y) format. W/S coordinate.
		* @bsimember
		*/
		public const int BC_COORDINATE_FORMAT_WS = 4;
		/**
		* BC_COORDINATE_FORMAT_SW will output S/W(Y/X) format. S/W coordinate.
		* @bsimember
		*/
		public const int BC_COORDINATE_FORMAT_SW = 5;

		// ratio format
		/**
		* BC_RATIO_FORMAT_1X will output 1: x format.
		* @bsimember
		*/
		public const int BC_RATIO_FORMAT_1X = 0;
		/**
		* BC_RATIO_FORMAT_X1 will output x: 1 format.
		* @bsimember
		*/
		public const int BC_RATIO_FORMAT_X1 = 1;
		/**
		* BC_RATIO_FORMAT_DECIMAL will output x format.
		* @bsimember
		*/
		public const int BC_RATIO_FORMAT_DECIMAL = 2;

		// station equation format
		/**
		* BC_STATIONEQUATION_FORMAT_NAME will output back slation ation name and ahead station equation name
		* @bsimember
		*/
		public const int BC_STATIONEQUATION_FORMAT_NAME = 0;
		/**
		* BC_STATIONEQUATION_FORMAT_INDEX will output back slation ation index and ahead station equation index
		* @bsimember
		*/
		public const int BC_STATIONEQUATION_FORMAT_INDEX = 1;
		/// <summary>
		/// This value is float.MaxValue, the largest finite float.
		/// </summary>
		public const float BC_NOELEVATION = 3.4028235E+38f;

		/// <summary>
		/// Result codes for a point-in-polygon test: 0 outside, 1 inside, 2 on an edge, -1 error.
		/// </summary>
		public const int POLYGON_EDGE     = 2;
		public const int POLYGON_OUTSIDE  = 0;
		public const int POLYGON_INSIDE   = 1;
		public const int POLYGON_ERROR    = -1;
		
		/// <summary>
		/// Binds to kernel32's LoadLibrary with StdCall. With the default CharSet the name is
		/// marshaled as ANSI and the A-suffixed export is used.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint="LoadLibrary", CallingConvention=CallingConvention.StdCall)]
		static extern IntPtr do_LoadLibrary(string dllName);
		
		/// <summary>
		/// Makes one byte per char and adds no terminating zero. A null string throws when Length
		/// is read.
		/// </summary>
		public static byte[] StringToByteArray(string inString)
		{
			byte[] outArray = new byte[inString.Length];
			for( int i=0; i<inString.Length; i++ )
			{
				// The cast keeps only the low 8 bits, so any char above 255 loses its high byte.
				// For example, U+0141 becomes 0x41.
				outArray [i] = (byte)inString [i];
			}
			return outArray;
		}
		
		/// <summary>
		/// Reads bytes up to the first zero or the end of the array and maps each byte to the char
		/// with the same code. For example, {65, 66, 0, 67} gives "AB".
		/// </summary>
		public static string ByteArrayToString(byte[] inByteArray)
		{
			System.Text.StringBuilder outString = new StringBuilder();
			for( int i=0; i<inByteArray.Length; i++ )
			{
				// A zero byte ends the string, so fixed-size native buffers padded with zeros
				// convert without their padding.
				if( inByteArray [i] == 0 )
				{
					break;
				}
				outString.Append((char)inByteArray [i]);
			}
			return outString.ToString();
		}

		/// <summary>
		/// Returns the module handle from the Win32 call. Win32 reports failure as IntPtr.Zero, so
		/// callers must check for it.
		/// </summary>
		public static IntPtr LoadLibrary(string dllName)
		{
			return do_LoadLibrary(dllName);
		}


	}
}
