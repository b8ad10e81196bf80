/*
 * These BeforePrint handlers run for each printed record and decide whether a strength or shear
 * check cell keeps its bound text, shows "---", or becomes a Passed/Failed verdict. Each handler
 * parses the panel-state, long-stiffener and interior-panel labels as integers when the cell
 * prints, so those labels must already hold their values for the current record. Parameter
 * handlers only blank the cell. Result handlers parse the cell's Tag as a ratio and mark it Failed
 * on OrangeRed above 1.001. Each parameter handler is paired with a result handler that uses the
 * same condition, so both cells show or blank together.
 */
namespace LBSExReports
{
    using System;

    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every handler in this part parses its Text as an integer panel state. Empty text counts
        /// as -1, and text that is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI_PanelState;
        /// <summary>
        /// The result handlers assign this value when a cell's Tag is empty, and a value equal to
        /// it prints "---" instead of a verdict.
        /// </summary>
        private static double NA = -1010.101;
        private static double NA2 = -1010.1;


        /// <summary>
        /// A panel state of exactly 2 forces "Failed" on OrangeRed without reading the cell's own
        /// value. Any other state, including -1 from empty text, goes to CheckCellResult with a
        /// limit of 1.0005.
        /// </summary>
        private void xrCC_StLS_610911R_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            int stiffenerState = System.Convert.ToInt32(string.IsNullOrEmpty(xrCCPOI_PanelState.Text) ? "-1" : this.xrCCPOI_PanelState.Text);           
           
            if (2 == stiffenerState)
            {
                (sender as DevExpress.XtraReports.UI.XRTableCell).Text = "Failed";
                (sender as DevExpress.XtraReports.UI.XRTableCell).BackColor = System.Drawing.Color.OrangeRed;
            }
            else
            {
                CheckCellResult(sender as DevExpress.XtraReports.UI.XRTableCell, 1.0005, "Passed", "Failed", System.Drawing.Color.OrangeRed, false);
            }
            
        }

        /// <summary>
        /// The bound text stays only when the long-stiffener flag is 1, or when all three tests are
        /// false (long stiffener, interior panel, panel state 0). Otherwise the cell shows "---".
        /// For example, interior panel 1 with long stiffener 0 blanks the cell.
        /// </summary>
        private void xrCC_StLS_BeforePrint_61091_15D_Param(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool isLongStiff = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_LongStiff.Text) ? "0" : this.xrCCPOI_LongStiff.Text);
            bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_IntPanel.Text) ? "0" : this.xrCCPOI_IntPanel.Text);
            // This test is true only for a panel state of exactly 0. Empty text maps to -1, so it
            // reads as false.
            bool isStiffPlate = System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_PanelState.Text) ? "-1" : this.xrCCPOI_PanelState.Text) == 0;

            var currentCell = ((DevExpress.XtraReports.UI.XRTableCell)sender);

            if ((!isStiffPlate && !isLongStiff && !isIntPanel) || isLongStiff)
            {
                return;
            }
            currentCell.Text = "---";
        }

        /// <summary>
        /// This uses the same visibility rule as the 15D parameter handler, so a value and its
        /// verdict appear or blank together.
        /// </summary>
        private void xrCC_StLS_BeforePrint_61091_15D_Result(object sender, System.Drawing.Printing.PrintEventArgs e)
        {          
            bool isLongStiff = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_LongStiff.Text) ? "0" : this.xrCCPOI_LongStiff.Text);
            bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_IntPanel.Text) ? "0" : this.xrCCPOI_IntPanel.Text);
            bool isStiffPlate = System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_PanelState.Text) ? "-1" : this.xrCCPOI_PanelState.Text) == 0;

            var currentCell = ((DevExpress.XtraReports.UI.XRTableCell)sender);

            // The color is reset before any branch, so OrangeRed from an earlier record does not
            // stay on a cell that now passes or is blanked.
            currentCell.BackColor = System.Drawing.Color.Transparent;

            if ((!isStiffPlate && !isLongStiff && !isIntPanel) || isLongStiff)
            {
                double val = (sender as DevExpress.XtraReports.UI.XRTableCell).Tag.ToString().Length == 0 ? NA :
                    System.Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableCell)sender).Tag);

                if (NA == val)
                {
                    currentCell.Text = "---";
                    return;
                }

                // The limit is strict: 1.001 passes, while 1.0011 shows "Failed" on OrangeRed.
                currentCell.BackColor = val > 1.001 ? System.Drawing.Color.OrangeRed : System.Drawing.Color.Transparent;

                currentCell.Text = val > 1.001 ? "Failed" : "Passed";
                return;
            }
            currentCell.Text = "---";
        }
        /// <summary>
        /// The condition reduces to: interior-panel flag 1 and long-stiffener flag not 1. The panel
        /// state appears with both values, so it never changes the outcome. With panel state 0 and
        /// neither flag set, both this cell and the 15D cell are blanked.
        /// </summary>
        private void xrCC_StLS_BeforePrint_61091_30D_Param(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool isLongStiff = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_LongStiff.Text) ? "0" : this.xrCCPOI_LongStiff.Text);
            bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_IntPanel.Text) ? "0" : this.xrCCPOI_IntPanel.Text);
            bool isStiffPlate = System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_PanelState.Text) ? "-1" : this.xrCCPOI_PanelState.Text) == 0;

            var currentCell = ((DevExpress.XtraReports.UI.XRTableCell)sender);

            currentCell.BackColor = System.Drawing.Color.Transparent;

            if ((!isStiffPlate && !isLongStiff && isIntPanel) || (isStiffPlate && !isLongStiff && isIntPanel))
            {
                return;
            }

            currentCell.Text = "---";
        }

        /// <summary>
        /// This uses the same rule as the 30D parameter handler, then the same Tag handling as the
        /// 15D result: an empty Tag gives "---", and a value above 1.001 gives "Failed".
        /// </summary>
        private void xrCC_StLS_BeforePrint_61091_30D_Result(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool isLongStiff = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_LongStiff.Text) ? "0" : this.xrCCPOI_LongStiff.Text);
            bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_IntPanel.Text) ? "0" : this.xrCCPOI_IntPanel.Text);
            bool isStiffPlate = System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_PanelState.Text) ? "-1" : this.xrCCPOI_PanelState.Text) == 0;

            var currentCell = ((DevExpress.XtraReports.UI.XRTableCell)sender);

            currentCell.BackColor = System.Drawing.Color.Transparent;

            if ((!isStiffPlate && !isLongStiff && isIntPanel) || (isStiffPlate && !isLongStiff && isIntPanel))
            {
                double val = (sender as DevExpress.XtraReports.UI.XRTableCell).Tag.ToString().Length == 0 ? NA :
                    System.Convert.ToDouble(((DevExpress.XtraReports.UI.XRTableCell)sender).Tag);

                if (NA == val)
                {
                    currentCell.Text = "---";
                    return;
                }

                currentCell.BackColor = val > 1.001 ? System.Drawing.Color.OrangeRed : System.Drawing.Color.Transparent;

                currentCell.Text = val > 1.001 ? "Failed" : "Passed";
                return;
            }

            currentCell.Text = "---";
        }

        /// <summary>
        /// This handler and the 15D_PA one test only the interior-panel flag. This one keeps the
        /// value when the flag is not 1 (empty text counts as 0), and the other keeps it when the
        /// flag is 1. So in each record exactly one of the two cells keeps its value.
        /// </summary>
        private void xrCC_StLS_BeforePrint_61091_05D_PA_Param(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_IntPanel.Text) ? "0" : this.xrCCPOI_IntPanel.Text);
            var currentCell = ((DevExpress.XtraReports.UI.XRTableCell)sender);

            if (!isIntPanel)
            {
                return;
            }
            currentCell.Text = "---";
        }

        private void xrCC_StLS_BeforePrint_61091_15D_PA_Param(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_IntPanel.Text) ? "0" : this.xrCCPOI_IntPanel.Text);
            var currentCell = ((DevExpress.XtraReports.UI.XRTableCell)sender);
            
            if (isIntPanel)
            {
                return;
            }
            currentCell.Text = "---";
        }

        /// <summary>
        /// This gives the verdict for the 05D_PA parameter under the same flag test. The Tag is
        /// read only in that branch, so a blanked cell never parses its Tag.
        /// </summary>
        private void xrCC_StLS_BeforePrint_61091_05D_PA_Result(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_IntPanel.Text) ? "0" : this.xrCCPOI_IntPanel.Text);
            var currentCell = ((DevExpress.XtraReports.UI.XRTableCell)sender);

            currentCell.BackColor = System.Drawing.Color.Transparent;

            if (!isIntPanel)
            {
                double val = currentCell.Tag.ToString().Length == 0 ? NA :
                    System.Convert.ToDouble(currentCell.Tag);

                if (NA == val)
                {
                    currentCell.Text = "---";
                    return;
                }

                currentCell.BackColor = val > 1.001 ? System.Drawing.Color.OrangeRed : System.Drawing.Color.Transparent;

                currentCell.Text = val > 1.001 ? "Failed" : "Passed";
                return;
            }
            currentCell.Text = "---";
        }

        /// <summary>
        /// This mirrors the 05D_PA result: it judges the Tag only when the interior-panel flag is
        /// 1, and otherwise prints "---".
        /// </summary>
        private void xrCC_StLS_BeforePrint_61091_15D_PA_Result(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool isIntPanel = 1 == System.Convert.ToInt32(string.IsNullOrEmpty(this.xrCCPOI_IntPanel.Text) ? "0" : this.xrCCPOI_IntPanel.Text);
            var currentCell = ((DevExpress.XtraReports.UI.XRTableCell)sender);

            currentCell.BackColor = System.Drawing.Color.Transparent;

            if (isIntPanel)
            {
                double val = currentCell.Tag.ToString().Length == 0 ? NA :
                    System.Convert.ToDouble(currentCell.Tag);

                if (NA == val)
                {
                    currentCell.Text = "---";
                    return;
                }

                currentCell.BackColor = val > 1.001 ? System.Drawing.Color.OrangeRed : System.Drawing.Color.Transparent;

                currentCell.Text = val > 1.001 ? "Failed" : "Passed";
                return;
            }
            currentCell.Text = "---";
        }
    }
}
