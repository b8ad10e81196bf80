/*
 * Builds the SQL for a girder force table: one row per node, side type and load, joining force
 * rows to their node, girder, side type and load names. Deck-only nodes are left out, and rows are
 * sorted by girder, then load, then node.
 */
namespace LBSExReports
{
    /// <summary>
    /// Girder forces per point of interest and load case; tub girders add the torsion.
    /// </summary>
    public class GirderForcesTestReport : ColumnListReport
    {
        private bool m_isTubGirder;

        public GirderForcesTestReport(string dataBasePath, int analysisType, bool isTubGirder)
            : base(dataBasePath, "Girder Forces")
        {
            m_isTubGirder = isTubGirder;
        }

        protected override string Query()
        {
            // The flag changes the column count. A tub girder gets one extra column, Mx; any other
            // girder gets two, MzLatLeft and MzLatRight.
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, nm.SpanFraction, stm.SideTypeName, lm.LoadName, gf.Fx, gf.Fy, gf.Mz" +
                   (m_isTubGirder ? ", gf.Mx" : ", gf.MzLatLeft, gf.MzLatRight") +
                   " FROM GirderForce gf, NodeMaster nm, GirderMaster gm, SideTypeMaster stm, LoadMaster lm" +
                   " WHERE gf.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID AND gf.SideTypeID = stm.SideTypeID AND gf.LoadID = lm.LoadID AND nm.DeckOnly <> 1" +
                   " ORDER BY nm.GirderID, gf.LoadID, nm.NodeID";
        }
    }
}
