/*
 * Supplies the title and SQL for response spectrum node translations and rotations, sorted by
 * girder, then node.
 */
namespace LBSExReports
{
    /// <summary>
    /// Node displacements of the response spectrum analysis per point of interest.
    /// </summary>
    public class RSANodeDisplacementsReport : ColumnListReport
    {
        public RSANodeDisplacementsReport(string dataBasePath)
            : base(dataBasePath, "RSA Node Displacements")
        {
        }

        protected override string Query()
        {
            // No load table is joined, so rows are per node, and the inner join drops any node
            // that has no GirderMaster row.
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, nm.SpanFraction, nd.Dx, nd.Dy, nd.Dz, nd.Rx, nd.Ry, nd.Rz" +
                   " FROM RSANodeDisplacements nd, NodeMaster nm, GirderMaster gm WHERE nd.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID" +
                   " ORDER BY nm.GirderID, nm.NodeID";
        }
    }
}
