/*
 * Adds a stored yield strength, Fy, to the library material; the wrapper's Fyld property reads and
 * writes it.
 */
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
	class CNORSOKMaterial : CMaterial, INORSOKMaterial
	{
		private double mFy;

		public CNORSOKMaterial(string Name)
			: base(Name)
		{
		}

		#region INORSOKMaterial Members

		public double Fy
		{
			get
			{
				return mFy;
			}
			set
			{
				mFy = value;
			}
		}

		#endregion
	}
}
