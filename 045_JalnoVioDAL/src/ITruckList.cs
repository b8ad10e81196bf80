/*
 * Holds ITruck entries. Add returns an Int32. Entries are fetched by position or ID in plain and
 * Real forms, deleted by position or ID, and replaced via Update.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface ITruckList : ILeapComp
	{
		Int32 NumberOfTrucks();   
		Int32 Add(ITruck pTruck);   
		ITruck GetByPos(Int32 pos);   
		ITruck GetByID(Int32 ID);   
		ITruck GetRealByPos(Int32 pos);   
		ITruck GetRealByID(Int32 ID);   
		void DeleteByPos(Int32 pos);   
		void DeleteByID(Int32 ID);   
		void Update(ITruck pTruck);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
