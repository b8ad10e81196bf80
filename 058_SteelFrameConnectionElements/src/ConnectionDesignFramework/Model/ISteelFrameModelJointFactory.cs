/*
 * Creates every model joint for COM clients. A caller can build an
 * IModelJointDesignLoadsInformation with CreateDesignLoadsInformation from a load-condition count,
 * then pass it with an integer ID to one of the thirteen joint creators. Joints with optional
 * members take extra arguments: bools for opposite, right or left beams and a Braces flag set for
 * brace positions. DispIds fix the numbers late-bound clients dispatch by, so renumbering one
 * sends such clients to another method.
 */
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
	[ComVisible(true)]
	[Guid("9892C1CC-A1B6-4EBB-81C5-ABBA2489A2B8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISteelFrameModelJointFactory
	{
		[DispId(1)]
		IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount);

		[DispId(2)]
		IModelJointBeamSplice CreateModelJointBeamSplice(int ID, IModelJointDesignLoadsInformation LoadsData);

		/// <summary>
		/// Braces is a Flags enum, so callers OR positions together; _1 | _3 passes 5.
		/// </summary>
		[DispId(3)]
		IModelJointColumnBase CreateModelJointColumnBase(int ID, IModelJointDesignLoadsInformation LoadsData,
			SteelFrameConnectionElements.Braces Braces);

		[DispId(4)]
		IModelJointBeamColumnFlange CreateModelJointBeamColumnFlange(int ID,
			IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam);

		/// <summary>
		/// Combines two beam bools with a Braces flag set, matching the HasRightBeam, HasLeftBeam
		/// and HasBrace members of the returned joint.
		/// </summary>
		[DispId(5)]
		IModelJointColumnBeamBrace CreateModelJointColumnBeamBrace(int ID, IModelJointDesignLoadsInformation LoadsData,
			bool HasRightBeam, bool HasLeftBeam, SteelFrameConnectionElements.Braces Braces);

		[DispId(6)]
		IModelJointColumnSplice CreateModelJointColumnSplice(int ID, IModelJointDesignLoadsInformation LoadsData);

		[DispId(7)]
		IModelJointCVR CreateModelJointCVR(int ID, IModelJointDesignLoadsInformation LoadsData,
			SteelFrameConnectionElements.Braces Braces);

		[DispId(8)]
		IModelJointGirderBeam CreateModelJointGirderBeam(int ID, IModelJointDesignLoadsInformation LoadsData,
			bool HasOppositeBeam);

		/// <summary>
		/// Takes no Braces argument, unlike CVR and column base.
		/// </summary>
		[DispId(9)]
		IModelJointVXB CreateModelJointVXB(int ID, IModelJointDesignLoadsInformation LoadsData);

		[DispId(10)]
		IModelJointColumnCap CreateModelJointColumnCap(int ID, IModelJointDesignLoadsInformation LoadsData);

		[DispId(11)]
		IModelJointBeamColumnWeb CreateModelJointBeamColumnWeb(int ID,
			IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam);

		/// <summary>
		/// The horizontal-brace joints below take only an ID and loads data.
		/// </summary>
		[DispId(12)]
		IModelJointHCBB CreateModelJointHCBB(int iD, IModelJointDesignLoadsInformation loadsData);

		[DispId(13)]
		IModelJointHBBB CreateModelJointHBBB(int iD, IModelJointDesignLoadsInformation loadsData);

		[DispId(14)]
		IModelJointHXB CreateModelJointHXB(int iD, IModelJointDesignLoadsInformation loadsData);
	}
}
