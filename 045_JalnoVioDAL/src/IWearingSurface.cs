/*
 * Uses separate Set and Get methods, not overload pairs, for the auto-calculate flag, weight,
 * width and depth. The flag crosses interop as one byte, while Tag keeps the overload style.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IWearingSurface : ICompWithDim
	{
		string Tag();
		void Tag(string tag);   
		void SetAutoCalculate([MarshalAs(UnmanagedType.U1)]bool autoCalc);   
		void SetWeight(double weight);   
		void SetWidth(double width);   
		void SetDepth(double depth);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool GetAutoCalculate();   
		double GetWeight();   
		double GetDepth();   
		double GetWidth();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
