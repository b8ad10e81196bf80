/*
 * Binds the first table of m_FatigueDataSet to the cells of DetailReport3, then reformats those
 * cells as each one prints. It also fills the page header and sets the bookmarks that XtraReports
 * shows in its document map. DetailReport3_BeforePrint adds the bindings. Each cell's own
 * BeforePrint handler then reads the value bound to Text or Tag and rewrites it. Values equal to
 * the sentinels NA or NA2, and empty values, become "---". Ratios get four decimals, and result
 * cells get a Passed or Failed label by comparing a ratio with a limit. State shared across these
 * methods: m_FatigueDataSet, NA, NA2, isMetric and the header properties.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.Data.SQLite;

namespace LBSExReports
{
    public partial class FatigueTubReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Points the band at the fatigue table and ties each result cell to one column, with a
        /// format where needed, so that row values reach the cells before the per-cell handlers
        /// run.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, PrintEventArgs e)
        {
            // With no data set, no tables or an empty first table, the method returns before
            // DataSource is set and before any binding is added, so the cells keep their designer
            // text.
            if (m_FatigueDataSet == null || m_FatigueDataSet.Tables.Count == 0 || m_FatigueDataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }

            //populate data
            this.DetailReport3.DataSource = m_FatigueDataSet;
            // DataTable.ToString returns the table name, so DataMember names the first table.
            // Columns["..."] returns null for a missing column name, so a table without any one of
            // the columns below makes the matching ToString call throw NullReferenceException.
            this.DetailReport3.DataMember = m_FatigueDataSet.Tables[0].ToString();

            //for details page
            this.xrFCPOI.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");

            // Each detail location uses six columns in the same order: Detail, LL, Lambda, Df, Dfn
            // and Ratio. The Detail and LL columns are bound with no format string, so they show
            // the column value as is. The other four use "{0:#0.000}", which gives three decimals;
            // for example, 1.23456 shows as "1.235" and 0.5 as "0.500".
            this.xrF_TFlg_Web_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Detail"].ToString());
            this.xrF_TFlg_Web_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_LL"].ToString());
            this.xrF_TFlg_Web_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_TFlg_Web_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Df"].ToString(), "{0:#0.000}");
            this.xrF_TFlg_Web_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_TFlg_Web_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TFlg_Web_Ratio"].ToString(), "{0:#0.000}");

            // Same six-column pattern as the group above, bound to the BFlg_Web columns.
            this.xrF_BFlg_Web_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Detail"].ToString());
            this.xrF_BFlg_Web_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_LL"].ToString());
            this.xrF_BFlg_Web_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_BFlg_Web_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Df"].ToString(), "{0:#0.000}");
            this.xrF_BFlg_Web_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_BFlg_Web_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BFlg_Web_Ratio"].ToString(), "{0:#0.000}");

            // Same six-column pattern, bound to the TCover_Flg columns.
            this.xrF_TCover_Flg_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Detail"].ToString());
            this.xrF_TCover_Flg_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_LL"].ToString());
            this.xrF_TCover_Flg_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_TCover_Flg_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Df"].ToString(), "{0:#0.000}");
            this.xrF_TCover_Flg_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_TCover_Flg_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Flg_Ratio"].ToString(), "{0:#0.000}");

            this.xrF_BCover_Flg_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Detail"].ToString());
            this.xrF_BCover_Flg_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_LL"].ToString());
            this.xrF_BCover_Flg_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_BCover_Flg_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Df"].ToString(), "{0:#0.000}");
            this.xrF_BCover_Flg_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_BCover_Flg_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Flg_Ratio"].ToString(), "{0:#0.000}");

            this.xrF_TCover_Term_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Detail"].ToString());
            this.xrF_TCover_Term_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_LL"].ToString());
            this.xrF_TCover_Term_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_TCover_Term_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Df"].ToString(), "{0:#0.000}");
            this.xrF_TCover_Term_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_TCover_Term_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TCover_Term_Ratio"].ToString(), "{0:#0.000}");

            this.xrF_BCover_Term_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Detail"].ToString());
            this.xrF_BCover_Term_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_LL"].ToString());
            this.xrF_BCover_Term_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_BCover_Term_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Df"].ToString(), "{0:#0.000}");
            this.xrF_BCover_Term_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_BCover_Term_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BCover_Term_Ratio"].ToString(), "{0:#0.000}");

            // Same six-column pattern, bound to the Shear_Conn columns.
            this.xrF_Shear_Conn_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Detail"].ToString());
            this.xrF_Shear_Conn_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_LL"].ToString());
            this.xrF_Shear_Conn_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_Shear_Conn_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Df"].ToString(), "{0:#0.000}");
            this.xrF_Shear_Conn_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_Shear_Conn_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Shear_Conn_Ratio"].ToString(), "{0:#0.000}");

            this.xrF_TXFrame_Conn_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Detail"].ToString());
            this.xrF_TXFrame_Conn_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_LL"].ToString());
            this.xrF_TXFrame_Conn_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_TXFrame_Conn_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Df"].ToString(), "{0:#0.000}");
            this.xrF_TXFrame_Conn_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_TXFrame_Conn_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TXFrame_Conn_Ratio"].ToString(), "{0:#0.000}");

            this.xrF_BXFrame_Conn_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Detail"].ToString());
            this.xrF_BXFrame_Conn_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_LL"].ToString());
            this.xrF_BXFrame_Conn_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_BXFrame_Conn_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Df"].ToString(), "{0:#0.000}");
            this.xrF_BXFrame_Conn_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_BXFrame_Conn_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["BXFrame_Conn_Ratio"].ToString(), "{0:#0.000}");

            this.xrF_LStiff_Term_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Detail"].ToString());
            this.xrF_LStiff_Term_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_LL"].ToString());
            this.xrF_LStiff_Term_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_LStiff_Term_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Df"].ToString(), "{0:#0.000}");
            this.xrF_LStiff_Term_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_LStiff_Term_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["LStiff_Term_Ratio"].ToString(), "{0:#0.000}");

            // The WebT and WebB groups below are bound to separate columns, one per cell group.
            this.xrF_TStiff_WebT_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Detail"].ToString());
            this.xrF_TStiff_WebT_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_LL"].ToString());
            this.xrF_TStiff_WebT_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_TStiff_WebT_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Df"].ToString(), "{0:#0.000}");
            this.xrF_TStiff_WebT_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_TStiff_WebT_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebT_Ratio"].ToString(), "{0:#0.000}");

            this.xrF_TStiff_WebB_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Detail"].ToString());
            this.xrF_TStiff_WebB_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_LL"].ToString());
            this.xrF_TStiff_WebB_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_TStiff_WebB_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Df"].ToString(), "{0:#0.000}");
            this.xrF_TStiff_WebB_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_TStiff_WebB_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TStiff_WebB_Ratio"].ToString(), "{0:#0.000}");

            // Last six-column group; after it come the Vu and Vcr cells, which use a different
            // layout.
            this.xrF_TBWeb_TransBend_Detail.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TBWeb_TransBend_Detail"].ToString());
            this.xrF_TBWeb_TransBend_LL.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TBWeb_TransBend_LL"].ToString());
            this.xrF_TBWeb_TransBend_Lambda.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TBWeb_TransBend_Lambda"].ToString(), "{0:#0.000}");
            this.xrF_TBWeb_TransBend_Df.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TBWeb_TransBend_Df"].ToString(), "{0:#0.000}");
            this.xrF_TBWeb_TransBend_Dfn.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TBWeb_TransBend_Dfn"].ToString(), "{0:#0.000}");
            this.xrF_TBWeb_TransBend_Ratio.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["TBWeb_TransBend_Ratio"].ToString(), "{0:#0.000}");

            // Vu and Vcr are bound to Text with three decimals, like the other numeric columns.
            this.xrF_610531_P1.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Vu"].ToString(), "{0:#0.000}");
            this.xrF_610531_P2.DataBindings.Add("Text", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["Vcr"].ToString(), "{0:#0.000}");
            // VuRatio is bound to Tag instead of Text, and the same column feeds two cells. The
            // ratio and result handlers read Tag and write Text, so the raw value stays apart from
            // what is displayed.
            this.xrF_610531_PR.DataBindings.Add("Tag", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["VuRatio"].ToString(), "{0:#0.000}");
            this.xrF_610531_R.DataBindings.Add("Tag", m_FatigueDataSet, m_FatigueDataSet.Tables[0].Columns["VuRatio"].ToString(), "{0:#0.000}");
        }

        /// <summary>
        /// Casts sender to XRTableCell, so this handler only works when attached to table cells.
        /// Attaching it to any other control throws InvalidCastException.
        /// </summary>
        private void xrF_BeforePrint_NullableParameter(object sender, PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }

        private void CheckCellParameter(XRTableCell cell)
        {
            if (cell.Text == "---")
            {
                return;
            }

            if (cell.Text.ToString().Length == 0 ||
                NA == System.Convert.ToDouble(cell.Text) ||
                NA2 == System.Convert.ToDouble(cell.Text))
            {
                // Swaps a missing or sentinel value for the placeholder that the other handlers
                // also look for.
                cell.Text = "---";
            }
        }

        /// <summary>
        /// Casts sender to XRTableCell, so it fits only cells whose ratio value is bound to Tag.
        /// </summary>
        private void xrF_BeforePrint_PerfRatio(object sender, PrintEventArgs e)
        {
            CheckCellRatio((XRTableCell)sender);
        }

        private void CheckCellRatio(XRTableCell cell)
        {
            // A Tag already set to "---" is left alone and Text is not touched.
            if (cell.Tag.ToString() == "---")
            {
                return;
            }

            // An empty Tag is treated as NA, so it shows as "---" like a real sentinel. Any other
            // Tag is parsed as a double in the current culture.
            double val = cell.Tag.ToString().Length == 0 ?
                NA : System.Convert.ToDouble(cell.Tag);

            if (NA == val)
            {
                cell.Text = "---";
            }
            else
            {
                // Shows four decimals with at least one digit before the point. For example, a Tag
                // of "0.8567" shows as "0.8567", and "12.3" shows as "12.3000".
                cell.Text = val.ToString("#0.0000");
            }
        }

        private void xrF_BeforePrint_ResultTF(object sender, PrintEventArgs e)
        {
            // The limit is 1.0005 and the test is strict. A ratio of 1.0004 shows "Passed" on a
            // transparent background. A ratio of 1.0005 or higher shows "Failed" on OrangeRed.
            CheckCellResult((XRTableCell)sender, 1.0005, "Passed", "Failed", Color.OrangeRed);
        }

        private void CheckCellResult(XRTableCell cell, double limit, string sTrue, string sFalse, Color cFalse)
        {
            // Returns before any text or colour change, so a cell whose Tag is "---" keeps its
            // current background.
            if (cell.Tag.ToString() == "---")
            {
                return;
            }

            // Reads the value the same way CheckCellRatio does: an empty Tag means NA, anything
            // else is parsed as a double.
            double val = cell.Tag.ToString().Length == 0 ?
                NA : System.Convert.ToDouble(cell.Tag);

            if (NA == val)
            {
                cell.Text = "---";
            }
            else
            {
                // Only the pass/fail word is shown; the ratio number itself is not written to this
                // cell.
                cell.Text = (val < limit) ? sTrue : sFalse;
            }

            // The colour is set from val in both branches, including the NA branch. So a cell
            // showing "---" is coloured by comparing NA itself with limit.
            cell.BackColor = (val < limit) ? Color.Transparent : cFalse;
        }

        /// <summary>
        /// DateTime.Now is read once, so the date and time come from the same instant and follow
        /// the current culture's short formats. Path.GetFileName keeps only the last part of
        /// ProjectPath; for example, "a\\b\\x.prj" gives "x.prj". The application cell reads like
        /// "Name [Code]".
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime dtNow = System.DateTime.Now;
            xrHeaderDate.Text = dtNow.ToShortDateString();
            xrHeaderTime.Text = dtNow.ToShortTimeString();
            xrHeaderFileName.Text = Path.GetFileName(ProjectPath);
            xrHeaderVersion.Text = ProjectVersion;
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        /// <summary>
        /// Only the metric case changes the POI column label; otherwise the designer text stays as
        /// it is.
        /// </summary>
        private void SetupHeaderUnitInformation()
        {
            if (isMetric)
            {
                xrTableCell3.Text = "POI Loc (m):  ";
            }
        }
        /// <summary>
        /// Builds the bookmark from the text the cell already shows, so the three-decimal format
        /// carries over. For example, 0.5 becomes "POI: 0.500 m" in metric and "POI: 0.500 ft"
        /// otherwise.
        /// </summary>
        private void xrFCPOI_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;

            if(isMetric)
            {
                cell.Bookmark = "POI: " + cell.Text + " m";
            }
            else
            {
                cell.Bookmark = "POI: " + cell.Text + " ft";
            }
        }

        private void xrFCCombName_BeforePrint(object sender, PrintEventArgs e)
        {
            // Casts sender to XRLabel. The label's printed text becomes its bookmark, so each
            // distinct label value gets its own entry.
            XRLabel label = (XRLabel)sender;
            label.Bookmark = label.Text;
        }

        private void xrFCMember_BeforePrint(object sender, PrintEventArgs e)
        {
            XRLabel label = (XRLabel)sender;
            // Reads the current text of xrFCGroup, so the bookmark depends on that control already
            // holding the value for this row. For example, group "G1" and label "M2" give "G1:M2".
            label.Bookmark = this.xrFCGroup.Text + ":" + label.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // components is checked for null and disposed only on an explicit dispose.
            // base.Dispose then always runs, so the report's own resources are released either
            // way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
