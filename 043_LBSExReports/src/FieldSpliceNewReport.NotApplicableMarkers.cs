using System.Data.SqlTypes;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using System.Windows.Forms;
using DevExpress.Utils;



namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {        
        /// <summary>
        /// These sentinels are static and shared by every report instance. NAf4, NAf2 and NAi
        /// differ only in their decimal digits, so each has to be matched exactly and kept distinct
        /// from the others.
        /// </summary>
        private static double NAf4 = -1010.101;//keyword for misacellaneous items, used for the old enhanced label, the values in DB can be set to this value to show as blank
        private static double NAf2 = -1010.1;
        private static double NAi = -1010;//values in DB can be set to this value to show as NA in the report
    }
}
