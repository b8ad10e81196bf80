using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
	/// <summary>
	/// Interface for a NORSOK Force.
	/// </summary>
	public interface INORSOKForce : IForceBase
	{
		/// <summary>
		/// Hydrostatic Pressure alias psd.
		/// </summary>
		double Psd{get; set;}

	}
}
