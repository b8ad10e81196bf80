/*
 * Models a column with optional right and left beams and up to four braces, each paired with a
 * Has* flag; the factory takes matching HasRightBeam, HasLeftBeam and Braces arguments.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_00000034),
		nameof(SteelFrameStrings.LABEL_SCR_0000003E), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("41D6A4C0-AEC0-459C-A474-F3191F9A3C4E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointColumnBeamBrace : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam RightBeam { get; }

		[DispId(2)]
		IBrace Brace1 { get; }

		[DispId(3)]
		IBrace Brace2 { get; }

		[DispId(4)]
		IBrace Brace3 { get; }

		[DispId(5)]
		IBrace Brace4 { get; }

		[DispId(6)]
		IBeam LeftBeam { get; }

		[DispId(7)]
		IColumn Column { get; }

		/// <summary>
		/// Presence flags have getters only, so which members exist can't be changed through this
		/// interface.
		/// </summary>
		[DispId(8)]
		bool HasRightBeam { get; }

		[DispId(9)]
		bool HasLeftBeam { get; }

		[DispId(10)]
		bool HasBrace1 { get; }

		[DispId(11)]
		bool HasBrace2 { get; }

		[DispId(12)]
		bool HasBrace3 { get; }

		[DispId(13)]
		bool HasBrace4 { get; }

		/// <summary>
		/// HasRestraint is the only settable flag here, with DispId 14 after the presence flags.
		/// </summary>
		[DispId(14)]
		bool HasRestraint { get; set; }

		/// <summary>
		/// The remaining members are hidden from COM and serve .NET code.
		/// </summary>
		[ComVisible(false)]
		IBrace[] Braces { get; }

		[ComVisible(false)]
		bool AreMembersPrismatic { get; }

		[ComVisible(false)]
		bool IsBoltedEndPlateToColumnWeb { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
