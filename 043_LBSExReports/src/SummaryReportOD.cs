namespace LBSExReports
{
    /// <summary>
    /// The code checks whose performance ratio is under the over-design limit, per point of interest (the design's summary rows).
    /// </summary>
    public class SummaryReportOD : ColumnListReport
    {
        public SummaryReportOD(string dataBasePath, int analysisType)
            : base(dataBasePath, "Summary of Over-Designed Checks")
        {
        }

        protected override string Query()
        {
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, nm.SpanFraction, s.SummaryName, s.Ratio, s.Reference" +
                   " FROM SummaryOverDesign s, NodeMaster nm, GirderMaster gm WHERE s.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID" +
                   " ORDER BY nm.GirderID, nm.NodeID";
        }
    }
}
