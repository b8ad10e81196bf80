/*
 * A dimensioned component that adds only a one-byte marshaled SelectAll toggle.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IColumn : ICompWithDim
    {
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

    #endregion
}
