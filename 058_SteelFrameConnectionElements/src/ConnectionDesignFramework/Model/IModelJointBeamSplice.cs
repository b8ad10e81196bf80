/*
 * Models a splice between a right and a left beam, with a settable IsFixed flag for COM and
 * .NET-only checks on prismatic members, equal beams, equal beam depths and symmetric flanges.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// Attribute takes resource key names, so renaming a SteelFrameStrings entry breaks the build
	/// here rather than silently.
	/// </summary>
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_00000032),
		nameof(SteelFrameStrings.LABEL_SCR_0000003C), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("0C7ED768-8A7C-4BF8-96A6-16E028FF981A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointBeamSplice : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam RightBeam { get; }

		[DispId(2)]
		IBeam LeftBeam { get; }

		[DispId(3)]
		bool IsFixed { get; set; }

		[ComVisible(false)]
		bool AreMembersPrismatic { get; }

		/// <summary>
		/// AreBeamsEqual and AreBeamsDepthsEqual are separate queries, so callers pick the one
		/// their check needs.
		/// </summary>
		[ComVisible(false)]
		bool AreBeamsEqual { get; }

		[ComVisible(false)]
		bool AreBeamsDepthsEqual { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
