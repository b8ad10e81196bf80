namespace LBSExReports
{
    /// <summary>
    /// Live load support reactions (positive and negative envelopes) per support node and live load case.
    /// </summary>
    public class LiveLoadReactionsReport : ColumnListReport
    {
        public LiveLoadReactionsReport(string dataBasePath)
            : base(dataBasePath, "Live Load Support Reactions")
        {
        }

        protected override string Query()
        {
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, lm.LoadName, lr.Fyp, lr.Fyn, lr.Mzp, lr.Mzn" +
                   " FROM LiveLoadReactions lr, NodeMaster nm, GirderMaster gm, LoadMaster lm" +
                   " WHERE lr.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID AND lr.LoadID = lm.LoadID" +
                   " ORDER BY nm.GirderID, lr.LoadID, nm.NodeID";
        }
    }
}
