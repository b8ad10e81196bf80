/*
 * Collection contract for IGirderItem entries. It has a count, Add returning an int, plain and
 * Real lookups by position or ID, deletion by either key, and Update.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IGirderList : ILeapComp
    {
        int NumberOfGirders();
        int Add(IGirderItem pGirder);
        IGirderItem GetByPos(int pos);
        IGirderItem GetByID(int ID);
        IGirderItem GetRealByPos(int pos);
        IGirderItem GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IGirderItem pGirder);
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
