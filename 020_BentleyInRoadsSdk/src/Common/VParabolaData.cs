/*
 * Holds the station, length and elevation of a vertical parabola point, copied into a native
 * PVIData record.
 */
namespace Bentley.InRoads.Sdk.Common
{
	public struct VParabolaData
	{
		const int VERTICAL_PVI_PARABOLIC = 32;

		public VParabolaData (double stn, double len, double ele)
		{
			station = stn;
			length = len;
			elevation = ele;
		}		// VParabolaData ()

		public double station, length;
		public double elevation;

		unsafe internal PVIData* CStructPoint (PVIData* z)
		{
			double len;

			z->stn = station;
			z->ele = elevation;
			// The length is split evenly between crvP0 and crvP1, so a length of 400 writes 200 to
			// each.
			len = length * 0.5;
			z->crvP0 = len;
			z->crvP1 = len;
			z->vpsCode = VERTICAL_PVI_PARABOLIC;
			return z;
		}		// CStructPoint ()

	}		// VParabolaData

}		// namespace Bentley.InRoads.Sdk.Common
