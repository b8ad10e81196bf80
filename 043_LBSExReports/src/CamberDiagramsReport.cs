namespace LBSExReports
{
    /// <summary>
    /// The camber diagrams report: it is given no database, so it lists no rows.
    /// </summary>
    public class CamberDiagramsReport : ColumnListReport
    {
        public CamberDiagramsReport()
            : base(null, "Camber Diagrams")
        {
        }

        protected override string Query()
        {
            return null;
        }
    }
}
