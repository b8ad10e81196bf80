namespace LBSExReports
{
    /// <summary>
    /// Flange lateral moments during construction (deck placement) per girder, point of interest and load case.
    /// </summary>
    public class LateralMomentReport : ColumnListReport
    {
        public LateralMomentReport(string dataBasePath)
            : base(dataBasePath, "Construction Lateral Moments")
        {
        }

        protected override string Query()
        {
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, lm.LoadName, clm.TopFlange, clm.BottomFlange" +
                   " FROM ConstructionLateralMoments clm, NodeMaster nm, GirderMaster gm, LoadMaster lm" +
                   " WHERE clm.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID AND clm.LoadID = lm.LoadID" +
                   " ORDER BY nm.GirderID, clm.LoadID, nm.NodeID";
        }
    }
}
