/*
 * Combines a girder, a beam and one horizontal brace; BraceAtOppositeQuadrant is the only settable
 * member.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SER_00000004),
		nameof(SteelFrameStrings.LABEL_SER_00000005), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("B9A03EFB-C10D-4443-B37D-01B40EA2C685")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointHBBB : ISteelFrameModelJoint, IModelJoint
	{
		/// <summary>
		/// Typed IBeam here, so its data is read through IBeam members rather than IGirder ones.
		/// </summary>
		[DispId(1)]
		IBeam Girder { get; }

		[DispId(2)]
		IBeam Beam { get; }

		[DispId(3)]
		IHorizontalBrace Brace { get; }

		[DispId(4)]
		bool BraceAtOppositeQuadrant { get; set; }
	}
}
