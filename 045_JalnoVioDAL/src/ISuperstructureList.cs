/*
 * Holds ISuperstructureItem entries. Add returns an Int32. Items are fetched by position or ID in
 * plain and Real forms, removed by position or ID, and replaced through Update.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface ISuperstructureList : ILeapComp
	{
		Int32 NumberOfSuperstructures(); 
		Int32 Add(ISuperstructureItem pSuperstructure); 
		ISuperstructureItem GetByPos(Int32 pos);   
		ISuperstructureItem GetByID(Int32 ID);   
		ISuperstructureItem GetRealByPos(Int32 pos);   
		ISuperstructureItem GetRealByID(Int32 ID);   
		void DeleteByPos(Int32 pos);   
		void DeleteByID(Int32 ID);   
		void Update(ISuperstructureItem pSuperstructure);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
