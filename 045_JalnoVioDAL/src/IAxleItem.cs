/*
 * An item that refers to an IAxle, with Axle and RealAxle getters and one setter.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IAxleItem : ILeapComp
    {
        IAxle Axle();
        void Axle(IAxle pAxle);
        IAxle RealAxle();
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

	#endregion
}
