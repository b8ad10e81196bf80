/*
 * Holds one IDesignTruck through a getter/setter overload pair, with a RealDesignTruck accessor
 * and a one-byte-marshalled SelectAll.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IDesignTruckItem : ILeapComp
    {
        IDesignTruck DesignTruck();
        void DesignTruck(IDesignTruck pDesignTruck);
        IDesignTruck RealDesignTruck();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
