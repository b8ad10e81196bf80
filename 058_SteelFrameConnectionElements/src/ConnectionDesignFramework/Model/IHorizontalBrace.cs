/*
 * Describes a horizontal brace for COM clients: material, section, length, skew angle, setback and
 * three orientation flags are settable, while Forces has only a getter, so the forces object
 * cannot be swapped through this interface.
 */
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
	[ComVisible(true)]
	[Guid("899E6211-5F0B-4725-B358-83FB82DDCAF0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IHorizontalBrace
	{
		[DispId(1)]
		string Material { get; set; }

		[DispId(2)]
		string Section { get; set; }

		[DispId(3)]
		IForces Forces { get; }

		[DispId(4)]
		double Length { get; set; }

		[DispId(5)]
		double SkewAngle { get; set; }

		[DispId(6)]
		double SetBack { get; set; }

		[DispId(7)]
		bool TopConnected { get; set; }

		[DispId(8)]
		bool LongLegConnectedToPlate { get; set; }

		[DispId(9)]
		bool InvertedLongitudinalAxis { get; set; }
	}
}
