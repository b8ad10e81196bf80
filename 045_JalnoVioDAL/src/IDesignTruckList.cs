/*
 * Collection contract for IDesignTruck objects, with the same layout as the other lists.
 * Positional and ID-based access are separate methods, so callers must know which key they hold.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IDesignTruckList : ILeapComp
    {
        int NumberOfDesignTrucks();
        int Add(IDesignTruck pDesignTruck);
        IDesignTruck GetByPos(int pos);
        IDesignTruck GetByID(int ID);
        IDesignTruck GetRealByPos(int pos);
        IDesignTruck GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IDesignTruck pDesignTruck);
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
