/*
 * Models a joint made of a beam, a column and an opposite beam flagged by HasOppositeConnection;
 * the factory takes a matching HasOppositeBeam argument, and IsFixed is the one settable member.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// nameof hands the attribute the names of two SteelFrameStrings entries, not their text,
	/// together with the type that declares them.
	/// </summary>
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_00000030),
		nameof(SteelFrameStrings.LABEL_SCR_0000003A), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("79B72881-4FBC-4584-87E0-8AA86C480B8B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointBeamColumnFlange : ISteelFrameModelJoint, IModelJoint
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
		/// Both checks below are hidden from COM and reachable from .NET only.
		/// </summary>
		[ComVisible(false)]
		bool AreMembersPrismatic { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
