/*
 * Holds ITemplateItem entries. Add returns an Int32. Entries are fetched by position or ID in
 * plain and Real forms, removed by position or ID, and replaced through Update.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface ITemplateItemList : ILeapComp
	{
		Int32 NumberTemplateItems();   
		Int32 Add(JalnoVio.DAL.ITemplateItem pTemplateItem);   
		JalnoVio.DAL.ITemplateItem GetByPos(Int32 pos);   
		JalnoVio.DAL.ITemplateItem GetByID(Int32 ID);   
		JalnoVio.DAL.ITemplateItem GetRealByPos(Int32 pos);   
		JalnoVio.DAL.ITemplateItem GetRealByID(Int32 ID);   
		void DeleteByPos(Int32 pos);   
		void DeleteByID(Int32 ID);   
		void Update(JalnoVio.DAL.ITemplateItem pTemplateItem);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
