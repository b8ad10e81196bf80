/*
 * Combines a column, a beam on its flange, a beam on its web and one horizontal brace, all with
 * getters only.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// The second key comes from a different label group than the first.
	/// </summary>
	[ModelJoint(nameof(SteelFrameStrings.LABEL_SER_00000003),
		nameof(SteelFrameStrings.LABEL_MAR_00000002), typeof(SteelFrameStrings))]
	[ComVisible(true)]
	[Guid("582366F7-B9A8-436C-8EB2-52EA8D3E715D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IModelJointHCBB : ISteelFrameModelJoint, IModelJoint
	{
		[DispId(1)]
		IBeam BeamOnColumnFlange { get; }

		[DispId(2)]
		IBeam BeamOnColumnWeb { get; }

		[DispId(3)]
		IColumn Column { get; }

		[DispId(4)]
		IHorizontalBrace Brace { get; }
	}
}
