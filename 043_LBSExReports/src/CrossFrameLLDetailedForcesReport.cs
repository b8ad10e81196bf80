namespace LBSExReports
{
    /// <summary>
    /// Axial forces in the members of each cross-frame per live load case (load types 5 and 6).
    /// </summary>
    public class CrossFrameLLDetailedForcesReport : ColumnListReport
    {
        public CrossFrameLLDetailedForcesReport(string dataBasePath, int analysisType)
            : base(dataBasePath, "Cross-Frame Member Live Load Forces")
        {
        }

        protected override string Query()
        {
            return "SELECT lm.LoadName, cff.CrossFrameID, cff.MemberName, cff.Fx FROM CrossFrameMemberForces cff, LoadMaster lm" +
                   " WHERE cff.LoadID = lm.LoadID AND (lm.LoadTypeID = 5 OR lm.LoadTypeID = 6)" +
                   " ORDER BY cff.LoadID, cff.CrossFrameID";
        }
    }
}
