/*
 * Defines a bent as a column item list plus the placement values also found on the abutment
 * interface: bearing angle, station, XYZ location, offset and spec types. It adds a bent shape
 * type, POI and reinforcement lists, and two strut info records. Child lists and records are
 * replaced through setter overloads and can also be read through Real getters. Booleans are
 * marshaled as single bytes.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
// ReSharper disable InconsistentNaming
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBent : ILeapComp
    {
        IColumnItemList ColumnItemList();
        void ColumnItemList(IColumnItemList pColItemList);
        IAngle Bearing();
        void Bearing(IAngle bearing);
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Must match Object Model")]
        IStation Station();
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Must match Object Model")]
        void Station(IStation sta);
        ICoord XYZLocation();
        void XYZLocation(ICoord pLoc);
        SpecTypes Specs();
        void Specs(SpecTypes a);
        StateSpecTypes StateSpecs();
        void StateSpecs(StateSpecTypes stateSpec);
        double Offset();
        void Offset(double offset);
        EDBentShapeType BentShapeType();
        void BentShapeType(EDBentShapeType a);
        ICompPOIList CompPOIList();
        void CompPOIList(ICompPOIList pPOIList);
        IReinforcementItemList ReinforcementItemList();
        void ReinforcementItemList(IReinforcementItemList pReinforcementItemList);
        ItemStrut1Info Strut1Info();
        void Strut1Info(ItemStrut1Info pStrutInfo);
        ItemStrut2Info Strut2Info();
        void Strut2Info(ItemStrut2Info pStrutInfo);
        /// <summary>
        /// As on the abutment, fload levels use separate Set and Get methods, and the high level is
        /// read back through GettHighFloadLevel.
        /// </summary>
        void SetHighFloadLevel(double hfl);
        void SetLowFloadLevel(double lfl);
        void SetWsAsPerFDOT([MarshalAs(UnmanagedType.U1)] bool WsAsPerFDOT);
        ICompPOIList RealCompPOIList();
        IReinforcementItemList RealReinforcementItemList();
        ItemStrut1Info RealStrut1Info();
        ItemStrut2Info RealStrut2Info();
        double GettHighFloadLevel();
        double GetLowFloadLevel();
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetWsAsPerFDOT();
        void ClearColumnItemList();
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
        void DeleteAllPOIs();
        /// <summary>
        /// Strut info can be removed one record at a time with DeleteStrut1Info and
        /// DeleteStrut2Info, or both at once with DeleteAllStrutInfo.
        /// </summary>
        void DeleteAllStrutInfo();
        void DeleteStrut1Info();
        void DeleteStrut2Info();
    }

    #endregion
}
