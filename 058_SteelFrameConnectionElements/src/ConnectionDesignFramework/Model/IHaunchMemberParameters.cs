/*
 * Holds a haunch's start and end depth, length and section name as settable COM properties, plus
 * an equality check for .NET callers.
 */
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
	[ComVisible(true)]
	[Guid("3E08AF1A-CA8A-4E97-A494-CAD37B5CE93C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IHaunchMemberParameters
	{
		[DispId(1)]
		double FinalDepth { get; set; }

		[DispId(2)]
		string HaunchSection { get; set; }

		[DispId(3)]
		double InitialDepth { get; set; }

		[DispId(4)]
		double Length { get; set; }

		/// <summary>
		/// Kept out of COM, unlike ITaperedMemberParameters.IsEqual, which late-bound clients can
		/// call.
		/// </summary>
		[ComVisible(false)]
		bool AreHaunchParametersEqual(IHaunchMemberParameters other);
	}
}
