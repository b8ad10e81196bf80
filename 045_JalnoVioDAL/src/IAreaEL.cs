/*
 * Extends IElementLoad with only a SelectAll toggle that takes a one-byte marshaled bool.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IAreaEL : IElementLoad
    {
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

	#endregion
}
