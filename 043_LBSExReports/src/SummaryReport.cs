namespace LBSExReports
{
    /// <summary>
    /// The code checks whose performance ratio is over the under-design limit, per point of interest (the design's summary rows).
    /// </summary>
    public class SummaryReport : ColumnListReport
    {
        public SummaryReport(string dataBasePath, int analysisType)
            : base(dataBasePath, "Summary of Under-Designed Checks")
        {
        }

        protected override string Query()
        {
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, nm.SpanFraction, s.SummaryName, s.Ratio, s.Reference" +
                   " FROM SummaryUnderDesign s, NodeMaster nm, GirderMaster gm WHERE s.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID" +
                   " ORDER BY nm.GirderID, nm.NodeID";
        }
    }
}
