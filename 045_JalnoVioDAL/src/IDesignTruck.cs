/*
 * Attaches one ITruck to a design truck through Truck overloads, plus a RealTruck accessor and
 * SelectAll.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IDesignTruck : ICompWithoutDim
    {
        ITruck Truck();
        void Truck(ITruck pTruck);
        ITruck RealTruck();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
