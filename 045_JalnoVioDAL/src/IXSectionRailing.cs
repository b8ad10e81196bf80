/*
 * Exposes railing values only through Set and Get methods: the doubles d2, dp, H2, dr, Spac,
 * plateTh and plateDh, an Int32 N, and a bool Lt flag passed as one byte. Every Set has a matching
 * Get.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
	public interface IXSectionRailing : IXSection
	{

		void Set_d2(double d2);   
		void Set_dp(double dp);   
		void Set_N(Int32 N);   
		void Set_H2(double h2);   
		void SetLtFlag([MarshalAs(UnmanagedType.U1)]bool Lt);   
		void Set_dr(double dr);   
		void Set_Spac(double Spac);   
		void Set_plateTh(double plateTh);   
		void Set_plateDh(double plateDh);   
		double Get_d2();   
		double Get_dp();   
		Int32 Get_N();   
		double Get_H2();   
		[return:MarshalAs(UnmanagedType.U1)]
		bool GetLtFlag();   
		double Get_dr();   
		double Get_Spac();   
		double Get_plateTh();   
		double Get_plateDh();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
