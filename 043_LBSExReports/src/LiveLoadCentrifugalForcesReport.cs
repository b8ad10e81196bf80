namespace LBSExReports
{
    /// <summary>
    /// Live load forces with centrifugal force effects of I-girders (line girder analysis): moments, shears, flange lateral moments and deflections, positive and negative.
    /// </summary>
    public class LiveLoadCentrifugalForcesReport : ColumnListReport
    {
        public LiveLoadCentrifugalForcesReport(string dataBasePath, int analysisType)
            : base(dataBasePath, "Live Load Forces with Centrifugal Force Effects")
        {
        }

        protected override string Query()
        {
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, nm.SpanFraction, lm.LoadName, ll.Mzp, ll.Mzn, ll.Fyp, ll.Fyn, ll.MzLatLeftP, ll.MzLatLeftN, ll.MzLatRightP, ll.MzLatRightN, ll.Dyp, ll.Dyn" +
                   " FROM LiveLoadForcesCF ll, NodeMaster nm, GirderMaster gm, LoadMaster lm" +
                   " WHERE ll.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID AND ll.LoadID = lm.LoadID AND nm.DeckOnly <> 1" +
                   " ORDER BY nm.GirderID, ll.LoadID, nm.NodeID";
        }
    }
}
