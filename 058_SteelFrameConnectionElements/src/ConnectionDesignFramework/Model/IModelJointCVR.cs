/*
 * Models a joint of one beam and up to four braces, reported to COM as Brace1 to Brace4 with
 * HasUpperBraces and HasLowerBraces; the factory receives which braces exist as a Braces flag set.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_00000035),
		nameof(SteelFrameStrings.LABEL_SCR_0000003F), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("BE0EB86C-96A9-4D77-9A30-3468E8B9A855")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointCVR : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam Beam { get; }

		[DispId(2)]
		IBrace Brace1 { get; }

		[DispId(3)]
		IBrace Brace2 { get; }

		[DispId(4)]
		IBrace Brace3 { get; }

		[DispId(5)]
		IBrace Brace4 { get; }

		/// <summary>
		/// Upper and lower presence are reported as groups, not per brace.
		/// </summary>
		[DispId(6)]
		bool HasUpperBraces { get; }

		[DispId(7)]
		bool HasLowerBraces { get; }

		/// <summary>
		/// Array form for .NET callers; COM clients go through the numbered brace properties.
		/// </summary>
		[ComVisible(false)]
		IBrace[] Braces { get; }

		[ComVisible(false)]
		bool AreMembersPrismatic { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
