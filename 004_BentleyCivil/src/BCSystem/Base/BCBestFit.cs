/*
 * Exposes best-fit and 2D transform routines from a native library as static methods. Each public
 * method forwards its arguments unchanged to one Cdecl export of bcivilcorewrapper.2.0.dll and
 * returns that export's int result. Fit methods take a point count plus a flat double array and
 * write parameters and, for most of them, an rms value through out arguments. The TransformPtBy
 * methods take as many coefficients as the matching fit writes out, so their results can be fed to
 * them to map one point. No state is kept between calls.
 */
using System.Runtime.InteropServices;

namespace Bentley.Civil.BCSystem.Base
{
	public class BCBestFit
	{
		/// <summary>
		/// The runtime resolves the DLL and this export only on the first call, so a missing file
		/// or export shows up then as DllNotFoundException or EntryPointNotFoundException. Without
		/// an EntryPoint the export name is the extern method's name, so renaming it breaks the
		/// binding.
		/// </summary>
		[DllImport("bcivilcorewrapper.2.0.dll",CallingConvention = CallingConvention.Cdecl)]
		static extern int __bcBestFit_horzCurveCalc(out double radN, out double radE,out double radius, int totalInputPts, double[] inputMatrixP);

		/// <summary>
		/// The caller's count and array reach the native code as they are. The layout of
		/// inputMatrixP and the meaning of the returned int are set by the native function.
		/// </summary>
		public static int HorzCurveCalc(out double radN, out double radE, out double radius, int totalInputPts, double[] inputMatrixP)
		{
			return __bcBestFit_horzCurveCalc(out radN, out radE, out radius,totalInputPts, inputMatrixP);
		}	

		// function to get center point and radius using specified 3-points
		[DllImport("bcivilcorewrapper.2.0.dll" ,CallingConvention=CallingConvention.Cdecl)]   
		static extern int __bcBestFit_horz3PtCurveCalc(out double radPtX, out double radPtY, out double radius,
			ref double x1, ref double y1, ref double x2, ref double y2, ref double x3, ref double y3);
		
		/// <summary>
		/// The six coordinates are taken by value and passed by ref, so the native side gets
		/// pointers to local copies, and any write it makes never reaches the caller.
		/// </summary>
		public static int Horz3PtCurveCalc(out double radPtX, out double radPtY, out double radius,
			double x1, double y1, double x2, double y2, double x3, double y3)
		{
			return __bcBestFit_horz3PtCurveCalc(out radPtX, out radPtY, out radius,
				ref x1, ref y1, ref x2, ref y2, ref x3, ref y3);
		}
		
		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int __bcBestFit_lineCalc(out double x1      , out double y1      , 
			out double x2      , out double y2      , 
			out double rms     , 
			int   totalInputPts, double[] inputMatrixP);

		/// <summary>
		/// Writes the two end points of the fitted line to x1, y1 and x2, y2, and the fit's rms
		/// value to rms.
		/// </summary>
		public static int LineCalc(out double x1      , out double y1      , 
			out double x2      , out double y2      , 
			out double rms     , 
			int   totalInputPts, double[] inputMatrixP)
		{
			return __bcBestFit_lineCalc(out x1       , out y1,
				out x2       , out y2, 
				out rms      ,
				totalInputPts, inputMatrixP);
		}
		
		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int __bcBestFit_vertCurveCalc (out double A, 
			out double B, 
			out double C, 
			out double G1, 
			out double G2, 
			out double L, 
			out double R,  
			out double rms, 
			int  totalInputPts, double[] inputMatrixP);

		/// <summary>
		/// Writes eight values, ending with rms, in the same order as the native signature.
		/// Reordering the out arguments here or in the extern would silently swap results.
		/// </summary>
		public static int VertCurveCalc (out double A, 
			out double B, 
			out double C, 
			out double G1, 
			out double G2, 
			out double L, 
			out double R,  
			out double rms, 
			int  totalInputPts, double[] inputMatrixP)
		{
			return __bcBestFit_vertCurveCalc(out A,
				out B,
				out C,
				out G1,
				out G2,
				out L,
				out R,
				out rms,
				totalInputPts, inputMatrixP);
		}
		
		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int __bcBestFit_transform2d (out double a,	out double b, out double c, out double d, 
			out double refVar, out double rms,
			int   totalInputPts, double[] inputMatrixP);

		/// <summary>
		/// The four coefficients written here match the four inputs A to D of TransformPtBy2d.
		/// </summary>
		public static int Transform2d (out double a,	out double b, out double c, out double d, 
			out double refVar, out double rms,
			int   totalInputPts, double[] inputMatrixP)
		{
			return __bcBestFit_transform2d(out a, out b, out c, out d,
				out refVar, out rms,
				totalInputPts, inputMatrixP);
		}
		
		/// <summary>
		/// This export has no double-underscore prefix, unlike most others in this class, and the
		/// extern name has to match it exactly.
		/// </summary>
		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int bcBestFit_transformCalcParam2d (out double  a,      out double  b,       out double  c,       out double  d,
			ref double x1,	 ref double y1,  ref double X1 ,      ref double Y1,
			ref double x2,	 ref double y2,  ref double X2 ,      ref double Y2);

		/// <summary>
		/// Takes two point pairs, x/y and X/Y, and writes four coefficients, as Transform2d does.
		/// The pairs are passed by ref to local copies.
		/// </summary>
		public static int TransformCalcParam2d (out double  a,      out double  b,       out double  c,       out double  d,
			double x1,	 double y1,  double  X1 ,      double  Y1,
			double x2,	 double y2,  double  X2 ,      double  Y2)
		{
			return bcBestFit_transformCalcParam2d(out a,        out b,         out c,          out d, 
				ref x1 ,      ref y1 ,    ref X1   ,      ref Y1,
				ref x2 ,      ref y2 ,    ref X2   ,      ref Y2);
		}
		
		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int __bcBestFit_transformAffine2d (out double a, out double b, out double c, out double d,
			out double e, out double f, out double refVar, out double rms, int totalInputPts, double[] inputMatrixP);

		/// <summary>
		/// The six coefficients a to f match the six inputs A to F of TransformPtByAffine2d.
		/// </summary>
		public static int TransformAffine2d (out double a, out double b, out double c, out double d,
			out double e, out double f, out double refVar, out double rms, int totalInputPts, double[] inputMatrixP)
		{
			return __bcBestFit_transformAffine2d(out a, out b, out c, out d,
				out e, out f, out refVar, out rms, totalInputPts, inputMatrixP);
		}

		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int __bcBestFit_transformProjective2d (out double a1,	out double b1,	out double c1,
			out double a2,	out double b2,	out double c2,
			out double a3,	out double b3,
			out double refVar, out double rms, int totalInputPts, double[] inputMatrixP);

		/// <summary>
		/// The eight coefficients written here are the eight inputs A1 to B3 of
		/// TransformPtByProjective2d.
		/// </summary>
		public static int TransformProjective2d (out double a1,	out double b1,	out double c1,
			out double a2,	out double b2,	out double c2,
			out double a3,	out double b3,
			out double refVar, out double rms, int totalInputPts, double[] inputMatrixP)
		{
			return __bcBestFit_transformProjective2d(out a1, out b1, out c1,
				out a2, out b2, out c2,
				out a3, out b3,
				out refVar, out rms, totalInputPts, inputMatrixP);
		}

		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int bcBestFit_transformCalcParamAffine2d (out double a1,	out double b1,	out double c1,
			out double a2,	out double b2,	out double c2,
			ref double x1,	 ref double y1,  ref double X1 ,      ref double Y1,
			ref double x2,	 ref double y2,  ref double X2 ,      ref double Y2,
			ref double x3,	 ref double y3,  ref double X3 ,      ref double Y3);

		/// <summary>
		/// Unlike the other parameters, x1 is declared ref here, so callers must pass it as a ref
		/// variable. Any write the native code makes to it reaches the caller.
		/// </summary>
		public static int TransformCalcParamAffine2d (out double a1,	out double b1,	out double c1,
			out double a2,	out double b2,	out double c2,
			ref double x1,	double y1,  double X1 ,      double Y1,
			double x2,	 double y2,  double X2 ,      double Y2,
			double x3,	 double y3,  double X3 ,      double Y3)
		{
			return bcBestFit_transformCalcParamAffine2d(out a1, out b1, out c1,
				out a2, out b2, out c2,
				ref x1, ref y1, ref X1, ref Y1, 
				ref x2, ref y2, ref X2, ref Y2, 
				ref x3, ref y3, ref X3, ref Y3);
		}

		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int __bcBestFit_transformPtByProjective2d (out double X,	out double Y,
			ref double A1,	 ref double B1,  ref double C1,
			ref double A2,	 ref double B2,	 ref double C2,
			ref double A3,	 ref double B3,
			ref double x,	 ref double y);
		/// <summary>
		/// Writes the mapped point to X and Y. The coefficients and the input point go through by
		/// ref to copies, so the caller's values stay unchanged.
		/// </summary>
		public static int TransformPtByProjective2d (out double X,	        out double Y,
			double A1,	 double B1,        double C1,
			double A2,	 double B2,	   double C2,
			double A3,	 double B3,
			double x,	 double y)
		{
			return __bcBestFit_transformPtByProjective2d(out X, out Y, 
				ref A1, ref B1, ref C1,
				ref A2, ref B2, ref C2,
				ref A3, ref B3,
				ref x, ref y);
		}
		
		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int __bcBestFit_transformPtByAffine2d (out double X, out double Y,
			ref double A,	 ref double B,  ref double C,
			ref double D,	 ref double E,  ref double F,
			ref double x,	 ref double y);
		/// <summary>
		/// Takes the six coefficients from TransformAffine2d or TransformCalcParamAffine2d and the
		/// point x, y, and writes the mapped point to X and Y.
		/// </summary>
		public static int TransformPtByAffine2d (out double X,	        out double Y,
			double A,	 double B,         double C,
			double D,	 double E,	   double F,
			double x,	 double y)
		{
			return __bcBestFit_transformPtByAffine2d(out X, out Y, 
				ref A, ref B, ref C, ref D, ref E, ref F, ref x, ref y);
		}

		[DllImport("bcivilcorewrapper.2.0.dll", CallingConvention=CallingConvention.Cdecl)]
		static extern int __bcBestFit_transformPtBy2d (out double X, out double Y,
			ref double A,	 ref double B,  ref double C,
			ref double D,	 ref double x,	 ref double y);
		/// <summary>
		/// Applies four coefficients, as written by Transform2d or TransformCalcParam2d, to one
		/// point.
		/// </summary>
		public static int TransformPtBy2d (out double X,	        out double Y,
			double A,	 double B,         double C,
			double D,         double x,	 double y)
		{
			return __bcBestFit_transformPtBy2d(out X, out Y, 
				ref A, ref B, ref C, ref D, ref x, ref y);
		}
	}
}
