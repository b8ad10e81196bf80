/*
 * Names weld positions: top flange, bottom flange, web, and two haunch joints.
 */
namespace AASHTOConnectionDesign
{
	public enum AASHTOWeldLocations
	{
		TopFlange,
		BottomFlange,
		Web,
		HaunchFlange,
		HaunchToBeam
	}
}
