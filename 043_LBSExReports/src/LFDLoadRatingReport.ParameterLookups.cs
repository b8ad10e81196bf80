/*
 * Builds the parameter lookups and the per-girder section-property sub-reports of an LFD load
 * rating report from a SQLite database. Girder groups, members and rating combinations are read
 * from the database, while point-of-interest kinds and report kinds are fixed lists. The user's
 * comma-separated choices are turned into SQL fragments by the Create...FilterString helpers. When
 * printing, DetailReport_BeforePrint queries the chosen girders and binds group, name and id to
 * labels, and the DetailReport5, 6 and 7 handlers read those label texts to query their own rows,
 * hiding themselves when not chosen or empty. m_noAvailReportShow starts true and is cleared by
 * any sub-report that finds rows, so AfterPrint warns only when none did.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using Bentley.Logging;


namespace LBSExReports
{
    public partial class LFDLoadRatingReport : XtraReport
    {
        /// <summary>
        /// Path of the SQLite file, set by the constructor and used by both GetDbConnection and
        /// SQLiteUtils.GetDbConnection, so it must be set before any lookup or print handler runs.
        /// </summary>
        public string DataBasePath { get; set; }
        public string ProjectPath { get; set; }
        public string ProjectVersion { get; set; }
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }
        /// <summary>
        /// When true, CreateTableFromDAORecordset scales the double-typed columns of each row by
        /// fixed conversion factors; it has no effect on untyped queries.
        /// </summary>
        public bool isMetric { get; set; }

        /// <summary>
        /// Used only by StartIdle.
        /// </summary>
        private Timer timer = new Timer();

        /// <summary>
        /// Each lookup list is cleared by its Fill method before refilling, so repeated calls
        /// replace entries instead of appending duplicates; ids are assigned from 1 in the order
        /// rows are read or added.
        /// </summary>
        List<GroupObject> groupLookupList = new List<GroupObject>();
        List<MemberObject> memberLookupList = new List<MemberObject>();
        List<POIObject> poiLookupList = new List<POIObject>();
        List<RatingObject> ratingCombinationLookupList = new List<RatingObject>();
        List<CCReportObject> reportLookupList = new List<CCReportObject>();
        /// <summary>
        /// The path is stored before InitializeExtensions and SetupDatabaseConnection run, and
        /// m_noAvailReportShow starts true so the "No reports available" message appears unless a
        /// sub-report later finds rows. An anaType of 0 makes DetailReport_BeforePrint compare
        /// member names with '=' instead of IN.
        /// </summary>
        public LFDLoadRatingReport(string dataBasePath, int anaType)
        {
            InitializeComponent();
            this.DataBasePath = dataBasePath;
            m_AnalysisType = anaType;
            m_noAvailReportShow = true;
            InitializeExtensions();
            SetupDatabaseConnection();
        }

        protected void SetupDatabaseConnection()
        {
        }

        /// <summary>
        /// Every 300 ms the tick raises the WinForms Idle event with empty arguments, so idle
        /// handlers keep running even while no window messages arrive.
        /// </summary>
        public void StartIdle()
        {
            timer.Interval = 300;
            timer.Tick += (o, s) => System.Windows.Forms.Application.RaiseIdle(EventArgs.Empty);
            timer.Start();
        }

        /// <summary>
        /// Builds a SQLite connection string from DataBasePath, for example "Data
        /// Source=bridge.db;Version=3;", and returns it already open; the caller owns the
        /// connection and must close it.
        /// </summary>
        private System.Data.SQLite.SQLiteConnection GetDbConnection()
        {
            System.Data.SQLite.SQLiteConnection retCon = new System.Data.SQLite.SQLiteConnection("Data Source=" + this.DataBasePath + ";Version=3;");
            retCon.Open();
            return retCon;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, for
        /// example G1'A becomes G1''A; null passes through as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the distinct GirderGroup values; a value that is not a string is stored as null by
        /// the as-cast.
        /// </summary>
        private void FillGroupLookupList()
        {
            groupLookupList.Clear();
            try
            {
                string sqlString = "SELECT DISTINCT gm.GirderGroup FROM GirderMaster gm";
                System.Data.SQLite.SQLiteConnection sqlConn = GetDbConnection();
                var sqlCmd = new System.Data.SQLite.SQLiteCommand(sqlString, sqlConn);
                System.Data.SQLite.SQLiteDataReader groupRS = sqlCmd.ExecuteReader();
                int i = 1;
                while (groupRS.Read())
                {
                    groupLookupList.Add(new GroupObject(i++, groupRS["GirderGroup"] as string));
                }
                // Done with this
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the list keeps whatever
                // entries were read before the failure.
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads distinct girder names, optionally limited to one group.
        /// </summary>
        private void FillMemberLookupList(string groupFilter)
        {
            memberLookupList.Clear();
            try
            {
                string sqlString = "SELECT DISTINCT gm.GirderName FROM GirderMaster gm";
                // groupFilter is appended to the SQL unchanged, so it must already be a valid SQL
                // value such as a quoted literal like 'G1', which is the form CreateDBFilterString
                // returns.
                if (!string.IsNullOrEmpty(groupFilter))
                {
                    sqlString += " WHERE gm.GirderGroup = " + groupFilter;
                }
                System.Data.SQLite.SQLiteConnection sqlConn = GetDbConnection();
                var sqlCmd = new System.Data.SQLite.SQLiteCommand(sqlString, sqlConn);
                System.Data.SQLite.SQLiteDataReader memberRS = sqlCmd.ExecuteReader();
                int i = 1;
                while (memberRS.Read())
                {
                    memberLookupList.Add(new MemberObject(i++, memberRS["GirderName"] as string));
                }
                // Done with this
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fixed point-of-interest kinds; the display names must match, character for character,
        /// the names tested in CreatePOIFilterString.
        /// </summary>
        private void FillPOILookupList()
        {
            poiLookupList.Clear();
            poiLookupList.Add(new POIObject(1, "Custom"));
            poiLookupList.Add(new POIObject(2, "Supports"));
            poiLookupList.Add(new POIObject(3, "Mid Brace Points"));
            poiLookupList.Add(new POIObject(4, "Cross-Frames"));
            poiLookupList.Add(new POIObject(5, "Section Breaks"));
            poiLookupList.Add(new POIObject(6, "Field Splices"));
            poiLookupList.Add(new POIObject(7, "Equally Spaced"));
        }

        /// <summary>
        /// Turns the selected POI names into an OR chain of flag tests on the given table alias.
        /// For example "Supports, Field Splices" with alias nm gives "nm.Support = 1 OR
        /// nm.IsFieldSplice = 1". Callers wrap the result in parentheses because it is joined to
        /// other conditions with AND.
        /// </summary>
        private string CreatePOIFilterString(string parameterText, string nodeMasterAlias)
        {
            string dbFilter = "";
            if (string.IsNullOrEmpty(parameterText) || parameterText == "[ALL]") // Nothing/All selected - no filter
            {
                return dbFilter;
            }

            // Each entry is trimmed before comparison; names that match none of the seven kinds
            // add nothing to the filter.
            var selectedColumns = parameterText.Split(',');
            foreach (var col in selectedColumns)
            {
                var tmpCol = col.Trim();
                if ("Custom" == tmpCol)
                {
                    dbFilter = dbFilter + nodeMasterAlias + ".IsCustom = 1 OR ";
                }
                if ("Supports" == tmpCol)
                {
                    dbFilter = dbFilter + nodeMasterAlias + ".Support = 1 OR ";
                }
                if ("Mid Brace Points" == tmpCol)
                {
                    dbFilter = dbFilter + nodeMasterAlias + ".IsMidBP = 1 OR ";
                }
                if ("Cross-Frames" == tmpCol)
                {
                    dbFilter = dbFilter + nodeMasterAlias + ".IsCF = 1 OR ";
                }
                if ("Section Breaks" == tmpCol)
                {
                    dbFilter = dbFilter + nodeMasterAlias + ".IsSectionBreak = 1 OR ";
                }
                if ("Field Splices" == tmpCol)
                {
                    dbFilter = dbFilter + nodeMasterAlias + ".IsFieldSplice = 1 OR ";
                }
                if ("Equally Spaced" == tmpCol)
                {
                    dbFilter = dbFilter + nodeMasterAlias + ".betwSpans = 1 OR ";
                }
            }
            // Remove trailing " OR "
            dbFilter = dbFilter.Remove(dbFilter.Length - 4); 
            return dbFilter;
        }

        /// <summary>
        /// Reads combination names without DISTINCT, so a name stored twice appears twice with
        /// separate ids.
        /// </summary>
        private void FillRatingCombinationLookupList()
        {
            ratingCombinationLookupList.Clear();
            try
            {
                string sqlString = "SELECT rcm.CombinationName FROM RatingCombMaster rcm";
                System.Data.SQLite.SQLiteConnection sqlConn = GetDbConnection();
                var sqlCmd = new System.Data.SQLite.SQLiteCommand(sqlString, sqlConn);
                System.Data.SQLite.SQLiteDataReader poiRS = sqlCmd.ExecuteReader();
                int i = 1;
                while (poiRS.Read())
                {
                    ratingCombinationLookupList.Add(new RatingObject(i++, poiRS["CombinationName"] as string));
                }
                // Done with this
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a quoted, comma-separated list for use inside an IN clause, skipping empty
        /// entries. For example "Inventory, ,Operating" gives "'Inventory', 'Operating'", with each
        /// name escaped by EscapeSqlText.
        /// </summary>
        private string CreateCombinationFilterString(string parameterText)
        {
            string dbFilter = "";
            if (string.IsNullOrEmpty(parameterText) || parameterText == "[ALL]") // Nothing/All selected - no filter
            {
                return dbFilter;
            }

            var selectedColumns = parameterText.Split(',');
            foreach (var col in selectedColumns)
            {
                var tmpCol = col.Trim();
                if (!string.IsNullOrEmpty(tmpCol))
                {
                    dbFilter = dbFilter + "'" + EscapeSqlText(tmpCol) + "', ";
                }
            }

            // Remove trailing ", "
            dbFilter = dbFilter.Remove(dbFilter.Length - 2); 
            return dbFilter;
        }

        /// <summary>
        /// Fixed report kinds; the display names are the strings each sub-report handler passes to
        /// DoWeShowThisReport, so renaming one here requires renaming it there.
        /// </summary>
        private void FillReportLookupList()
        {
            reportLookupList.Clear();
            reportLookupList.Add(new CCReportObject(1, "Steel Only"));
            reportLookupList.Add(new CCReportObject(2, "Composite (n=n)"));
            reportLookupList.Add(new CCReportObject(3, "Composite (n=3n)"));
            reportLookupList.Add(new CCReportObject(4, "Steel+Long Rebar (n=n)"));
            reportLookupList.Add(new CCReportObject(5, "Steel+Long Rebar (n=3n)"));
            reportLookupList.Add(new CCReportObject(6, "Factored Moment"));
            reportLookupList.Add(new CCReportObject(7, "Factored Shear"));
            reportLookupList.Add(new CCReportObject(8, "Flexure Rating Strength"));
            reportLookupList.Add(new CCReportObject(9, "Flexure Rating Service"));
            reportLookupList.Add(new CCReportObject(10, "Shear Rating"));
            reportLookupList.Add(new CCReportObject(11, "Summary Rating Report"));
        }

        /// <summary>
        /// Returns true when nothing or "[ALL]" is selected; otherwise it splits on commas, trims
        /// each entry and looks for an exact, case-sensitive match. For example "Steel Only, Shear
        /// Rating" checked for "Shear Rating" returns true, while "shear rating" would not match.
        /// </summary>
        private bool DoWeShowThisReport(string parameterText, string toCheckIfIncluded)
        {
            if (string.IsNullOrEmpty(parameterText) || parameterText == "[ALL]") // Nothing/All selected - no filter
            {
                return true;
            }
            var selectedColumns = parameterText.Split(',');
            bool doCheck = false;
            foreach (var col in selectedColumns)
            {
                var tmpCol = col.Trim();
                if (toCheckIfIncluded == tmpCol)
                {
                    doCheck = true;
                    break;
                }
            }
            return doCheck;
        }

        /// <summary>
        /// Attaches the custom editors to the first five report parameters in a fixed order (group,
        /// member, POI, report kind, combination) and resets each value to DBNull so the prompt
        /// opens empty; the parameter collection must hold at least five entries in that order.
        /// </summary>
        private void LoadRatingReport_ParametersRequestBeforeShow(object sender, ParametersRequestEventArgs e)
        {
            e.ParametersInformation[0].Editor = groupEditor;
            e.ParametersInformation[0].Parameter.Value = DBNull.Value;

            e.ParametersInformation[1].Editor = memberEditor;
            e.ParametersInformation[1].Parameter.Value = DBNull.Value;

            e.ParametersInformation[2].Editor = poiEditor;
            e.ParametersInformation[2].Parameter.Value = DBNull.Value;

            e.ParametersInformation[3].Editor = reportEditor;
            e.ParametersInformation[3].Parameter.Value = DBNull.Value;

            e.ParametersInformation[4].Editor = combinationEditor;
            e.ParametersInformation[4].Parameter.Value = DBNull.Value;
        }

        /// <summary>
        /// Fills the unit and project header fields just before printing starts.
        /// </summary>
        private void LoadRatingReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SetupHeaderUnitInformation();
            SetupHeaderInformation();
        }

        /// <summary>
        /// Shows the message only when no sub-report cleared m_noAvailReportShow during this print.
        /// </summary>
        private void LoadRatingReport_AfterPrint(object sender, EventArgs e)
        {
            if (m_noAvailReportShow)
                MessageBox.Show("No reports available!", "LEAP Bridge Steel", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs the query and copies all rows into a new DataTable. With markDoubleColumns, columns
        /// are typed double except the last numberOfTextFields, which stay text; for example 16
        /// fields with 2 text fields gives columns 0 to 13 as double and 14 and 15 as text. Without
        /// it every column is an untyped text column. The connection is opened here and closed
        /// after reading.
        /// </summary>
        private DataTable CreateTableFromDAORecordset(string select, bool markDoubleColumns, int numberOfTextFields, bool isFlexure)
        {
            System.Data.SQLite.SQLiteConnection sqlConn = LBSExReports.SQLiteUtils.GetDbConnection(this.DataBasePath);
            var sqlCmd = new System.Data.SQLite.SQLiteCommand(select, sqlConn);
            System.Data.SQLite.SQLiteDataReader dateRS = sqlCmd.ExecuteReader();
            DataTable dt = new DataTable();
            // Trailing text columns are only set apart when doubles are requested and at least one
            // text field is declared.
            bool selectedCaseInfo = markDoubleColumns && numberOfTextFields != 0;

            for (int i = 0; i < dateRS.FieldCount; i++)
            {
                if (selectedCaseInfo && i >= dateRS.FieldCount - numberOfTextFields)
                {
                    dt.Columns.Add(dateRS.GetName(i));
                }
                else if (markDoubleColumns) // Datareader is returning core fields only as string, hence type must be set to Double explicitly.
                {
                    dt.Columns.Add(dateRS.GetName(i), System.Type.GetType("System.Double"));
                }
                else
                {
                    dt.Columns.Add(dateRS.GetName(i));
                }
            }
            // The same value array is reused for every row; DataRowCollection.Add copies the
            // values into a new row, so overwriting the array on the next read does not change
            // rows already added.
            object[] rowVals = new object[dt.Columns.Count];
            while (dateRS.Read())
            {
                if (markDoubleColumns && isMetric)
                {
                    for (int i = 0; i < dateRS.FieldCount; i++)
                    {
                        if (isFlexure)
                        {
                            // Flexure layout: column 0 is multiplied by FEETOMETER, columns 1 and
                            // 7 to 10 by the fixed factor, columns 11 to 14 by KSITOMPA, and every
                            // other column is copied unchanged.
                            switch (i)
                            {
                            case 0:
                                rowVals[i] = Convert.ToDouble(dateRS[i]) * MetricConversion.FEETOMETER;
                                break;
                            case 1:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                                rowVals[i] = Convert.ToDouble(dateRS[i]) * 0.19664478385;
                                break;
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                                rowVals[i] = Convert.ToDouble(dateRS[i]) * MetricConversion.KSITOMPA;
                                break;
                            default:
                                rowVals[i] = dateRS[i];
                                break;
                            }
                        }
                        else
                        {
                            // Non-flexure layout: column 0 uses FEETOMETER, column 1 uses KIPTOKN,
                            // columns 7 to 10 use the fixed factor, and columns 11 to 14 are
                            // copied without conversion.
                            switch (i)
                            {
                            case 0:
                                rowVals[i] = Convert.ToDouble(dateRS[i]) * MetricConversion.FEETOMETER;
                                break;
                            case 1:
                                rowVals[i] = Convert.ToDouble(dateRS[i]) * MetricConversion.KIPTOKN;
                                break;
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                                rowVals[i] = Convert.ToDouble(dateRS[i]) * 0.19664478385;
                                break;
                            default:
                                rowVals[i] = dateRS[i];
                                break;
                            }
                        }
                    }
                    dt.Rows.Add(rowVals);
                }
                else
                {
                    for (int i = 0; i < dateRS.FieldCount; i++)
                    {
                        rowVals[i] = dateRS[i];
                    }
                    dt.Rows.Add(rowVals);
                }
            }
            // Done with this
            sqlConn.Close();

            return dt;
        }

        /// <summary>
        /// Builds a quoted, comma-separated list of names. Unlike CreateCombinationFilterString it
        /// keeps empty entries, so "A,,B" gives "'A', '', 'B'".
        /// </summary>
        private string CreateDBFilterString(string parameterText)
        {
            string dbFilter = "";
            if (string.IsNullOrEmpty(parameterText) || parameterText == "[ALL]") // Nothing/All selected - no filter
            {
                return dbFilter;
            }

            var selectedMembers = parameterText.Split(',');
            foreach (var mbr in selectedMembers)
            {
                var tmpMbr = mbr.Trim();
                dbFilter = dbFilter + "'" + EscapeSqlText(tmpMbr) + "', ";
            }
            // Remove trailing ", "
            dbFilter = dbFilter.Remove(dbFilter.Length - 2); 
            return dbFilter;
        }

        /// <summary>
        /// Clears every sub-report data source first, so no sub-report keeps a source from an
        /// earlier pass until its own handler assigns a new one.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport4.DataSource = null;
            DetailReport5.DataSource = null;
            DetailReport6.DataSource = null;
            DetailReport7.DataSource = null;
            DetailReport8.DataSource = null;
            DetailReport11.DataSource = null;
            DetailReport9.DataSource = null;
            DetailReport10.DataSource = null;
            DetailReport1.DataSource = null;
            DetailReport2.DataSource = null;
            DetailReport3.DataSource = null;

            var groupDbFilter = CreateDBFilterString(groupEditor.Text);
            var memberDbFilter = CreateDBFilterString(memberEditor.Text);
            // For analysis type 0 the member list is compared with '=', which matches only when it
            // holds a single quoted name; other types use IN.
            bool isSingle = m_AnalysisType == 0;
            string sqlString = "SELECT gm.GirderName, gm.GirderGroup, gm.GirderID FROM GirderMaster gm";
            // For example group "G1", members "M1, M2" and a non-single analysis give "... WHERE
            // gm.GirderGroup = 'G1' AND gm.GirderName IN ('M1', 'M2')".
            if (!string.IsNullOrEmpty(groupDbFilter))
            {
                sqlString = sqlString + " WHERE gm.GirderGroup = " + groupDbFilter;
                if (!string.IsNullOrEmpty(memberDbFilter))
                {
                    if (!isSingle)
                    {
                        sqlString = sqlString + " AND gm.GirderName IN (" + memberDbFilter + ")";
                    }
                    else
                    {
                        sqlString = sqlString + " AND gm.GirderName = " + memberDbFilter;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(memberDbFilter))
            {
                if (!isSingle)
                {
                    sqlString = sqlString + " WHERE gm.GirderName IN (" + memberDbFilter + ")";
                }
                else
                {
                    sqlString = sqlString + " WHERE gm.GirderName = " + memberDbFilter;
                }
            }

            // Girder rows are kept as untyped text with no unit conversion.
            DataTable dt1 = CreateTableFromDAORecordset(sqlString, false, 0, false);
            DataSet ds1 = new DataSet("Girders");
            ds1.Tables.Add(dt1);
            // The detail band iterates these girder rows. The member and group labels receive each
            // row's values, and the member label's Tag carries GirderID. The DetailReport5, 6 and
            // 7 handlers read those label texts to select the current girder.
            this.DetailReport.DataSource = ds1;
            this.DetailReport.DataMember = ds1.Tables[0].ToString();
            this.xrLRGroup.DataBindings.Add("Text", ds1, ds1.Tables[0].Columns["GirderGroup"].ToString());
            this.xrLRMember.DataBindings.Add("Text", ds1, ds1.Tables[0].Columns["GirderName"].ToString());
            this.xrLRMember.DataBindings.Add("Tag", ds1, ds1.Tables[0].Columns["GirderID"].ToString());
        }

        /// <summary>
        /// Steel-only section properties for the current girder: hidden unless "Steel Only" is
        /// selected, otherwise node location and span fraction joined with the LFDSectionProperties
        /// row of each node that is not deck-only, optionally limited by the POI filter.
        /// </summary>
        private void DetailReport5_BeforePrint(object sender, PrintEventArgs e)
        {
            if (!DoWeShowThisReport(reportEditor.Text, "Steel Only"))
            {
                DetailReport5.Visible = false;
                return;
            }

            var filterText = CreatePOIFilterString(poiEditor.Text, "nm");
            string sqlString = "SELECT nm.NodeAlong, nm.SpanFraction, "
                + "gf.CombinationID, gf.Area, gf.YTop, gf.YBottom, gf.ISect, gf.SSteelTop, gf.SSteelBottom, gf.IyFlangeTop, gf.IyFlangeBottom, gf.AfTop, gf.AfBottom "
                + "FROM GirderMaster gm, LFDSectionProperties gf, NodeMaster nm "
                + "WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND nm.DeckOnly <> 1 ";
            if (!string.IsNullOrEmpty(filterText)) 
            {
                sqlString = sqlString + " AND (" + filterText + ")";
            }
            // Name and group come from the labels bound in DetailReport_BeforePrint and are
            // escaped so quotes in them stay inside the literals.
            sqlString = sqlString + " AND gm.GirderName = '" + EscapeSqlText(xrLRMember.Text) + "' AND gm.GirderGroup = '" + EscapeSqlText(xrLRGroup.Text) + "'";
            // Grouping by NodeID gives one row per node, with SQLite taking the non-aggregated
            // columns from one row of that node, and the rows are ordered along the girder by node
            // id.
            sqlString = sqlString + " group by gf.NodeID ORDER BY gf.NodeID ASC";
            DataTable dt5 = CreateTableFromDAORecordset(sqlString, false, 0, false);
            // An empty result hides this sub-report; any rows clear the flag so AfterPrint does
            // not show the "No reports" message.
            if (dt5.Rows.Count == 0)
            {
                DetailReport5.Visible = false;
                return;
            }
            else
            {
                m_noAvailReportShow = false;
            }
            DataSet ds5 = new DataSet("SteelOnlyProp");
            ds5.Tables.Add(dt5);
            this.DetailReport5.Visible = true;
            this.DetailReport5.DataSource = ds5;
            this.DetailReport5.DataMember = ds5.Tables[0].ToString();
            // The heading label becomes a "Steel Only" entry nested under the current member's
            // bookmark in the document map.
            this.xrLabel2.Bookmark = "Steel Only";
            this.xrLabel2.BookmarkParent = this.xrLRMember;
            this.xrLR_SOP_POILoc.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
            this.xrLF_SOP_SPanFraction.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
            this.xrLR_SOP_Area.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["Area"].ToString(), "{0:#0.000}");
            this.xrLR_SOP_NATF.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["YTop"].ToString(), "{0:#0.000}");
            this.xrLR_SOP_NABF.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["YBottom"].ToString(), "{0:#0.000}");
            this.xrLR_SOP_Iz.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["ISect"].ToString(), "{0:#0.000}");
            this.xrLR_SOP_SzTop.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["SSteelTop"].ToString(), "{0:#0.000}");
            this.xrLR_SOP_SzBottom.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["SSteelBottom"].ToString(), "{0:#0.000}");
            this.xrLR_SOP_IyTF.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["IyFlangeTop"].ToString(), "{0:#0.000}");
            this.xrLR_SOP_IyBF.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["IyFlangeBottom"].ToString(), "{0:#0.000}");
            this.xrLR_SOP_AfTF.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["AfTop"].ToString(), "{0:#0.000}");
            this.xrLR_SOP_AfBF.DataBindings.Add("Text", ds5, ds5.Tables[0].Columns["AfBottom"].ToString(), "{0:#0.000}");
        }

        /// <summary>
        /// Composite (n=n) properties for the current girder: same filters and grouping as the
        /// steel-only sub-report, but reading the N-suffixed columns plus slab width, modular ratio
        /// and section height.
        /// </summary>
        private void DetailReport6_BeforePrint(object sender, PrintEventArgs e)
        {
            if (!DoWeShowThisReport(reportEditor.Text, "Composite (n=n)"))
            {
                DetailReport6.Visible = false;
                return;
            }

            var filterText = CreatePOIFilterString(poiEditor.Text, "nm");
            // Unlike the steel-only query, rows are limited to CombinationID=1.
            string sqlString = "SELECT nm.NodeAlong, nm.SpanFraction, "
                + "gf.CombinationID, gf.EffSlabWidth, gf.ModularRatio, gf.SectHeight, gf.AreaN, gf.YTopN, gf.YBottomN, gf.ISectN, gf.SSteelTopN, gf.SSteelBottomN "
                + "FROM GirderMaster gm, LFDSectionProperties gf, NodeMaster nm "
                + "WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND nm.DeckOnly <> 1 AND CombinationID=1";
            if (!string.IsNullOrEmpty(filterText)) 
            {
                sqlString = sqlString + " AND (" + filterText + ")";
            }
            sqlString = sqlString + " AND gm.GirderName = '" + EscapeSqlText(xrLRMember.Text) + "' AND gm.GirderGroup = '" + EscapeSqlText(xrLRGroup.Text) + "'";
            sqlString = sqlString + " group by gf.NodeID ORDER BY gf.NodeID ASC";
            // Loaded as untyped text, with no metric conversion.
            DataTable dt6 = CreateTableFromDAORecordset(sqlString, false, 0, false);
            if (dt6.Rows.Count == 0)
            {
                DetailReport6.Visible = false;
                return;
            }
            else
            {
                m_noAvailReportShow = false;
            }
            DataSet ds6 = new DataSet("CompnProp");
            ds6.Tables.Add(dt6);
            this.DetailReport6.Visible = true;
            this.DetailReport6.DataSource = ds6;
            this.DetailReport6.DataMember = ds6.Tables[0].ToString();
            // Nests a "Composite (n=n)" bookmark under the member's bookmark.
            this.xrLabel6.Bookmark = "Composite (n=n)";
            this.xrLabel6.BookmarkParent = this.xrLRMember;
            this.xrLR_SCn_POILoc.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
            this.xrLF_SCn_SPanFraction.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
            this.xrLR_SCn_EffWidth.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["EffSlabWidth"].ToString(), "{0:#0.000}");
            this.xrLR_SCn_H.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["SectHeight"].ToString(), "{0:#0.000}");
            this.xrLR_SCn_n.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["ModularRatio"].ToString(), "{0:#0.000}");
            this.xrLR_SCn_Area.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["AreaN"].ToString(), "{0:#0.000}");
            this.xrLR_SCn_YTop.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["YTopN"].ToString(), "{0:#0.000}");
            this.xrLR_SCn_YBottom.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["YBottomN"].ToString(), "{0:#0.000}");
            this.xrLR_SCn_Iz.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["ISectN"].ToString(), "{0:#0.000}");
            this.xrLR_SCn_SzTop.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["SSteelTopN"].ToString(), "{0:#0.000}");
            this.xrLR_SCn_SzBottom.DataBindings.Add("Text", ds6, ds6.Tables[0].Columns["SSteelBottomN"].ToString(), "{0:#0.000}");
        }

        /// <summary>
        /// Composite (n=3n) properties: same query shape as the n=n sub-report, limited to
        /// CombinationID=1, but reading the 3N-suffixed columns.
        /// </summary>
        private void DetailReport7_BeforePrint(object sender, PrintEventArgs e)
        {
            if (!DoWeShowThisReport(reportEditor.Text, "Composite (n=3n)"))
            {
                DetailReport7.Visible = false;
                return;
            }

            var filterText = CreatePOIFilterString(poiEditor.Text, "nm");
            string sqlString = "SELECT nm.NodeAlong, nm.SpanFraction, "
                + "gf.CombinationID, gf.EffSlabWidth, gf.ModularRatio, gf.SectHeight, gf.Area3N, gf.YTop3N, gf.YBottom3N, gf.ISect3N, gf.SSteelTop3N, gf.SSteelBottom3N "
                + "FROM GirderMaster gm, LFDSectionProperties gf, NodeMaster nm "
                + "WHERE gm.GirderID = nm.GirderID AND nm.NodeID = gf.NodeID AND nm.DeckOnly <> 1 AND CombinationID=1";
            if (!string.IsNullOrEmpty(filterText)) 
            {
                sqlString = sqlString + " AND (" + filterText + ")";
            }
            sqlString = sqlString + " AND gm.GirderName = '" + EscapeSqlText(xrLRMember.Text) + "' AND gm.GirderGroup = '" + EscapeSqlText(xrLRGroup.Text) + "'";
            sqlString = sqlString + " group by gf.NodeID ORDER BY gf.NodeID ASC";
            DataTable dt7 = CreateTableFromDAORecordset(sqlString, false, 0, false);
            if (dt7.Rows.Count == 0)
            {
                DetailReport7.Visible = false;
                return;
            }
            else
            {
                m_noAvailReportShow = false;
            }
            DataSet ds7 = new DataSet("Comp3nProp");
            ds7.Tables.Add(dt7);
            this.DetailReport7.Visible = true;
            this.DetailReport7.DataSource = ds7;
            this.DetailReport7.DataMember = ds7.Tables[0].ToString();
            // Nests a "Composite (n=3n)" bookmark under the member's bookmark.
            this.xrLabel8.Bookmark = "Composite (n=3n)";
            this.xrLabel8.BookmarkParent = this.xrLRMember;
            this.xrLR_SC3n_POILoc.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
            this.xrLF_SC3n_SPanFraction.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.0000}");
            this.xrLR_SC3n_EffWidth.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["EffSlabWidth"].ToString(), "{0:#0.000}");
            this.xrLR_SC3n_H.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["SectHeight"].ToString(), "{0:#0.000}");
            this.xrLR_SC3n_n.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["ModularRatio"].ToString(), "{0:#0.000}");
            this.xrLR_SC3n_Area.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["Area3N"].ToString(), "{0:#0.000}");
            this.xrLR_SC3n_YTop.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["YTop3N"].ToString(), "{0:#0.000}");
            this.xrLR_SC3n_YBottom.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["YBottom3N"].ToString(), "{0:#0.000}");
            this.xrLR_SC3n_Iz.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["ISect3N"].ToString(), "{0:#0.000}");
            this.xrLR_SC3n_SzTop.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["SSteelTop3N"].ToString(), "{0:#0.000}");
            this.xrLR_SC3n_SzBottom.DataBindings.Add("Text", ds7, ds7.Tables[0].Columns["SSteelBottom3N"].ToString(), "{0:#0.000}");
        }
    }
}
#pragma warning restore 1591
