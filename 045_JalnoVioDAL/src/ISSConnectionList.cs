/*
 * Declares a list of ISSConnItem entries on top of ILeapComp. Add returns an Int32. Entries are
 * looked up by position, ID, name or reference name, each in a plain and a Real form, deleted by
 * position or ID, and replaced through Update.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
	public interface ISSConnectionList : ILeapComp
	{
		Int32 NumberOfConnections();   
		Int32 Add(JalnoVio.DAL.ISSConnItem pConnItem);   
		JalnoVio.DAL.ISSConnItem GetByPos(Int32 pos);   
		JalnoVio.DAL.ISSConnItem GetByID(Int32 ID);   
		JalnoVio.DAL.ISSConnItem GetByName(string name);   
		JalnoVio.DAL.ISSConnItem GetRealByPos(Int32 pos);   
		JalnoVio.DAL.ISSConnItem GetRealByID(Int32 ID);   
		JalnoVio.DAL.ISSConnItem GetRealByName(string name);   
		JalnoVio.DAL.ISSConnItem GetRealByRefName(string name);   
		void DeleteByPos(Int32 pos);   
		void DeleteByID(Int32 ID);   
		void Update(JalnoVio.DAL.ISSConnItem pConnItem);   
		JalnoVio.DAL.ISSConnItem GetByRefName(string name);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
