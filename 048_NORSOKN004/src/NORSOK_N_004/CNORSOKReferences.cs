/*
 * Turns numeric reference IDs into equation labels by putting the "Eq. " prefix before a clause
 * number. IDs are grouped by hundreds for the general, tension, compression and bending checks.
 * The 800 block is split between compression and the compression-bending interaction. Any ID
 * without a case returns an empty string instead of throwing.
 */
namespace NORSOK_N_004
{
	class CNORSOKReferences : SteelDesignLibrary.References.CReferences
	{
		private const string EQ_PREFIX = "Eq. ";

		public override string ToString(int ReferenceID)
		{
			switch (ReferenceID)
			{
				// General
				case 100:
					return EQ_PREFIX + "6.1";
				case 200:
					return EQ_PREFIX + "6.2";
				case 300:
					return EQ_PREFIX + "6.9";
				case 400:
					return EQ_PREFIX + "6.13";
				case 401:
					return EQ_PREFIX + "6.14";
				case 500:
					return EQ_PREFIX + "6.15";

				// Tension
				case 600:
					return EQ_PREFIX + "6.26";
				case 601:
					return EQ_PREFIX + "6.27";
				case 602:
					return EQ_PREFIX + "6.28";

				// Compression
				case 700:
					return EQ_PREFIX + "6.34";
				case 701:
					return EQ_PREFIX + "6.39";
				case 702:
					return EQ_PREFIX + "6.41";
				case 703:
					return EQ_PREFIX + "6.42";
				// 800 and 801 belong to compression, while 802 and 803 below belong to the
				// interaction group.
				case 800:
					return EQ_PREFIX + "6.43";
				case 801:
					return EQ_PREFIX + "6.44";

				// Bending
				case 900:
					return EQ_PREFIX + "6.31";
				case 901:
					return EQ_PREFIX + "6.32";
				case 902:
					return EQ_PREFIX + "6.33";

				// Compression and Bending Interaction
				case 802:
					return EQ_PREFIX + "6.50";
				case 803:
					return EQ_PREFIX + "6.51";

				default:
					return string.Empty;
			}
		}
	}
}
