/*
 * Holds a reduced beam section cut's depth, distance from the start and length as settable COM
 * properties.
 */
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
	[ComVisible(true)]
	[Guid("6AAB7FEF-154E-4465-A477-4F1589E20E63")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IReducedBeamSectionParameters
	{
		[DispId(1)]
		double Depth { get; set; }
		[DispId(2)]
		double DistanceToTheStart { get; set; }

		[DispId(3)]
		double Length { get; set; }
	}
}
