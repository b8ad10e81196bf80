/*
 * Models a column cap of one beam and one column, with no optional members; the factory needs only
 * an ID and loads data for it.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_00000033),
		nameof(SteelFrameStrings.LABEL_SCR_0000003D), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("4229E574-1F4A-4A91-92F1-09553206654A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointColumnCap : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam Beam { get; }

		[DispId(2)]
		IColumn Column { get; }

		/// <summary>
		/// Both shape checks are .NET-only.
		/// </summary>
		[ComVisible(false)]
		bool AreMembersPrismatic { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
