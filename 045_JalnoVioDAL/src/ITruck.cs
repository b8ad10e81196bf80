/*
 * Extends ICompWithoutDim with an axle item list and an Int32 step count, each read and replaced
 * by overloads.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface ITruck : ICompWithoutDim
	{
		IAxleItemList AxleItemList();
		void AxleItemList(JalnoVio.DAL.IAxleItemList pAxleItemList);   
		Int32 Steps();
		void Steps(Int32 stepsNumber);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);      
	}
}
