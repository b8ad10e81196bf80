/*
 * Lists the response spectrum girder forces and moments at each point of interest by giving the
 * base report one query that joins each force row to its node and girder.
 */
namespace LBSExReports
{
    /// <summary>
    /// Girder forces of the response spectrum analysis per point of interest.
    /// </summary>
    public class RSAGirderForcesReport : ColumnListReport
    {
        public RSAGirderForcesReport(string dataBasePath)
            : base(dataBasePath, "RSA Member Forces")
        {
        }

        protected override string Query()
        {
            // The rows come grouped by girder, in node order within each girder.
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, nm.SpanFraction, gf.Fx, gf.Fy, gf.Fz, gf.Mx, gf.My, gf.Mz" +
                   " FROM RSAGirderForces gf, NodeMaster nm, GirderMaster gm WHERE gf.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID" +
                   " ORDER BY nm.GirderID, nm.NodeID";
        }
    }
}
