/*
 * Collection contract for IElementLoad objects, with the same position and ID access pattern as
 * the item lists. Deletion and lookup each come in both keyed forms.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IElementLoadList : ILeapComp
    {
        int NumberOfElementLoads();
        int Add(IElementLoad pElementLoad);
        IElementLoad GetByPos(int pos);
        IElementLoad GetByID(int ID);
        IElementLoad GetRealByPos(int pos);
        IElementLoad GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IElementLoad pElementLoad);
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
