/*
 * Places one IWingWall and holds its foundation info, rotation angle, an Int32 reference ID, top
 * elevation specification, attachment point, pile ID, and cantilever and skew flags. Most values
 * are read by a parameterless overload and written by a same-named setter. RealFoundationInfo and
 * RealWingWall are read-only.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IWingWallItem : ILeapComp
	{
		ItemFdnInfo FoundationInfo();   
		void FoundationInfo(ItemFdnInfo pFdnInfo);   
		double RotationAngle();   
		void RotationAngle(double factor);   
		Int32 WingWallRefID();   
		void WingWallRefID(Int32 ID);   
		IWingWall WingWall();   
		void WingWall(IWingWall pWingWall);   
		IElevationSpecification ElevTop();   
		void ElevTop(IElevationSpecification pElevSpec);   
		ICoord AttachmentPoint();   
		void AttachmentPoint(ICoord pPoint);   
		/// <summary>
		/// Cantilevered has no parameterless getter overload; IsCantilevered and AdjustSkew are the
		/// interface's bool getters, each marshaled as one byte.
		/// </summary>
		void Cantilevered([MarshalAs(UnmanagedType.U1)]bool state);
		string PileID();   
		void PileID(string pileId);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool AdjustSkew();   
		void AdjustSkew([MarshalAs(UnmanagedType.U1)]bool state);   
		ItemFdnInfo RealFoundationInfo();   
		IWingWall RealWingWall();   
		[return:MarshalAs(UnmanagedType.U1)]
		bool IsCantilevered();   
		void DeleteFoundationInfo();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
