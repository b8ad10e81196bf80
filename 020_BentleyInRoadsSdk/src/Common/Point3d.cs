/*
 * Three-coordinate value type used by the public API, with a text form and a copy into a native
 * point struct.
 */
using System.Runtime.InteropServices;


namespace Bentley.InRoads.Sdk.Common
{
	// Structure: Point3d
	public struct Point3d
	{

		public double X, Y, Z;

		public Point3d (double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}		// Point3d ()


		public override string ToString ()
		{
			const string comma = ",";
			return "(" + X + comma + Y + comma + Z + ")";

		}		// ToString ()

		internal unsafe DPoint3d* CStructPoint (DPoint3d* a)
		{
			// Fills the caller's struct and returns the same pointer, so the call can sit inside a
			// native argument list.
			a->X = X;
			a->Y = Y;
			a->Z = Z;
			return a;
		}		// CStructPoint ()

		[return: MarshalAs (UnmanagedType.U1)]
		private bool AreEqual (double a, double b)
		{
			if (System.Math.Abs (a - b) < 0.0000001E-7)
			{
				return true;
			} else return false;
		}
	}		// Point3d

}		// namespace Bentley.InRoads.Sdk.Common
