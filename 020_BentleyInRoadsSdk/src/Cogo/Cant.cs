using Bentley.InRoads.Sdk.Common;


namespace Bentley.InRoads.Sdk.Cogo
{
	// Class: Cant
	public class Cant : AlignmentElement
	{

		/// <summary>
		/// Wraps an element of type ELETYPE_CANT.
		/// </summary>
		internal unsafe Cant (ALGele* pointer) :
		base (pointer)
		{
		}		// Cant ()

	}		// Cant

}		// namespace Bentley.InRoads.Sdk.Cogo
