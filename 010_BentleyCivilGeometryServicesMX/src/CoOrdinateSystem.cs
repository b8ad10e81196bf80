/*
 * Enumerates coordinate system choices, each with a fixed integer value from 0 to 5.
 */
namespace Bentley.Civil.Geometry.Services.MX
{
	public enum CoOrdinateSystem
	{
		XY=0,
		YX=1,
		Danish=2,
		Czech1=3,
		Czech2=4,
		Japanese=5
	}
}
