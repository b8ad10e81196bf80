
/*
 * Represents one point of interest on a component: a location, a POI type, CompA and CompI values,
 * and stage results grouped by interval number. The Add*Rsp methods attach a named response to an
 * interval. GetRspsByInterval reads that interval's results, and ClearStageResults empties one
 * interval.
 */
namespace JalnoVio.DAL
{
    #region Interface

    public interface ICompPOI : ILeapComp
    {
        double Location();
        void Location(double locn);
        POITypes Type();
        void Type(POITypes type);
        void AddNLLRsp(int intnum, string name, LoadTypes loadType, INLLRsp pRsp);
        void AddTrkRsp(int intnum, string name, ILLRsp pRsp);
        void AddLneRsp(int intnum, string name, ILLRsp pRsp);
        void AddLLRsp(int intnum, string name, ILLRsp pRsp);
        void AddCmbRsp(int intnum, string name, ILLRsp pRsp);
        double CompA();
        void CompA(double A);
        double CompI();
        void CompI(double I);
        int NumberOfIntervalRsps();
        IStageResult GetRspsByInterval(int intnum);
        void ClearStageResults(int intnum);
    }

	#endregion
}
