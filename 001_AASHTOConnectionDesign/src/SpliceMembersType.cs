/*
 * Tells rolled spliced members apart from those built up as plate girders.
 */
namespace AASHTOConnectionDesign
{
	public enum SpliceMembersType
	{
		Rolled,
		PlateGirders
	}
}
