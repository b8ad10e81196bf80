using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
	/// <summary>
	/// Interface for a NORSOK Material.
	/// </summary>
	public interface INORSOKMaterial : IMaterial
	{
		/// <summary>
		/// Yield Strength
		/// </summary>
		double Fy{get; set;}
	}
}
