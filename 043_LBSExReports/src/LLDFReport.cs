/*
 * Lists each node's single- and multi-lane moment and shear distribution factors with its girder,
 * passing the base report a title and the SQL it reads.
 */
namespace LBSExReports
{
    /// <summary>
    /// Live load distribution factors per girder and point of interest.
    /// </summary>
    public class LLDFReport : ColumnListReport
    {
        public LLDFReport(string dataBasePath)
            : base(dataBasePath, "Live Load Distribution Factors")
        {
        }

        protected override string Query()
        {
            // The implicit inner joins drop factor rows whose node or girder has no match, and
            // rows sort by girder and node IDs rather than by NodeAlong.
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, df.MomentSingleLane, df.MomentMultiLane, df.ShearSingleLane, df.ShearMultiLane" +
                   " FROM LLDistributionFactors df, NodeMaster nm, GirderMaster gm WHERE df.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID" +
                   " ORDER BY nm.GirderID, nm.NodeID";
        }
    }
}
