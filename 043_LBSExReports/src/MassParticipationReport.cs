namespace LBSExReports
{
    /// <summary>
    /// The mass participation of each mode of the response spectrum analysis.
    /// </summary>
    public class MassParticipationReport : ColumnListReport
    {
        public MassParticipationReport()
            : base(null, "Mass Participation")
        {
        }

        protected override string Query()
        {
            return "SELECT mp.ModeNo, mp.MassX, mp.MassY, mp.MassZ FROM MassParticipation mp ORDER BY mp.ModeNo";
        }
    }
}
