namespace LBSExReports
{
    /// <summary>
    /// Axial forces in the members of each cross-frame per load case (live loads left out, as in the cross-frame forces report), or of the response spectrum analysis.
    /// </summary>
    public class CrossFrameDetailedForcesReport : ColumnListReport
    {
        private bool m_isRSA;

        public CrossFrameDetailedForcesReport(string dataBasePath, int analysisType, bool isRSA)
            : base(dataBasePath, "Cross-Frame Member Forces")
        {
            m_isRSA = isRSA;
        }

        protected override string Query()
        {
            if (m_isRSA)
                return "SELECT cff.CrossFrameID, cff.MemberName, cff.Fx FROM RSACrossFrameMemberForces cff ORDER BY cff.CrossFrameID";
            return "SELECT lm.LoadName, cff.CrossFrameID, cff.MemberName, cff.Fx FROM CrossFrameMemberForces cff, LoadMaster lm" +
                   " WHERE cff.LoadID = lm.LoadID AND lm.LoadTypeID <> 5 AND lm.LoadTypeID <> 6" +
                   " ORDER BY cff.LoadID, cff.CrossFrameID";
        }
    }
}
