using Bentley.Geometry;
using Bentley.Civil.BCSystem.Base;

namespace Bentley.Civil.Geometry.Linear
{
	/// <summary>
	/// Constructs a profile line.
	/// </summary>
	public class ProfileLineConstructor
	{
	}
}
