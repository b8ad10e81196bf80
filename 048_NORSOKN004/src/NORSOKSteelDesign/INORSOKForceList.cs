using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
	/// <summary>
	/// List of NORSOK forces.
	/// </summary>
	public interface INORSOKForceList : IForces<INORSOKForce, INORSOKForceList>
	{
	}
}
