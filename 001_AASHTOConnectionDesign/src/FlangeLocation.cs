/*
 * Picks one of four flanges by side and by top or bottom.
 */
namespace AASHTOConnectionDesign
{
	public enum FlangeLocation
	{
		LeftTopFlange,
		LeftBottomFlange,
		RightTopFlange,
		RightBottomFlange
	}
}
