/*
 * Defines a run of girders between a begin and an end point. Each end has a station, an offset, an
 * offset coordinate system and a support name. The range also holds its girders in an IGirderList
 * and is tied to a numbered bridge unit of a given BridgeUnitTypes.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IGirderRange : ILeapComp
    {
        /// <summary>
        /// The begin fields mirror the end fields below one for one.
        /// </summary>
        IStation BegStation();
        void BegStation(IStation pSta);
        double BegOffset();
        void BegOffset(double offset);
        MeasureTypes BegOffsetCoordSystem();
        void BegOffsetCoordSystem(MeasureTypes system);
        /// <summary>
        /// Supports are referred to by name strings, not by object references.
        /// </summary>
        string BegSuppName();
        void BegSuppName(string refName);
        IStation EndStation();
        void EndStation(IStation pSta);
        double EndOffset();
        void EndOffset(double offset);
        MeasureTypes EndOffsetCoordSystem();
        void EndOffsetCoordSystem(MeasureTypes system);
        string EndSuppName();
        void EndSuppName(string refName);
        /// <summary>
        /// GirderList and RealGirderList both return IGirderList.
        /// </summary>
        IGirderList GirderList();
        void GirderList(IGirderList pGirderList);
        /// <summary>
        /// A range belongs to one bridge unit, identified by an int number and a BridgeUnitTypes
        /// kind.
        /// </summary>
        int BridgeUnitNo();
        void BridgeUnitNo(int val);
        BridgeUnitTypes BridgeUnitType();
        void BridgeUnitType(BridgeUnitTypes type);
        IGirderList RealGirderList();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
