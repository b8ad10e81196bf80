/*
 * Element load contract built on ICompWithoutDim. It holds eight numeric values D1 to D8,
 * reference numbers and a reference type, a load type code, a description and a MassForRSA flag.
 * The numeric values are read by value but written through pointers, while the other members use
 * ordinary arguments.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IElementLoad : ICompWithoutDim
    {
        /// <summary>
        /// Each Dn setter takes a double pointer, so the caller needs an unsafe context and passes
        /// an address. For example, `double v = 2.5; D1(&amp;v);`, after which D1() would read back
        /// 2.5 if the implementation stores the pointed-to value.
        /// </summary>
        unsafe double D1();
        unsafe void D1(double* value);
        unsafe double D2();
        unsafe void D2(double* value);
        unsafe double D3();
        unsafe void D3(double* value);
        unsafe double D4();
        unsafe void D4(double* value);
        unsafe double D5();
        unsafe void D5(double* value);
        unsafe double D6();
        unsafe void D6(double* value);
        unsafe double D7();
        unsafe void D7(double* value);
        unsafe double D8();

        unsafe void D8(double* value);

        /// <summary>
        /// The reference type uses differently named SetRefType/GetRefType methods, while RefNo and
        /// RefNo2 use same-name overloads.
        /// </summary>
        void SetRefType(RefType type);
        int RefNo();
        void RefNo(int value);
        int RefNo2();
        void RefNo2(int value);
        /// <summary>
        /// LoadType is an int code rather than an enum, so valid values are set by the
        /// implementation.
        /// </summary>
        int LoadType();
        void LoadType(int value);
        string Description();
        void Description(string value);
        /// <summary>
        /// MassForRSA is marshalled as one byte in both directions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool MassForRSA();
        void MassForRSA([MarshalAs(UnmanagedType.U1)]bool value);
        RefType GetRefType();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
