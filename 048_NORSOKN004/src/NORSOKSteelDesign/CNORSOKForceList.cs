/*
 * Binds the generic library force collection to the NORSOK force class and its interfaces.
 */
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
	class CNORSOKForceList : CForces<CNORSOKForce, INORSOKForce, INORSOKForceList>, INORSOKForceList
	{
	}
}
