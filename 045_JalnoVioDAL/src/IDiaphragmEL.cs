/*
 * Adds only a one-byte-marshalled SelectAll to ITrapEL and declares nothing else of its own.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IDiaphragmEL : ITrapEL
    {
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
