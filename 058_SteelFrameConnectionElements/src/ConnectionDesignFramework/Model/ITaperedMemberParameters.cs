/*
 * Holds a tapered member's start and end depth and its section name as settable COM properties,
 * with an equality check.
 */
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
	[ComVisible(true)]
	[Guid("61548348-6100-4651-A485-127DF5FF5DA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ITaperedMemberParameters
	{
		[DispId(1)]
		string SectionTapered { get; set; }

		[DispId(2)]
		double FinalDepth { get; set; }

		[DispId(3)]
		double InitialDepth { get; set; }

		/// <summary>
		/// Exposed to COM with DispId 4, so late-bound clients can compare two parameter sets.
		/// </summary>
		[DispId(4)]
		bool IsEqual(ITaperedMemberParameters other);
	}
}
