/*
 * Fills the report's datasets from a SQLite database for one girder (GirderID) and one splice
 * location (SpliceID), then binds each report band to its dataset as the band is about to print.
 * FieldSpliceNewReport_BeforePrint_1 drives the process. It runs the flange and web population
 * methods and picks one of two sets of force-detail sections depending on whether DesignCode
 * contains "LRFD 8". It then hides the bands of the set it did not fill. Each band's BeforePrint
 * handler sets DataSource and DataMember to its dataset's first table and adds label bindings, so
 * the datasets must be filled before the bands print. The flange capacity check is nested three
 * deep, and each level passes its current key down to the next level through a label's Tag.
 */
namespace LBSExReports
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using System.Drawing.Printing;
    using System.Data.SQLite;

    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Fetches the general lines shown at the top of the report. These are the
        /// FlangeSpliceReport rows for this girder and splice that belong to no section: Section,
        /// Element, CrrCheck and SubElement are all empty, and GeometricConsiderationID and
        /// Capacity are both 0. They are ordered by ID so the lines keep their stored order. A row
        /// with any of those fields set is left out.
        /// </summary>
        private void PopulateSpliceGeneralDataSet()
        {
            //General info on top report
            String strSQLQuery = "SELECT fsr.Line " +
                                   "FROM FlangeSpliceReport fsr " +
                                   "WHERE fsr.GirderID = " + GirderID.ToString() +
                                  " AND fsr.SpliceLocID = " + SpliceID.ToString() +
                                  " AND fsr.Section = '' " +
                                  "AND fsr.Element = '' " +
                                  "AND fsr.CrrCheck = '' " +
                                  "AND fsr.SubElement = '' " +
                                  "AND fsr.GeometricConsiderationID = 0 " +
                                  "AND fsr.Capacity = 0 " +
                                  "ORDER BY fsr.ID ASC";
            // Each call appends one more table to dsSpliceGeneralReport, but the band binds to
            // Tables[0]. This method should therefore run once per print.
            dsSpliceGeneralReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, strSQLQuery));
        }

        /// <summary>
        /// Selects the force-detail rows flagged ControllingFlange = 1. MLateral is divided by 12.0
        /// in the SQL and keeps the alias MLateral, so bindings use the scaled value under the
        /// original name. Rows are sorted by LoadID, then by positive descending, so within one
        /// load a positive = 1 row comes before a positive = 0 row.
        /// </summary>
        private void PopulateGirderControllingFlangeDesignDataSet()
        {
            // Girder controlling flange design data details
            String strSQLQuery = "SELECT dfd.Description, dfd.Side, dfd.TopFlange, dfd.Actual_fcf, dfd.Rh, dfd.Alpha, dfd.ControllingFlangeStress_Fcf, dfd.EffectiveArea" +
                                 ", dfd.Pcf, dfd.PcfOuter, dfd.PcfInner, dfd.MLateral/12.0 as MLateral " +
                                 "FROM CDFDesignForceDetails AS dfd " +
                                 "WHERE dfd.GirderID = " + GirderID.ToString() +
                                 " AND dfd.SpliceLocID = " + SpliceID.ToString() +
                                 " AND dfd.ControllingFlange = 1 " +
                                 "ORDER BY dfd.LoadID, dfd.positive DESC";
            dsGirderControllingFlangeReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, strSQLQuery));
        }

        /// <summary>
        /// Same query as the controlling-flange method except for ControllingFlange = 0. Keep the
        /// two column lists identical, because both feed the same style of detail layout.
        /// </summary>
        private void PopulateGirderNonControllingFlangeDesignDataSet()
        {
            // Girder non-controlling flange design data details
            String strSQLQuery = "SELECT dfd.Description, dfd.Side, dfd.TopFlange, dfd.Actual_fcf, dfd.Rh, dfd.Alpha, dfd.ControllingFlangeStress_Fcf, dfd.EffectiveArea" +
                                 ", dfd.Pcf, dfd.PcfOuter, dfd.PcfInner, dfd.MLateral/12.0 as MLateral " +
                                 "FROM CDFDesignForceDetails AS dfd " +
                                 "WHERE dfd.GirderID = " + GirderID.ToString() +
                                 " AND dfd.SpliceLocID = " + SpliceID.ToString() +
                                 " AND dfd.ControllingFlange = 0 " +
                                 "ORDER BY dfd.LoadID, dfd.positive DESC";
            dsGirderNoncontrollingFlangeReport.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, strSQLQuery));
        }

        /// <summary>
        /// Builds one row per load case for the left side (Side = 1) by self-joining
        /// CDFServiceForceDetails. The top-flange row (TopFlange = 1) is paired with the
        /// bottom-flange row (TopFlange = 0) that has the same LoadID and Positive. A load case
        /// with a top row but no matching bottom row, or the reverse, produces no output row. Two
        /// bottom rows matching one top row produce two output rows. There is no ORDER BY, so rows
        /// come back in whatever order SQLite yields.
        /// </summary>
        private void PopulateLeftGirderFlangeOverloadSlipDataSet()
        {
            // Joined data from two tables were added using datatable class, because dataset won't accept more than one column with same name
            String strSQLQuery = "SELECT sfd.Description, sfd.Actual_fs, sfd.Rh, sfd.EffectiveArea, sfd.Pfs, sfd.PfsOuter, sfd.PfsInner, sfd.MLateral/12.0 as MLateralTop" +
                                 ", sfd1.Actual_fs, sfd1.Rh, sfd1.EffectiveArea, sfd1.Pfs, sfd1.PfsOuter, sfd1.PfsInner, sfd1.MLateral/12.0 as MLateralBot " +
                                 "FROM CDFServiceForceDetails AS sfd, CDFServiceForceDetails AS sfd1 " +
                                 "WHERE sfd.GirderID = " + GirderID.ToString() +
                                 " AND sfd.SpliceLocID = " + SpliceID.ToString() +
                                 " AND sfd.Side = 1 " +
                                 "AND sfd1.GirderID = " + GirderID.ToString() +
                                 " AND sfd1.SpliceLocID = " + SpliceID.ToString() +
                                 " AND sfd1.Side = 1 " +
                                 "AND sfd.TopFlange = 1 " +
                                 "AND sfd1.TopFlange = 0 " +
                                 "AND sfd.LoadID = sfd1.LoadID " +
                                 "AND sfd.Positive = sfd1.Positive";
            // Get reader that contains query results
            SQLiteConnection dbconn = SQLiteUtils.GetDbConnection(DataBasePath);
            // The connection from GetDbConnection stays open while the reader is consumed and is
            // closed only at the end of the method. Code that returns early must still reach the
            // Close call.
            SQLiteDataReader reader = new SQLiteCommand(strSQLQuery, dbconn).ExecuteReader();

            // Populate the datatable with results.  Manually change data type for double columns
            System.Data.DataTable dt = new System.Data.DataTable();
            // Columns are named by position, not by the reader's names. That is what separates the
            // top and bottom copies of Actual_fs, Rh and the other duplicated fields. Index 0
            // becomes an untyped (string) Description. Indexes 1–7 become the top-flange doubles
            // and 8–14 the bottom-flange doubles, matching the SELECT order. Reordering or
            // inserting a column in the query therefore shifts every name after it.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                switch (i)
                {
                    case 0:
                        dt.Columns.Add("Description");
                        break;
                    case 1:
                        dt.Columns.Add("Fs_top", System.Type.GetType("System.Double"));
                        break;
                    case 2:
                        dt.Columns.Add("Rh_top", System.Type.GetType("System.Double"));
                        break;
                    case 3:
                        dt.Columns.Add("Area_top", System.Type.GetType("System.Double"));
                        break;
                    case 4:
                        dt.Columns.Add("Pfs_top", System.Type.GetType("System.Double"));
                        break;
                    case 5:
                        dt.Columns.Add("PfsOuter_top", System.Type.GetType("System.Double"));
                        break;
                    case 6:
                        dt.Columns.Add("PfsInner_top", System.Type.GetType("System.Double"));
                        break;
                    case 7:
                        dt.Columns.Add("MLat_top", System.Type.GetType("System.Double"));
                        break;
                    case 8:
                        dt.Columns.Add("Fs_bot", System.Type.GetType("System.Double"));
                        break;
                    case 9:
                        dt.Columns.Add("Rh_bot", System.Type.GetType("System.Double"));
                        break;
                    case 10:
                        dt.Columns.Add("Area_bot", System.Type.GetType("System.Double"));
                        break;
                    case 11:
                        dt.Columns.Add("Pfs_bot", System.Type.GetType("System.Double"));
                        break;
                    case 12:
                        dt.Columns.Add("PfsOuter_bot", System.Type.GetType("System.Double"));
                        break;
                    case 13:
                        dt.Columns.Add("PfsInner_bot", System.Type.GetType("System.Double"));
                        break;
                    case 14:
                        dt.Columns.Add("MLat_bot", System.Type.GetType("System.Double"));
                        break;
                    // The query returns exactly 15 columns, so this branch runs only if more
                    // columns are added to the SELECT. Such a column keeps the reader's name and
                    // an untyped column.
                    default:
                        dt.Columns.Add(reader.GetName(i));
                        break;
                }
            }
            // One buffer is reused for every row. This works because Rows.Add(object[]) copies the
            // values into a new DataRow. Each value is converted to the column's type on add, so a
            // non-numeric value in columns 1–14 makes Add throw, while a database NULL stays
            // DBNull.
            Object[] values = new Object[dt.Columns.Count];
            while (reader.Read())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    values[i] = reader[i];
                }
                dt.Rows.Add(values);
            }

            // The band binds to this dataset's first table. If no load case paired up, the table
            // is still added but has zero rows.
            dsLeftGirderOverloadSlipReport.Tables.Add(dt);

            // Hide if no data to display
            LeftGirderOverloadSlipReport.Visible = dt.Rows.Count > 0;

            // The reader and command are not closed separately. Closing the connection here ends
            // the database access for this method.
            dbconn.Close();
        }

        /// <summary>
        /// Mirror of the left-girder method with Side = 0 in both halves of the join. The column
        /// positions, names and typing are the same. Any change to one method's query or column map
        /// must be made in the other too.
        /// </summary>
        private void PopulateRightGirderFlangeOverloadSlipDataSet()
        {
            // Joined data from two tables were added using datatable class, because dataset won't accept more than one column with same name
            String strSQLQuery = "SELECT sfd.Description, sfd.Actual_fs, sfd.Rh, sfd.EffectiveArea, sfd.Pfs, sfd.PfsOuter, sfd.PfsInner, sfd.MLateral/12.0 as MLateralTop" +
                                 ", sfd1.Actual_fs, sfd1.Rh, sfd1.EffectiveArea, sfd1.Pfs, sfd1.PfsOuter, sfd1.PfsInner, sfd1.MLateral/12.0 as MLateralBot " +
                                 "FROM CDFServiceForceDetails AS sfd, CDFServiceForceDetails AS sfd1 " +
                                 "WHERE sfd.GirderID = " + GirderID.ToString() +
                                 " AND sfd.SpliceLocID = " + SpliceID.ToString() +
                                 " AND sfd.Side = 0 " +
                                 "AND sfd1.GirderID = " + GirderID.ToString() +
                                 " AND sfd1.SpliceLocID = " + SpliceID.ToString() +
                                 " AND sfd1.Side = 0 " +
                                 "AND sfd.TopFlange = 1 " +
                                 "AND sfd1.TopFlange = 0 " +
                                 "AND sfd.LoadID = sfd1.LoadID " +
                                 "AND sfd.Positive = sfd1.Positive";
            // Get reader that contains query results
            SQLiteConnection dbconn = SQLiteUtils.GetDbConnection(DataBasePath);
            // As on the left side, the connection stays open until the Close at the end of this
            // method.
            SQLiteDataReader reader = new SQLiteCommand(strSQLQuery, dbconn).ExecuteReader();

            // Populate the datatable with results.  Manually change data type for double columns
            System.Data.DataTable dt = new System.Data.DataTable();
            // Same positional naming as the left side. Index 0 is Description, 1–7 are the
            // top-flange doubles and 8–14 the bottom-flange doubles.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                switch (i)
                {
                    case 0:
                        dt.Columns.Add("Description");
                        break;
                    case 1:
                        dt.Columns.Add("Fs_top", System.Type.GetType("System.Double"));
                        break;
                    case 2:
                        dt.Columns.Add("Rh_top", System.Type.GetType("System.Double"));
                        break;
                    case 3:
                        dt.Columns.Add("Area_top", System.Type.GetType("System.Double"));
                        break;
                    case 4:
                        dt.Columns.Add("Pfs_top", System.Type.GetType("System.Double"));
                        break;
                    case 5:
                        dt.Columns.Add("PfsOuter_top", System.Type.GetType("System.Double"));
                        break;
                    case 6:
                        dt.Columns.Add("PfsInner_top", System.Type.GetType("System.Double"));
                        break;
                    case 7:
                        dt.Columns.Add("MLat_top", System.Type.GetType("System.Double"));
                        break;
                    case 8:
                        dt.Columns.Add("Fs_bot", System.Type.GetType("System.Double"));
                        break;
                    case 9:
                        dt.Columns.Add("Rh_bot", System.Type.GetType("System.Double"));
                        break;
                    case 10:
                        dt.Columns.Add("Area_bot", System.Type.GetType("System.Double"));
                        break;
                    case 11:
                        dt.Columns.Add("Pfs_bot", System.Type.GetType("System.Double"));
                        break;
                    case 12:
                        dt.Columns.Add("PfsOuter_bot", System.Type.GetType("System.Double"));
                        break;
                    case 13:
                        dt.Columns.Add("PfsInner_bot", System.Type.GetType("System.Double"));
                        break;
                    case 14:
                        dt.Columns.Add("MLat_bot", System.Type.GetType("System.Double"));
                        break;
                    default:
                        dt.Columns.Add(reader.GetName(i));
                        break;
                }
            }
            // Reused buffer. Rows.Add copies it, and values are converted to Double for columns
            // 1–14.
            Object[] values = new Object[dt.Columns.Count];
            while (reader.Read())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    values[i] = reader[i];
                }
                dt.Rows.Add(values);
            }

            // Visibility below is set from the row count. In the LRFD 8 path, BeforePrint_1 hides
            // this band anyway and never calls this method.
            dsRightGirderOverloadSlipReport.Tables.Add(dt);

            // Hide if no data to display
            RightGirderOverloadSlipReport.Visible = dt.Rows.Count > 0;

            // Closes the connection opened at the start of this method.
            dbconn.Close();
        }

        /// <summary>
        /// Runs before the whole report prints and fills every dataset the bands bind to. It must
        /// finish before any band's BeforePrint reads Tables[0] or Rows[0].
        /// </summary>
        private void FieldSpliceNewReport_BeforePrint_1(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Case-sensitive substring test on DesignCode, which must not be null. For example,
            // "AASHTO LRFD 8th Ed" selects the LRFD 8 path, while "LRFD 9" or "lrfd 8" selects the
            // other path.
            bool isLRFD8 = DesignCode.Contains("LRFD 8");

            // Populate everything needed on first page
            PopulateSpliceGeneralDataSet();
            // Called right after the singular PopulateSpliceGeneralDataSet; the two are separate
            // methods with near-identical names.
            PopulateSpliceGeneralDataSets();
            
            // Flanges
            PopulateTopFlangeLinesDataSet();
            PopulateTopFlangeGeometricConsiderationsDataSet();
            PopulateBotFlangeLinesDataSet();
            PopulateBotFlangeGeometricConsiderationsDataSet();
            PopulateFlangeCapacityCheckElementsDataSet();
            
            // Outside LRFD 8, the controlling and non-controlling flange tables and the two
            // overload-slip tables are filled. The LRFD 8 flange bands are hidden. The
            // overload-slip methods set their own visibility from their row counts.
            if (!isLRFD8)
            {
                PopulateGirderControllingFlangeDesignDataSet();
                PopulateGirderNonControllingFlangeDesignDataSet();
                PopulateLeftGirderFlangeOverloadSlipDataSet();
                PopulateRightGirderFlangeOverloadSlipDataSet();

                FlangeLRFD8StrengthForceDetailsReport.Visible = false;
                FlangeLRFD8ServiceForceDetailsReport.Visible = false;
            }

            // Webs
            PopulateWebLinesDataSet();
            PopulateWebElementsDataSet();
            PopulateLeftGirderPropertiesDataSet();
            PopulateRightGirderPropertiesDataSet();

            // Outside LRFD 8, the web design, web service and three fatigue detail tables are
            // filled, and the LRFD 8 web bands are hidden.
            if (!isLRFD8)
            {
                PopulateWebDesignForceDetailsDataSet();
                PopulateWebServiceForceDetailsDataSet();
                PopulateFlangeFatigueForceDetailsDataSet();
                PopulateWebLeftFatigueForceDetailsDataSet();
                PopulateWebRightFatigueForceDetailsDataSet();

                WebLRFD8StrengthForceDetailsReport.Visible = false;
                WebLRFD8ServiceForceDetailsReport.Visible = false;
            }
            else
            {
                // The LRFD 8 flange strength and service tables are also filled in this web-side
                // branch. The LRFD 8 flange bands are hidden only in the non-LRFD 8 block above.
                PopulateLRFD8WebStrengthForceDetailsDataSet();
                PopulateLRFD8WebServiceForceDetailsDataSet();
                PopulateLRFD8FlangeStrengthForceDetailsDataSet();
                PopulateLRFD8FlangeServiceForceDetailsDataSet();

                // Hides every non-LRFD 8 detail band, including the flange design and
                // overload-slip bands whose datasets were not filled in this path.
                WebDesignForceDetailsReport.Visible = false;
                WebServiceForceDetailsReport.Visible = false;
                GirderFlangeDesignReport.Visible = false;
                LeftGirderOverloadSlipReport.Visible = false;
                RightGirderOverloadSlipReport.Visible = false;
                FlangeFatigueForceDetailsReport.Visible = false;
                WebLeftFatigueForceDetailsReport.Visible = false;
                WebRightFatigueForceDetailsReport.Visible = false;
            }

            // Called last, after every dataset population step and band visibility change.
            SetupHeaderInformation();
        }

        /// <summary>
        /// Binds the band to a freshly built one-row table (Value = 1), so the band's detail
        /// renders once. The bands nested inside it then print with their own data.
        /// </summary>
        private void FlangeSpliceReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet ds = new DataSet();
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Value", typeof(int));
            for (int i = 0; i < 1; i++)
            {
                DataRow dr = tbl.NewRow();
                dr["Value"] = i + 1;
                tbl.Rows.Add(dr);
            }

            ds.Tables.Add(tbl);
            this.FlangeSpliceReport.DataSource = ds;
            // The new table has no name, so adding it to the DataSet names it "Table1". ToString
            // then returns that name, giving DataMember "Table1".
            this.FlangeSpliceReport.DataMember = ds.Tables[0].ToString();
        }

        /// <summary>
        /// Binds the top-flange lines band to dsTopFlangeLinesReport's first table and sets the top
        /// geometric-considerations header text.
        /// </summary>
        private void TopFlangeLinesReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet ds = new DataSet();
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Value", typeof(int));
            for (int i = 0; i < 3; i++)
            {
                DataRow dr = tbl.NewRow();
                dr["Value"] = i + 1;
                tbl.Rows.Add(dr);
            }

            ds.Tables.Add(tbl);
            // The band repeats once per row of the first table in dsTopFlangeLinesReport, as
            // filled by PopulateTopFlangeLinesDataSet.
            this.TopFlangeLinesReport.DataSource = dsTopFlangeLinesReport;
            this.TopFlangeLinesReport.DataMember = dsTopFlangeLinesReport.Tables[0].ToString();

            // Reads Header from row 0 of the top geometric-considerations table. If that table is
            // empty, this indexing throws.
            xrTFG_Header.Text = dsTopFlangeGeometricConsiderationsReport.Tables[0].Rows[0]["Header"].ToString();
            // Binds the line label's Text to the Line column of the same table the band iterates.
            xrTFL_Line.DataBindings.Add("Text", dsTopFlangeLinesReport, dsTopFlangeLinesReport.Tables[0].Columns["Line"].ToString());
        }

        /// <summary>
        /// Binds the top geometric-considerations band to its dataset and maps six labels to its
        /// columns.
        /// </summary>
        private void TopFlangeGeometricConsiderationsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet ds = new DataSet();
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Value", typeof(int));
            for (int i = 0; i < 8; i++)
            {
                DataRow dr = tbl.NewRow();
                dr["Value"] = i + 1;
                tbl.Rows.Add(dr);
            }

            ds.Tables.Add(tbl);
            this.TopFlangeGeometricConsiderationsReport.DataSource = dsTopFlangeGeometricConsiderationsReport;
            this.TopFlangeGeometricConsiderationsReport.DataMember = dsTopFlangeGeometricConsiderationsReport.Tables[0].ToString();

            xrTFG_Description.DataBindings.Add("Text", dsTopFlangeGeometricConsiderationsReport, dsTopFlangeGeometricConsiderationsReport.Tables[0].Columns["Description"].ToString());
            xrTFG_Units.DataBindings.Add("Text", dsTopFlangeGeometricConsiderationsReport, dsTopFlangeGeometricConsiderationsReport.Tables[0].Columns["Units"].ToString());
            // Max, Min and Val use "{0:#0.00}", which always shows two decimals and at least one
            // integer digit. For example, 3.14159 shows as "3.14", 0.5 as "0.50" and 12 as
            // "12.00".
            xrTFG_Max.DataBindings.Add("Text", dsTopFlangeGeometricConsiderationsReport, dsTopFlangeGeometricConsiderationsReport.Tables[0].Columns["Max"].ToString(), "{0:#0.00}");
            xrTFG_Min.DataBindings.Add("Text", dsTopFlangeGeometricConsiderationsReport, dsTopFlangeGeometricConsiderationsReport.Tables[0].Columns["Min"].ToString(), "{0:#0.00}");
            xrTFG_Value.DataBindings.Add("Text", dsTopFlangeGeometricConsiderationsReport, dsTopFlangeGeometricConsiderationsReport.Tables[0].Columns["Val"].ToString(), "{0:#0.00}");
            xrTFG_Result.DataBindings.Add("Text", dsTopFlangeGeometricConsiderationsReport, dsTopFlangeGeometricConsiderationsReport.Tables[0].Columns["Result"].ToString());
            // Sets the result label's Tag to this section's name.
            this.xrTFG_Result.Tag = "Top flange geometric considerations";
        }

        /// <summary>
        /// Bottom-flange counterpart of the top-flange lines handler. It reads the bottom
        /// geometric-considerations header from row 0, which throws if that table is empty.
        /// </summary>
        private void BotFlangeLinesReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet ds = new DataSet();
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Value", typeof(int));
            for (int i = 0; i < 4; i++)
            {
                DataRow dr = tbl.NewRow();
                dr["Value"] = i + 1;
                tbl.Rows.Add(dr);
            }

            ds.Tables.Add(tbl);
            // The band repeats once per row of dsBotFlangeLinesReport's first table.
            this.BotFlangeLinesReport.DataSource = dsBotFlangeLinesReport;
            this.BotFlangeLinesReport.DataMember = dsBotFlangeLinesReport.Tables[0].ToString();

            xrBFG_Header.Text = dsBotFlangeGeometricConsiderationsReport.Tables[0].Rows[0]["Header"].ToString();
            xrBFL_Line.DataBindings.Add("Text", dsBotFlangeLinesReport, dsBotFlangeLinesReport.Tables[0].Columns["Line"].ToString());
        }

        /// <summary>
        /// Bottom-flange counterpart of the top geometric-considerations handler, with the same six
        /// columns and the same two-decimal format for Max, Min and Val.
        /// </summary>
        private void BotFlangeGeometricConsiderationsReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet ds = new DataSet();
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Value", typeof(int));
            for (int i = 0; i < 8; i++)
            {
                DataRow dr = tbl.NewRow();
                dr["Value"] = i + 1;
                tbl.Rows.Add(dr);
            }

            ds.Tables.Add(tbl);
            this.BotFlangeGeometricConsiderationsReport.DataSource = dsBotFlangeGeometricConsiderationsReport;
            this.BotFlangeGeometricConsiderationsReport.DataMember = dsBotFlangeGeometricConsiderationsReport.Tables[0].ToString();

            xrBFG_Description.DataBindings.Add("Text", dsBotFlangeGeometricConsiderationsReport, dsBotFlangeGeometricConsiderationsReport.Tables[0].Columns["Description"].ToString());
            xrBFG_Units.DataBindings.Add("Text", dsBotFlangeGeometricConsiderationsReport, dsBotFlangeGeometricConsiderationsReport.Tables[0].Columns["Units"].ToString());
            xrBFG_Max.DataBindings.Add("Text", dsBotFlangeGeometricConsiderationsReport, dsBotFlangeGeometricConsiderationsReport.Tables[0].Columns["Max"].ToString(), "{0:#0.00}");
            xrBFG_Min.DataBindings.Add("Text", dsBotFlangeGeometricConsiderationsReport, dsBotFlangeGeometricConsiderationsReport.Tables[0].Columns["Min"].ToString(), "{0:#0.00}");
            xrBFG_Value.DataBindings.Add("Text", dsBotFlangeGeometricConsiderationsReport, dsBotFlangeGeometricConsiderationsReport.Tables[0].Columns["Val"].ToString(), "{0:#0.00}");
            xrBFG_Result.DataBindings.Add("Text", dsBotFlangeGeometricConsiderationsReport, dsBotFlangeGeometricConsiderationsReport.Tables[0].Columns["Result"].ToString());
            // Sets the result label's Tag to this section's name.
            this.xrBFG_Result.Tag = "Bottom flange geometric considerations";
        }

        /// <summary>
        /// Outer level of the capacity-check nesting. The band iterates the rows of
        /// dsFlangeCapacityCheckElementsReport. Binding the Element column to xrFCC_Element's Tag
        /// keeps the current element name there, and the two nested handlers below read it back.
        /// </summary>
        private void FlangeCapacityCheckReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet ds = new DataSet();
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Value", typeof(int));
            for (int i = 0; i < 2; i++)
            {
                DataRow dr = tbl.NewRow();
                dr["Value"] = i + 1;
                tbl.Rows.Add(dr);
            }

            ds.Tables.Add(tbl);
            this.FlangeCapacityCheckReport.DataSource = dsFlangeCapacityCheckElementsReport;
            this.FlangeCapacityCheckReport.DataMember = dsFlangeCapacityCheckElementsReport.Tables[0].ToString();

            // Binds Tag rather than Text, so the value serves as a key for the nested queries.
            // xrFCC_ElementName shows it as text.
            xrFCC_Element.DataBindings.Add("Tag", dsFlangeCapacityCheckElementsReport, dsFlangeCapacityCheckElementsReport.Tables[0].Columns["Element"].ToString());
        }

        /// <summary>
        /// Middle level. For the element held in xrFCC_Element.Tag, it lists the distinct checks
        /// (CrrCheck) with a non-zero Capacity in the 'Capacity Checks' or 'DESIGN CHECK' sections
        /// of this girder and splice. A new dataset is built on each call, so every element gets
        /// its own list.
        /// </summary>
        private void FlangeCapacityCheckElementReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet ds_elements = new DataSet();
            // Single quotes in the element name are doubled before being placed in the SQL
            // literal. For example, Web 'A' becomes 'Web ''A''' in the query. A null Tag would
            // make ToString throw.
            String strSQLQuery = "SELECT DISTINCT fsr.Element, fsr.CrrCheck " +
                                 "FROM FlangeSpliceReport fsr " +
                                 "WHERE (fsr.Section = 'Capacity Checks' OR fsr.Section = 'DESIGN CHECK') " +
                                 "AND fsr.Element = '" + this.xrFCC_Element.Tag.ToString().Replace("'", "''") + "' " +
                                 "AND Capacity <> 0 " +
                                 "AND fsr.GirderID = " + GirderID.ToString() +
                                 " AND fsr.SpliceLocID = " + SpliceID.ToString();
            ds_elements.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, strSQLQuery));

            // The band iterates these rows, one per distinct Element/CrrCheck pair.
            this.FlangeCapacityCheckElementReport.DataSource = ds_elements;
            this.FlangeCapacityCheckElementReport.DataMember = ds_elements.Tables[0].ToString();

            this.xrFCC_ElementName.Text = this.xrFCC_Element.Tag.ToString();
            // Puts each check name into xrFCC_ElementCheck's Tag, which the innermost handler
            // reads as its second key.
            xrFCC_ElementCheck.DataBindings.Add("Tag", ds_elements, ds_elements.Tables[0].Columns["CrrCheck"].ToString());
        }

        /// <summary>
        /// Innermost level. For the current element and check (both taken from Tags set by the
        /// outer bands), it selects the distinct CrrCheck, SubElement and Capacity rows with
        /// non-zero Capacity. DISTINCT covers all three columns, so one sub-element with two
        /// different capacities yields two rows.
        /// </summary>
        private void FlangeCapacityCheckElementCheckReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet ds_elements = new DataSet();
            // Both Tag values have their single quotes doubled before being embedded as SQL string
            // literals.
            String strSQLQuery = "SELECT DISTINCT fsr.CrrCheck, fsr.SubElement, fsr.Capacity " +
                                 "FROM FlangeSpliceReport fsr " +
                                 "WHERE (fsr.Section = 'Capacity Checks' OR fsr.Section = 'DESIGN CHECK') " +
                                 "AND fsr.Element = '" + this.xrFCC_Element.Tag.ToString().Replace("'", "''") + "' " +
                                 "AND fsr.CrrCheck = '" + this.xrFCC_ElementCheck.Tag.ToString().Replace("'", "''") + "' " +
                                 "AND fsr.Capacity <> 0 " +
                                 "AND fsr.GirderID = " + GirderID.ToString() +
                                 " AND fsr.SpliceLocID = " + SpliceID.ToString();
            ds_elements.Tables.Add(SQLiteUtils.CreateTableFromSQLiteDb(DataBasePath, strSQLQuery));

            // A fresh dataset per call, so each check lists only its own sub-elements.
            this.FlangeCapacityCheckElementCheckReport.DataSource = ds_elements;
            this.FlangeCapacityCheckElementCheckReport.DataMember = ds_elements.Tables[0].ToString();

            this.xrFCC_ElementCheckName.Text = this.xrFCC_ElementCheck.Tag.ToString();
            // Binds the Capacity column to the sub-element label's Tag, not its Text.
            xrFCC_ElementCheckSubElement.DataBindings.Add("Tag", ds_elements, ds_elements.Tables[0].Columns["Capacity"].ToString());
        }
    }
}
