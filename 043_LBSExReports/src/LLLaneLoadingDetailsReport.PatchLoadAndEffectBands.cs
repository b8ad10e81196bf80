/*
 * BeforePrint handlers that fill in and switch the sub-bands of the lane loading details report
 * for each influence surface group (ISG) row. DetailReport10_BeforePrint queries the SQLite
 * database for the patch UDL loads of the current ISG and lane, numbers them from 1 and binds them
 * to its cells, or hides the band when none are found. xrLLD_ISG_Type_BeforePrint turns the
 * integer type code in the ISG type cell's Tag into a caption and makes one of DetailReport2, 3 or
 * 4 visible. DetailReport2, 3 and 4 return early while hidden, so they depend on that handler
 * having run first in the same pass. xrLLD_ISG_SpecificLbl_BeforePrint reads the same code to set
 * a column header with units, and the remaining handlers build navigation bookmarks from cell
 * text.
 */
using System.Data;
using DevExpress.XtraReports.UI;
using System;
using System.Data.SQLite;

namespace LBSExReports
{
    /// <summary>
    /// Report class for lane loading details
    /// </summary>
    public partial class LLLaneLoadingDetailsReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Events

        /// <summary>
        /// Runs for each ISG row. The ISG number cell's Tag must hold an integer string, because
        /// there is no fallback for it. A null Tag fails at ToString, and text that is not a number
        /// makes Convert.ToInt32 throw.
        /// </summary>
        private void DetailReport10_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Get iSGID of already listed ISG and the lane if any
            int iSGID = Convert.ToInt32(xrLLD_ISG_No.Tag.ToString());
            // -1 stands for "no lane". If the lane Tag is null or empty, the query still runs and
            // filters on LaneID = -1 rather than dropping the lane condition.
            int laneID = -1;
            if (xrLLD_Lane_No.Tag != null && !string.IsNullOrEmpty(xrLLD_Lane_No.Tag.ToString()))
            {
                laneID = Convert.ToInt32(xrLLD_Lane_No.Tag.ToString());
            }

            // Get data about UDL loading intensities
            string sqlStr = "SELECT Intensity, Width, Length, CGPositionX, CGPositionZ FROM LLPatchUDLpropItem";
            // Both ids are passed as parameters. ORDER BY ID fixes the row order, and the running
            // UDL number given below follows that order.
            sqlStr += " WHERE LLInfluenceSurfaceGroupsID = @isgId AND LaneID = @laneId ORDER BY ID ASC";

            // Fill the sub-dataset with the UDL data of the lane
            var dbCon = SQLiteUtils.GetDbConnection(_dataBasePath);
            var cmd = new SQLiteCommand(sqlStr, dbCon);
            cmd.Parameters.AddWithValue("@isgId", iSGID);
            cmd.Parameters.AddWithValue("@laneId", laneID);
            // The reader's columns come in SELECT order: Intensity, Width, Length, CGPositionX,
            // CGPositionZ, at indexes 0 to 4.
            var dataReader = cmd.ExecuteReader();
            // Create a dataSet and dump the data into it
            DataTable dtr = new DataTable();
            // -Add first column, which will contain the UDL number
            dtr.Columns.Add("UDLNo");
            // -Add additional columns to populate from datareader cursor
            for (int i = 0; i < dataReader.FieldCount; i++)
            {
                // Indexes 0 to 4 cover all five selected fields, so each data column is typed
                // Double. The String branch would only apply to a sixth column added to the
                // SELECT.
                bool isNumeric = i >= 0 && i <= 4;
                // The column names are taken from the reader, so they match the names "Intensity",
                // "Width" and the others used in the bindings further down.
                dtr.Columns.Add(dataReader.GetName(i), isNumeric ? Type.GetType("System.Double") : Type.GetType("System.String"));
            }
            // -Fill rows from datareader cursor
            object[] line = new object[dtr.Columns.Count];
            // The counter starts at 1, so three returned rows are numbered 1, 2 and 3 in ID order.
            int n = 1;
            while (dataReader.Read())
            {
                line[0] = n++;  // Set up a counter for consecutive numbering of UDLs
                for (int i = 0; i < dataReader.FieldCount; i++)
                {
                    // Reader field i goes to column i + 1. For example, Intensity (field 0) lands
                    // in column 1 and CGPositionZ (field 4) in column 5. The DataTable converts
                    // each value to Double when the row is added.
                    line[i + 1] = dataReader[i];
                }
                dtr.Rows.Add(line);
            }
            // The values are already copied into dtr, so the bindings below need no open
            // connection.
            dbCon.Close();

            // Formatting depends on content
            if (dtr.Rows.Count == 0)
            {
                // With no UDL rows, both the header row and the whole band are hidden, so an
                // unloaded lane shows nothing.
                xrTableRow22.Visible = false;
                DetailReport10.Visible = false;
            }
            else
            {
                xrTableRow22.Visible = true;
                DetailReport10.Visible = true;

                // A new DataSet is built on every pass, so each ISG and lane combination binds
                // only its own rows.
                DataSet ds = new DataSet("UDLDetails");
                ds.Tables.Add(dtr);

                DetailReport10.DataSource = ds;
                // DataTable.ToString returns the table name. The table was created without one, so
                // this is the default name the DataSet gave it when it was added.
                DetailReport10.DataMember = ds.Tables[0].ToString();
                xrLLD_LaneLd_No.DataBindings.Add("Text", ds, ds.Tables[0].Columns["UDLNo"].ToString());
                // "{0:#0.000}" always prints three decimals and a leading zero. For example, 12.5
                // prints as "12.500" and 0.25 as "0.250".
                xrLLD_LaneLd_Intensity.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Intensity"].ToString(), "{0:#0.000}");
                xrLLD_LaneLd_Width.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Width"].ToString(), "{0:#0.000}");
                xrLLD_LaneLd_Length.DataBindings.Add("Text", ds, ds.Tables[0].Columns["Length"].ToString(), "{0:#0.000}");
                xrLLD_LaneLd_X.DataBindings.Add("Text", ds, ds.Tables[0].Columns["CGPositionX"].ToString(), "{0:#0.000}");
                // The cell named Y is bound to the CGPositionZ column.
                xrLLD_LaneLd_Y.DataBindings.Add("Text", ds, ds.Tables[0].Columns["CGPositionZ"].ToString(), "{0:#0.000}");
            }
        }

        /// <summary>
        /// The girder bookmark joins the group and girder text with "::". For example, group "A"
        /// and girder "3" give "A::3".
        /// </summary>
        private void xrLLD_Girder_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Set bookmark for girder
            xrLLD_Girder.Bookmark = xrLLD_Group.Text + "::" + xrLLD_Girder.Text;
        }

        /// <summary>
        /// " ft" is added to the bound text just before printing, so the bookmark carries the unit
        /// too. For example, "12.5" becomes "12.5 ft" in both places.
        /// </summary>
        private void xrLLD_POI_Location_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Append length units and set as bookmark
            xrLLD_POI_Location.Text = xrLLD_POI_Location.Text + " ft";
            // The bookmark is read after the suffix is added, so it matches the printed text
            // exactly.
            xrLLD_POI_Location.Bookmark = xrLLD_POI_Location.Text;
        }

        /// <summary>
        /// The bookmark is the load case name exactly as printed.
        /// </summary>
        private void xrLLD_Load_Name_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Set bookmark for loadcase
            xrLLD_Load_Name.Bookmark = xrLLD_Load_Name.Text;
        }

        /// <summary>
        /// All three bands are reset to hidden first, so the band chosen for the previous ISG does
        /// not carry over. Codes that pick no band leave all three hidden.
        /// </summary>
        private void xrLLD_ISG_Type_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Hide all detail reports
            DetailReport2.Visible = false;
            DetailReport3.Visible = false;
            DetailReport4.Visible = false;

            // Get result-type
            int lLInfluenceSurfaceGroupsType = Convert.ToInt32(xrLLD_ISG_Type.Tag.ToString());

            // Text is dependent upon result-type and appropriate detailed influence surface information to display
            switch (lLInfluenceSurfaceGroupsType)
            {
                // Codes 0 to 3 (Dz and Dy displacements) show DetailReport3.
                case 0:
                    // Dz positive
                    xrLLD_ISG_Type.Text = "Dz positive";
                    DetailReport3.Visible = true;
                    break;
                // Positive and negative codes come in pairs: an even code is the positive case and
                // the next odd code the negative one.
                case 1:
                    // Dz negative
                    xrLLD_ISG_Type.Text = "Dz negative";
                    DetailReport3.Visible = true;
                    break;
                case 2:
                    // Dy positive
                    xrLLD_ISG_Type.Text = "Dy positive";
                    DetailReport3.Visible = true;
                    break;
                case 3:
                    // Dy negative
                    xrLLD_ISG_Type.Text = "Dy negative";
                    DetailReport3.Visible = true;
                    break;
                case 4:
                    // Mz positive
                    xrLLD_ISG_Type.Text = "Mz positive";
                    DetailReport2.Visible = true;
                    break;
                // Codes 4 to 7 (Mz and Fy) show DetailReport2.
                case 5:
                    // Mz negative
                    xrLLD_ISG_Type.Text = "Mz negative";
                    DetailReport2.Visible = true;
                    break;
                case 6:
                    // Fy positive
                    xrLLD_ISG_Type.Text = "Fy positive";
                    DetailReport2.Visible = true;
                    break;
                case 7:
                    // Fy negative
                    xrLLD_ISG_Type.Text = "Fy negative";
                    DetailReport2.Visible = true;
                    break;
                // Codes 8 to 23 are support reactions and all show DetailReport4. Codes 20 to 23
                // split Fy into vehicle and UDL parts.
                case 8:
                    // Fx positive support
                    xrLLD_ISG_Type.Text = "Support reaction Fx positive";
                    DetailReport4.Visible = true;
                    break;
                case 9:
                    // Fx negative support
                    xrLLD_ISG_Type.Text = "Support reaction Fx negative";
                    DetailReport4.Visible = true;
                    break;
                case 10:
                    // Fy positive support
                    xrLLD_ISG_Type.Text = "Support reaction Fy positive";
                    DetailReport4.Visible = true;
                    break;
                case 11:
                    // Fy negative support
                    xrLLD_ISG_Type.Text = "Support reaction Fy negative";
                    DetailReport4.Visible = true;
                    break;
                case 12:
                    // Fz positive support
                    xrLLD_ISG_Type.Text = "Support reaction Fz positive";
                    DetailReport4.Visible = true;
                    break;
                case 13:
                    // Fz negative support
                    xrLLD_ISG_Type.Text = "Support reaction Fz negative";
                    DetailReport4.Visible = true;
                    break;
                case 14:
                    // Mx positive support
                    xrLLD_ISG_Type.Text = "Support reaction Mx positive";
                    DetailReport4.Visible = true;
                    break;
                case 15:
                    // Mx negative support
                    xrLLD_ISG_Type.Text = "Support reaction Mx negative";
                    DetailReport4.Visible = true;
                    break;
                case 16:
                    // My positive support
                    xrLLD_ISG_Type.Text = "Support reaction My positive";
                    DetailReport4.Visible = true;
                    break;
                case 17:
                    // My negative support
                    xrLLD_ISG_Type.Text = "Support reaction My negative";
                    DetailReport4.Visible = true;
                    break;
                case 18:
                    // Mz positive support
                    xrLLD_ISG_Type.Text = "Support reaction Mz positive";
                    DetailReport4.Visible = true;
                    break;
                case 19:
                    // Mz negative support
                    xrLLD_ISG_Type.Text = "Support reaction Mz negative";
                    DetailReport4.Visible = true;
                    break;
                case 20:
                    // Fy positive support vehicle
                    xrLLD_ISG_Type.Text = "Support reaction Fy positive vehicle";
                    DetailReport4.Visible = true;
                    break;
                case 21:
                    // Fy positive support UDL
                    xrLLD_ISG_Type.Text = "Support reaction Fy positive UDL";
                    DetailReport4.Visible = true;
                    break;
                case 22:
                    // Fy negative support vehicle
                    xrLLD_ISG_Type.Text = "Support reaction Fy negative vehicle";
                    DetailReport4.Visible = true;
                    break;
                case 23:
                    // Fy negative support UDL
                    xrLLD_ISG_Type.Text = "Support reaction Fy negative UDL";
                    DetailReport4.Visible = true;
                    break;
                // Codes 24 to 35 are cross-frame results. They set only the caption and leave all
                // three detail bands hidden. Codes 24 to 29 are the start end and 30 to 35 the far
                // end.
                case 24:
                    // Mz start positive
                    xrLLD_ISG_Type.Text = "Cross-frame Mz positive start";
                    break;
                case 25:
                    // Mz start negative
                    xrLLD_ISG_Type.Text = "Cross-frame Mz negative start";
                    break;
                case 26:
                    // Fy start positive
                    xrLLD_ISG_Type.Text = "Cross-frame Fy positive start";
                    break;
                case 27:
                    // Fy start negative
                    xrLLD_ISG_Type.Text = "Cross-frame Fy negative start";
                    break;
                case 28:
                    // Fx start positive
                    xrLLD_ISG_Type.Text = "Cross-frame Fx positive start";
                    break;
                case 29:
                    // Fx start negative
                    xrLLD_ISG_Type.Text = "Cross-frame Fx negative start";
                    break;
                case 30:
                    // Mz end positive
                    xrLLD_ISG_Type.Text = "Cross-frame Mz positive end";
                    break;
                case 31:
                    // Mz end negative
                    xrLLD_ISG_Type.Text = "Cross-frame Mz negative end";
                    break;
                case 32:
                    // Fy end positive
                    xrLLD_ISG_Type.Text = "Cross-frame Fy positive end";
                    break;
                case 33:
                    // Fy end negative
                    xrLLD_ISG_Type.Text = "Cross-frame Fy negative end";
                    break;
                case 34:
                    // Fx end positive
                    xrLLD_ISG_Type.Text = "Cross-frame Fx positive end";
                    break;
                case 35:
                    // Fx end negative
                    xrLLD_ISG_Type.Text = "Cross-frame Fx negative end";
                    break;
                // Any code outside 0 to 35 prints "---" and shows no detail band.
                default:
                    xrLLD_ISG_Type.Text = "---";
                    break;
            }

            // Set bookmark for ISG-type
            xrLLD_ISG_Type.Bookmark = xrLLD_ISG_Type.Text + " (ISG#" + xrLLD_ISG_No.Text + ")";
        }

        /// <summary>
        /// Uses the same 0 to 35 codes as xrLLD_ISG_Type_BeforePrint, so a new code has to be added
        /// to both switches. Each label has four lines split by \n: sign, quantity, component and
        /// unit.
        /// </summary>
        private void xrLLD_ISG_SpecificLbl_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Get result-type
            int lLInfluenceSurfaceGroupsType = Convert.ToInt32(xrLLD_ISG_Type.Tag.ToString());

            // Text is dependent upon result-type and appropriate detailed influence surface information to display
            switch (lLInfluenceSurfaceGroupsType)
            {
                // Displacement codes 0 to 3 are in inches. For example, code 1 prints "Max neg." /
                // "displ." / "Dz" / "(in)".
                case 0: // Dz positive 
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\ndispl.\nDz\n(in)";
                    break;
                case 1: // Dz negative 
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\ndispl.\nDz\n(in)";
                    break;
                case 2: // Dy positive 
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\ndispl.\nDy\n(in)";
                    break;
                case 3: // Dy negative 
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\ndispl.\nDy\n(in)";
                    break;
                // Moments use kip-ft and shears kip. For example, code 4 prints "Max pos." /
                // "moment" / "Mz" / "(kip-ft)".
                case 4: // Mz positive 
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nmoment\nMz\n(kip-ft)";
                    break;
                case 5: // Mz negative 
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nmoment\nMz\n(kip-ft)";
                    break;
                case 6: // Fy positive 
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nFy\n(kip)";
                    break;
                case 7: // Fy negative 
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nFy\n(kip)";
                    break;
                // Support codes 8 to 23 reuse the plain component labels, so the text alone cannot
                // tell a support reaction from the member result with the same component.
                case 8:  // Fx positive support
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nFx\n(kip)";
                    break;
                case 9:  // Fx negative support
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nFx\n(kip)";
                    break;
                case 10: // Fy positive support
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nFy\n(kip)";
                    break;
                case 11: // Fy negative support
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nFy\n(kip)";
                    break;
                case 12: // Fz positive support
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nFz\n(kip)";
                    break;
                case 13: // Fz negative support
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nFz\n(kip)";
                    break;
                case 14: // Mx positive support
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nmoment\nMx\n(kip-ft)";
                    break;
                case 15: // Mx negative support
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nmoment\nMx\n(kip-ft)";
                    break;
                case 16: // My positive support
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nmoment\nMy\n(kip-ft)";
                    break;
                case 17: // My negative support
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nmoment\nMy\n(kip-ft)";
                    break;
                case 18: // Mz positive support
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nmoment\nMz\n(kip-ft)";
                    break;
                case 19: // Mz negative support
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nmoment\nMz\n(kip-ft)";
                    break;
                // The vehicle and UDL variants (20 to 23) print the same labels as plain Fy
                // support codes 10 and 11.
                case 20: // Fy positive support vehicle
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nFy\n(kip)";
                    break;
                case 21: // Fy positive support UDL
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nFy\n(kip)";
                    break;
                case 22: // Fy negative support vehicle
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nFy\n(kip)";
                    break;
                case 23: // Fy negative support UDL
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nFy\n(kip)";
                    break;
                // Cross-frame labels add a "CF" prefix. Start and end codes share text: for
                // example, 24 and 30 both print the positive CF Mz label.
                case 24: // Mz start positive
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nmoment\nCF Mz\n(kip-ft)";
                    break;
                case 25: // Mz start negative
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nmoment\nCF Mz\n(kip-ft)";
                    break;
                case 26: // Fy start positive
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nCF Fy\n(kip)";
                    break;
                case 27: // Fy start negative
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nCF Fy\n(kip)";
                    break;
                case 28: // Fx start positive
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nCF Fx\n(kip)";
                    break;
                case 29: // Fx start negative
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nCF Fx\n(kip)";
                    break;
                case 30: // Mz end positive
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nmoment\nCF Mz\n(kip-ft)";
                    break;
                case 31: // Mz end negative
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nmoment\nCF Mz\n(kip-ft)";
                    break;
                case 32: // Fy end positive
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nCF Fy\n(kip)";
                    break;
                case 33: // Fy end negative
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nCF Fy\n(kip)";
                    break;
                case 34: // Fx end positive
                    xrLLD_ISG_SpecificLbl.Text = "Max pos.\nshear\nCF Fx\n(kip)";
                    break;
                case 35: // Fx end negative
                    xrLLD_ISG_SpecificLbl.Text = "Max neg.\nshear\nCF Fx\n(kip)";
                    break;
                // Unknown codes print "---", which matches the caption set by the type handler.
                default:
                    xrLLD_ISG_SpecificLbl.Text = "---";
                    break;
            }
        }

        /// <summary>
        /// Visible was set by xrLLD_ISG_Type_BeforePrint for this ISG row. While the band is
        /// hidden, nothing is bound or copied.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (!DetailReport2.Visible)
                return;

            // Create dummy data to bind to
            DataTable dt = new DataTable();
            // The band has no real data of its own. A one-row table gives it a single record, so
            // its detail prints exactly once per ISG row.
            dt.Columns.Add("Dummy", Type.GetType("System.Double"));
            // The integer 0 is stored in a Double column. The DataTable converts it when the row
            // is added.
            object[] line = new object[dt.Columns.Count]; line[0] = 0;
            dt.Rows.Add(line);

            DataSet ds = new DataSet("Dummy");
            ds.Tables.Add(dt);

            DetailReport2.DataSource = ds;
            // Binds to the dummy table by its default name, the same way DetailReport10 binds to
            // its UDL table.
            DetailReport2.DataMember = ds.Tables[0].ToString();

            // Assign updated text to cells
            xrLLD_CF_Fx_Start.Text = xrLLD_ISG_SFx.Text;
            xrLLD_CF_Fy_Start.Text = xrLLD_ISG_SFy.Text;
            xrLLD_CF_Fz_Start.Text = xrLLD_ISG_SFz.Text;
            xrLLD_CF_Mx_Start.Text = xrLLD_ISG_SMx.Text;
            xrLLD_CF_My_Start.Text = xrLLD_ISG_SMy.Text;
            xrLLD_CF_Mz_Start.Text = xrLLD_ISG_SMz.Text;
            xrLLD_CF_Fx_End.Text = xrLLD_ISG_EFx.Text;
            xrLLD_CF_Fy_End.Text = xrLLD_ISG_EFy.Text;
            xrLLD_CF_Fz_End.Text = xrLLD_ISG_EFz.Text;
            xrLLD_CF_Mx_End.Text = xrLLD_ISG_EMx.Text;
            xrLLD_CF_My_End.Text = xrLLD_ISG_EMy.Text;
            xrLLD_CF_Mz_End.Text = xrLLD_ISG_EMz.Text;
        }

        /// <summary>
        /// Same pattern as DetailReport2_BeforePrint. This band is shown only for codes 0 to 3.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (!DetailReport3.Visible)
                return;

            // Create dummy data to bind to
            DataTable dt = new DataTable();
            // The one-row dummy table makes the displacement detail print once per ISG row.
            dt.Columns.Add("Dummy", Type.GetType("System.Double"));
            object[] line = new object[dt.Columns.Count]; line[0] = 0;
            dt.Rows.Add(line);

            DataSet ds = new DataSet("Dummy");
            ds.Tables.Add(dt);

            DetailReport3.DataSource = ds;
            DetailReport3.DataMember = ds.Tables[0].ToString();

            // Assign updated text to cells
            xrLLD_CD_Dx.Text = xrLLD_ISG_Dx.Text;
            xrLLD_CD_Dy.Text = xrLLD_ISG_Dy.Text;
            xrLLD_CD_Dz.Text = xrLLD_ISG_Dz.Text;
            xrLLD_CD_Rx.Text = xrLLD_ISG_Rx.Text;
            xrLLD_CD_Ry.Text = xrLLD_ISG_Ry.Text;
            xrLLD_CD_Rz.Text = xrLLD_ISG_Rz.Text;
        }

        /// <summary>
        /// Same pattern again. This band is shown only for support reaction codes 8 to 23.
        /// </summary>
        private void DetailReport4_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (!DetailReport4.Visible)
                return;

            // Create dummy data to bind to
            DataTable dt = new DataTable();
            // The one-row dummy table makes the reaction detail print once per ISG row.
            dt.Columns.Add("Dummy", Type.GetType("System.Double"));
            object[] line = new object[dt.Columns.Count]; line[0] = 0;
            dt.Rows.Add(line);

            DataSet ds = new DataSet("Dummy");
            ds.Tables.Add(dt);

            DetailReport4.DataSource = ds;
            DetailReport4.DataMember = ds.Tables[0].ToString();

            // Assign updated text to cells
            xrLLD_CR_Fx.Text = xrLLD_ISG_Fx.Text;
            xrLLD_CR_Fy.Text = xrLLD_ISG_Fy.Text;
            xrLLD_CR_Fz.Text = xrLLD_ISG_Fz.Text;
            xrLLD_CR_Mx.Text = xrLLD_ISG_Mx.Text;
            xrLLD_CR_My.Text = xrLLD_ISG_My.Text;
            xrLLD_CR_Mz.Text = xrLLD_ISG_Mz.Text;
        }

        #endregion
    }
}
