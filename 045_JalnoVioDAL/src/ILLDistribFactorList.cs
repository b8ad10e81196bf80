/*
 * Collection contract for ILLDistribFactor objects, with the same position and ID lookup, delete
 * and update members as the item list.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface ILLDistribFactorList : ILeapComp
    {
        int NumberOfLLDistribFactors();
        int Add(ILLDistribFactor pLLDistribFactor);
        ILLDistribFactor GetByPos(int pos);
        ILLDistribFactor GetByID(int ID);
        ILLDistribFactor GetRealByPos(int pos);
        ILLDistribFactor GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(ILLDistribFactor pLLDistribFactor);
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
