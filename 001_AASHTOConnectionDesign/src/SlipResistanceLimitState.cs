/*
 * Two limit states for slip resistance: serviceability and ultimate.
 */
namespace AASHTOConnectionDesign
{
	public enum SlipResistanceLimitState
	{
		Serviceability,
		Ultimate
	}
}
