namespace LBSExReports
{
    /// <summary>
    /// The design report of a steel group: it is given no database, so it lists no rows.
    /// </summary>
    public class DesignXtraReport : ColumnListReport
    {
        public DesignXtraReport()
            : base(null, "Design Report")
        {
        }

        protected override string Query()
        {
            return null;
        }
    }
}
