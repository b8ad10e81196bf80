/*
 * Models a splice between a bottom and a top column, with a settable IsFixed flag for COM and
 * .NET-only checks on prismatic, equal and symmetric-flange members.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_00000031),
		nameof(SteelFrameStrings.LABEL_SCR_0000003B), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("EAABAEF4-EC48-4514-A16D-2239245E1F31")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointColumnSplice : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IColumn BottomColumn { get; }

		[DispId(2)]
		IColumn TopColumn { get; }

		[DispId(3)]
		bool IsFixed { get; set; }

		[ComVisible(false)]
		bool AreMembersPrismatic { get; }

		/// <summary>
		/// Compares the two columns with each other, separate from the per-member shape checks
		/// around it.
		/// </summary>
		[ComVisible(false)]
		bool AreMembersEqual { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
