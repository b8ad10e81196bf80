/*
 * Holds one ILLDistribFactor through overloads, plus a RealLLDistribFactor accessor and a one-byte
 * SelectAll.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface ILLDistribFactorItem : ILeapComp
    {
        ILLDistribFactor LLDistribFactor();
        void LLDistribFactor(ILLDistribFactor pLLDistribFactor);
        ILLDistribFactor RealLLDistribFactor();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
