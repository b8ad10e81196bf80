/*
 * Holds AbsAlg, BegAlg, EndAlg and RelAlg values plus an offset, with FromBack and IsInPercent
 * flags marshaled as single bytes. The flags are separate members, so the interface itself
 * performs no conversion between percent and absolute values.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface ICLoc : ILeapComp
    {
        double AbsAlg();
        void AbsAlg(double absAlg);
        double BegAlg();
        void BegAlg(double begAlg);
        double EndAlg();
        void EndAlg(double endAlg);
        double Offset();
        void Offset(double offset);
        double RelAlg();
        void RelAlg(double relAlg);
        [return: MarshalAs(UnmanagedType.U1)]
        bool FromBack();
        void FromBack([MarshalAs(UnmanagedType.U1)] bool TF);
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsInPercent();
        void IsInPercent([MarshalAs(UnmanagedType.U1)] bool TF);
    }

    #endregion
}
