/*
 * Holds IXSecPartItem entries. Add returns an Int32. Entries are fetched by position or ID in
 * plain and Real forms, deleted by position or ID, and replaced via Update.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IXSectionPartList : ILeapComp
	{
		Int32 NumberOfParts();   
		Int32 Add(IXSecPartItem pXSecPartItem);   
		IXSecPartItem GetByPos(Int32 pos);   
		IXSecPartItem GetByID(Int32 ID);   
		IXSecPartItem GetRealByPos(Int32 pos);   
		IXSecPartItem GetRealByID(Int32 ID);   
		void DeleteByPos(Int32 pos);   
		void DeleteByID(Int32 ID);   
		void Update(IXSecPartItem pXSecPartItem);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
