using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer Variables
        #endregion
    }
}
