/*
 * Links a DesignLL to one ILane and one IDesignTruckItemList through getter/setter overload pairs,
 * plus a RealLane accessor. Boolean arguments travel as one-byte values for native interop.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IDesignLL : ICompWithoutDim
    {
        IDesignTruckItemList DesignTruckItemList();
        void DesignTruckItemList(IDesignTruckItemList pDesignTruckItemList);
        ILane Lane();
        void Lane(ILane pLane);
        ILane RealLane();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
