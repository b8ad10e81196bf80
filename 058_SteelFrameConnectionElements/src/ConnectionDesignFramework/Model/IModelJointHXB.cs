/*
 * Groups four horizontal braces, exposed to COM one by one and to .NET as an array.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// Its factory method takes no brace flags, unlike the CVR and column-base joints.
	/// </summary>
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SER_00000001),
		nameof(SteelFrameStrings.LABEL_SER_00000002), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("190FF906-E527-4901-AD60-753F0ECC0F65")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointHXB : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IHorizontalBrace Brace1 { get; }

		[DispId(2)]
		IHorizontalBrace Brace2 { get; }

		[DispId(3)]
		IHorizontalBrace Brace3 { get; }

		[DispId(4)]
		IHorizontalBrace Brace4 { get; }

		/// <summary>
		/// Not visible to COM; use Brace1 to Brace4 there.
		/// </summary>
		[ComVisible(false)]
		IHorizontalBrace[] Braces { get; }
	}
}
