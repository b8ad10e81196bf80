/*
 * Holds IXSecVarItem entries. Add returns an Int32. Entries are fetched by position or ID in plain
 * and Real forms, deleted by position or ID, and replaced via Update.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IXSectionList : ILeapComp
	{
		Int32 NumberOfSections(); 
		Int32 Add(IXSecVarItem pXSecVarItem); 
		IXSecVarItem GetByPos(Int32 pos);   
		IXSecVarItem GetByID(Int32 ID);   
		IXSecVarItem GetRealByPos(Int32 pos);   
		IXSecVarItem GetRealByID(Int32 ID);   
		void DeleteByPos(Int32 pos);   
		void DeleteByID(Int32 ID);   
		void Update(IXSecVarItem pXSecVarItem);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
