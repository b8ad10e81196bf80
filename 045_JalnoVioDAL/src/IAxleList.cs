/*
 * Mirrors the axle item list for IAxle objects. It has a count, Add returning an int, get and
 * delete by position or ID, Real variants of both getters, and Update.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IAxleList : ILeapComp
    {
        int NumberOfAxles();
        int Add(IAxle pAxle);
        IAxle GetByPos(int pos);
        IAxle GetByID(int ID);
        IAxle GetRealByPos(int pos);
        IAxle GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IAxle pAxle);
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

	#endregion
}
