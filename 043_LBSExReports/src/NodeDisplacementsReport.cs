/*
 * Supplies the report title and SQL listing each girder node's three translations and rotations
 * per load case, sorted by girder, load case, then node.
 */
namespace LBSExReports
{
    /// <summary>
    /// Node displacements per girder, point of interest and load case.
    /// </summary>
    public class NodeDisplacementsReport : ColumnListReport
    {
        public NodeDisplacementsReport(string dataBasePath, int analysisType)
            : base(dataBasePath, "Node Displacements")
        {
        }

        protected override string Query()
        {
            // DeckOnly <> 1 also drops nodes whose DeckOnly is NULL, because a comparison with
            // NULL is never true in SQL.
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, nm.SpanFraction, lm.LoadName, nd.Dx, nd.Dy, nd.Dz, nd.Rx, nd.Ry, nd.Rz" +
                   " FROM NodeDisplacement nd, NodeMaster nm, GirderMaster gm, LoadMaster lm" +
                   " WHERE nd.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID AND nd.LoadID = lm.LoadID AND nm.DeckOnly <> 1" +
                   " ORDER BY nm.GirderID, nd.LoadID, nm.NodeID";
        }
    }
}
