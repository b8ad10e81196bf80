/*
 * Adds only a one-byte-marshalled SelectAll to the IElementLoad contract.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IDistributedEL : IElementLoad
    {
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
