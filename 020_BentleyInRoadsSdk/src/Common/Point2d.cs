namespace Bentley.InRoads.Sdk.Common
{
	// Structure: Point2d
	public struct Point2d
	{

		public double X, Y;

		public Point2d (double x, double y)
		{
			X = x;
			Y = y;
		}		// Point2d ()

		/// <summary>
		/// Fills the caller's native structure in place and returns that same pointer, so the
		/// result can be passed straight on.
		/// </summary>
		internal unsafe DPoint2d* CStructPoint (DPoint2d* a)
		{
			a->X = X;
			a->Y = Y;
			return a;
		}		// CStructPoint ()

	}		// Point2d

}		// namespace Bentley.InRoads.Sdk.Common
