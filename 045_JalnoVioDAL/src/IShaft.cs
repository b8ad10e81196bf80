/*
 * Declares a dimensioned component that holds two doubles, H and H1, each with a getter and a
 * setter overload.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
	public interface IShaft : ICompWithDim
	{
		double H();
		void H(double h);   
		double H1();   
		void H1(double h1);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);      
	}
}
