namespace LBSExReports
{
    /// <summary>
    /// Support reactions per support node and load case, or of the response spectrum analysis.
    /// </summary>
    public class SupportReactionsTestReport : ColumnListReport
    {
        /// <summary>
        /// Lists the reactions of the response spectrum analysis instead of those per load case.
        /// </summary>
        public bool isRSA { get; set; }

        public SupportReactionsTestReport(string dataBasePath)
            : base(dataBasePath, "Support Reactions")
        {
        }

        protected override string Query()
        {
            if (isRSA)
                return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, sr.Fx, sr.Fy, sr.Fz, sr.Mx, sr.My, sr.Mz" +
                       " FROM RSASupportReactions sr, NodeMaster nm, GirderMaster gm WHERE sr.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID" +
                       " ORDER BY nm.GirderID, nm.NodeID";
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, lm.LoadName, sr.Fx, sr.Fy, sr.Fz, sr.Mx, sr.My, sr.Mz" +
                   " FROM SupportReactions sr, NodeMaster nm, GirderMaster gm, LoadMaster lm" +
                   " WHERE sr.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID AND sr.LoadID = lm.LoadID" +
                   " ORDER BY nm.GirderID, sr.LoadID, nm.NodeID";
        }
    }
}
