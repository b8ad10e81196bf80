/*
 * A list of axle items that can be addressed two ways, by position or by ID. Add returns an int,
 * and Update takes a whole item rather than a position or ID.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IAxleItemList : ILeapComp
    {
        int NumberOfAxleItems();
        int Add(IAxleItem pAxleItem);
        IAxleItem GetByPos(int pos);
        IAxleItem GetByID(int ID);
        IAxleItem GetRealByPos(int pos);
        IAxleItem GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IAxleItem pAxleItem);
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

	#endregion
}
