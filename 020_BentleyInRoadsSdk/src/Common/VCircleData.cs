/*
 * Holds the station, radius and elevation of a vertical arc point, copied into a native PVIData
 * record.
 */
namespace Bentley.InRoads.Sdk.Common
{
	// Structure: VCircleData
	public struct VCircleData
	{
		const int VERTICAL_PVI_ARC = 16;

		public double station, radius;
		public double elevation;

		public VCircleData (double stn, double rad, double ele)
		{
			station = stn;
			radius = rad;
			elevation = ele;
		}		// VCircleData ()

		unsafe internal PVIData* CStructPoint (PVIData* z)
		{
			z->stn = station;
			z->ele = elevation;
			// The radius goes into crvP2 and the record is tagged with the arc code; crvP0 and
			// crvP1 are not written.
			z->crvP2 = radius;
			z->vpsCode = VERTICAL_PVI_ARC;
			return z;
		}		// CStructPoint ()

	}		// VCircleData

}		// namespace Bentley.InRoads.Sdk.Common
