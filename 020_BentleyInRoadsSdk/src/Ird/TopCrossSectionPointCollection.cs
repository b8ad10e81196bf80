/*
 * Enumerates its TopPoints list as it stands; unlike the super section collection, nothing is
 * refreshed before the list is handed out.
 */
using System.Collections;
using System.Collections.Generic;


namespace Bentley.InRoads.Sdk.Ird
{
	public partial class TopCrossSectionPointCollection : IEnumerable
	{
		double dStation;
		List<TopCrossSectionPoint> TopPoints;

		public virtual IEnumerator GetEnumerator ()
		{
			return TopPoints.GetEnumerator ();

		}		// GetEnumerator ()

	}		// TopCrossSectionPointCollection


}		// namespace Bentley.InRoads.Sdk.Ird
