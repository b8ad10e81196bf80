/*
 * Extends ILiveLoad with an IElementLoadItemList, an IDesignLLItemList and an
 * ILLDistributionFactors. Each is read by a parameterless overload and replaced whole by a
 * one-argument setter.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IVehicularLoad : ILiveLoad
	{
		IElementLoadItemList ElementLoadItemList();
		void ElementLoadItemList(JalnoVio.DAL.IElementLoadItemList pElementLoadItemList);   
		IDesignLLItemList DesignLLItemList();
		void DesignLLItemList(JalnoVio.DAL.IDesignLLItemList pDesignLLItemList);   
		ILLDistributionFactors LLDistributionFactors();
		void LLDistributionFactors(JalnoVio.DAL.ILLDistributionFactors pILLDistributionFactors);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
