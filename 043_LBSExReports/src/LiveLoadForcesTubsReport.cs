namespace LBSExReports
{
    /// <summary>
    /// Live load forces of tub girders: moments, shears and vertical and lateral deflections, positive and negative.
    /// </summary>
    public class LiveLoadForcesTubsReport : ColumnListReport
    {
        public LiveLoadForcesTubsReport(string dataBasePath, int analysisType)
            : base(dataBasePath, "Live Load Forces")
        {
        }

        protected override string Query()
        {
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, nm.SpanFraction, lm.LoadName, ll.Mzp, ll.Mzn, ll.Fyp, ll.Fyn, ll.Dyp, ll.Dyn, ll.Dzp, ll.Dzn" +
                   " FROM LiveLoadForces ll, NodeMaster nm, GirderMaster gm, LoadMaster lm" +
                   " WHERE ll.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID AND ll.LoadID = lm.LoadID AND nm.DeckOnly <> 1" +
                   " ORDER BY nm.GirderID, ll.LoadID, nm.NodeID";
        }
    }
}
