/*
 * Holds a native top cross-section point pointer, set once at construction.
 */
using System.Runtime. InteropServices;


namespace Bentley.InRoads.Sdk.Ird
{
	public class TopCrossSectionPoint
	{
		unsafe readonly void* TopPointPointer;

		internal unsafe TopCrossSectionPoint (void* pointer)
		{
			TopPointPointer = pointer;
		}		// TopCrossSectionPoint ()

	}		// TopCrossSectionPoint

}		// namespace Bentley.InRoads.Sdk.Ird
