/*
 * Groups four braces of type IBrace, exposed to COM one by one and to .NET as an array, with a
 * .NET-only flange-symmetry check.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_00000036),
		nameof(SteelFrameStrings.LABEL_SCR_00000040), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("8F528C99-9CC4-4233-A8F1-02732316D6E7")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointVXB : ISteelFrameModelJoint, IModelJoint
	{
		/// <summary>
		/// No Has* flags exist here, and the factory method takes no Braces argument.
		/// </summary>
		[DispId(1)]
		IBrace Brace1 { get; }

		[DispId(2)]
		IBrace Brace2 { get; }

		[DispId(3)]
		IBrace Brace3 { get; }

		[DispId(4)]
		IBrace Brace4 { get; }

		[ComVisible(false)]
		IBrace[] Braces { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
