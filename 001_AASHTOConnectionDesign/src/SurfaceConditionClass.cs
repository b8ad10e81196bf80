/*
 * Four surface condition classes, A through D, with implicit values zero to three.
 */
namespace AASHTOConnectionDesign
{
	public enum SurfaceConditionClass
	{
		Class_A,
		Class_B,
		Class_C,
		Class_D
	}
}
