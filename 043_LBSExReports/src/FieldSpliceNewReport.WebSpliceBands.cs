/*
 * Each method here is a BeforePrint handler that gives one subreport of this report its data and
 * label bindings just before that subreport prints. Some handlers bind DataSets already held in
 * fields (dsWebLinesReport, dsWebElementsReport and the force-detail sets), and these return early
 * when the DataSet has no tables. The others query the SQLite file at DataBasePath for the current
 * GirderID and SpliceID in two steps: first they collect matching row IDs from a report table,
 * then they fetch the detail rows for those IDs with an IN list. The web sub-element, geometric
 * and capacity handlers take their filter from the Text of xrWSP_Element and xrWSP_SubElement,
 * which the element and sub-element subreports bind, so they depend on those labels already
 * showing the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data.SQLite;
using System.Drawing.Printing;


namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Builds the flange capacity-check rows for one element, check and capacity, each read
        /// from the Tag of an enclosing label, and cancels the subreport when no report rows match.
        /// </summary>
        private void FlangeCapacityCheckElementCheckSubReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataSet ds = new DataSet();

            // Collects the matching IDs as a comma-separated list; with IDs 4 and 9 it becomes "4,
            // 9, ".
            var id = "";
            SQLiteConnection dbConn = SQLiteUtils.GetDbConnection(DataBasePath);
            // The Section may be either of two values; element, check and capacity are bound as
            // parameters, while the girder and splice IDs are appended as numbers.
            var cmd0 = new SQLiteCommand("SELECT DISTINCT fsr.CrrCheck, fsr.SubElement, fsr.ID FROM FlangeSpliceReport fsr WHERE (fsr.Section = 'Capacity Checks' OR fsr.Section = 'DESIGN CHECK') AND fsr.Element = @element" +
                                      " AND fsr.CrrCheck = @check" +
                                      " AND fsr.Capacity = @capacity" +
                                      " AND fsr.GirderID = " + GirderID.ToString() +
                                      " AND fsr.SpliceLocID = " + SpliceID.ToString(), dbConn);
            cmd0.Parameters.AddWithValue("@element", xrFCC_Element.Tag.ToString());
            cmd0.Parameters.AddWithValue("@check", xrFCC_ElementCheck.Tag.ToString());
            cmd0.Parameters.AddWithValue("@capacity", xrFCC_ElementCheckSubElement.Tag.ToString());
            var r0 = cmd0.ExecuteReader();
            while (r0.Read())
            {
                // Column index 2 is fsr.ID, the third selected column.
                id = id + r0[2].ToString() + ", ";
            }

            // With no matching IDs there is nothing to print, so the subreport is skipped.
            if (id.Length <= 2)
            {
                dbConn.Close();
                // Setting Cancel stops this subreport from printing for the current pass; the
                // connection is closed first because the method leaves here.
                e.Cancel = true;
                return;
            }

            // Drops the trailing ", " so the list is valid inside IN (...); "4, 9, " becomes "4,
            // 9".
            id = id.Remove(id.Length - 2, 2);

            // The column order of this SELECT matters, because the loop below picks numeric
            // columns by index.
            var r = new SQLiteCommand("SELECT c.Header, c.Description, c.Units, c.Demand, c.Capacity, c.Ratio, c.LoadDescription, c.Reference FROM FSCapacityCheck c WHERE c.ID IN (" + id + ")",
                                     dbConn).ExecuteReader();

            var t = new System.Data.DataTable();

            for (int i = 0; i < r.FieldCount; i++)
            {
                // Indexes 3, 4 and 5 are Demand, Capacity and Ratio, typed Double so the
                // "{0:#0.00}" formats below format numbers; the other columns take the DataTable
                // default type, string.
                if (i == 3 || i == 4 || i == 5)
                {
                    t.Columns.Add(r.GetName(i), System.Type.GetType("System.Double"));
                }
                else
                {
                    t.Columns.Add(r.GetName(i));
                }
            }

            // One buffer sized to the column count is refilled for every reader row before that
            // row is added.
            var values = new object[t.Columns.Count];

            while (r.Read())
            {
                for (int i = 0; i < r.FieldCount; i++)
                    values[i] = r[i];

                t.Rows.Add(values);
            }

            ds.Tables.Add(t);

            FlangeCapacityCheckElementCheckSubReport.DataSource = ds;
            // DataTable.ToString returns the table name, which the DataSet assigned when the
            // unnamed table was added, so DataMember points at this table.
            FlangeCapacityCheckElementCheckSubReport.DataMember = ds.Tables[0].ToString();
            // The header label shows the Header of the first row only.
            xrFCC_Header.Text = ds.Tables[0].Rows[0]["Header"].ToString();

            // Hides GroupHeader3 when the header text equals the check name, so the same text does
            // not print twice.
            if (xrFCC_Header.Text == xrFCC_ElementCheckName.Text)
            {
                GroupHeader3.Visible = false;
            }
            else
            {
                GroupHeader3.Visible = true;
            }

            // Text columns bind as they are; the numeric ones below use "{0:#0.00}", which prints
            // 0.5 as "0.50" and 12.345 as "12.35".
            xrFCC_Description.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Description"].ToString());

            xrFCC_Units.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Units"].ToString());

            xrFCC_Demand.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Demand"].ToString(), "{0:#0.00}");

            xrFCC_Capacity.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Capacity"].ToString(), "{0:#0.00}");

            xrFCC_Ratio.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Ratio"].ToString(), "{0:#0.00}");

            xrFCC_LoadDesc.DataBindings.Add("Text", ds, ds.Tables[0].Columns["LoadDescription"].ToString());

            xrFCC_Reference.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Reference"].ToString());

            // The data has been copied into the DataSet, so the connection can close while the
            // bindings stay usable.
            dbConn.Close();
        }

        /// <summary>
        /// Gives the web splice subreport a one-row table so its detail band prints once per parent
        /// pass; only the row count matters, not the data.
        /// </summary>
        private void WebSpliceReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataSet ds = new DataSet();

            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("Value", typeof(int));
            // The loop runs once and writes Value = 1; a larger bound would repeat the subreport
            // body once per extra row.
            for (int i = 0; i < 1; i++)
            {
                DataRow dr = dtbl.NewRow();
                dr["Value"] = i + 1;
                dtbl.Rows.Add(dr);
            }

            ds.Tables.Add(dtbl);

            WebSpliceReport.DataSource = ds;
            WebSpliceReport.DataMember = ds.Tables[0].ToString();

        }

        /// <summary>
        /// Binds the prebuilt lines DataSet; with no tables the subreport keeps whatever data
        /// source it already has.
        /// </summary>
        private void WebSpliceLinesReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (dsWebLinesReport.Tables.Count == 0)
            {
                return;
            }

            WebSpliceLinesReport.DataSource = dsWebLinesReport;
            WebSpliceLinesReport.DataMember = dsWebLinesReport.Tables[0].ToString();

            // Each row's Element column drives the line label.
            xrWSLR_Line.DataBindings.Add("Text", dsWebLinesReport, dsWebLinesReport.Tables[0].Columns["Element"].ToString());
        }

        /// <summary>
        /// Binds the prebuilt elements DataSet, and the Text of xrWSP_Element is read later as the
        /// element filter by the sub-element, geometric and capacity handlers.
        /// </summary>
        private void WebSpliceElementReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (dsWebElementsReport.Tables.Count == 0)
            {
                return;
            }

            WebSpliceElementReport.DataSource = dsWebElementsReport;
            WebSpliceElementReport.DataMember = dsWebElementsReport.Tables[0].ToString();

            xrWSP_Element.DataBindings.Add("Text", dsWebElementsReport, dsWebElementsReport.Tables[0].Columns["Element"].ToString());
        }

        /// <summary>
        /// Lists the distinct sub-elements of the element now shown in xrWSP_Element, keeping only
        /// report rows whose GeometricConsiderationID or Capacity is nonzero.
        /// </summary>
        private void WebSpliceSubElementReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataSet ds = new DataSet();

            SQLiteConnection dbConn = SQLiteUtils.GetDbConnection(DataBasePath);
            var cmd = new SQLiteCommand("SELECT DISTINCT wsr.Element, wsr.SubElement FROM WebSpliceReport wsr WHERE (wsr.GeometricConsiderationID <> 0 OR wsr.Capacity <> 0) AND wsr.GirderID = " + GirderID.ToString() +
                                      " AND wsr.SpliceLocID = " + SpliceID.ToString()  + " AND wsr.Element = @element", 
                                      dbConn);
            // The parameter is the element label's current Text, meaning the element row being
            // printed.
            cmd.Parameters.AddWithValue("@element", xrWSP_Element.Text);
            var r = cmd.ExecuteReader();

            var t = new System.Data.DataTable();

            for (int i = 0; i < r.FieldCount; i++)
            {
                // This query returns two columns, Element and SubElement, so indexes 2 to 4 are
                // never reached and both columns stay strings.
                if (i == 2 || i == 3 || i == 4)
                {
                    t.Columns.Add(r.GetName(i), System.Type.GetType("System.Double"));
                }
                else
                {
                    t.Columns.Add(r.GetName(i));
                }
            }

            var values = new object[t.Columns.Count];

            while (r.Read())
            {
                for (int i = 0; i < r.FieldCount; i++)
                    values[i] = r[i];

                t.Rows.Add(values);
            }

            ds.Tables.Add(t);

            // Rows are already in t, so closing here does not affect the binding below.
            dbConn.Close();

            WebSpliceSubElementReport.DataSource = ds;
            WebSpliceSubElementReport.DataMember = ds.Tables[0].ToString();

            // xrWSP_SubElement's Text then feeds the geometric and capacity handlers as their
            // sub-element filter.
            xrWSP_SubElement.DataBindings.Add("Text", ds, ds.Tables[0].Columns["SubElement"].ToString());

        }

        /// <summary>
        /// Fills the geometric-considerations subreport for the current element and sub-element,
        /// using IDs from the GEOMETRIC CONSIDERATIONS section of WebSpliceReport.
        /// </summary>
        private void WebGeometricConsiderationsReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataSet ds = new DataSet();

            var id = "";

            string sqlSelect = "SELECT DISTINCT wsr.Section, wsr.Element, wsr.SubElement, wsr.ID FROM WebSpliceReport wsr WHERE wsr.Section = 'GEOMETRIC CONSIDERATIONS' AND wsr.Element = @element" +
                                        " AND wsr.SubElement = @subElement" +
                                        " AND wsr.GirderID = " + GirderID.ToString() +
                                        " AND wsr.SpliceLocID = " + SpliceID.ToString();
            SQLiteConnection dbConn = SQLiteUtils.GetDbConnection(DataBasePath);
            SQLiteCommand cmd0 = new SQLiteCommand(sqlSelect, dbConn);
            cmd0.Parameters.AddWithValue("@element", xrWSP_Element.Text);
            cmd0.Parameters.AddWithValue("@subElement", xrWSP_SubElement.Text);
            SQLiteDataReader r0 = cmd0.ExecuteReader();
            while (r0.Read())
            {
                // Column index 3 is wsr.ID, the fourth selected column.
                id = id + r0[3].ToString() + ", ";
            }

            // Strips the trailing ", " only when at least one ID was read; with none, id stays
            // empty.
            if (id.Length > 2)
                id = id.Remove(id.Length - 2, 2);

            var rct = 0;

            // With no IDs the DataSet still gets an empty table, so Tables[0] exists for the
            // DataMember below, and the subreport prints no rows instead of being cancelled.
            if(string.IsNullOrEmpty(id))
            {
                var t0 = new System.Data.DataTable();
                ds.Tables.Add(t0);
            }
            else
            {
                var r = new SQLiteCommand("SELECT gc.Description, gc.Units, gc.Val, gc.Min, gc.Max, gc.Result FROM WSGeometricConsiderations gc WHERE gc.ID IN (" + id + ")",
                                     dbConn).ExecuteReader();

                var t = new System.Data.DataTable();

                for (int i = 0; i < r.FieldCount; i++)
                {
                    // Indexes 2, 3 and 4 are Val, Min and Max, typed Double for the two-decimal
                    // formats; Description, Units and Result stay strings.
                    if (i == 2 || i == 3 || i == 4)
                    {
                        t.Columns.Add(r.GetName(i), System.Type.GetType("System.Double"));
                    }
                    else
                    {
                        t.Columns.Add(r.GetName(i));
                    }
                }

                var values = new object[t.Columns.Count];

                while (r.Read())
                {
                    for (int i = 0; i < r.FieldCount; i++)
                        values[i] = r[i];

                    t.Rows.Add(values);
                }

                // The row count is kept so the bindings can be skipped when nothing was found.
                rct = t.Rows.Count;

                ds.Tables.Add(t);
            }

            dbConn.Close();

            WebGeometricConsiderationsReport.DataSource = ds;
            WebGeometricConsiderationsReport.DataMember = ds.Tables[0].ToString();

            // An empty table has no columns, so Columns["Description"] would be null and calling
            // ToString on it would throw; returning here avoids that.
            if (rct == 0)
                return;

            xrWGC_Description.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Description"].ToString());

            xrWGC_Units.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Units"].ToString());

            xrWGC_Value.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Val"].ToString(), "{0:#0.00}");

            xrWGC_Min.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Min"].ToString(), "{0:#0.00}");

            xrWGC_Max.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Max"].ToString(), "{0:#0.00}");

            // The reference label shows the Result column.
            xrWGC_Reference.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Result"].ToString());
        }

        /// <summary>
        /// Fills the web capacity-check subreport for the current element and sub-element, using
        /// IDs from the DESIGN CHECK section of WebSpliceReport and rows from WSCapacityCheck.
        /// </summary>
        private void WebCapacityCheckReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataSet ds = new DataSet();

            var id = "";

            string sqlSelect = "SELECT DISTINCT wsr.Section, wsr.Element, wsr.SubElement, wsr.ID FROM WebSpliceReport wsr WHERE wsr.Section = 'DESIGN CHECK' AND wsr.Element = @element" +
                                        " AND wsr.SubElement = @subElement" +
                                        " AND wsr.GirderID = " + GirderID.ToString() +
                                        " AND wsr.SpliceLocID = " + SpliceID.ToString();
            SQLiteConnection dbConn = SQLiteUtils.GetDbConnection(DataBasePath);
            SQLiteCommand cmd0 = new SQLiteCommand(sqlSelect, dbConn);
            cmd0.Parameters.AddWithValue("@element", xrWSP_Element.Text);
            cmd0.Parameters.AddWithValue("@subElement", xrWSP_SubElement.Text);
            SQLiteDataReader r0 = cmd0.ExecuteReader();
            while (r0.Read())
            {
                // Column index 3 is wsr.ID; the list is built and trimmed as in the geometric
                // handler.
                id = id + r0[3].ToString() + ", ";
            }

            if (id.Length > 2)
                id = id.Remove(id.Length - 2, 2);

            var rct = 0;

            // No IDs gives an empty table, so the subreport has a valid DataMember and prints
            // nothing.
            if (string.IsNullOrEmpty(id))
            {
                var t0 = new System.Data.DataTable();
                ds.Tables.Add(t0);
            }
            else
            {
                var r = new SQLiteCommand("SELECT cc.Description, cc.Units, cc.Demand, cc.Capacity, cc.LoadDescription, cc.Ratio, cc.Reference FROM WSCapacityCheck cc WHERE cc.ID IN (" + id + ")",
                                     dbConn).ExecuteReader();

                var t = new System.Data.DataTable();

                for (int i = 0; i < r.FieldCount; i++)
                {
                    // This SELECT puts LoadDescription at index 4 and Ratio at 5, so the Double
                    // columns are 2, 3 and 5: Demand, Capacity and Ratio.
                    if (i == 2 || i == 3 || i == 5)
                    {
                        t.Columns.Add(r.GetName(i), System.Type.GetType("System.Double"));
                    }
                    else
                    {
                        t.Columns.Add(r.GetName(i));
                    }
                }

                var values = new object[t.Columns.Count];

                while (r.Read())
                {
                    for (int i = 0; i < r.FieldCount; i++)
                        values[i] = r[i];

                    t.Rows.Add(values);
                }

                // Kept for the guard below, which prevents binding to columns of an empty table.
                rct = t.Rows.Count;

                ds.Tables.Add(t);
            }

            dbConn.Close();

            WebCapacityCheckReport.DataSource = ds;
            WebCapacityCheckReport.DataMember = ds.Tables[0].ToString();

            // As in the geometric handler, an empty table has no named columns to bind, so the
            // method stops here.
            if (rct == 0)
                return;

            xrWCC_Description.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Description"].ToString());

            xrWCC_Units.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Units"].ToString());

            xrWCC_Demand.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Demand"].ToString(), "{0:#0.00}");

            xrWCC_Capacity.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Capacity"].ToString(), "{0:#0.00}");

            // LoadDescription is bound without a format because it is a string column.
            xrWCC_LoadDesc.DataBindings.Add("Text", ds, ds.Tables[0].Columns["LoadDescription"].ToString());

            xrWCC_Ratio.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Ratio"].ToString(), "{0:#0.00}");

            xrWCC_Reference.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Reference"].ToString());
        }

        /// <summary>
        /// Binds the prebuilt design-force DataSet; Description and Side show as text, and every
        /// force and factor column shows two decimals.
        /// </summary>
        private void WebDesignForceDetailsReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (dsWebDesignForceDetailsReport.Tables.Count == 0)
            {
                return;
            }

            WebDesignForceDetailsReport.DataSource = dsWebDesignForceDetailsReport;
            WebDesignForceDetailsReport.DataMember = dsWebDesignForceDetailsReport.Tables[0].ToString();

            xrWDFD_Description.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Description"].ToString());

            xrWDFD_Side.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Side"].ToString());

            // Each label maps to the column named in the call; the label name and column name
            // differ, for example xrWDFD_f_cf shows Ctrl_fcf.
            xrWDFD_f_cf.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Ctrl_fcf"].ToString(), "{0:#0.00}");

            xrWDFD_f_ocf.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["OpCtrl_focf"].ToString(), "{0:#0.00}");

            xrWDFD_f_ncf.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["NCtrl_fncf"].ToString(), "{0:#0.00}");

            xrWDFD_f_oncf.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["OpNCtrl_foncf"].ToString(), "{0:#0.00}");

            xrWDFD_Rh.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Rh"].ToString(), "{0:#0.00}");

            xrWDFD_Alpha.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Alpha"].ToString(), "{0:#0.00}");

            xrWDFD_Fcf.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Fcf"].ToString(), "{0:#0.00}");

            xrWDFD_Rcf.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Rcf"].ToString(), "{0:#0.00}");

            xrWDFD_fncf.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Fncf"].ToString(), "{0:#0.00}");

            xrWDFD_Muw.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Muw"].ToString(), "{0:#0.00}");

            xrWDFD_Huw.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Huw"].ToString(), "{0:#0.00}");

            xrWDFD_Vn.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Vn"].ToString(), "{0:#0.00}");

            xrWDFD_Vuw.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Vuw"].ToString(), "{0:#0.00}");

            xrWDFD_Muv.DataBindings.Add("Text", dsWebDesignForceDetailsReport, dsWebDesignForceDetailsReport.Tables[0].Columns["Muv"].ToString(), "{0:#0.00}");

        }

        /// <summary>
        /// Binds the prebuilt strength-force DataSet to its subreport and skips it when the DataSet
        /// has no tables.
        /// </summary>
        private void WebLRFD8StrengthForceDetailsReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (dsLRFD8WebStrengthForceDetailsReport.Tables.Count == 0)
            {
                return;
            }

            WebLRFD8StrengthForceDetailsReport.DataSource = dsLRFD8WebStrengthForceDetailsReport;
            WebLRFD8StrengthForceDetailsReport.DataMember = dsLRFD8WebStrengthForceDetailsReport.Tables[0].ToString();

            xrWSFD8_Description.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["Description"].ToString());

            // Column names here are lower or mixed case, such as rnBoltShearRes and vn, and must
            // match the table's column names.
            xrWSFD8_Rn.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["rnBoltShearRes"].ToString(), "{0:#0.00}");

            xrWSFD8_Rr.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["rrBoltShearRes"].ToString(), "{0:#0.00}");

            xrWSFD8_RrTotalShearRes.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["rrTotalShearRes"].ToString(), "{0:#0.00}");

            xrWSFD8_HwPos.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["hwPos"].ToString(), "{0:#0.00}");

            xrWSFD8_HwNeg.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["hwNeg"].ToString(), "{0:#0.00}");

            xrWSFD8_HwMax.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["hwMax"].ToString(), "{0:#0.00}");

            xrWSFD8_Vn.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["vn"].ToString(), "{0:#0.00}");

            xrWSFD8_Vr.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["vr"].ToString(), "{0:#0.00}");

            xrWSFD8_R_Str_1.DataBindings.Add("Text", dsLRFD8WebStrengthForceDetailsReport, dsLRFD8WebStrengthForceDetailsReport.Tables[0].Columns["r_str_1"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Binds the prebuilt service-force DataSet, which has a left and a right version of each
        /// value in the same row.
        /// </summary>
        private void WebServiceForceDetailsReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (dsWebServiceForceDetailsReport.Tables.Count == 0)
            {
                return;
            }

            WebServiceForceDetailsReport.DataSource = dsWebServiceForceDetailsReport;
            WebServiceForceDetailsReport.DataMember = dsWebServiceForceDetailsReport.Tables[0].ToString();

            xrWSFD_Description.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["Description"].ToString());

            // Left-side labels read the "_left" columns; the controlling-flange name is text, and
            // the rest print with two decimals.
            xrWSFD_L_Side.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["ControllingFlange_left"].ToString());

            xrWSFD_L_f_s.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["F_s_left"].ToString(), "{0:#0.00}");

            // xrWSFD_L_f_ns shows the F_os_left column.
            xrWSFD_L_f_ns.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["F_os_left"].ToString(), "{0:#0.00}");

            xrWSFD_L_Mwo.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["Mwo_left"].ToString(), "{0:#0.00}");

            xrWSFD_L_Hwo.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["Hwo_left"].ToString(), "{0:#0.00}");

            xrWSFD_L_Vwo.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["Vwo_left"].ToString(), "{0:#0.00}");

            xrWSFD_L_Mvo.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["Mvo_left"].ToString(), "{0:#0.00}");

            // Right-side labels mirror the left ones, reading the "_right" columns in the same
            // order.
            xrWSFD_R_Side.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["ControllingFlange_right"].ToString());

            xrWSFD_R_f_s.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["F_s_right"].ToString(), "{0:#0.00}");

            xrWSFD_R_f_ns.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["F_os_right"].ToString(), "{0:#0.00}");

            xrWSFD_R_Mwo.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["Mwo_right"].ToString(), "{0:#0.00}");

            xrWSFD_R_Hwo.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["Hwo_right"].ToString(), "{0:#0.00}");

            xrWSFD_R_Vwo.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["Vwo_right"].ToString(), "{0:#0.00}");

            xrWSFD_R_Mvo.DataBindings.Add("Text", dsWebServiceForceDetailsReport, dsWebServiceForceDetailsReport.Tables[0].Columns["Mvo_right"].ToString(), "{0:#0.00}");

        }
    }
}
