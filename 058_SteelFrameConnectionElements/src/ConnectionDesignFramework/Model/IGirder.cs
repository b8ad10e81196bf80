/*
 * Describes a girder for COM clients: material and section names and a rotation angle are
 * settable, while member type and the forces object have getters only.
 */
using System.Runtime.InteropServices;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
	[ComVisible(true)]
	[Guid("EE9D0005-076F-4B05-B556-91F3E3F55395")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IGirder
	{
		[DispId(1)]
		string Material { get; set; }

		[DispId(2)]
		string Section { get; set; }

		[DispId(3)]
		MemberSectionType MemberType { get; }

		[DispId(4)]
		IForces Forces { get; }

		[DispId(5)]
		double RotationAngle { get; set; }
		
		/// <summary>
		/// Hidden from COM, so only .NET code reads the flange position.
		/// </summary>
		[ComVisible(false)]
		BuiltUpIFlangePosition FlangePosition { get; }
	}
}
