/*
 * Describes one column item built on IRefCompItem. It has a length, top and bottom fixity, Hdim
 * and Vdim, chamfers, a material, foundation info, FactMI, MatConcType, and a rebar pattern and
 * orientation. Foundation info can be replaced, read through a Real getter or removed with
 * DeleteFoundationInfo.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IColumnItem : IRefCompItem
    {
        double Length();
        void Length(double len);
        IConnection TopFixity();
        void TopFixity(IConnection conn);
        IConnection BotFixity();
        void BotFixity(IConnection conn);
        double Hdim();
        void Hdim(double hdim);
        double Vdim();
        void Vdim(double vdim);
        double ChamferX();
        void ChamferX(double chX);
        double ChamferY();
        void ChamferY(double chY);
        /// <summary>
        /// Material is exposed twice, as an int MatRefID and as an IMaterial object, each with its
        /// own setter.
        /// </summary>
        int MatRefID();
        void MatRefID(int ID);
        IMaterial Material();
        void Material(IMaterial pMaterial);
        ItemFdnInfo FoundationInfo();
        void FoundationInfo(ItemFdnInfo pFdnInfo);
        double FactMI();
        void FactMI(double factor);
        MatConcTypes MatConcType();
        void MatConcType(MatConcTypes type);
        [return: MarshalAs(UnmanagedType.U1)]
        bool HammerHeadWithVoid();
        void HammerHeadWithVoid([MarshalAs(UnmanagedType.U1)] bool flag);
        RebarPatterns RebarPattern();
        void RebarPattern(RebarPatterns type);
        RebarOrientations RebarOrientation();
        void RebarOrientation(RebarOrientations type);
        IMaterial RealMaterial();
        ItemFdnInfo RealFoundationInfo();
        void DeleteFoundationInfo();
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

	#endregion
}
