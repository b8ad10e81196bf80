/*
 * Builds the readable effect label, value and unit header for a limit-state-group row of the lane
 * loading report. A numeric code kept in the Tag of xrLLD_ISG_Type picks the effect. One
 * BeforePrint handler swaps that cell's text for a label and copies the matching value cell into
 * xrLLD_ISG_SpecificVal. Another handler uses the same code to put a unit into the cell that
 * raises it. The two handlers share only that Tag, so their switch tables must keep the same
 * numbering for labels and units to agree. Dispose releases the designer component container
 * before the base report cleanup.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class LLLaneLoadingDetailsReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Limit State Group

        /// <summary>
        /// Runs as each row is about to print; the code from the type cell's Tag chooses both the
        /// label written into xrLLD_ISG_Type and the value cell whose text is copied into
        /// xrLLD_ISG_SpecificVal. For example, a Tag of "4" gives the label "Mz positive" and the
        /// current text of xrLLD_ISG_Mzp.
        /// </summary>
        private void xrLLD_ISG_SpecificVal_BeforePrint(object sender, PrintEventArgs e)
        {
            // The Tag goes through ToString and then Convert.ToInt32, so a null Tag throws
            // NullReferenceException and a non-numeric string throws FormatException before any
            // cell text changes.
            switch (Convert.ToInt32(this.xrLLD_ISG_Type.Tag.ToString()))
            {
                // Codes 0 through 23 each copy the Text a specific value cell holds at the moment
                // this handler runs, so that cell must already show its value by then.
                case 0:
                    xrLLD_ISG_Type.Text = "Dz positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_Dzp.Text;
                    break;
                case 1:
                    xrLLD_ISG_Type.Text = "Dz negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_Dzn.Text;
                    break;
                case 2:
                    xrLLD_ISG_Type.Text = "Dy positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_Dyp.Text;
                    break;
                case 3:
                    xrLLD_ISG_Type.Text = "Dy negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_Dyn.Text;
                    break;
                case 4:
                    xrLLD_ISG_Type.Text = "Mz positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_Mzp.Text;
                    break;
                case 5:
                    xrLLD_ISG_Type.Text = "Mz negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_Mzn.Text;
                    break;
                // From code 6 the labels switch to forces and then to support reactions; the label
                // and the source cell are given separately in each case.
                case 6:
                    xrLLD_ISG_Type.Text = "Fy positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_Fyn.Text;
                    break;
                case 7:
                    xrLLD_ISG_Type.Text = "Fy negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_Fyp.Text;
                    break;
                case 8:
                    xrLLD_ISG_Type.Text = "Support reaction Fx positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFxn.Text;
                    break;
                case 9:
                    xrLLD_ISG_Type.Text = "Support reaction Fx negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFxp.Text;
                    break;
                case 10:
                    xrLLD_ISG_Type.Text = "Support reaction Fy positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFyn.Text;
                    break;
                case 11:
                    xrLLD_ISG_Type.Text = "Support reaction Fy negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFyp.Text;
                    break;
                case 12:
                    xrLLD_ISG_Type.Text = "Support reaction Fz positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFzn.Text;
                    break;
                case 13:
                    xrLLD_ISG_Type.Text = "Support reaction Fz negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFzp.Text;
                    break;
                case 14:
                    xrLLD_ISG_Type.Text = "Support reaction Mx positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRMxp.Text;
                    break;
                case 15:
                    xrLLD_ISG_Type.Text = "Support reaction Mx negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRMxn.Text;
                    break;
                case 16:
                    xrLLD_ISG_Type.Text = "Support reaction My positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRMyp.Text;
                    break;
                case 17:
                    xrLLD_ISG_Type.Text = "Support reaction My negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRMyn.Text;
                    break;
                case 18:
                    xrLLD_ISG_Type.Text = "Support reaction Mz positive";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRMzp.Text;
                    break;
                case 19:
                    xrLLD_ISG_Type.Text = "Support reaction Mz negative";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRMzn.Text;
                    break;
                // Codes 20 through 23 split the Fy support reaction into separate vehicle and UDL
                // rows, each with its own source cell.
                case 20:
                    xrLLD_ISG_Type.Text = "Support reaction Fy positive vehicle";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFynVeh.Text;
                    break;
                case 21:
                    xrLLD_ISG_Type.Text = "Support reaction Fy positive UDL";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFynUDL.Text;
                    break;
                case 22:
                    xrLLD_ISG_Type.Text = "Support reaction Fy negative vehicle";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFypVeh.Text;
                    break;
                case 23:
                    xrLLD_ISG_Type.Text = "Support reaction Fy negative UDL";
                    xrLLD_ISG_SpecificVal.Text = xrLLD_ISG_SRFypUDL.Text;
                    break;
                // Codes 24 through 35 cover cross-frame effects at the start and end; they have no
                // source cell here, so the value shows "---".
                case 24:
                    xrLLD_ISG_Type.Text = "Cross-frame Mz positive start";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 25:
                    xrLLD_ISG_Type.Text = "Cross-frame Mz negative start";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 26:
                    xrLLD_ISG_Type.Text = "Cross-frame Fy positive start";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 27:
                    xrLLD_ISG_Type.Text = "Cross-frame Fy negative start";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 28:
                    xrLLD_ISG_Type.Text = "Cross-frame Fx positive start";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 29:
                    xrLLD_ISG_Type.Text = "Cross-frame Fx negative start";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 30:
                    xrLLD_ISG_Type.Text = "Cross-frame Mz positive end";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 31:
                    xrLLD_ISG_Type.Text = "Cross-frame Mz negative end";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 32:
                    xrLLD_ISG_Type.Text = "Cross-frame Fy positive end";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 33:
                    xrLLD_ISG_Type.Text = "Cross-frame Fy negative end";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 34:
                    xrLLD_ISG_Type.Text = "Cross-frame Fx positive end";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                case 35:
                    xrLLD_ISG_Type.Text = "Cross-frame Fx negative end";
                    xrLLD_ISG_SpecificVal.Text = "---";
                    break;
                // An unknown code only sets the label to "---". The value cell is not written, so
                // it keeps whatever text it already had.
                default:
                    xrLLD_ISG_Type.Text = "---";
                    break;
            }
        }

        /// <summary>
        /// Sets the text of whichever table cell raised the event to "Effect" plus a line break and
        /// a unit in parentheses, driven by the same Tag code as the row label. This way the column
        /// heading names the unit of the value shown in xrLLD_ISG_SpecificVal.
        /// </summary>
        private void xrTableCellSpecificEffect_BeforePrint(object sender, PrintEventArgs e)
        {
            // This reads the same Tag as the label handler, with the same exceptions on a null or
            // non-numeric value.
            int Tag = Convert.ToInt32(this.xrLLD_ISG_Type.Tag.ToString());

            // The sender is cast directly, so this handler may only be attached to XRTableCell
            // controls; any other sender throws InvalidCastException.
            XRTableCell o = (XRTableCell)sender;

            switch (Tag)
            {
                // The "\r\n" puts the unit on a second line inside the cell.
                case 0:
                    o.Text = "Effect\r\n(in)";
                    break;
                case 1:
                    o.Text = "Effect\r\n(in)";
                    break;
                case 2:
                    o.Text = "Effect\r\n(in)";
                    break;
                case 3:
                    o.Text = "Effect\r\n(in)";
                    break;
                // Codes 4 and 5 are Mz effects and use a moment unit. Codes 14 through 19, 24, 25,
                // 30 and 31 use the same unit.
                case 4:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 5:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                // Codes 6 through 13 are forces or force reactions and use a force unit, like
                // codes 20 through 23, 26 through 29 and 32 through 35.
                case 6:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 7:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 8:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 9:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 10:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 11:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 12:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 13:
                    o.Text = "Effect\r\n(kip)";
                    break;
                // Codes 14 through 19 are the Mx, My and Mz support reactions, so they share the
                // moment unit.
                case 14:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 15:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 16:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 17:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 18:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 19:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 20:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 21:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 22:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 23:
                    o.Text = "Effect\r\n(kip)";
                    break;
                // Cross-frame codes give units even though their value cell shows "---".
                case 24:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 25:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 26:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 27:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 28:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 29:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 30:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 31:
                    o.Text = "Effect\r\n(kip-ft)";
                    break;
                case 32:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 33:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 34:
                    o.Text = "Effect\r\n(kip)";
                    break;
                case 35:
                    o.Text = "Effect\r\n(kip)";
                    break;
                // An unknown code leaves out the unit and shows just "Effect", which fits the
                // "---" label the other handler writes for the same code.
                default:
                    o.Text = "Effect";
                    break;
            }
        }

        #endregion //Limit State Group

        #region commonreport

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call and only if the
            // designer container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }


            // The base report is disposed on both the explicit and finalizer paths, after the
            // components above.
            base.Dispose(disposing);
        }

        #endregion //commonreport
    }
}
