/*
 * An IElementLoad whose only added member is SelectAll, which takes a bool marshaled as one byte.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface ITrapEL : IElementLoad
	{
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
