namespace LBSExReports
{
    /// <summary>
    /// Cross-frame end forces of the live load cases (load types 5 and 6, those the cross-frame forces report leaves out).
    /// </summary>
    public class CrossFrameLLForcesReport : ColumnListReport
    {
        public CrossFrameLLForcesReport(string dataBasePath, int analysisType)
            : base(dataBasePath, "Cross-Frame Live Load Forces")
        {
        }

        protected override string Query()
        {
            return "SELECT lm.LoadName, gm.GirderName AS LeftGirder, gm2.GirderName AS RightGirder, cff.CrossFrameID, cff.FyStart, cff.Mzstart, cff.FyEnd, cff.MzEnd" +
                   " FROM CrossFrameForces cff, GirderMaster gm, GirderMaster gm2, CrossFrameMaster cfm, BayMaster bm, LoadMaster lm" +
                   " WHERE cff.CrossFrameID = cfm.ID AND cfm.BayID = bm.ID AND bm.LeftMemberID = gm.GirderID AND bm.RightMemberID = gm2.GirderID" +
                   " AND cff.LoadID = lm.LoadID AND (lm.LoadTypeID = 5 OR lm.LoadTypeID = 6)" +
                   " ORDER BY cff.LoadID, cff.CrossFrameID";
        }
    }
}
