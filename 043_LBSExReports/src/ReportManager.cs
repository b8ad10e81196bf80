using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    /// <summary>
    /// provide reporting tool to users
    /// </summary>
    public class ReportManager
    {        
        /// <summary>
        /// show design xtra steel group report
        /// </summary>
        public void ShowDesignXtraReport()
        {
            DesignXtraReport rpt = new DesignXtraReport();
        }        
    }
}
