/*
 * Models a column base with a column and two optional braces, each with a presence flag; the
 * factory gets which braces exist as a Braces flag set.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SCR_00000042),
		nameof(SteelFrameStrings.LABEL_SCR_00000041), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("F7F6D558-C695-4310-9ED2-3B76F772B4C9")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointColumnBase : ISteelFrameModelJoint, IModelJoint
	{
		/// <summary>
		/// DispIds put Column at 2 between the braces, so COM IDs follow this declaration order and
		/// must not be renumbered to group the braces.
		/// </summary>
		[DispId(1)]
		IBrace Brace1 { get; }

		[DispId(2)]
		IColumn Column { get; }

		[DispId(3)]
		IBrace Brace2 { get; }

		[DispId(4)]
		bool HasBrace1 { get; }

		[DispId(5)]
		bool HasBrace2 { get; }

		/// <summary>
		/// .NET-only array of braces; COM uses Brace1 and Brace2.
		/// </summary>
		[ComVisible(false)]
		IBrace[] Braces { get; }

		[ComVisible(false)]
		bool AreMembersPrismatic { get; }

		[ComVisible(false)]
		bool AreSymmetricFlangesMembers { get; }
	}
}
