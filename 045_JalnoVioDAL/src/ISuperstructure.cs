/*
 * Declares a dimensioned superstructure. It holds girder range and prestress item lists, live-load
 * distribution factors, and left and right barrier distances. It also holds flags for crash
 * barriers, footpaths, railings, a wearing surface and continuity. Lists and factors are swapped
 * whole through one-argument setters, while RealGirderRangeList and RealPrestressItemList return
 * the same list types and have no setters.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface ISuperstructure : ICompWithDim
	{      
		IGirderRangeList GirderRangeList();   
		void GirderRangeList(JalnoVio.DAL.IGirderRangeList pGirderRangeList);   
		double LeftBarrierDist();
		void LeftBarrierDist(double dist);   
		double RiteBarrierDist();   
		void RiteBarrierDist(double dist);   
		IPrestressItemList PrestressItemList();   
		void PrestressItemList(JalnoVio.DAL.IPrestressItemList pPrestressItemList);   
		ILLDistributionFactors LLDistributionFactors();   
		void LLDistributionFactors(JalnoVio.DAL.ILLDistributionFactors pLLDistributionFactors);   
		/// <summary>
		/// Each Has flag below, like IsContinuous, IsContinuousSpecified and SelectAll, passes its
		/// bool as a single byte (UnmanagedType.U1) in both directions.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		bool HasLeftCrashBarrier();   
		void HasLeftCrashBarrier([MarshalAs(UnmanagedType.U1)]bool hasLeftCB);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool HasRightCrashBarrier();   
		void HasRightCrashBarrier([MarshalAs(UnmanagedType.U1)]bool hasRightCB);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool HasLeftFootpath();   
		void HasLeftFootpath([MarshalAs(UnmanagedType.U1)]bool hasLeftFP);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool HasRightFootpath();   
		void HasRightFootpath([MarshalAs(UnmanagedType.U1)]bool hasRightFP);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool HasWearingSurface();   
		void HasWearingSurface([MarshalAs(UnmanagedType.U1)]bool hasWS);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool HasLeftRailing();   
		void HasLeftRailing([MarshalAs(UnmanagedType.U1)]bool hasLeftR);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool HasRightRailing();   
		void HasRightRailing([MarshalAs(UnmanagedType.U1)]bool hasRightR);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool IsContinuous();   
		void IsContinuous([MarshalAs(UnmanagedType.U1)] bool t);   
		IGirderRangeList RealGirderRangeList();   
		IPrestressItemList RealPrestressItemList();   
		/// <summary>
		/// IsContinuousSpecified is read-only in this interface; only IsContinuous has a setter.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		bool IsContinuousSpecified();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
