/*
 * Builds a printable report of design optimization results read from a SQLite database, with one
 * section per girder containing a top flange table, a bottom flange table and a web table. The
 * constructor loads the distinct girder groups and names that have result rows into the lookup
 * lists behind the two parameter editors. When printing starts, the text chosen in those editors
 * becomes SQL filters, and the matching girders are stored in m_GirdersDataSet. Each time the
 * member band moves to a girder row, that girder's per-node results are queried, converted to
 * metric when isMetric is set, and stored in m_resultsDataSet, which the three nested bands bind
 * to. Cell-level handlers then recolor changed values and replace certain numeric values with
 * "---".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using static LBSExReports.SQLiteUtils;

namespace LBSExReports
{
    /// <summary>
    /// The caller sets ProjectPath, ProjectVersion, DesignCode, ApplicationName and isMetric before
    /// printing, because the header and the unit conversion read them only when printing starts.
    /// </summary>
    public class DesignOptimizationReport : XtraReport
    {
        /// <summary>
        /// Backing field for DataBasePath. The constructor assigns it before InitializeExtensions,
        /// which opens the database.
        /// </summary>
        private string _DataBasePath;
        /// <summary>
        /// m_GirdersDataSet holds one table of the selected girders and is rebuilt in the report
        /// BeforePrint. m_resultsDataSet holds the results of the current girder only and is
        /// replaced on every girder row change.
        /// </summary>
        private DataSet m_GirdersDataSet, m_resultsDataSet;
        /// <summary>
        /// Index of the next girder row whose results are loaded. It is reset to 0 in the report
        /// BeforePrint and advanced in DetailMember_DataSourceRowChanged, so it follows the order
        /// in which the member band visits rows.
        /// </summary>
        private int m_GirderRow;

        /// <summary>
        /// These editors replace the default parameter editors. Their Text, and not the parameter
        /// values, is what the report BeforePrint turns into filters.
        /// </summary>
        private LookUpEdit groupEditor;
        private CheckedComboBoxEdit memberEditor;

        public string DataBasePath { get => _DataBasePath; set => _DataBasePath = value; }
        public string ProjectPath { get; set; }
        public string ProjectVersion { get; set; }
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }
        /// <summary>
        /// When true, result columns are converted and the header cells are relabelled in metric
        /// units. When false, the values are shown exactly as read.
        /// </summary>
        public bool isMetric { get; set; }

        /// <summary>
        /// Raises Application.Idle every 300 ms from the shared timer. Each call attaches one more
        /// Tick handler, so the event is raised once per attached handler on every tick.
        /// </summary>
        public void StartIdle()
        {
            timer.Interval = 300;
            timer.Tick += delegate (object o, EventArgs s)
            {
                Application.RaiseIdle(EventArgs.Empty);
            };
            timer.Start();
        }

        private Timer timer = new Timer();
        /// <summary>
        /// Entries are numbered from 1 in the order the query returns them. That number is the
        /// editor's value member, and the name is its display text.
        /// </summary>
        private List<GroupObject> groupLookupList = new List<GroupObject>();
        private List<MemberObject> memberLookupList = new List<MemberObject>();

        /// <summary>
        /// InitializeComponent must run first so the bands and cells exist. DataBasePath must be
        /// set before InitializeExtensions, because that method queries the database to fill the
        /// lookup lists.
        /// </summary>
        public DesignOptimizationReport(string dataBasePath)
        {
            InitializeComponent();
            DataBasePath = dataBasePath;
            InitializeExtensions();
        }

        /// <summary>
        /// Stamps the header with the current local date and time, the file name part of
        /// ProjectPath, and the application name followed by the design code in brackets. For
        /// example, ApplicationName "App" and DesignCode "Code" give "App [Code]".
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime dt = DateTime.Now;
            this.xrHeaderDate.Text = dt.ToShortDateString();
            this.xrHeaderTime.Text = dt.ToShortTimeString();
            this.xrHeaderFileName.Text = System.IO.Path.GetFileName(ProjectPath);
            this.xrHeaderVersion.Text = ProjectVersion;
            this.xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        /// <summary>
        /// Only metric mode changes the labels; imperial mode keeps the designer text. Distances
        /// and d0 are labelled in m and plate sizes in mm, matching the factors in
        /// CreateResultsTableFromDAORecordset. Vu and Vn stay in kip in both modes because those
        /// columns are never converted.
        /// </summary>
        private void SetupHeaderUnitInformation()
        {
            if (isMetric)
            {
                this.xrTableCell2.Text = "Dist" + Environment.NewLine + "(" + "m" + ")";
                this.xrTableCell22.Text = "Dist" + Environment.NewLine + "(" + "m" + ")";

                this.xrTableCell3.Text = "Input area" + Environment.NewLine + "(" + "mm^2" + ")";
                this.xrTableCell23.Text = "Input area" + Environment.NewLine + "(" + "mm^2" + ")";
                this.xrTableCell7.Text = "Required area" + Environment.NewLine + "(" + "mm^2" + ")";
                this.xrTableCell24.Text = "Required area" + Environment.NewLine + "(" + "mm^2" + ")";
                this.xrTableCell6.Text = "Width" + Environment.NewLine + "(" + "mm" + ")";
                this.xrTableCell25.Text = "Width" + Environment.NewLine + "(" + "mm" + ")";
                this.xrTableCell8.Text = "Thickness" + Environment.NewLine + "(" + "mm" + ")";
                this.xrTableCell26.Text = "Thickness" + Environment.NewLine + "(" + "mm" + ")";
                this.xrTableCell12.Text = "Dist." + Environment.NewLine + "(" + "m" + ")";
                this.xrTableCell14.Text = "Vu" + Environment.NewLine + "(" + "kip" + ")";
                this.xrTableCell15.Text = "tw" + Environment.NewLine + "(" + "mm" + ")";
                this.xrTableCell16.Text = "d0" + Environment.NewLine + "(" + "m" + ")";
                this.xrTableCell18.Text = "Vn" + Environment.NewLine + "(" + "kip" + ")";
                this.xrTableCell31.Text = "tw" + Environment.NewLine + "(" + "mm" + ")";
                this.xrTableCell30.Text = "d0" + Environment.NewLine + "(" + "m" + ")";
                this.xrTableCell33.Text = "tw" + Environment.NewLine + "(" + "mm" + ")";
                this.xrTableCell34.Text = "Vn" + Environment.NewLine + "(" + "kip" + ")";
                this.xrTableCell35.Text = "tw" + Environment.NewLine + "(" + "mm" + ")";
                this.xrTableCell36.Text = "d0" + Environment.NewLine + "(" + "m" + ")";
                this.xrTableCell37.Text = "tw" + Environment.NewLine + "(" + "mm" + ")";
                this.xrTableCell38.Text = "d0" + Environment.NewLine + "(" + "m" + ")";
            }
        }

        /// <summary>
        /// Creates the two parameter editors and binds them to the lookup lists. Both show "[ALL]"
        /// when nothing is selected, which CreateDBFilterString treats as no filter. The member
        /// list starts unfiltered because an empty group filter is passed.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            groupEditor = new LookUpEdit();
            FillGroupLookupList();
            groupEditor.Properties.DataSource = groupLookupList;
            groupEditor.Properties.DisplayMember = "GroupName";
            groupEditor.Properties.ValueMember = "GroupNo";
            groupEditor.Properties.Columns.Clear();
            groupEditor.Properties.Columns.Add(new LookUpColumnInfo("GroupName", 200, "Group Name"));
            groupEditor.Properties.NullText = "[ALL]";
            groupEditor.Properties.DropDownRows = 10;

            memberEditor = new CheckedComboBoxEdit();
            FillMemberLookupList("");
            memberEditor.Properties.DataSource = memberLookupList;
            memberEditor.Properties.DisplayMember = "MemberName";
            memberEditor.Properties.ValueMember = "MemberNo";
            memberEditor.Properties.NullText = "[ALL]";
            memberEditor.Properties.DropDownRows = 20;
        }

        /// <summary>
        /// Lists each girder group that has at least one DesignOptimization row, because the join
        /// drops girders without results. On any exception the message is shown and the list keeps
        /// whatever was added before the failure.
        /// </summary>
        private void FillGroupLookupList()
        {
            groupLookupList.Clear();
            try
            {
                string query = "SELECT DISTINCT gm.GirderGroup FROM GirderMaster gm, DesignOptimization do WHERE do.GirderID = gm.GirderID";
                SQLiteConnection sqlite_conn = GetDbConnection(DataBasePath);
                SQLiteCommand command = new SQLiteCommand(query, sqlite_conn);
                SQLiteDataReader r = command.ExecuteReader();

                // Numbering restarts at 1 on each fill because the list is cleared first.
                int i = 1;
                while (r.Read())
                    groupLookupList.Add(new GroupObject(i++, r["GirderGroup"].ToString()));
                sqlite_conn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A null or empty groupFilter leaves the query unrestricted and lists every girder name
        /// with results. Otherwise the group is passed as a bound parameter, which is added only
        /// when the clause that references it was appended.
        /// </summary>
        private void FillMemberLookupList(string groupFilter)
        {
            memberLookupList.Clear();
            try
            {
                string query = "SELECT DISTINCT gm.GirderName FROM GirderMaster gm, DesignOptimization do WHERE do.GirderID = gm.GirderID";
                if (!String.IsNullOrEmpty(groupFilter))
                    query += " AND gm.GirderGroup = @groupFilter";
                SQLiteConnection sqlite_conn = GetDbConnection(DataBasePath);
                SQLiteCommand command = new SQLiteCommand(query, sqlite_conn);
                if (!String.IsNullOrEmpty(groupFilter))
                    command.Parameters.AddWithValue("@groupFilter", groupFilter);
                SQLiteDataReader r = command.ExecuteReader();

                int i = 1;
                while (r.Read())
                    memberLookupList.Add(new MemberObject(i++, r["GirderName"].ToString()));
                sqlite_conn.Close();
            }
            catch (Exception ex)
            {
                ManagedMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns the comma-separated text of an editor into a list of quoted SQL literals, doubling
        /// any embedded single quote. For example, "A, O'B" becomes "'A', 'O''B'": each part is
        /// trimmed, wrapped and followed by ", ", and the final Remove drops the last two
        /// characters. Null, empty or "[ALL]" returns "".
        /// </summary>
        private string CreateDBFilterString(string parameterText)
        {
            string filterText = "";
            if (String.IsNullOrEmpty(parameterText) || parameterText == "[ALL]")
                return filterText;
            else
            {
                foreach (var parameter in parameterText.Split(','))
                {
                    string text = parameter.Trim();
                    filterText += "'" + text.Replace("'", "''") + "', ";
                }
                filterText = filterText.Remove(filterText.Length - 2);
            }
            return filterText;
        }

        /// <summary>
        /// Runs the given select and copies every row into a new DataTable. It depends on the
        /// column order of the select built in DetailMember_DataSourceRowChanged, because both the
        /// string columns and the conversion lists are chosen by position.
        /// </summary>
        private DataTable CreateResultsTableFromDAORecordset(string select)
        {
            SQLiteConnection sqlite_conn = GetDbConnection(DataBasePath);
            SQLiteCommand command = new SQLiteCommand(select, sqlite_conn);

            SQLiteDataReader r = command.ExecuteReader();

            DataTable table = new DataTable();
            for (int i = 0; i < r.FieldCount; i++)
            {
                // Positions 16, 20 and 24 become untyped (string) columns. Every other column is
                // typed as Double.
                switch (i)
                {
                    case 16: //PosWeb
                    case 20: //LongStiffInputWeb
                    case 24: //LongStiffReqWeb
                        table.Columns.Add(r.GetName(i));
                        break;
                    default:
                        table.Columns.Add(r.GetName(i), Type.GetType("System.Double"));
                        break;
                }
            }

            // One buffer is refilled for each row read. Rows.Add builds a new DataRow from the
            // array's values.
            object[] row = new object[table.Columns.Count];
            // Indices 1, 4, 5, 9 and 10 are NodeAlong and the flange widths and thicknesses;
            // 18, 22, 26, 27 and 29 are the web thicknesses, and 19, 23, 28 and 30 the stiffener
            // spacings d0 (inches to metres). Indices 2, 3, 7 and 8 are the flange areas. The area
            // factor 645.16 equals 25.4 × 25.4. In imperial mode all factors are 1.
            int[] lin_ft = { 1, 4, 5, 9, 10, 18, 22, 26, 27, 29 };
            int[] lin_in = { 19, 23, 28, 30 };
            int[] sqr_inch = { 2, 3, 7, 8 };
            while (r.Read())
            {
                for (int i = 0; i < r.FieldCount; i++)
                {
                    // Index 1 is tested first, so it gets the feet factor even though it is also
                    // listed in lin_ft. Index 19, for example, is absent from lin_ft and found in
                    // lin_in, so it gets INCHTOM. Columns in no list, such as 0, 6 and 16, are
                    // stored exactly as the reader returns them.
                    if (i == 1) //NodeAlong is stored in feet
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(r[i]), isMetric ? MetricConversion.FEETOMETER : 1);
                    else if (Array.IndexOf(lin_ft, i) != -1)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(r[i]), isMetric ? MetricConversion.INCHTOMM : 1);
                    else if (Array.IndexOf(lin_in, i) != -1)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(r[i]), isMetric ? MetricConversion.INCHTOM : 1);
                    else if (Array.IndexOf(sqr_inch, i) != -1)
                        row[i] = MetricConversion.ConvertUnits(Convert.ToDouble(r[i]), isMetric ? 645.16 : 1);
                    else
                        row[i] = r[i];
                }
                table.Rows.Add(row);
            }
            sqlite_conn.Close();
            return table;
        }

        /// <summary>
        /// Builds the girder list for the whole report from the editor texts. For group "G1" and
        /// members "M1, M2", the select gains " AND gm.GirderGroup = 'G1' AND gm.GirderName IN
        /// ('M1', 'M2')". With only members chosen, just the IN clause is added. With neither,
        /// every girder that has results is listed.
        /// </summary>
        private void DesignOptimizationReport_BeforePrint(object sender, PrintEventArgs e)
        {
            string groupFilter = CreateDBFilterString(groupEditor.Text);
            string memberFilter = CreateDBFilterString(memberEditor.Text);

            string sqlSelect = "SELECT DISTINCT gm.GirderName, gm.GirderGroup, gm.GirderID FROM GirderMaster gm, DesignOptimization do WHERE gm.GirderID = do.GirderID";
            if (!string.IsNullOrEmpty(groupFilter) && groupFilter != "[ALL]")
            {
                sqlSelect += " AND gm.GirderGroup = " + groupFilter;
                if(!string.IsNullOrEmpty(memberFilter) && memberFilter != "[ALL]")
                    sqlSelect += " AND gm.GirderName IN (" + memberFilter + ")";
            }
            else if (!string.IsNullOrEmpty(memberFilter) && memberFilter != "[ALL]")
                sqlSelect += " AND gm.GirderName IN (" + memberFilter + ")";

            DataTable table = CreateTableFromSQLiteDb(DataBasePath, sqlSelect);

            m_GirdersDataSet = new DataSet("Girders");
            m_GirdersDataSet.Tables.Add(table);

            // Must be reset before the member band starts its rows so results are loaded from the
            // first girder again. Otherwise a re-print would start past the end and load nothing.
            m_GirderRow = 0;

            SetupHeaderUnitInformation();
            SetupHeaderInformation();
        }

        /// <summary>
        /// Binds the member band and its group and name labels to the girder table. When no girders
        /// were found, it returns without binding.
        /// </summary>
        private void DetailMember_BeforePrint(object sender, PrintEventArgs e)
        {
            if (m_GirdersDataSet == null || m_GirdersDataSet.Tables[0].Rows.Count == 0)
                return;

            this.DetailMember.DataSource = m_GirdersDataSet;
            this.DetailMember.DataMember = m_GirdersDataSet.Tables[0].ToString();
            xrGroup.DataBindings.Add("Text", m_GirdersDataSet, m_GirdersDataSet.Tables[0].Columns["GirderGroup"].ToString());
            xrMember.DataBindings.Add("Text", m_GirdersDataSet, m_GirdersDataSet.Tables[0].Columns["GirderName"].ToString());
        }

        /// <summary>
        /// Cancels the band when the current girder has no results, including after a girder ID of
        /// -1 cleared the tables. Otherwise it binds each cell. Width and Thick also bind Tag to
        /// the Changed columns that xrDO_Width_Thick_BeforePrint reads.
        /// </summary>
        private void DetailTopFlangeResults_BeforePrint(object sender, PrintEventArgs e)
        {
            if (m_resultsDataSet == null || m_resultsDataSet.Tables.Count == 0 || m_resultsDataSet.Tables[0].Rows.Count == 0)
            {
                e.Cancel = true;
                return;
            }

            this.DetailTopFlangeResults.DataSource = m_resultsDataSet;
            this.DetailTopFlangeResults.DataMember = m_resultsDataSet.Tables[0].ToString();
            xrDO_TF_SpanFraction.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.000}");
            xrDO_TF_SpanDist.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
            xrDO_TF_InputArea.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["InputAreaTF"].ToString(), "{0:#0.0}");
            xrDO_TF_RequiredArea.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["ReqAreaTF"].ToString(), "{0:#0.0}");
            xrDO_TF_Width.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["WidthTF"].ToString(), "{0:#0.0000}");
            xrDO_TF_Width.DataBindings.Add("Tag", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["ChangedWidthTF"].ToString());
            xrDO_TF_Thick.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["ThickTF"].ToString(), "{0:#0.0000}");
            xrDO_TF_Thick.DataBindings.Add("Tag", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["ChangedThickTF"].ToString());
            xrDO_TF_StressRatio.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["StressRatioTF"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Same checks and bindings as the top flange band, but reading the BF columns of the same
        /// results table.
        /// </summary>
        private void DetailBotFlangeResults_BeforePrint(object sender, PrintEventArgs e)
        {
            if (m_resultsDataSet == null || m_resultsDataSet.Tables.Count == 0 || m_resultsDataSet.Tables[0].Rows.Count == 0)
            {
                e.Cancel = true;
                return;
            }

            this.DetailBotFlangeResults.DataSource = m_resultsDataSet;
            this.DetailBotFlangeResults.DataMember = m_resultsDataSet.Tables[0].ToString();
            xrDO_BF_SpanFraction.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["SpanFraction"].ToString(), "{0:#0.000}");
            xrDO_BF_SpanDist.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.000}");
            xrDO_BF_InputArea.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["InputAreaBF"].ToString(), "{0:#0.0}");
            xrDO_BF_RequiredArea.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["ReqAreaBF"].ToString(), "{0:#0.0}");
            xrDO_BF_Width.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["WidthBF"].ToString(), "{0:#0.0000}");
            xrDO_BF_Width.DataBindings.Add("Tag", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["ChangedWidthBF"].ToString());
            xrDO_BF_Thick.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["ThickBF"].ToString(), "{0:#0.0000}");
            xrDO_BF_Thick.DataBindings.Add("Tag", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["ChangedThickBF"].ToString());
            xrDO_BF_StressRatio.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["StressRatioBF"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Binds the web table. PosWeb and the two LongStiff columns have no format string because
        /// CreateResultsTableFromDAORecordset keeps them as strings. Vu, Vn and d0 are shown as
        /// whole numbers, and thicknesses with four decimals.
        /// </summary>
        private void DetailReportWebResults_BeforePrint(object sender, PrintEventArgs e)
        {
            if (m_resultsDataSet == null || m_resultsDataSet.Tables.Count == 0 || m_resultsDataSet.Tables[0].Rows.Count == 0)
            {
                e.Cancel = true;
                return;
            }

            this.DetailReportWebResults.DataSource = m_resultsDataSet;
            this.DetailReportWebResults.DataMember = m_resultsDataSet.Tables[0].ToString();
            xrDO_WEB_Dist.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["NodeAlong"].ToString(), "{0:#0.00}");
            xrDO_WEB_Loc.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["PosWeb"].ToString());
            xrDO_WEB_Vu.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["VuWeb"].ToString(), "{0:#0}");
            xrDO_WEB_TwIn.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["TwInputWeb"].ToString(), "{0:#0.0000}");
            xrDO_WEB_D0In.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["D0InputWeb"].ToString(), "{0:#0}");
            xrDO_WEB_LongSIn.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["LongStiffInputWeb"].ToString());
            xrDO_WEB_VnIn.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["VnInputWeb"].ToString(), "{0:#0}");
            xrDO_WEB_TwReq.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["TwReqWeb"].ToString(), "{0:#0.0000}");
            xrDO_WEB_D0Req.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["D0ReqWeb"].ToString(), "{0:#0}");
            xrDO_WEB_LongSReq.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["LongStiffReqWeb"].ToString());
            xrDO_WEB_VnReq.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["VnReqWeb"].ToString(), "{0:#0}");
            xrDO_WEB_TwUnstiff.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["TwUnstiffWeb"].ToString(), "{0:#0.0000}");
            xrDO_WEB_TwTransStiff.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["TwTransStiffWeb"].ToString(), "{0:#0.0000}");
            xrDO_WEB_D0TransStiff.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["D0TransStiffWeb"].ToString(), "{0:#0}");
            xrDO_WEB_TwLongStiff.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["TwLongStiffWeb"].ToString(), "{0:#0.0000}");
            xrDO_WEB_D0LongStiff.DataBindings.Add("Text", m_resultsDataSet, m_resultsDataSet.Tables[0].Columns["D0LongStiffWeb"].ToString(), "{0:#0}");
        }

        /// <summary>
        /// Gives each girder a document-map entry of the form "group:member", for example "G1:M1".
        /// The flange and web header cells use xrMember as BookmarkParent, so their entries nest
        /// under it.
        /// </summary>
        private void xrMember_BeforePrint(object sender, PrintEventArgs e)
        {
            this.xrMember.Bookmark = this.xrGroup.Text + ":" + this.xrMember.Text;
        }

        /// <summary>
        /// Index 0 is the group parameter and index 1 the member parameter, following the
        /// Parameters.AddRange order. Values are set to DBNull so the editors open showing their
        /// "[ALL]" null text.
        /// </summary>
        private void DesignOptimizationReport_ParametersRequestBeforeShow(object sender, ParametersRequestEventArgs e)
        {
            e.ParametersInformation[0].Editor = groupEditor;
            e.ParametersInformation[0].Parameter.Value = DBNull.Value;

            e.ParametersInformation[1].Editor = memberEditor;
            e.ParametersInformation[1].Parameter.Value = DBNull.Value;
        }

        /// <summary>
        /// Runs as the member band moves to each girder row. It reads the GirderID at m_GirderRow
        /// and advances the index, so each call loads the next girder's results for the nested
        /// bands. It returns without change when no girder rows are left.
        /// </summary>
        private void DetailMember_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            if (m_GirdersDataSet == null || m_GirdersDataSet.Tables.Count == 0)
                return;
            if (m_GirdersDataSet.Tables[0].Rows.Count == 0 || m_GirdersDataSet.Tables[0].Rows.Count <= m_GirderRow)
                return;

            // Convert.ToInt16 limits IDs to the Int16 range; a larger value throws an
            // OverflowException.
            int iGirder = Convert.ToInt16(m_GirdersDataSet.Tables[0].Rows[m_GirderRow++]["GirderID"]);

            // An ID of -1 clears the result tables so that the flange and web bands cancel for
            // this girder.
            if (iGirder == -1)
            {
                if (m_resultsDataSet != null)
                    m_resultsDataSet.Tables.Clear();
                return;
            }

            // Column order here fixes the positions used by CreateResultsTableFromDAORecordset.
            // NodeMaster supplies SpanFraction and NodeAlong, and the ordering by NodeID keeps
            // rows in node order.
            string sqlSelect = "SELECT nm.SpanFraction, nm.NodeAlong, do.InputAreaTF, do.ReqAreaTF, do.WidthTF, do.ThickTF, do.StressRatioTF, do.InputAreaBF, do.ReqAreaBF, do.WidthBF, do.ThickBF, do.StressRatioBF," +
                " do.ChangedWidthTF, do.ChangedThickTF, do.ChangedWidthBF, do.ChangedThickBF, do.PosWeb, do.VuWeb, do.TwInputWeb, do.D0InputWeb, do.LongStiffInputWeb, do.VnInputWeb, do.TwReqWeb, do.D0ReqWeb, do.LongStiffReqWeb, do.VnReqWeb," +
                " do.TwUnstiffWeb, do.TwTransStiffWeb, do.D0TransStiffWeb, do.TwLongStiffWeb, do.D0LongStiffWeb" +
                " FROM GirderMaster gm, NodeMaster nm, DesignOptimization do WHERE gm.GirderID = do.GirderID AND nm.NodeID = do.NodeID";

            sqlSelect += " AND gm.GirderID = " + iGirder.ToString();
            sqlSelect += " ORDER BY do.NodeID ASC";

            DataTable table = CreateResultsTableFromDAORecordset(sqlSelect);

            m_resultsDataSet = new DataSet("OptimizationResults");
            m_resultsDataSet.Tables.Add(table);
        }

        /// <summary>
        /// Colors the required area OrangeRed when its parsed cell text differs from the input area
        /// cell, and black when they are equal. Both texts must parse as numbers.
        /// </summary>
        private void xrDO_TF_RequiredArea_BeforePrint(object sender, PrintEventArgs e)
        {
            double input_area = Convert.ToDouble(this.xrDO_TF_InputArea.Text);
            double required_area = Convert.ToDouble(this.xrDO_TF_RequiredArea.Text);

            if(required_area != input_area)
                ((XRTableCell)sender).ForeColor = Color.OrangeRed;
            else
                ((XRTableCell)sender).ForeColor = Color.Black;
        }

        /// <summary>
        /// Bottom flange version of the same comparison, reading the BF cells.
        /// </summary>
        private void xrDO_BF_RequiredArea_BeforePrint(object sender, PrintEventArgs e)
        {
            double input_area = Convert.ToDouble(this.xrDO_BF_InputArea.Text);
            double required_area = Convert.ToDouble(this.xrDO_BF_RequiredArea.Text);

            if (required_area != input_area)
                ((XRTableCell)sender).ForeColor = Color.OrangeRed;
            else
                ((XRTableCell)sender).ForeColor = Color.Black;
        }

        /// <summary>
        /// Shared by the four flange width and thickness cells. Tag holds the bound Changed flag: 1
        /// paints the cell OrangeRed and any other integer paints it black.
        /// </summary>
        private void xrDO_Width_Thick_BeforePrint(object sender, PrintEventArgs e)
        {
            int changed_state = Convert.ToInt32(((XRTableCell)sender).Tag.ToString());

            if (changed_state == 1) //Changed
                ((XRTableCell)sender).ForeColor = Color.OrangeRed;
            else
                ((XRTableCell)sender).ForeColor = Color.Black;
        }

        /// <summary>
        /// Empty text is treated as equal to test_value, so both an empty cell and a value of
        /// exactly -1010.1 print as "---". Any other number is left unchanged.
        /// </summary>
        private void xrDO_StressRatio_BeforePrint(object sender, PrintEventArgs e)
        {
            double test_value = -1010.1;
            XRTableCell table_cell = (XRTableCell)sender;
            double result_value = table_cell.Text.Length == 0 ? test_value : Convert.ToDouble(table_cell.Text);

            if (test_value == result_value)
                table_cell.Text = "---";
        }

        /// <summary>
        /// Attached to the numeric web cells except distance and input tw. A cell whose parsed text
        /// exactly equals any of the three constants is replaced with "---". The comparison is
        /// exact, so values that differ only slightly are printed as they are.
        /// </summary>
        private void xrDO_WEB_BeforePrint(object sender, PrintEventArgs e)
        {
            double test_adim_value = -1010.101;
            double test_value = -1010.1;
            double test_int_value = -1010;
            XRTableCell table_cell = (XRTableCell)sender;

            double result_value = Convert.ToDouble(table_cell.Text);

            if (test_adim_value == result_value || test_value == result_value || test_int_value == result_value)
                table_cell.Text = "---";
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base report
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell11;
        private XRTableCell xrHeaderDate;
        private XRTableCell xrHeaderFileName;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrHeaderTime;
        private XRTableCell xrHeaderApplication;
        private XRTableCell xrHeaderVersion;
        private XRLabel xrLabel1;
        /// <summary>
        /// Detail report band that repeats once per girder. It holds the girder title band and the
        /// three result bands, whose Level values 0, 1 and 2 set their print order.
        /// </summary>
        private DetailReportBand DetailMember;
        private DetailBand Detail1;
        private XRLabel xrLabel12;
        private XRLabel xrGroup;
        private XRLabel xrMember;
        private DetailReportBand DetailTopFlangeResults;
        private DetailBand Detail2;
        private GroupHeaderBand ResultsHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrDO_TF_SpanFraction;
        private XRTableCell xrDO_TF_SpanDist;
        private XRTableCell xrDO_TF_InputArea;
        private XRTableCell xrDO_TF_RequiredArea;
        private XRTableCell xrDO_TF_Width;
        private XRTableCell xrDO_TF_Thick;
        private XRTableCell xrDO_TF_StressRatio;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private DetailReportBand DetailBotFlangeResults;
        private DetailBand Detail3;
        private XRTable xrTable7;
        private XRTableRow xrTableRow8;
        private XRTableCell xrDO_BF_SpanFraction;
        private XRTableCell xrDO_BF_SpanDist;
        private XRTableCell xrDO_BF_InputArea;
        private XRTableCell xrDO_BF_RequiredArea;
        private XRTableCell xrDO_BF_Width;
        private XRTableCell xrDO_BF_Thick;
        private XRTableCell xrDO_BF_StressRatio;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable6;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Both parameters default to "[ALL]" in the designer, and their editors and values are
        /// replaced in DesignOptimizationReport_ParametersRequestBeforeShow.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramGroupSelection;
        private DevExpress.XtraReports.Parameters.Parameter paramMemberSelection;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private ReportHeaderBand ReportHeader1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private DetailReportBand DetailReportWebResults;
        private DetailBand Detail4;
        private XRTable xrTable9;
        private XRTableRow xrTableRow10;
        private XRTableCell xrDO_WEB_Dist;
        private XRTableCell xrDO_WEB_Vu;
        private XRTableCell xrDO_WEB_TwIn;
        private XRTableCell xrDO_WEB_D0In;
        private XRTableCell xrDO_WEB_LongSIn;
        private XRTableCell xrDO_WEB_VnIn;
        private XRTableCell xrDO_WEB_TwReq;
        private XRTableCell xrDO_WEB_D0Req;
        private XRTableCell xrDO_WEB_LongSReq;
        private XRTableCell xrDO_WEB_VnReq;
        private XRTableCell xrDO_WEB_TwUnstiff;
        private XRTableCell xrDO_WEB_TwTransStiff;
        private XRTableCell xrDO_WEB_D0TransStiff;
        private XRTableCell xrDO_WEB_TwLongStiff;
        private XRTableCell xrDO_WEB_D0LongStiff;
        private ReportHeaderBand ReportHeader2;
        private XRTable xrTable10;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable8;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrDO_WEB_Loc;
        private XRTableCell xrTableCell57;

        /// <summary>
        /// Builds the landscape page layout and the nested bands, and wires the event handlers.
        /// These are the report BeforePrint, the member band's row-changed and BeforePrint
        /// handlers, each results band's BeforePrint, and the cell-level coloring and "---"
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrLabel1 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.xrTable4 = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrHeaderDate = new XRTableCell();
            this.xrHeaderFileName = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell13 = new XRTableCell();
            this.xrHeaderTime = new XRTableCell();
            this.xrHeaderApplication = new XRTableCell();
            this.xrHeaderVersion = new XRTableCell();
            this.DetailMember = new DetailReportBand();
            this.Detail1 = new DetailBand();
            this.xrMember = new XRLabel();
            this.xrGroup = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.DetailTopFlangeResults = new DetailReportBand();
            this.Detail2 = new DetailBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrDO_TF_SpanFraction = new XRTableCell();
            this.xrDO_TF_SpanDist = new XRTableCell();
            this.xrDO_TF_InputArea = new XRTableCell();
            this.xrDO_TF_RequiredArea = new XRTableCell();
            this.xrDO_TF_Width = new XRTableCell();
            this.xrDO_TF_Thick = new XRTableCell();
            this.xrDO_TF_StressRatio = new XRTableCell();
            this.ResultsHeader = new GroupHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.ReportHeader = new ReportHeaderBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.DetailBotFlangeResults = new DetailReportBand();
            this.Detail3 = new DetailBand();
            this.xrTable7 = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrDO_BF_SpanFraction = new XRTableCell();
            this.xrDO_BF_SpanDist = new XRTableCell();
            this.xrDO_BF_InputArea = new XRTableCell();
            this.xrDO_BF_RequiredArea = new XRTableCell();
            this.xrDO_BF_Width = new XRTableCell();
            this.xrDO_BF_Thick = new XRTableCell();
            this.xrDO_BF_StressRatio = new XRTableCell();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrTable6 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.ReportHeader1 = new ReportHeaderBand();
            this.xrTable5 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.DetailReportWebResults = new DetailReportBand();
            this.Detail4 = new DetailBand();
            this.xrTable9 = new XRTable();
            this.xrTableRow10 = new XRTableRow();
            this.xrDO_WEB_Dist = new XRTableCell();
            this.xrDO_WEB_Loc = new XRTableCell();
            this.xrDO_WEB_Vu = new XRTableCell();
            this.xrDO_WEB_TwIn = new XRTableCell();
            this.xrDO_WEB_D0In = new XRTableCell();
            this.xrDO_WEB_LongSIn = new XRTableCell();
            this.xrDO_WEB_VnIn = new XRTableCell();
            this.xrDO_WEB_TwReq = new XRTableCell();
            this.xrDO_WEB_D0Req = new XRTableCell();
            this.xrDO_WEB_LongSReq = new XRTableCell();
            this.xrDO_WEB_VnReq = new XRTableCell();
            this.xrDO_WEB_TwUnstiff = new XRTableCell();
            this.xrDO_WEB_TwTransStiff = new XRTableCell();
            this.xrDO_WEB_D0TransStiff = new XRTableCell();
            this.xrDO_WEB_TwLongStiff = new XRTableCell();
            this.xrDO_WEB_D0LongStiff = new XRTableCell();
            this.ReportHeader2 = new ReportHeaderBand();
            this.xrTable10 = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell51 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell53 = new XRTableCell();
            this.xrTableCell54 = new XRTableCell();
            this.xrTableCell55 = new XRTableCell();
            this.xrTableCell56 = new XRTableCell();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrTable8 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell57 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.PageFooter = new PageFooterBand();
            this.xrPageInfo1 = new XRPageInfo();
            this.paramGroupSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramMemberSelection = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel1});
            this.Detail.HeightF = 43.75F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(899.9999F, 43.75F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Design Optimization Results";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrTable4});
            this.PageHeader.HeightF = 64.58334F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTable4.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable4.SizeF = new System.Drawing.SizeF(900F, 50F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorderDashStyle = false;
            this.xrTable4.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell11,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "Date:";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell11.Weight = 0.20716628723308306D;
            // 
            // xrHeaderDate
            // 
            this.xrHeaderDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderDate.Name = "xrHeaderDate";
            this.xrHeaderDate.StylePriority.UseBorders = false;
            this.xrHeaderDate.StylePriority.UseTextAlignment = false;
            this.xrHeaderDate.Text = "---";
            this.xrHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderDate.Weight = 0.38549187207133295D;
            // 
            // xrHeaderFileName
            // 
            this.xrHeaderFileName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderFileName.Name = "xrHeaderFileName";
            this.xrHeaderFileName.StylePriority.UseBorders = false;
            this.xrHeaderFileName.StylePriority.UseTextAlignment = false;
            this.xrHeaderFileName.Text = "---";
            this.xrHeaderFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderFileName.Weight = 2.5144763540030004D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell13,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Time:";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.20716628723308306D;
            // 
            // xrHeaderTime
            // 
            this.xrHeaderTime.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderTime.Name = "xrHeaderTime";
            this.xrHeaderTime.StylePriority.UseBorders = false;
            this.xrHeaderTime.StylePriority.UseTextAlignment = false;
            this.xrHeaderTime.Text = "---";
            this.xrHeaderTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderTime.Weight = 0.3854918307559299D;
            // 
            // xrHeaderApplication
            // 
            this.xrHeaderApplication.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderApplication.Name = "xrHeaderApplication";
            this.xrHeaderApplication.StylePriority.UseBorders = false;
            this.xrHeaderApplication.StylePriority.UseTextAlignment = false;
            this.xrHeaderApplication.Text = "Bentley LEAP Bridge Steel [AASHTO LRFD Specifications]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 2.0189207604382142D;
            // 
            // xrHeaderVersion
            // 
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            this.xrHeaderVersion.StylePriority.UseTextAlignment = false;
            this.xrHeaderVersion.Text = "---";
            this.xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderVersion.Weight = 0.4955556348801885D;
            // 
            // DetailMember
            // 
            this.DetailMember.Bands.AddRange(new Band[] {
            this.Detail1,
            this.DetailTopFlangeResults,
            this.DetailBotFlangeResults,
            this.DetailReportWebResults});
            this.DetailMember.Level = 0;
            this.DetailMember.Name = "DetailMember";
            this.DetailMember.DataSourceRowChanged += new DataSourceRowEventHandler(this.DetailMember_DataSourceRowChanged);
            this.DetailMember.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailMember_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new XRControl[] {
            this.xrMember,
            this.xrGroup,
            this.xrLabel12});
            this.Detail1.HeightF = 33.41662F;
            this.Detail1.Name = "Detail1";
            // 
            // xrMember
            // 
            this.xrMember.Bookmark = "GirderName";
            this.xrMember.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrMember.LocationFloat = new DevExpress.Utils.PointFloat(469.9999F, 0F);
            this.xrMember.Name = "xrMember";
            this.xrMember.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMember.SizeF = new System.Drawing.SizeF(429.9999F, 33.41662F);
            this.xrMember.StylePriority.UseFont = false;
            this.xrMember.StylePriority.UseTextAlignment = false;
            this.xrMember.Text = "Girder Name";
            this.xrMember.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrMember.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrMember_BeforePrint);
            // 
            // xrGroup
            // 
            this.xrGroup.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrGroup.LocationFloat = new DevExpress.Utils.PointFloat(80.58338F, 0F);
            this.xrGroup.Name = "xrGroup";
            this.xrGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGroup.SizeF = new System.Drawing.SizeF(376.0833F, 33.41662F);
            this.xrGroup.StylePriority.UseFont = false;
            this.xrGroup.StylePriority.UseTextAlignment = false;
            this.xrGroup.Text = "Group Name";
            this.xrGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(80.58335F, 33.41662F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Member:";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.Visible = false;
            // 
            // DetailTopFlangeResults
            // 
            this.DetailTopFlangeResults.Bands.AddRange(new Band[] {
            this.Detail2,
            this.ResultsHeader,
            this.ReportHeader});
            this.DetailTopFlangeResults.Level = 0;
            this.DetailTopFlangeResults.Name = "DetailTopFlangeResults";
            this.DetailTopFlangeResults.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailTopFlangeResults_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new XRControl[] {
            this.xrTable3});
            this.Detail2.HeightF = 25F;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(129.4594F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(627F, 25F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrDO_TF_SpanFraction,
            this.xrDO_TF_SpanDist,
            this.xrDO_TF_InputArea,
            this.xrDO_TF_RequiredArea,
            this.xrDO_TF_Width,
            this.xrDO_TF_Thick,
            this.xrDO_TF_StressRatio});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrDO_TF_SpanFraction
            // 
            this.xrDO_TF_SpanFraction.Name = "xrDO_TF_SpanFraction";
            this.xrDO_TF_SpanFraction.Text = "---";
            this.xrDO_TF_SpanFraction.Weight = 0.2870813397129187D;
            // 
            // xrDO_TF_SpanDist
            // 
            this.xrDO_TF_SpanDist.Name = "xrDO_TF_SpanDist";
            this.xrDO_TF_SpanDist.Text = "---";
            this.xrDO_TF_SpanDist.Weight = 0.2870813397129186D;
            // 
            // xrDO_TF_InputArea
            // 
            this.xrDO_TF_InputArea.Name = "xrDO_TF_InputArea";
            this.xrDO_TF_InputArea.Text = "---";
            this.xrDO_TF_InputArea.Weight = 0.4545454545454544D;
            // 
            // xrDO_TF_RequiredArea
            // 
            this.xrDO_TF_RequiredArea.Name = "xrDO_TF_RequiredArea";
            this.xrDO_TF_RequiredArea.Text = "---";
            this.xrDO_TF_RequiredArea.Weight = 0.4545454545454546D;
            this.xrDO_TF_RequiredArea.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_TF_RequiredArea_BeforePrint);
            // 
            // xrDO_TF_Width
            // 
            this.xrDO_TF_Width.Name = "xrDO_TF_Width";
            this.xrDO_TF_Width.Text = "---";
            this.xrDO_TF_Width.Weight = 0.5023923444976076D;
            this.xrDO_TF_Width.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_Width_Thick_BeforePrint);
            // 
            // xrDO_TF_Thick
            // 
            this.xrDO_TF_Thick.Name = "xrDO_TF_Thick";
            this.xrDO_TF_Thick.Text = "---";
            this.xrDO_TF_Thick.Weight = 0.5023921984804874D;
            this.xrDO_TF_Thick.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_Width_Thick_BeforePrint);
            // 
            // xrDO_TF_StressRatio
            // 
            this.xrDO_TF_StressRatio.Name = "xrDO_TF_StressRatio";
            this.xrDO_TF_StressRatio.Text = "---";
            this.xrDO_TF_StressRatio.Weight = 0.5119618685051585D;
            this.xrDO_TF_StressRatio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_StressRatio_BeforePrint);
            // 
            // ResultsHeader
            // 
            this.ResultsHeader.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.ResultsHeader.HeightF = 40F;
            this.ResultsHeader.KeepTogether = true;
            this.ResultsHeader.Name = "ResultsHeader";
            this.ResultsHeader.RepeatEveryPage = true;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(129.4594F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(627F, 40F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell7,
            this.xrTableCell6,
            this.xrTableCell8,
            this.xrTableCell9});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Frac.";
            this.xrTableCell1.Weight = 0.28708139446933867D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Dist.\r\n(ft.)";
            this.xrTableCell2.Weight = 0.28708128495649865D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Input area\r\n(in^2)";
            this.xrTableCell3.Weight = 0.4545456005625747D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Required area\r\n(in^2)";
            this.xrTableCell7.Weight = 0.4545453085283343D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "Width\r\n(in)";
            this.xrTableCell6.Weight = 0.5023923444976076D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "Thickness\r\n(in)";
            this.xrTableCell8.Weight = 0.5023923444976076D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "Stress\r\nratio";
            this.xrTableCell9.Weight = 0.5119617224880383D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrTable2});
            this.ReportHeader.HeightF = 25F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(129.4594F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(627F, 25F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Span location";
            this.xrTableCell4.Weight = 0.5741626794258373D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Bookmark = "Top Flange Results";
            this.xrTableCell5.BookmarkParent = this.xrMember;
            this.xrTableCell5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "Top Flange Results";
            this.xrTableCell5.Weight = 2.4258373205741623D;
            // 
            // DetailBotFlangeResults
            // 
            this.DetailBotFlangeResults.Bands.AddRange(new Band[] {
            this.Detail3,
            this.GroupHeader1,
            this.ReportHeader1});
            this.DetailBotFlangeResults.Level = 1;
            this.DetailBotFlangeResults.Name = "DetailBotFlangeResults";
            this.DetailBotFlangeResults.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailBotFlangeResults_BeforePrint);
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new XRControl[] {
            this.xrTable7});
            this.Detail3.HeightF = 25F;
            this.Detail3.Name = "Detail3";
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(129.4594F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow8});
            this.xrTable7.SizeF = new System.Drawing.SizeF(627F, 25F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrDO_BF_SpanFraction,
            this.xrDO_BF_SpanDist,
            this.xrDO_BF_InputArea,
            this.xrDO_BF_RequiredArea,
            this.xrDO_BF_Width,
            this.xrDO_BF_Thick,
            this.xrDO_BF_StressRatio});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrDO_BF_SpanFraction
            // 
            this.xrDO_BF_SpanFraction.Name = "xrDO_BF_SpanFraction";
            this.xrDO_BF_SpanFraction.Text = "---";
            this.xrDO_BF_SpanFraction.Weight = 0.2870813397129187D;
            // 
            // xrDO_BF_SpanDist
            // 
            this.xrDO_BF_SpanDist.Name = "xrDO_BF_SpanDist";
            this.xrDO_BF_SpanDist.Text = "---";
            this.xrDO_BF_SpanDist.Weight = 0.2870813397129186D;
            // 
            // xrDO_BF_InputArea
            // 
            this.xrDO_BF_InputArea.Name = "xrDO_BF_InputArea";
            this.xrDO_BF_InputArea.Text = "---";
            this.xrDO_BF_InputArea.Weight = 0.4545454545454544D;
            // 
            // xrDO_BF_RequiredArea
            // 
            this.xrDO_BF_RequiredArea.Name = "xrDO_BF_RequiredArea";
            this.xrDO_BF_RequiredArea.Text = "---";
            this.xrDO_BF_RequiredArea.Weight = 0.4545454545454546D;
            this.xrDO_BF_RequiredArea.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_BF_RequiredArea_BeforePrint);
            // 
            // xrDO_BF_Width
            // 
            this.xrDO_BF_Width.Name = "xrDO_BF_Width";
            this.xrDO_BF_Width.Text = "---";
            this.xrDO_BF_Width.Weight = 0.5023923444976076D;
            this.xrDO_BF_Width.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_Width_Thick_BeforePrint);
            // 
            // xrDO_BF_Thick
            // 
            this.xrDO_BF_Thick.Name = "xrDO_BF_Thick";
            this.xrDO_BF_Thick.Text = "---";
            this.xrDO_BF_Thick.Weight = 0.5023921984804874D;
            this.xrDO_BF_Thick.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_Width_Thick_BeforePrint);
            // 
            // xrDO_BF_StressRatio
            // 
            this.xrDO_BF_StressRatio.Name = "xrDO_BF_StressRatio";
            this.xrDO_BF_StressRatio.Text = "---";
            this.xrDO_BF_StressRatio.Weight = 0.5119618685051585D;
            this.xrDO_BF_StressRatio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_StressRatio_BeforePrint);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrTable6});
            this.GroupHeader1.HeightF = 40F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable6
            // 
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(129.4594F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow7});
            this.xrTable6.SizeF = new System.Drawing.SizeF(627F, 40F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "Frac.";
            this.xrTableCell21.Weight = 0.28708139446933867D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "Dist.\r\n(ft.)";
            this.xrTableCell22.Weight = 0.28708128495649865D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Multiline = true;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "Input area\r\n(in^2)";
            this.xrTableCell23.Weight = 0.454545746579695D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "Required area\r\n(in^2)";
            this.xrTableCell24.Weight = 0.4545451625112141D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "Width\r\n(in)";
            this.xrTableCell25.Weight = 0.5023923444976076D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "Thickness\r\n(in)";
            this.xrTableCell26.Weight = 0.5023923444976076D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Multiline = true;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "Stress\r\nratio";
            this.xrTableCell27.Weight = 0.5119617224880383D;
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new XRControl[] {
            this.xrTable5});
            this.ReportHeader1.HeightF = 35F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(129.4594F, 10F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow6});
            this.xrTable5.SizeF = new System.Drawing.SizeF(627F, 25F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "Span location";
            this.xrTableCell19.Weight = 0.5741626794258373D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Bookmark = "Bottom Flange Results";
            this.xrTableCell20.BookmarkParent = this.xrMember;
            this.xrTableCell20.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.Text = "Bottom Flange Results";
            this.xrTableCell20.Weight = 2.4258373205741623D;
            // 
            // DetailReportWebResults
            // 
            this.DetailReportWebResults.Bands.AddRange(new Band[] {
            this.Detail4,
            this.ReportHeader2,
            this.GroupHeader2});
            this.DetailReportWebResults.Level = 2;
            this.DetailReportWebResults.Name = "DetailReportWebResults";
            this.DetailReportWebResults.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReportWebResults_BeforePrint);
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new XRControl[] {
            this.xrTable9});
            this.Detail4.HeightF = 25F;
            this.Detail4.Name = "Detail4";
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow10});
            this.xrTable9.SizeF = new System.Drawing.SizeF(885F, 25F);
            this.xrTable9.StylePriority.UseBorders = false;
            this.xrTable9.StylePriority.UseTextAlignment = false;
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
            this.xrDO_WEB_Dist,
            this.xrDO_WEB_Loc,
            this.xrDO_WEB_Vu,
            this.xrDO_WEB_TwIn,
            this.xrDO_WEB_D0In,
            this.xrDO_WEB_LongSIn,
            this.xrDO_WEB_VnIn,
            this.xrDO_WEB_TwReq,
            this.xrDO_WEB_D0Req,
            this.xrDO_WEB_LongSReq,
            this.xrDO_WEB_VnReq,
            this.xrDO_WEB_TwUnstiff,
            this.xrDO_WEB_TwTransStiff,
            this.xrDO_WEB_D0TransStiff,
            this.xrDO_WEB_TwLongStiff,
            this.xrDO_WEB_D0LongStiff});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrDO_WEB_Dist
            // 
            this.xrDO_WEB_Dist.Name = "xrDO_WEB_Dist";
            this.xrDO_WEB_Dist.Text = "---";
            this.xrDO_WEB_Dist.Weight = 0.1833333814622084D;
            // 
            // xrDO_WEB_Loc
            // 
            this.xrDO_WEB_Loc.Name = "xrDO_WEB_Loc";
            this.xrDO_WEB_Loc.Text = "---";
            this.xrDO_WEB_Loc.Weight = 0.13333335315921743D;
            // 
            // xrDO_WEB_Vu
            // 
            this.xrDO_WEB_Vu.Name = "xrDO_WEB_Vu";
            this.xrDO_WEB_Vu.Text = "---";
            this.xrDO_WEB_Vu.Weight = 0.20000004610491504D;
            this.xrDO_WEB_Vu.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_TwIn
            // 
            this.xrDO_WEB_TwIn.Name = "xrDO_WEB_TwIn";
            this.xrDO_WEB_TwIn.Text = "---";
            this.xrDO_WEB_TwIn.Weight = 0.18333337166689118D;
            // 
            // xrDO_WEB_D0In
            // 
            this.xrDO_WEB_D0In.Name = "xrDO_WEB_D0In";
            this.xrDO_WEB_D0In.Text = "---";
            this.xrDO_WEB_D0In.Weight = 0.18333337166689123D;
            this.xrDO_WEB_D0In.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_LongSIn
            // 
            this.xrDO_WEB_LongSIn.Name = "xrDO_WEB_LongSIn";
            this.xrDO_WEB_LongSIn.Text = "---";
            this.xrDO_WEB_LongSIn.Weight = 0.15000002479854213D;
            // 
            // xrDO_WEB_VnIn
            // 
            this.xrDO_WEB_VnIn.Name = "xrDO_WEB_VnIn";
            this.xrDO_WEB_VnIn.Text = "---";
            this.xrDO_WEB_VnIn.Weight = 0.1999998419242969D;
            this.xrDO_WEB_VnIn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_TwReq
            // 
            this.xrDO_WEB_TwReq.Name = "xrDO_WEB_TwReq";
            this.xrDO_WEB_TwReq.Text = "---";
            this.xrDO_WEB_TwReq.Weight = 0.1833335624017934D;
            this.xrDO_WEB_TwReq.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_D0Req
            // 
            this.xrDO_WEB_D0Req.Name = "xrDO_WEB_D0Req";
            this.xrDO_WEB_D0Req.Text = "---";
            this.xrDO_WEB_D0Req.Weight = 0.18333357353562982D;
            this.xrDO_WEB_D0Req.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_LongSReq
            // 
            this.xrDO_WEB_LongSReq.Name = "xrDO_WEB_LongSReq";
            this.xrDO_WEB_LongSReq.Text = "---";
            this.xrDO_WEB_LongSReq.Weight = 0.14999963252952925D;
            // 
            // xrDO_WEB_VnReq
            // 
            this.xrDO_WEB_VnReq.Name = "xrDO_WEB_VnReq";
            this.xrDO_WEB_VnReq.Text = "---";
            this.xrDO_WEB_VnReq.Weight = 0.2000002492664861D;
            this.xrDO_WEB_VnReq.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_TwUnstiff
            // 
            this.xrDO_WEB_TwUnstiff.Name = "xrDO_WEB_TwUnstiff";
            this.xrDO_WEB_TwUnstiff.Text = "---";
            this.xrDO_WEB_TwUnstiff.Weight = 0.2666667195284839D;
            this.xrDO_WEB_TwUnstiff.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_TwTransStiff
            // 
            this.xrDO_WEB_TwTransStiff.Name = "xrDO_WEB_TwTransStiff";
            this.xrDO_WEB_TwTransStiff.Text = "---";
            this.xrDO_WEB_TwTransStiff.Weight = 0.18333338295660292D;
            this.xrDO_WEB_TwTransStiff.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_D0TransStiff
            // 
            this.xrDO_WEB_D0TransStiff.Name = "xrDO_WEB_D0TransStiff";
            this.xrDO_WEB_D0TransStiff.Text = "---";
            this.xrDO_WEB_D0TransStiff.Weight = 0.18333337709877567D;
            this.xrDO_WEB_D0TransStiff.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_TwLongStiff
            // 
            this.xrDO_WEB_TwLongStiff.Name = "xrDO_WEB_TwLongStiff";
            this.xrDO_WEB_TwLongStiff.Text = "---";
            this.xrDO_WEB_TwLongStiff.Weight = 0.18333335859474395D;
            this.xrDO_WEB_TwLongStiff.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // xrDO_WEB_D0LongStiff
            // 
            this.xrDO_WEB_D0LongStiff.Name = "xrDO_WEB_D0LongStiff";
            this.xrDO_WEB_D0LongStiff.Text = "---";
            this.xrDO_WEB_D0LongStiff.Weight = 0.18333335348415114D;
            this.xrDO_WEB_D0LongStiff.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrDO_WEB_BeforePrint);
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new XRControl[] {
            this.xrTable10});
            this.ReportHeader2.HeightF = 52.5F;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrTable10
            // 
            this.xrTable10.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 12.5F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow11});
            this.xrTable10.SizeF = new System.Drawing.SizeF(885F, 40F);
            this.xrTable10.StylePriority.UseBackColor = false;
            this.xrTable10.StylePriority.UseBorders = false;
            this.xrTable10.StylePriority.UseTextAlignment = false;
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell51,
            this.xrTableCell52,
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell55,
            this.xrTableCell56});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Bookmark = "Web Results";
            this.xrTableCell51.BookmarkParent = this.xrMember;
            this.xrTableCell51.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseFont = false;
            this.xrTableCell51.Text = "Web Results";
            this.xrTableCell51.Weight = 0.5000001233844917D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.BookmarkParent = this.xrMember;
            this.xrTableCell52.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseFont = false;
            this.xrTableCell52.Text = "Input";
            this.xrTableCell52.Weight = 0.7333333834821121D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Text = "Required";
            this.xrTableCell53.Weight = 0.7166670120296448D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Text = "Unstiffened";
            this.xrTableCell54.Weight = 0.2666667100906635D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Text = "Trans stiff";
            this.xrTableCell55.Weight = 0.3666667301921795D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Text = "Long stiff";
            this.xrTableCell56.Weight = 0.36666664100006674D;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
            this.xrTable8});
            this.GroupHeader2.HeightF = 40F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xrTable8
            // 
            this.xrTable8.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow9});
            this.xrTable8.SizeF = new System.Drawing.SizeF(885F, 40F);
            this.xrTable8.StylePriority.UseBackColor = false;
            this.xrTable8.StylePriority.UseBorders = false;
            this.xrTable8.StylePriority.UseTextAlignment = false;
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell57,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell31,
            this.xrTableCell30,
            this.xrTableCell32,
            this.xrTableCell34,
            this.xrTableCell33,
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell37,
            this.xrTableCell38});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Dist.\r\n(ft.)";
            this.xrTableCell12.Weight = 0.18333336874654818D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Multiline = true;
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Text = "Int/\r\nExt";
            this.xrTableCell57.Weight = 0.1333333658748776D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "Vu\r\n(kip)";
            this.xrTableCell14.Weight = 0.20000004610491512D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "tw\r\n(in)";
            this.xrTableCell15.Weight = 0.18333337166689115D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "d0\r\n(in)";
            this.xrTableCell16.Weight = 0.18333337166689137D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "Long\r\nstiff";
            this.xrTableCell17.Weight = 0.15000003301204387D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "Vn\r\n(kip)";
            this.xrTableCell18.Weight = 0.20000005151971784D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "tw\r\n(in)";
            this.xrTableCell31.Weight = 0.18333335895123112D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "d0\r\n(in)";
            this.xrTableCell30.Weight = 0.18333335895123098D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Multiline = true;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "Long\r\nstiff";
            this.xrTableCell32.Weight = 0.15000002029638387D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Text = "Vn\r\n(kip)";
            this.xrTableCell34.Weight = 0.20000005151971778D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Text = "tw\r\n(in)";
            this.xrTableCell33.Weight = 0.26666670923877817D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Multiline = true;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Text = "tw\r\n(in)";
            this.xrTableCell35.Weight = 0.1833333589512311D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Multiline = true;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Text = "d0\r\n(in)";
            this.xrTableCell36.Weight = 0.18333335895123112D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Multiline = true;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "tw\r\n(in)";
            this.xrTableCell37.Weight = 0.1833333589512311D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Multiline = true;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Text = "d0\r\n(in)";
            this.xrTableCell38.Weight = 0.1833334157762386D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(880F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramGroupSelection
            // 
            this.paramGroupSelection.Description = "Group:";
            this.paramGroupSelection.Name = "paramGroupSelection";
            this.paramGroupSelection.Value = "[ALL]";
            // 
            // paramMemberSelection
            // 
            this.paramMemberSelection.Description = "Member:";
            this.paramMemberSelection.Name = "paramMemberSelection";
            this.paramMemberSelection.Value = "[ALL]";
            // 
            // DesignOptimizationReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DetailMember,
            this.PageFooter});
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramGroupSelection,
            this.paramMemberSelection});
            this.Version = "11.2";
            this.ParametersRequestBeforeShow += new System.EventHandler<ParametersRequestEventArgs>(this.DesignOptimizationReport_ParametersRequestBeforeShow);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DesignOptimizationReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
