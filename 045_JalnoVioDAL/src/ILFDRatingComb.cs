/*
 * Adds only a one-byte-marshalled SelectAll to ILoadCombination.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface ILFDRatingComb : ILoadCombination
    {
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
