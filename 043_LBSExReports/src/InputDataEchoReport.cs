/*
 * Builds the SQL that echoes every node of each girder with its position, span fraction and
 * support, ordered by girder and then node.
 */
namespace LBSExReports
{
    /// <summary>
    /// The girders and their points of interest as input.
    /// </summary>
    public class InputDataEchoReport : ColumnListReport
    {
        public InputDataEchoReport(string dataBasePath, bool isMetric, double[] memberOptions)
            : base(dataBasePath, "Input Data")
        {
            // isMetric is not declared in this class, so this sets the inherited field.
            this.isMetric = isMetric;
        }

        protected override string Query()
        {
            // Unlike the force query, no deck-only filter is applied here.
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeID, nm.NodeAlong, nm.SpanFraction, nm.Support FROM GirderMaster gm, NodeMaster nm" +
                   " WHERE gm.GirderID = nm.GirderID ORDER BY gm.GirderID, nm.NodeID";
        }
    }
}
