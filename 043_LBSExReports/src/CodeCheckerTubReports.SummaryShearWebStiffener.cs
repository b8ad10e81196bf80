/*
 * Highlights a report table cell in orange-red at print time when its text is exactly "No Cap.",
 * otherwise leaving it transparent.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : XtraReport
    {
        private void xrSRS_Web_Stiff_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell s = (XRTableCell)sender;
            // Transparent is set explicitly so an earlier highlight does not persist on later
            // prints.
            s.BackColor = s.Text == "No Cap." ? Color.OrangeRed : Color.Transparent;
        }

        static double NA = -1010.101;
        static double NA2 = -1010.1;
    }
}
