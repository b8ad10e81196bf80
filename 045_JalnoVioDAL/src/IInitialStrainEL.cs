/*
 * Adds only a one-byte-marshalled SelectAll to IElementLoad.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IInitialStrainEL : IElementLoad
    {
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
