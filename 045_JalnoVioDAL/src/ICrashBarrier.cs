/*
 * Declares a dual COM interface for a crash barrier that extends ICompWithDim. It exposes a string
 * tag and the barrier's dimensions, weight and flags through separate Set and Get methods instead
 * of overloaded pairs. Only SelectAll carries a DispId.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        ComVisible(true),
        Guid("2F71DE78-2B7A-411f-81FD-D5DABFA625E4"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ICrashBarrier : ICompWithDim
    {
        string Tag();
        void Tag(string tag);

        #region barrier properties
        /// <summary>
        /// Every bool parameter and result in this region is marshaled as a single byte, the same
        /// as in SelectAll.
        /// </summary>
        void SetAutoCalculate([MarshalAs(UnmanagedType.U1)] bool autoCalc);
        void SetW1(double w1);
        void SetW2(double w2);
        void SetW3(double w3);
        void SetW4(double w4);
        void SetH1(double h1);
        void SetH2(double h2);
        void SetH3(double h3);
        void SetWeight(double weight);
        void SetLtFlag([MarshalAs(UnmanagedType.U1)] bool Lt);
        void SetD1(double d1);  // depth of post below top of bridge deck or earth

        double GetW1();
        double GetW2();
        double GetW3();
        double GetW4();
        double GetH1();
        double GetH2();
        double GetH3();
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetAutoCalculate();
        double GetWeight();
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetLtFlag();
        double GetD1();
        #endregion
        
        /// <summary>
        /// Uses DispId 30, whereas most interfaces in this set give SelectAll DispId 20.
        /// </summary>
        [DispId(30)]
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    };
};
