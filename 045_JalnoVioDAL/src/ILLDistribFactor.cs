/*
 * Live-load distribution factor contract. It holds a location, an ICLoc location item, reference
 * numbers and a reference type, plus four values D1 to D4. Location and the Dn values are written
 * through pointers, so callers need unsafe code.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface ILLDistribFactor : ICompWithoutDim
    {
        /// <summary>
        /// Setting Location means passing an address, for example `double x = 12.0;
        /// Location(&amp;x);`.
        /// </summary>
        unsafe double  Location();
        unsafe void Location(double* value);
        ICLoc LocItem();
        void LocItem(ICLoc pValue);

        /// <summary>
        /// The reference type uses SetRefType and GetRefType rather than overloads.
        /// </summary>
        void SetRefType(RefType value);
        int  RefNo();
        void RefNo(int value);
        int RefNo2();
        void RefNo2(int value);
        /// <summary>
        /// The D1 to D4 setters follow the same pointer rule as Location.
        /// </summary>
        unsafe double D1();
        unsafe void D1(double* value);
        unsafe double D2();
        unsafe void D2(double* value);
        unsafe double D3();
        unsafe void D3(double* value);
        unsafe double D4();
        unsafe void D4(double* value);
        RefType GetRefType();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
