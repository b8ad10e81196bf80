/*
 * Adds two private static double fields to this partial report class, shared by all its instances.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class FatigueTubReport : DevExpress.XtraReports.UI.XtraReport
    {
        private static double NA = -1010.101;
	    /// <summary>
	    /// Differs from the value above by 0.001.
	    /// </summary>
	    private static double NA2 = -1010.1;
    }
}
