/*
 * Holds one IElementLoad through overloads, with a RealElementLoad accessor and a one-byte
 * SelectAll.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IElementLoadItem : ILeapComp
    {
        IElementLoad ElementLoad();
        void ElementLoad(IElementLoad pElementLoad);
        IElementLoad RealElementLoad();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
