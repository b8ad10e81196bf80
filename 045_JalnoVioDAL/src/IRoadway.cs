/*
 * Declares a roadway contract on top of ILeapComp. Alignment, profile, cross section and the begin
 * and end stations are each read by a parameterless overload and replaced by a void overload of
 * the same name. The Real accessors have no setter.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IRoadway : ILeapComp
	{
		IAlignment Alignment();   
		void Alignment(JalnoVio.DAL.IAlignment pAlignment);   
		IProfile Profile();   
		void Profile(JalnoVio.DAL.IProfile pProfile);   
		IRdwyCrossSect RdwyCrossSect();   
		void RdwyCrossSect(JalnoVio.DAL.IRdwyCrossSect pRdwyCrossSect);   
		IStation BegStation();   
		void BegStation(JalnoVio.DAL.IStation pSta);   
		IStation EndStation();   
		void EndStation(JalnoVio.DAL.IStation pSta);   
		IAlignment RealAlignment();   
		IProfile RealProfile();   
		IRdwyCrossSect RealRdwyCrossSect();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
