/*
 * Places one ISuperstructure between a begin IStation and an end IStation, with overloads to read
 * and replace each. RealSuperstructure is read-only.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface ISuperstructureItem : ILeapComp
	{
		ISuperstructure Superstructure();
		void Superstructure(JalnoVio.DAL.ISuperstructure pSuperstructre);   
		IStation BegStation();
		void BegStation(JalnoVio.DAL.IStation pSta);   
		IStation EndStation();
		void EndStation(JalnoVio.DAL.IStation pSta);   
		ISuperstructure RealSuperstructure();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
