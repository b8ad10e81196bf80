/*
 * Ties an IXSection to an ICLoc location and an Int32 span number. It adds XSecType and
 * XSecVarType enum settings and an Int32 read and written through RecallXSecVarID.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IXSecVarItem : ILeapComp
	{
		IXSection XSection();
		void XSection(JalnoVio.DAL.IXSection pXSection);   
		ICLoc Location();
		void Location(JalnoVio.DAL.ICLoc pLoc);   
		Int32 SpanNumber();
		void SpanNumber(Int32 spanNum);   
		XSecType SectionType();
		void SectionType(JalnoVio.DAL.XSecType type);   
		XSecVarType Variation();
		void Variation(JalnoVio.DAL.XSecVarType varType);   
		Int32 RecallXSecVarID();   
		void RecallXSecVarID(Int32 recallID);   
		IXSection RealXSection();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
