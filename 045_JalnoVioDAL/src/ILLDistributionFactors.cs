/*
 * Groups a girder's distribution factor items with an impact setting and left and right curb
 * widths.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface ILLDistributionFactors : ILeapComp
    {
        ILLDistribFactorItemList LLDistribFactorItemList();
        void LLDistribFactorItemList(ILLDistribFactorItemList pLLDistribFactorItemList);
        /// <summary>
        /// UserInpact is a one-byte bool stored beside InpactFactor; how the two interact is left
        /// to the implementation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]bool UserInpact();
        void UserInpact([MarshalAs(UnmanagedType.U1)]bool value);
        double InpactFactor();
        void InpactFactor(double value);
        /// <summary>
        /// Curb widths are stored separately for the left and right sides.
        /// </summary>
        double LeftCurbWidth();
        void LeftCurbWidth(double value);
        double RightCurbWidth();
        void RightCurbWidth(double value);
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
