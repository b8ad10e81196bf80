/*
 * Collection contract for IGirderRange objects, with lookups by position or ID, plain and Real
 * getters, deletion by either key, and Update.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IGirderRangeList : ILeapComp
    {
        int NumberOfGirderRanges();
        int Add(IGirderRange pGirderRange);
        IGirderRange GetByPos(int pos);
        IGirderRange GetByID(int ID);
        IGirderRange GetRealByPos(int pos);
        IGirderRange GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IGirderRange pGirderRange);
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
