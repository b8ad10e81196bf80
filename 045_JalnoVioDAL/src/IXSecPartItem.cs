/*
 * Wraps one IXSection with getter and setter overloads and a read-only RealXSection accessor.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IXSecPartItem : ILeapComp
	{
		IXSection XSection();
		void XSection(JalnoVio.DAL.IXSection pXSection);   
		IXSection RealXSection();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
