/*
 * Models a beam framing into a girder, with an optional opposite beam flagged by
 * HasOppositeConnection and a settable IsFixed; the factory takes HasOppositeBeam for it.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_0000002E),
		nameof(SteelFrameStrings.LABEL_SCR_00000038), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("5CEC490E-7F18-4C4B-8C1A-C7FF8EF3A7D8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointGirderBeam : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam Beam { get; }

		/// <summary>
		/// Typed as IGirder, unlike IModelJointHBBB, whose Girder is an IBeam.
		/// </summary>
		[DispId(2)]
		IGirder Girder { get; }

		[DispId(3)]
		IBeam OppositeBeam { get; }

		[DispId(4)]
		bool HasOppositeConnection { get; }

		[DispId(5)]
		bool IsFixed { get; set; }

		[ComVisible(false)]
		bool AreMembersPrismatic { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
