namespace LBSExReports
{
    /// <summary>
    /// The modes of the response spectrum analysis: frequency and period.
    /// </summary>
    public class ModalAnalysisReport : ColumnListReport
    {
        public ModalAnalysisReport()
            : base(null, "Modal Analysis Results")
        {
        }

        protected override string Query()
        {
            return "SELECT ma.ModeNo, ma.Frequency, ma.Period FROM ModalAnalysis ma ORDER BY ma.ModeNo";
        }
    }
}
