/*
 * Collection contract for IElementLoadItem entries. It has a count, an Add returning an int, plain
 * and Real getters by position or ID, deletion by either key, and Update.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IElementLoadItemList : ILeapComp
    {
        int NumberOfElementLoadItems();
        int Add(IElementLoadItem pElementLoadItem);
        IElementLoadItem GetByPos(int pos);
        IElementLoadItem GetByID(int ID);
        IElementLoadItem GetRealByPos(int pos);
        IElementLoadItem GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IElementLoadItem pElementLoadItem);
        /// <summary>
        /// TF is marshalled as a single byte.
        /// </summary>
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
