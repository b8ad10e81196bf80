/*
 * Derives from ITruck and redeclares the same SelectAll signature that ITruck already declares.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface ITruckWithDistLoad : ITruck
	{
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);        
	}
}
