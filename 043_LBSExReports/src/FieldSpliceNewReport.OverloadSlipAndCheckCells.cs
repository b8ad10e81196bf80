/*
 * Prepares the flange and overload-slip sub-reports for printing and adjusts check cells as they
 * print. Each sub-report's BeforePrint handler binds the sub-report to the first table of its
 * DataSet and binds each label's Text to one column of that table, with numbers shown to two
 * decimals. The check-cell handlers call three helpers that share the fields NAf4, NAf2 and NAi.
 * CheckCellParameter turns empty or matching values into "---", and CheckCellPassFail and
 * CheckCellRatio recolor and bookmark the cell, returning early on "---", so the parameter check
 * must run first. The remaining handlers copy a cell's text into its Bookmark.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Expects dsGirderNoncontrollingFlangeReport to hold at least one table, because Tables[0]
        /// is read with no count check, unlike the two slip handlers below. Each column looked up
        /// by name must exist: a missing column gives null, and calling ToString on it throws.
        /// </summary>
        private void NoncontrollingFlangeReport_BeforePrint(object sender, PrintEventArgs e)
        {
            NoncontrollingFlangeReport.DataSource = dsGirderNoncontrollingFlangeReport;
            // DataMember takes the table's name through DataTable.ToString, so the sub-report
            // iterates the rows of that same table.
            NoncontrollingFlangeReport.DataMember = dsGirderNoncontrollingFlangeReport.Tables[0].ToString();
            xrGFDN_Description.DataBindings.Add("Text", dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["Description"].ToString());
            xrGFDN_Side.DataBindings.Add("Text",        dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["Side"].ToString());
            xrGFDN_Flange.DataBindings.Add("Text",      dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["TopFlange"].ToString());
            // The format "{0:#0.00}" rounds to two decimals and keeps at least one integer digit,
            // so 3.14159 prints as "3.14", 0.5 as "0.50" and 1234.567 as "1234.57".
            xrGFDN_Fcf_actual.DataBindings.Add("Text",  dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["Actual_fcf"].ToString(), "{0:#0.00}");
            xrGFDN_Rh.DataBindings.Add("Text",          dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["Rh"].ToString(),         "{0:#0.00}");
            xrGFDN_Alpha.DataBindings.Add("Text",       dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["Alpha"].ToString(),      "{0:#0.00}");           
            xrGFDN_Fcf_control.DataBindings.Add("Text", dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["ControllingFlangeStress_Fcf"].ToString(), "{0:#0.00}");
            xrGFDN_Area.DataBindings.Add("Text",        dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["EffectiveArea"].ToString(),   "{0:#0.00}");
            xrGFDN_Pcf.DataBindings.Add("Text",         dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["Pcf"].ToString(),            "{0:#0.00}");
            xrGFDN_Pcf_outer.DataBindings.Add("Text",   dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["PcfOuter"].ToString(),       "{0:#0.00}");
            xrGFDN_Pcf_inner.DataBindings.Add("Text",   dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["PcfInner"].ToString(),       "{0:#0.00}");
            xrGFDN_MLat.DataBindings.Add("Text",        dsGirderNoncontrollingFlangeReport, dsGirderNoncontrollingFlangeReport.Tables[0].Columns["MLateral"].ToString(),      "{0:#0.00}");
        }

        private void LeftGirderOverloadSlipReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // When the DataSet has no tables, the handler returns before binding anything, so the
            // sub-report keeps no DataSource and its labels stay unbound.
            if (dsLeftGirderOverloadSlipReport.Tables.Count == 0)
                return;

            LeftGirderOverloadSlipReport.DataSource = dsLeftGirderOverloadSlipReport;
            LeftGirderOverloadSlipReport.DataMember = dsLeftGirderOverloadSlipReport.Tables[0].ToString();
            xrLGOS_Description.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["Description"].ToString());
           
            // Top Flange
            xrLGOS_Fs_top.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["Fs_top"].ToString(), "{0:#0.00}");
            // The top and bottom flange groups bind the same quantities and differ only by the
            // "_top" or "_bot" column suffix and the label used.
            xrLGOS_Rh_top.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["Rh_top"].ToString(), "{0:#0.00}");
            xrLGOS_Ag_top.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["Area_top"].ToString(), "{0:#0.00}");
            xrLGOS_Pfs_top.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["Pfs_top"].ToString(), "{0:#0.00}");
            xrLGOS_Pfs_outer_top.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["PfsOuter_top"].ToString(), "{0:#0.00}");
            xrLGOS_Pfs_inner_top.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["PfsInner_top"].ToString(), "{0:#0.00}");
            xrLGOS_MLat_top.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["MLat_top"].ToString(), "{0:#0.00}");

            // Bottom Flange
            xrLGOS_Fs_bot.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["Fs_bot"].ToString(), "{0:#0.00}");
            xrLGOS_Rh_bot.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["Rh_bot"].ToString(), "{0:#0.00}");
            xrLGOS_Ag_bot.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["Area_bot"].ToString(), "{0:#0.00}");
            xrLGOS_Pfs_bot.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["Pfs_bot"].ToString(), "{0:#0.00}");
            xrLGOS_Pfs_outer_bot.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["PfsOuter_bot"].ToString(), "{0:#0.00}");
            xrLGOS_Pfs_inner_bot.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["PfsInner_bot"].ToString(), "{0:#0.00}");
            xrLGOS_MLat_bot.DataBindings.Add("Text", dsLeftGirderOverloadSlipReport, dsLeftGirderOverloadSlipReport.Tables[0].Columns["MLat_bot"].ToString(), "{0:#0.00}");
        }

        private void RightGirderOverloadSlipReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Does the same as the left-girder handler, but for the right girder's DataSet and its
            // xrRGOS labels.
            if (dsRightGirderOverloadSlipReport.Tables.Count == 0)
                return;

            RightGirderOverloadSlipReport.DataSource = dsRightGirderOverloadSlipReport;
            RightGirderOverloadSlipReport.DataMember = dsRightGirderOverloadSlipReport.Tables[0].ToString();
            xrRGOS_Description.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["Description"].ToString());

            // Top Flange
            xrRGOS_Fs_top.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["Fs_top"].ToString(), "{0:#0.00}");
            xrRGOS_Rh_top.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["Rh_top"].ToString(), "{0:#0.00}");
            xrRGOS_Ag_top.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["Area_top"].ToString(), "{0:#0.00}");
            xrRGOS_Pfs_top.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["Pfs_top"].ToString(), "{0:#0.00}");
            xrRGOS_Pfs_outer_top.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["PfsOuter_top"].ToString(), "{0:#0.00}");
            xrRGOS_Pfs_inner_top.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["PfsInner_top"].ToString(), "{0:#0.00}");
            xrRGOS_MLat_top.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["MLat_top"].ToString(), "{0:#0.00}");

            // Bottom Flange
            xrRGOS_Fs_bot.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["Fs_bot"].ToString(), "{0:#0.00}");
            xrRGOS_Rh_bot.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["Rh_bot"].ToString(), "{0:#0.00}");
            xrRGOS_Ag_bot.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["Area_bot"].ToString(), "{0:#0.00}");
            xrRGOS_Pfs_bot.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["Pfs_bot"].ToString(), "{0:#0.00}");
            xrRGOS_Pfs_outer_bot.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["PfsOuter_bot"].ToString(), "{0:#0.00}");
            xrRGOS_Pfs_inner_bot.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["PfsInner_bot"].ToString(), "{0:#0.00}");
            xrRGOS_MLat_bot.DataBindings.Add("Text", dsRightGirderOverloadSlipReport, dsRightGirderOverloadSlipReport.Tables[0].Columns["MLat_bot"].ToString(), "{0:#0.00}");
        }
        
        private void FieldSpliceNewReport_AfterPrint(object sender, EventArgs e)
        {
        }

        private void xrTFG_Max_BeforePrint(object sender, PrintEventArgs e)
        {
            // The cast requires this handler to be attached to an XRTableCell; any other sender
            // throws InvalidCastException.
            CheckCellParameter((XRTableCell)sender);
        }

        private void xrTFG_Result_BeforePrint(object sender, PrintEventArgs e)
        {
            // "OK" becomes "Pass" in black, "NG" becomes "Fail" in OrangeRed with the bookmark
            // "Failed Case", and any other text is left as it is.
            CheckCellResultPassFail((XRTableCell)sender, "OK", "NG", Color.OrangeRed);
        }

        private void xrLGP_Steel_BeforePrint(object sender, PrintEventArgs e)
        {
            // Runs only the parameter check, with no color or bookmark change, so this cell shows
            // either its value or "---".
            CheckCellParameter((XRTableCell)sender);
        } 

        /// <summary>
        /// Disposes the designer's components container only when called from Dispose, not from a
        /// finalizer, then lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void xrFCC_Ratio_BeforePrint(object sender, PrintEventArgs e)
        {
            // First check that the cell wasn't banned
            CheckCellParameter((XRTableCell)sender);

            // Check that the value stayed within the limit, otherwise modify the parameters
            CheckCellRatio((XRTableCell)sender, 1.01, Color.OrangeRed);
        }
        
        // ********************** GENERAL FUNCTIONS ********************** //
        private void CheckCellParameter(XRTableCell cell)
        {
            // The Banned Check cells only get a text of ---, so any numerical string length higher than 0 results in failure
            // OR The Banned Ratio Check cells have 0 length OR have 9990, 9999, 9900
            if (cell.Text == "---") { return; }

            if (cell.Text.ToString().Length == 0 || (NAf4 == Convert.ToDouble(cell.Text) || NAf2 == Convert.ToDouble(cell.Text) || NAi == Convert.ToDouble(cell.Text)))
                cell.Text = "---";
        }

        private void CheckCellResultPassFail(XRTableCell cell, string sTrue, string sFalse, Color cFalse)
        {
            // A "---" cell is reset to black with an empty bookmark. Because the same cell object
            // prints on every row, this keeps a red color or a failure bookmark from an earlier
            // row from carrying over.
            if (cell.Text == "---") { cell.ForeColor = Color.Black; cell.Bookmark = ""; return; }

            // Change condition Yes/No to Pass/Fail
            if (cell.Text == sTrue)
            {
                // Black text and an empty bookmark clear anything left over from a previous
                // failing row.
                cell.Text = "Pass";
                cell.ForeColor = Color.Black;
                cell.Bookmark = "";
            }
            else if (cell.Text == sFalse)
            {
                cell.Text = "Fail";
                cell.ForeColor = cFalse;
                // The non-empty bookmark puts this cell in the preview's document map under
                // "Failed Case", so failures can be located.
                cell.Bookmark = "Failed Case";
            }
        }

        private void CheckCellRatio(XRTableCell cell, double limit, Color cFalse)
        {
            // Returns on "---" the same way as the pass/fail check. In xrFCC_Ratio, this is where
            // a value already blanked by CheckCellParameter stops.
            if (cell.Text == "---") { cell.ForeColor = Color.Black; cell.Bookmark = ""; return; }

            // Empty text is mapped to NAf4, so the test below skips it and leaves its color and
            // bookmark untouched. NAi is not tested here, so callers rely on CheckCellParameter
            // having already turned it into "---".
            double ratio = (cell.Text.Length == 0) ? NAf4 : Convert.ToDouble(cell.Text);

            if (NAf4 != ratio && NAf2 != ratio)
            {
                // The limit is exclusive. With limit 1.01, a ratio of 0.85 prints black with its
                // bookmark cleared, while 1.01 or 1.20 prints in cFalse with the bookmark "Failed
                // Ratio".
                cell.ForeColor = (ratio < limit) ? Color.Black : cFalse;
                // Chooses the bookmark by reading back the color just assigned, so color and
                // bookmark always agree for values that reach this branch.
                if (cell.ForeColor == cFalse)
                {
                    cell.Bookmark = "Failed Ratio";
                }
                else
                {
                    cell.Bookmark = "";
                }
            }
        }

        /// <summary>
        /// Walks up the Parent chain recursively and returns the first ancestor whose runtime type
        /// name is exactly DevExpress.XtraReports.UI.DetailReportBand. It returns null when the top
        /// of the tree is reached with no match. Because the comparison is on the full type-name
        /// string, a subclass of that band does not match.
        /// </summary>
        private XRControl FindReportParent(XRControl cell)
        {
            XRControl parent = null;
            if (cell.Parent != null)
            {
                if (cell.Parent.GetType().ToString() != "DevExpress.XtraReports.UI.DetailReportBand")
                {
                    parent = FindReportParent(cell.Parent);
                }
                else
                {
                    parent = cell.Parent;
                }
            }
            return parent;
        }

        private void xrFCC_ElementName_BeforePrint(object sender, PrintEventArgs e)
        {
            // Setting Bookmark to the printed text adds an entry to the document map for each
            // printed instance, so the element names can be navigated in the preview.
            xrFCC_ElementName.Bookmark = xrFCC_ElementName.Text;
        }

        private void xrFCC_ElementCheckName_BeforePrint(object sender, PrintEventArgs e)
        {
            xrFCC_ElementCheckName.Bookmark = xrFCC_ElementCheckName.Text;
        }

        private void xrFCC_Header_BeforePrint(object sender, PrintEventArgs e)
        {
            xrFCC_Header.Bookmark = xrFCC_Header.Text;
        }

        private void xrGICF_Combination_BeforePrint(object sender, PrintEventArgs e)
        {
            // Does the same for the combination label, so each printed combination gets its own
            // entry in the document map.
            xrGICF_Combination.Bookmark = xrGICF_Combination.Text;
        }

        private void xrGIUF_Combination_BeforePrint(object sender, PrintEventArgs e)
        {
            xrGIUF_Combination.Bookmark = xrGIUF_Combination.Text;
        }

        private void xrWSP_Element_BeforePrint_1(object sender, PrintEventArgs e)
        {
            // Creates a document-map entry for each element heading; the sub-element handler below
            // does the same one level down.
            xrWSP_Element.Bookmark = xrWSP_Element.Text;
        }

        private void xrWSP_SubElement_BeforePrint(object sender, PrintEventArgs e)
        {
            xrWSP_SubElement.Bookmark = xrWSP_SubElement.Text;
        }
    }
}
