/*
 * Same member set as the column-flange joint: beam, column, opposite beam and its presence flag, a
 * settable IsFixed, and two .NET-only shape checks; the factory takes HasOppositeBeam for it as
 * well.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// The two resource keys differ from the column-flange joint's, which tells the two joint kinds
	/// apart on the attribute.
	/// </summary>
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_0000002F),
		nameof(SteelFrameStrings.LABEL_SCR_00000039), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("225C46F9-9280-44C3-9E18-87409BF097E5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointBeamColumnWeb : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam Beam { get; }

		[DispId(2)]
		IColumn Column { get; }

		[DispId(3)]
		IBeam OppositeBeam { get; }

		[DispId(4)]
		bool HasOppositeConnection { get; }

		[DispId(5)]
		bool IsFixed { get; set; }

		/// <summary>
		/// These are .NET-only queries; COM clients see members 1 to 5.
		/// </summary>
		[ComVisible(false)]
		bool AreMembersPrismatic { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
