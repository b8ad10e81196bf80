namespace LBSExReports
{
    /// <summary>
    /// Axial forces in the top flange lateral bracing members per dead load case.
    /// </summary>
    public class LatBracingDLForcesReport : ColumnListReport
    {
        public LatBracingDLForcesReport(string dataBasePath)
            : base(dataBasePath, "Top Flange Lateral Bracing Forces")
        {
        }

        protected override string Query()
        {
            return "SELECT lm.LoadName, lbf.BracingID, lbf.Fx FROM LateralBracingForces lbf, LoadMaster lm" +
                   " WHERE lbf.LoadID = lm.LoadID AND lm.LoadTypeID <> 5 AND lm.LoadTypeID <> 6" +
                   " ORDER BY lbf.LoadID, lbf.BracingID";
        }
    }
}
