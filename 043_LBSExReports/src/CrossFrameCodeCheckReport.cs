/*
 * Prints a cross-frame code check report from a SQLite project database, with one block for each
 * selected load combination. The constructor lays out the bands, then loads the member groups and
 * load combinations into two lookup editors. ParametersRequestBeforeShow places those editors in
 * the parameter panel. When printing starts, the report-level BeforePrint fills the page header.
 * The outer detail report queries the chosen combinations and binds each combination's name and
 * ID. For each combination row, three nested detail reports read that ID and the group text, query
 * the CrossFrameCodeCheck table, and bind their cells. Per-cell handlers then reformat the printed
 * numbers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LBSExReports
{
    /// <summary>
    /// The band tree is built in InitializeComponent, and all data is fetched at print time inside
    /// BeforePrint handlers. Nested reports rely on cells that the outer band has already bound for
    /// the current row.
    /// </summary>
    public class CrossFrameCodeCheckReport : XtraReport
    {
        /// <summary>
        /// Single-selection group picker. It shows GroupName and is keyed by GroupNo, and it takes
        /// the place of the first report parameter's editor.
        /// </summary>
        private LookUpEdit groupEditor;
        /// <summary>
        /// Multi-selection combination picker. The report reads its comma-separated Text when it
        /// prints, not the parameter value.
        /// </summary>
        private CheckedComboBoxEdit combEditor;
        private System.ComponentModel.IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrDateTableCell;
        private XRTableCell xrHeaderDate;
        private XRTableCell xrHeaderFileName;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTimeTableCell;
        private XRTableCell xrHeaderTime;
        private XRTableCell xrHeaderApplication;
        private XRTableCell xrHeaderVersion;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow2;
        private XRTableCell xrCompresion;
        private XRTableCell xrTension;
        private XRTableRow xrTableRow8;
        private XRTableCell xrCrossFrameTableCell;
        private XRTableCell xrPrcompresionTableCell;
        private XRTableCell xrSlendernessRatioCTableCell;
        private XRTableCell xrRatioComprTableCell;
        private XRTableCell xrPrTensionTableCell;
        private XRTableCell xrRationTensionTableCell;
        private XRTableCell xrTableCell3;
        private XRTableCell xrPOITableCell;
        private XRTableCell xrMemberTableCell;
        private XRTableCell xrPuMaxCompTableCell;
        private XRTableCell xrPeTableCell;
        private XRTableCell xrNonSlenderTableCell;
        private XRTableCell xrPuMaxTenTableCell;
        private XRTableCell xrSlendernessRatioTTableCell;
        private XRTable xrTable11;
        private XRTableRow xrTableRow97;
        private XRTableCell xrCFC_Ext_CF;
        private XRTableCell xrCFC_Ext_PuMaxCompData;
        private XRTableCell xrCFC_Ext_PeData;
        private XRTableCell xrCFC_Ext_PrCompresionData;
        private XRTableCell xrCFC_Ext_SlendRationCData;
        private XRTableCell xrCFC_Ext_NonSlenderData;
        private XRTableCell xrCFC_Ext_RatioTData;
        private XRTableCell xrCFC_Ext_RightPOI;
        private XRTableCell xrCFC_Ext_MemberData;
        private XRTableCell xrCFC_Ext_RatioCompresionData;
        private XRTableCell xrCFC_Ext_PuMaxTenData;
        private XRTableCell xrCFC_Ext_PrTensionData;
        private XRTableCell xrCFC_Ext_SlendRatioTData;
        private Parameter paramGroupSelection;
        private XRTableCell xrTableCell1;
        private XRTableCell xrCFC_Ext_PnTableCell;
        private FormattingRule formattingRule1;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow7;
        private XRTableCell xrCFC_Int_CF;
        private XRTableCell xrCFC_Int_GirderName;
        private XRTableCell xrCFC_Int_LeftPOI;
        private XRTableCell xrCFC_Int_RightPOI;
        private XRTableCell xrCFC_Int_MemberData;
        private XRTableCell xrCFC_Int_PuMaxCompData;
        private XRTableCell xrCFC_Int_PnTableCell;
        private XRTableCell xrCFC_Int_PeData;
        private XRTableCell xrCFC_Int_PrCompresionData;
        private XRTableCell xrCFC_Int_SlendRationCData;
        private XRTableCell xrCFC_Int_NonSlenderData;
        private XRTableCell xrCFC_Int_RatioCompresionData;
        private XRTableCell xrCFC_Int_PuMaxTenData;
        private XRTableCell xrCFC_Int_PrTensionData;
        private XRTableCell xrCFC_Int_SlendRatioTData;
        private XRTableCell xrCFC_Int_RatioTData;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private DetailReportBand DetailReport3;
        private DetailBand Detail4;
        private XRTable xrTable7;
        private XRTableRow xrTableRow11;
        private XRTableCell xrCFC_Lat_CF;
        private XRTableCell xrCFC_Lat_GirderName;
        private XRTableCell xrCFC_Lat_StartPOI;
        private XRTableCell xrCFC_Lat_EndPOI;
        private XRTableCell xrCFC_Lat_PuMaxCompData;
        private XRTableCell xrCFC_Lat_PnTableCell;
        private XRTableCell xrCFC_Lat_PeData;
        private XRTableCell xrCFC_Lat_PrCompresionData;
        private XRTableCell xrCFC_Lat_SlendRationCData;
        private XRTableCell xrCFC_Lat_NonSlenderData;
        private XRTableCell xrCFC_Lat_RatioCompresionData;
        private XRTableCell xrCFC_Lat_PuMaxTenData;
        private XRTableCell xrCFC_Lat_PrTensionData;
        private XRTableCell xrCFC_Lat_SlendRatioTData;
        private XRTableCell xrCFC_Lat_RatioTData;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable6;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrCFC_Ext_BayName;
        private XRTableCell xrCFC_Ext_LeftPOI;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell73;
        private XRLabel xrLabel1;
        private Parameter paramLoadCombSelection;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrCFC_MemberGroup;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell78;
        private XRTableCell xrCFC_LoadCombination;
        /// <summary>
        /// Drives StartIdle only and is not used by the report bands themselves.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Sentinel compared against printed cell values. A cell whose value equals it is shown as
        /// "---" rather than as a number.
        /// </summary>
        private static double NA = -1010.100;
        /// <summary>
        /// Rows are numbered from 1, and the first row is a fixed "[ALL]" entry, so real groups
        /// start at number 2.
        /// </summary>
        private List<GroupObject> groupLookupList = new List<GroupObject>();
        /// <summary>
        /// Numbered from 1 in CombinationID order, with no "[ALL]" row; an empty selection covers
        /// that case.
        /// </summary>
        private List<CombinationObject> combLookupList = new List<CombinationObject>();

        /// <summary>
        /// Must be set before the constructor's lookups run, which is why the constructor takes it
        /// as an argument.
        /// </summary>
        public string DataBasePath { get; set; }
        public string ProjectPath { get; set; }
        public string ProjectVersion { get; set; }
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }
        /// <summary>
        /// When true, POI columns are converted from feet to metres as rows are read, and the POI
        /// header captions are switched to metres.
        /// </summary>
        public bool isMetric { get; set; }
        /// <summary>
        /// Set when the group lookup query throws, so callers can detect a report that could not be
        /// populated.
        /// </summary>
        public bool ErrorFlag { get; set; }

        /// <summary>
        /// Raises Application.Idle every 300 ms through the timer. Repeated calls attach another
        /// Tick handler each time, so one tick raises Idle more than once.
        /// </summary>
        public void StartIdle()
        {
            // Interval is in milliseconds.
            timer.Interval = 300;
            timer.Tick += new EventHandler((object o, EventArgs s) =>
                Application.RaiseIdle(EventArgs.Empty));
            timer.Start();
        }

        /// <summary>
        /// Order matters here: ErrorFlag is cleared before any query can set it, and DataBasePath
        /// is assigned before InitializeExtensions opens the database.
        /// </summary>
        public CrossFrameCodeCheckReport(string dataBasePath)
        {
            ErrorFlag = false;
            // Creates every band and cell. It must run before InitializeExtensions and before any
            // BeforePrint handler touches the cell fields.
            InitializeComponent();
            this.DataBasePath = dataBasePath;
            // Runs the two lookup queries against DataBasePath at once, so the database must be
            // readable at construction time.
            InitializeExtensions();
        }

        /// <summary>
        /// Builds both parameter editors from freshly filled lookup lists. A failed query leaves a
        /// list empty or partly filled, and the editor is still created.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            this.groupEditor = new LookUpEdit();
            this.FillGroupLookupList();
            this.groupEditor.Properties.DataSource = this.groupLookupList;
            this.groupEditor.Properties.DisplayMember = "GroupName";
            this.groupEditor.Properties.ValueMember = "GroupNo";
            this.groupEditor.Properties.Columns.Clear();
            this.groupEditor.Properties.Columns.Add(new LookUpColumnInfo("GroupName", 200, "Group Name"));
            // With no selection the editor shows "[ALL]". The print handlers treat both an empty
            // text and "[ALL]" as no group filter.
            this.groupEditor.Properties.NullText = "[ALL]";
            this.groupEditor.Properties.DropDownRows = 10;

            this.combEditor = new CheckedComboBoxEdit();
            this.FillCombinationLookupList();
            this.combEditor.Properties.DataSource = this.combLookupList;
            this.combEditor.Properties.DisplayMember = "CombinationName";
            this.combEditor.Properties.ValueMember = "CombinationNo";
            this.combEditor.Properties.NullText = "[ALL]";
            this.combEditor.Properties.DropDownRows = 10;
        }

        /// <summary>
        /// Stamps the header with the local print time and the project details. Because it runs in
        /// the report-level BeforePrint, each print takes the current time.
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime currentTime = DateTime.Now;
            this.xrHeaderDate.Text = currentTime.ToShortDateString();
            this.xrHeaderTime.Text = currentTime.ToShortTimeString();
            // Shows only the file name part of ProjectPath, dropping the directory.
            this.xrHeaderFileName.Text = System.IO.Path.GetFileName(ProjectPath);
            this.xrHeaderVersion.Text = ProjectVersion;
            this.xrHeaderApplication.Text = this.ApplicationName + " [" + this.DesignCode + "]";
        }

        /// <summary>
        /// Header captions are designed with "(ft.)", so only the metric case needs rewriting.
        /// Imperial output keeps the designer text.
        /// </summary>
        private void SetupHeaderUnitInformation()
        {
            if (this.isMetric == true)
            {
                // Change text
                this.xrTableCell73.Text = "Left POI\r\nlocation (m)";
                // xrCrossFrameTableCell is the external table's right-POI header. xrTableCell7 and
                // xrTableCell21 are the internal table's headers, and xrTableCell44 and
                // xrTableCell45 are the lateral bracing table's headers.
                this.xrCrossFrameTableCell.Text = "Right POI\r\nlocation (m)";
                this.xrTableCell7.Text = "Left POI\r\nlocation (m)";
                this.xrTableCell21.Text = "Right POI\r\nlocation (m)";
                this.xrTableCell44.Text = "Start POI\r\nlocation (m)";
                this.xrTableCell45.Text = "End POI\r\nlocation (m)";
            }
        }

        /// <summary>
        /// Returns an already opened connection, and the caller is responsible for closing it.
        /// Every query in the class goes through here.
        /// </summary>
        private SQLiteConnection GetDbConnection()
        {
            SQLiteConnection conn = new SQLiteConnection(@"Data Source=" + this.DataBasePath + ";Version=3;");
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Rebuilds groupLookupList with "[ALL]" first and then each distinct GirderGroup in the
        /// order the reader returns them. On any exception the list keeps whatever rows were added
        /// before the failure.
        /// </summary>
        private void FillGroupLookupList()
        {
            groupLookupList.Clear();

            try
            {
                string selectSQL = "SELECT DISTINCT gm.GirderGroup FROM GirderMaster gm";

                SQLiteConnection conn = GetDbConnection();
                SQLiteDataReader reader = new SQLiteCommand(selectSQL, conn).ExecuteReader();
                int i = 1;

                // The i++ gives "[ALL]" number 1, and the loop continues from 2.
                groupLookupList.Add(new GroupObject(i++, "[ALL]"));
                while (reader.Read())
                {
                    // The `as string` cast yields null for a NULL or non-text GirderGroup, so such
                    // a row gets a null name.
                    groupLookupList.Add(new GroupObject(i++, reader["GirderGroup"] as string));
                }

                conn.Close();
            }
            catch (Exception e)
            {
                this.ErrorFlag = true;
                ManagedMessageBox.Show(e.Message, e.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the combination names, excluding CombinationTypeID 12 and ordered by
        /// CombinationID. The same exclusion is used at print time when nothing is selected, so the
        /// default print matches this list.
        /// </summary>
        private void FillCombinationLookupList()
        {
            combLookupList.Clear();

            try
            {
                // The IDs themselves are not kept. Each entry gets a running number from 1, and
                // the print query matches combinations by name.
                string selectSQL = 
                    "SELECT cm.CombinationName " + 
                    "FROM CombinationMaster cm " +
                    "WHERE cm.CombinationTypeID <> 12 " +
                    "ORDER BY cm.CombinationID ASC";

                SQLiteConnection conn = GetDbConnection();
                SQLiteDataReader reader = new SQLiteCommand(selectSQL, conn).ExecuteReader();
                int i = 1;

                // For example, if three combinations come back, they are numbered 1, 2 and 3 in
                // CombinationID order.
                while (reader.Read())
                {
                    combLookupList.Add(new CombinationObject(i++, reader["CombinationName"] as string));
                }

                conn.Close();
            }
            catch (Exception e)
            {
                ManagedMessageBox.Show(e.Message, e.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared BeforePrint handler for every numeric force or limit cell in the three detail
        /// tables that is not a ratio cell.
        /// </summary>
        private void xrCheckCellData_BeforePrint(object sender, PrintEventArgs e)
        {
            CheckCellParameter((XRTableCell)sender);
        }

        /// <summary>
        /// Reformats a ratio cell, then colours it. A value below limit is transparent, and a value
        /// at or above limit gets cFalse. The sTrue and sFalse arguments are not read.
        /// </summary>
        private void CheckCellResult(XRTableCell cell, double limit, string sTrue, string sFalse, Color cFalse)
        {
            // A cell tagged "---" is left exactly as bound, with no parsing or colouring.
            if (cell.Tag.ToString() == "---")
                return;

            double data = Convert.ToDouble(cell.Text);
            if (NA == data || data == 0)
                cell.Text = "---";
            else
                cell.Text = data.ToString("#0.00");
            // Colour is decided from the parsed value, even when the text became "---". NA and 0
            // are both below 1.0 and stay uncoloured. With limit 1.0, a value of 0.95 stays
            // transparent, while 1.00 and 1.37 are highlighted.
            cell.BackColor = (data < limit) ? Color.Transparent : cFalse;
        }

        /// <summary>
        /// Same "---" rule as CheckCellResult for NA and 0, but with no colouring. Any other value
        /// is rewritten to two decimals, so 12.345 prints as "12.35" under the usual rounding.
        /// </summary>
        private void CheckCellParameter(XRTableCell cell)
        {
            if (cell.Tag.ToString() == "---")
                return;

            double data = Convert.ToDouble(cell.Text);
            if (NA == data || data == 0)
                cell.Text = "---";
            else
                cell.Text = data.ToString("#0.00");
        }

        /// <summary>
        /// Every ratio cell uses the 1.0 limit with OrangeRed, so a printed ratio of 1.00 or more
        /// is highlighted.
        /// </summary>
        private void xrCheckRatioCellData_BeforePrint(object sender, PrintEventArgs e)
        {
            CheckCellResult((XRTableCell)sender, 1.0, "Passed", "Failed", Color.OrangeRed);
        }

        /// <summary>
        /// Runs once per print, before any band, so the header and unit captions are in place for
        /// the first page.
        /// </summary>
        private void CrossFrameCodeCheckReport_BeforePrint(object sender, PrintEventArgs e)
        {
            SetupHeaderInformation();
            SetupHeaderUnitInformation();
        }

        /// <summary>
        /// Copies every row of the reader into a new DataTable whose column names come from the
        /// reader. With haveForces, columns 2 through 14 are typed as double. With haveForces
        /// false, every column keeps the default string type. The reader is consumed to its end.
        /// </summary>
        private DataTable CreateTableFromDAORecordset(SQLiteDataReader reader, bool haveForces)
        {
            // create the destination DataTable's structure
            DataTable dt = new DataTable();
            // Columns 2 to 14 match the SELECT lists in the three nested handlers, from the two
            // POI or location columns through RatioT. Changing a SELECT column order shifts which
            // columns are numeric and converted.
            bool forceRow = haveForces;

            // column names
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (forceRow == true && (i >= 2 && i <= 14))
                {
                    dt.Columns.Add(reader.GetName(i), System.Type.GetType("System.Double"));
                }
                else
                {
                    dt.Columns.Add(reader.GetName(i));
                }        
            }

            // populate the data
            object[] objects = new object[dt.Columns.Count];

            // The same objects array is reused for each row. Rows.Add copies its values into a new
            // DataRow, so overwriting it on the next pass does not affect earlier rows.
            while (reader.Read())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The POI locations at positions 2 and 3 are stored in feet, headed in m when metric.
                    objects[i] = (forceRow && this.isMetric && (i == 2 || i == 3)) ? (object)MetricConversion.ConvertUnits(Convert.ToDouble(reader[i]), MetricConversion.FEETOMETER) : reader[i];
                }
                // A value that cannot be stored in its column type, such as non-numeric text in a
                // double column, makes Rows.Add throw.
                dt.Rows.Add(objects);
            }

            // return DataTable object
            return dt;
        }

        /// <summary>
        /// Turns the editor's comma-separated selection into a quoted SQL IN list. For example, "A,
        /// B's" becomes "'A', 'B''s'": each token is trimmed and its single quotes are doubled.
        /// Empty text or "[ALL]" returns "", which the caller reads as no filter.
        /// </summary>
        private string CreateDBFilterString(string parameterText)
        {
            string filterStr = "";

            // NullText makes an unselected editor show "[ALL]", so both forms are treated as
            // selecting everything.
            if (string.IsNullOrEmpty(parameterText) || parameterText == "[ALL]")
            {
                return filterStr;
            }

            foreach (string tok in parameterText.Split(','))
            {
                string iStr = tok.Trim();
                // Each item is followed by ", ", including the last one, and the trailing
                // separator is removed after the loop.
                filterStr += "'" + iStr.Replace("'", "''") + "', ";
            }

            // The loop always runs at least once for non-empty text, so the two characters are
            // always there to remove.
            filterStr = filterStr.Remove(filterStr.Length - 2);
            return filterStr;
        }

        /// <summary>
        /// Binds the outer band to one row per load combination. Each row prints Detail1 followed
        /// by the three nested detail reports, so this handler must bind before the nested handlers
        /// read xrCFC_LoadCombination.Tag.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reads the editor's display text, not the report parameter's value.
            string combo_items = this.CreateDBFilterString(this.combEditor.Text);

            // Generate SQL
            string sqlStatement = "SELECT cm.CombinationName, cm.CombinationID FROM CombinationMaster cm ";

            // With a selection, only the named combinations are printed, including names that the
            // lookup list excluded.
            if (!string.IsNullOrEmpty(combo_items))
            {
                sqlStatement += "WHERE cm.CombinationName IN (" + combo_items + ")";
            }
            else
            {
                // With no selection, the filter matches FillCombinationLookupList's exclusion, so
                // every listed combination prints.
                sqlStatement += "WHERE cm.CombinationTypeID <> 12";
            }
            // Generate DataTable
            SQLiteConnection conn = GetDbConnection();
            SQLiteCommand cmd = new SQLiteCommand(sqlStatement, conn);
            // haveForces is false, so CombinationID is stored as text and later converted with
            // Convert.ToInt32.
            DataTable dt = CreateTableFromDAORecordset(cmd.ExecuteReader(), false);
            conn.Close();

            // Populate DataSource
            DataSet dataSource = new DataSet("Combinations");
            dataSource.Tables.Add(dt);

            // Set Datasource
            this.DetailReport.DataSource = dataSource;
            // Uses the name that the DataSet gave the unnamed table when it was added.
            this.DetailReport.DataMember = dataSource.Tables[0].ToString();

            // Bind textbox
            this.xrCFC_LoadCombination.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["CombinationName"].ToString());
            // Tag carries the current row's CombinationID. This is how the nested handlers learn
            // which combination they are printing.
            this.xrCFC_LoadCombination.DataBindings.Add("Tag", dataSource, dataSource.Tables[0].Columns["CombinationID"].ToString());
            // An empty group selection is shown as "[ALL]". The nested handlers compare against
            // this text to decide whether to filter by GroupName.
            this.xrCFC_MemberGroup.Text = string.IsNullOrEmpty(this.groupEditor.Text) ? "[ALL]" : this.groupEditor.Text;
        }

        /// <summary>
        /// Fills the external table, which holds the rows with isInternalCF = 0 and isLatBracing =
        /// 0, for the current combination. It runs once per outer row.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, PrintEventArgs e)
        {
            // Valid only after DetailReport has bound the current combination row. A non-numeric
            // Tag would make Convert.ToInt32 throw.
            int currentCombination = Convert.ToInt32(this.xrCFC_LoadCombination.Tag);

            // Generate SQL
            string sqlStatement =
                "SELECT " +
                    "CFID, " +
                    "Member, " +
                    "CFPOILeft, " +
                    "CFPOIRight, " +
                    "PuC, " +
                    "PnC, " +
                    "PeC, " +
                    "PrC, " +
                    "LimSlendernessRatioC, " +
                    "NonSlender, " +
                    "RatioC, " +
                    "PuT, " +
                    "PrT, " +
                    "LimSlendernessRatioT, " +
                    "RatioT, " +
                    "BayName, " +
                    "GroupName " +
                    "FROM CrossFrameCodeCheck " +
                    "WHERE isInternalCF = 0 AND isLatBracing = 0 AND LoadCombination = " + currentCombination + " ";

            // Any text other than "[ALL]" adds a GroupName filter, bound below as a parameter
            // instead of being spliced into the SQL.
            if (@"[ALL]" != this.xrCFC_MemberGroup.Text)
            {
                sqlStatement += "AND GroupName = @groupName ";
            }

            // Rows come out ordered by cross-frame ID, then by member.
            sqlStatement += "ORDER BY CFID ASC, Member ASC";

            // Generate DataTable
            SQLiteConnection conn = GetDbConnection();
            SQLiteCommand cmd = new SQLiteCommand(sqlStatement, conn);
            // The parameter is added only when the clause was appended, so the placeholder and its
            // value always appear together.
            if (@"[ALL]" != this.xrCFC_MemberGroup.Text)
            {
                cmd.Parameters.AddWithValue("@groupName", this.xrCFC_MemberGroup.Text);
            }
            // haveForces makes columns 2 to 14 numeric, and POI values are converted to metres
            // when isMetric is set.
            DataTable dt = CreateTableFromDAORecordset(cmd.ExecuteReader(), true);
            conn.Close();

            // Check for empty dataset
            if (dt.Rows.Count == 0)
            {
                // Hiding the band suppresses its group header too, so a combination with no
                // external rows prints no empty table.
                this.DetailReport1.Visible = false;
                return;
            }
            // Visibility is reset each time because the same band is reused for every combination
            // row.
            this.DetailReport1.Visible = true;

            // Group Extrenal, Populate DataSource
            DataSet dataSource = new DataSet("Forces");
            dataSource.Tables.Add(dt);

            // Set Datasource
            this.DetailReport1.DataSource = dataSource;
            this.DetailReport1.DataMember = dataSource.Tables[0].ToString();

            // Bind textbox
            this.xrCFC_Ext_CF.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["CFID"].ToString());
            this.xrCFC_Ext_BayName.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["BayName"].ToString());
            // POI and force columns are shown with two decimals. The ID, bay and member columns
            // are bound without a format string.
            this.xrCFC_Ext_LeftPOI.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["CFPOILeft"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_RightPOI.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["CFPOIRight"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_MemberData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["Member"].ToString());
            this.xrCFC_Ext_PuMaxCompData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PuC"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_PnTableCell.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PnC"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_PeData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PeC"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_PrCompresionData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PrC"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_SlendRationCData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["LimSlendernessRatioC"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_NonSlenderData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["NonSlender"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_RatioCompresionData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["RatioC"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_PuMaxTenData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PuT"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_PrTensionData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PrT"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_SlendRatioTData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["LimSlendernessRatioT"].ToString(), "{0:#0.00}");
            this.xrCFC_Ext_RatioTData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["RatioT"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Runs before the parameter panel opens. The indexes follow the order of the
        /// Parameters.AddRange call: 0 is the group parameter, and 1 is the combination parameter.
        /// </summary>
        private void CrossFrameCodeCheckReport_ParametersRequestBeforeShow(object sender,
            ParametersRequestEventArgs e)
        {
            // Replaces the default editor with the lookup built from the database.
            e.ParametersInformation[0].Editor = this.groupEditor;
            // Clearing the value makes each editor start at its "[ALL]" null text every time the
            // panel opens.
            e.ParametersInformation[0].Parameter.Value = DBNull.Value;
            e.ParametersInformation[1].Editor = this.combEditor;
            e.ParametersInformation[1].Parameter.Value = DBNull.Value;
        }

        /// <summary>
        /// Same flow as DetailReport1_BeforePrint, but for the rows with isInternalCF = 1 and
        /// isLatBracing = 0, printed under the internal cross-frame header.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, PrintEventArgs e)
        {
            // Read from the same outer-row Tag, so all three nested tables show the same
            // combination.
            int currentCombination = Convert.ToInt32(this.xrCFC_LoadCombination.Tag);

            // Generate SQL
            string sqlStatement =
                "SELECT " +
                    "CFID, " +
                    "Member, " +
                    "CFPOILeft, " +
                    "CFPOIRight, " +
                    "PuC, " +
                    "PnC, " +
                    "PeC, " +
                    "PrC, " +
                    "LimSlendernessRatioC, " +
                    "NonSlender, " +
                    "RatioC, " +
                    "PuT, " +
                    "PrT, " +
                    "LimSlendernessRatioT, " +
                    "RatioT, " +
                    "BayName, " +
                    "GroupName " +
                    "FROM CrossFrameCodeCheck " +
                    "WHERE isInternalCF = 1 AND isLatBracing = 0 AND LoadCombination = " + currentCombination + " ";

            // Group filter handled exactly as in DetailReport1_BeforePrint.
            if (@"[ALL]" != this.xrCFC_MemberGroup.Text)
            {
                sqlStatement += "AND GroupName = @groupName ";
            }

            sqlStatement += "ORDER BY CFID ASC, Member ASC";

            // Generate DataTable
            SQLiteConnection conn = GetDbConnection();
            SQLiteCommand cmd = new SQLiteCommand(sqlStatement, conn);
            if (@"[ALL]" != this.xrCFC_MemberGroup.Text)
            {
                cmd.Parameters.AddWithValue("@groupName", this.xrCFC_MemberGroup.Text);
            }
            DataTable dt = CreateTableFromDAORecordset(cmd.ExecuteReader(), true);
            conn.Close();

            // Check for empty dataset
            if (dt.Rows.Count == 0)
            {
                // Hides the internal table and its header for combinations that have no internal
                // rows.
                this.DetailReport2.Visible = false;
                return;
            }
            this.DetailReport2.Visible = true;

            // Populate DataSource
            DataSet dataSource = new DataSet("Forces");
            dataSource.Tables.Add(dt);

            // Set Datasource
            this.DetailReport2.DataSource = dataSource;
            this.DetailReport2.DataMember = dataSource.Tables[0].ToString();

            // Bind textbox
            this.xrCFC_Int_CF.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["CFID"].ToString());
            this.xrCFC_Int_GirderName.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["BayName"].ToString());
            // The BayName column is bound into the internal table's girder cell.
            this.xrCFC_Int_LeftPOI.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["CFPOILeft"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_RightPOI.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["CFPOIRight"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_MemberData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["Member"].ToString());
            this.xrCFC_Int_PuMaxCompData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PuC"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_PnTableCell.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PnC"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_PeData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PeC"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_PrCompresionData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PrC"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_SlendRationCData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["LimSlendernessRatioC"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_NonSlenderData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["NonSlender"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_RatioCompresionData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["RatioC"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_PuMaxTenData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PuT"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_PrTensionData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PrT"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_SlendRatioTData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["LimSlendernessRatioT"].ToString(), "{0:#0.00}");
            this.xrCFC_Int_RatioTData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["RatioT"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Same flow for the rows with isInternalCF = 1 and isLatBracing = 1. Here columns 2 and 3
        /// are the bracing start and end locations, so they too are converted when isMetric is set.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, PrintEventArgs e)
        {
            // Depends on DetailReport having bound Tag for the current combination row.
            int currentCombination = Convert.ToInt32(this.xrCFC_LoadCombination.Tag);

            // Generate SQL
            string sqlStatement =
                "SELECT " +
                    "CFID, " +
                    "Member, " +
                    "latBracingLocationStart, " +
                    "latBracingLocationEnd, " +
                    "PuC, " +
                    "PnC, " +
                    "PeC, " +
                    "PrC, " +
                    "LimSlendernessRatioC, " +
                    "NonSlender, " +
                    "RatioC, " +
                    "PuT, " +
                    "PrT, " +
                    "LimSlendernessRatioT, " +
                    "RatioT, " +
                    "BayName, " +
                    "GroupName " +
                    "FROM CrossFrameCodeCheck " +
                    "WHERE isInternalCF = 1 AND isLatBracing = 1 AND LoadCombination = " + currentCombination + " ";

            if (@"[ALL]" != this.xrCFC_MemberGroup.Text)
            {
                sqlStatement += "AND GroupName = @groupName ";
            }

            sqlStatement += "ORDER BY CFID ASC, Member ASC";

            // Generate DataTable
            SQLiteConnection conn = GetDbConnection();
            SQLiteCommand cmd = new SQLiteCommand(sqlStatement, conn);
            if (@"[ALL]" != this.xrCFC_MemberGroup.Text)
            {
                cmd.Parameters.AddWithValue("@groupName", this.xrCFC_MemberGroup.Text);
            }
            // Columns 2 to 14 are typed as doubles here as well, so the start and end locations go
            // through the same feet-to-metres conversion as the POI columns.
            DataTable dt = CreateTableFromDAORecordset(cmd.ExecuteReader(), true);
            conn.Close();

            // Check for empty dataset
            if (dt.Rows.Count == 0)
            {
                this.DetailReport3.Visible = false;
                return;
            }
            this.DetailReport3.Visible = true;

            // Populate DataSource
            DataSet dataSource = new DataSet("Forces");
            dataSource.Tables.Add(dt);

            // Set Datasource
            this.DetailReport3.DataSource = dataSource;
            this.DetailReport3.DataMember = dataSource.Tables[0].ToString();

            // Bind textbox
            this.xrCFC_Lat_CF.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["CFID"].ToString());
            this.xrCFC_Lat_GirderName.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["BayName"].ToString());
            // Start and end locations print with two decimals and get no "---" handling, because
            // no BeforePrint handler is attached to these cells.
            this.xrCFC_Lat_StartPOI.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["latBracingLocationStart"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_EndPOI.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["latBracingLocationEnd"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_PuMaxCompData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PuC"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_PnTableCell.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PnC"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_PeData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PeC"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_PrCompresionData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PrC"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_SlendRationCData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["LimSlendernessRatioC"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_NonSlenderData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["NonSlender"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_RatioCompresionData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["RatioC"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_PuMaxTenData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PuT"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_PrTensionData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["PrT"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_SlendRatioTData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["LimSlendernessRatioT"].ToString(), "{0:#0.00}");
            this.xrCFC_Lat_RatioTData.DataBindings.Add("Text", dataSource, dataSource.Tables[0].Columns["RatioT"].ToString(), "{0:#0.00}");
        }

        /// <summary>
        /// Disposes designer components when disposing is true. The lookup editors and timer are
        /// created outside components, so they are not released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the title band, margins, page header, page footer and the combination
        /// band with its three nested sections. The nested sections are ordered external, internal,
        /// lateral bracing. It also attaches the BeforePrint handlers. Ratio cells go to
        /// xrCheckRatioCellData_BeforePrint and the other numeric cells to
        /// xrCheckCellData_BeforePrint, while ID, name and POI cells get none. The page is A4
        /// landscape.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDateTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTimeTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_MemberGroup = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_LoadCombination = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCFC_Ext_CF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_BayName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_LeftPOI = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_RightPOI = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_MemberData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_PuMaxCompData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_PnTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_PeData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_PrCompresionData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_SlendRationCData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_NonSlenderData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_RatioCompresionData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_PuMaxTenData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_PrTensionData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_SlendRatioTData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Ext_RatioTData = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCompresion = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTension = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPOITableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCrossFrameTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMemberTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPuMaxCompTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPeTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPrcompresionTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSlendernessRatioCTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNonSlenderTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRatioComprTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPuMaxTenTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPrTensionTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSlendernessRatioTTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRationTensionTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCFC_Int_CF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_GirderName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_LeftPOI = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_RightPOI = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_MemberData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_PuMaxCompData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_PnTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_PeData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_PrCompresionData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_SlendRationCData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_NonSlenderData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_RatioCompresionData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_PuMaxTenData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_PrTensionData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_SlendRatioTData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Int_RatioTData = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCFC_Lat_CF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_GirderName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_StartPOI = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_EndPOI = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_PuMaxCompData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_PnTableCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_PeData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_PrCompresionData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_SlendRationCData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_NonSlenderData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_RatioCompresionData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_PuMaxTenData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_PrTensionData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_SlendRatioTData = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCFC_Lat_RatioTData = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramGroupSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.paramLoadCombSelection = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 63.75F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1127F, 63.75F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Cross-Frame Code Check";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 57F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 62.5F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable4.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.Dpi = 100F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1127F, 50F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorderDashStyle = false;
            this.xrTable4.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDateTableCell,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrDateTableCell
            // 
            this.xrDateTableCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDateTableCell.Dpi = 100F;
            this.xrDateTableCell.Name = "xrDateTableCell";
            this.xrDateTableCell.StylePriority.UseBorders = false;
            this.xrDateTableCell.StylePriority.UseTextAlignment = false;
            this.xrDateTableCell.Text = "Date:";
            this.xrDateTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrDateTableCell.Weight = 0.20716628723308306D;
            // 
            // xrHeaderDate
            // 
            this.xrHeaderDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderDate.Dpi = 100F;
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
            this.xrHeaderFileName.Dpi = 100F;
            this.xrHeaderFileName.Name = "xrHeaderFileName";
            this.xrHeaderFileName.StylePriority.UseBorders = false;
            this.xrHeaderFileName.StylePriority.UseTextAlignment = false;
            this.xrHeaderFileName.Text = "---";
            this.xrHeaderFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderFileName.Weight = 3.3366084306674546D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTimeTableCell,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTimeTableCell
            // 
            this.xrTimeTableCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTimeTableCell.Dpi = 100F;
            this.xrTimeTableCell.Name = "xrTimeTableCell";
            this.xrTimeTableCell.StylePriority.UseBorders = false;
            this.xrTimeTableCell.StylePriority.UseTextAlignment = false;
            this.xrTimeTableCell.Text = "Time:";
            this.xrTimeTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTimeTableCell.Weight = 0.20716628723308306D;
            // 
            // xrHeaderTime
            // 
            this.xrHeaderTime.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderTime.Dpi = 100F;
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
            this.xrHeaderApplication.Dpi = 100F;
            this.xrHeaderApplication.Name = "xrHeaderApplication";
            this.xrHeaderApplication.StylePriority.UseBorders = false;
            this.xrHeaderApplication.StylePriority.UseTextAlignment = false;
            this.xrHeaderApplication.Text = "Bentley LEAP Bridge Steel [AASHTO LRFD Specifications]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 2.5660030517399908D;
            // 
            // xrHeaderVersion
            // 
            this.xrHeaderVersion.Dpi = 100F;
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            this.xrHeaderVersion.StylePriority.UseTextAlignment = false;
            this.xrHeaderVersion.Text = "---";
            this.xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderVersion.Weight = 0.7706054202428666D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 24.16667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(1127F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReport1,
            this.DetailReport2,
            this.DetailReport3});
            this.DetailReport.Dpi = 100F;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail1.Dpi = 100F;
            this.Detail1.HeightF = 50F;
            this.Detail1.KeepTogether = true;
            this.Detail1.Name = "Detail1";
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow12});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1107F, 50F);
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrCFC_MemberGroup});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = "Member Group:";
            this.xrTableCell4.Weight = 0.35230348168349845D;
            // 
            // xrCFC_MemberGroup
            // 
            this.xrCFC_MemberGroup.Dpi = 100F;
            this.xrCFC_MemberGroup.Name = "xrCFC_MemberGroup";
            this.xrCFC_MemberGroup.Text = "---";
            this.xrCFC_MemberGroup.Weight = 2.6476965183165015D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell78,
            this.xrCFC_LoadCombination});
            this.xrTableRow12.Dpi = 100F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Dpi = 100F;
            this.xrTableCell78.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.StylePriority.UseFont = false;
            this.xrTableCell78.Text = "Load Combination:";
            this.xrTableCell78.Weight = 0.35230348168349845D;
            // 
            // xrCFC_LoadCombination
            // 
            this.xrCFC_LoadCombination.Dpi = 100F;
            this.xrCFC_LoadCombination.Name = "xrCFC_LoadCombination";
            this.xrCFC_LoadCombination.Text = "---";
            this.xrCFC_LoadCombination.Weight = 2.6476965183165015D;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader1});
            this.DetailReport1.Dpi = 100F;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport1_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.Detail2.Dpi = 100F;
            this.Detail2.HeightF = 25F;
            this.Detail2.KeepTogether = true;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable11
            // 
            this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable11.Dpi = 100F;
            this.xrTable11.KeepTogether = true;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow97});
            this.xrTable11.SizeF = new System.Drawing.SizeF(1127F, 25F);
            this.xrTable11.StylePriority.UseBorders = false;
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow97
            // 
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCFC_Ext_CF,
            this.xrCFC_Ext_BayName,
            this.xrCFC_Ext_LeftPOI,
            this.xrCFC_Ext_RightPOI,
            this.xrCFC_Ext_MemberData,
            this.xrCFC_Ext_PuMaxCompData,
            this.xrCFC_Ext_PnTableCell,
            this.xrCFC_Ext_PeData,
            this.xrCFC_Ext_PrCompresionData,
            this.xrCFC_Ext_SlendRationCData,
            this.xrCFC_Ext_NonSlenderData,
            this.xrCFC_Ext_RatioCompresionData,
            this.xrCFC_Ext_PuMaxTenData,
            this.xrCFC_Ext_PrTensionData,
            this.xrCFC_Ext_SlendRatioTData,
            this.xrCFC_Ext_RatioTData});
            this.xrTableRow97.Dpi = 100F;
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 1D;
            // 
            // xrCFC_Ext_CF
            // 
            this.xrCFC_Ext_CF.Dpi = 100F;
            this.xrCFC_Ext_CF.Name = "xrCFC_Ext_CF";
            this.xrCFC_Ext_CF.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_CF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_CF.Weight = 0.14088484332747234D;
            // 
            // xrCFC_Ext_BayName
            // 
            this.xrCFC_Ext_BayName.Dpi = 100F;
            this.xrCFC_Ext_BayName.Name = "xrCFC_Ext_BayName";
            this.xrCFC_Ext_BayName.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_BayName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_BayName.Weight = 0.2504620366435783D;
            // 
            // xrCFC_Ext_LeftPOI
            // 
            this.xrCFC_Ext_LeftPOI.Dpi = 100F;
            this.xrCFC_Ext_LeftPOI.Name = "xrCFC_Ext_LeftPOI";
            this.xrCFC_Ext_LeftPOI.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_LeftPOI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_LeftPOI.Weight = 0.2348082548903933D;
            // 
            // xrCFC_Ext_RightPOI
            // 
            this.xrCFC_Ext_RightPOI.Dpi = 100F;
            this.xrCFC_Ext_RightPOI.Name = "xrCFC_Ext_RightPOI";
            this.xrCFC_Ext_RightPOI.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_RightPOI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_RightPOI.Weight = 0.23480815924037213D;
            // 
            // xrCFC_Ext_MemberData
            // 
            this.xrCFC_Ext_MemberData.Dpi = 100F;
            this.xrCFC_Ext_MemberData.Name = "xrCFC_Ext_MemberData";
            this.xrCFC_Ext_MemberData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_MemberData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_MemberData.Weight = 0.17219265056209815D;
            // 
            // xrCFC_Ext_PuMaxCompData
            // 
            this.xrCFC_Ext_PuMaxCompData.Dpi = 100F;
            this.xrCFC_Ext_PuMaxCompData.Name = "xrCFC_Ext_PuMaxCompData";
            this.xrCFC_Ext_PuMaxCompData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_PuMaxCompData.Text = "---";
            this.xrCFC_Ext_PuMaxCompData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_PuMaxCompData.Weight = 0.2316772908338734D;
            this.xrCFC_Ext_PuMaxCompData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Ext_PnTableCell
            // 
            this.xrCFC_Ext_PnTableCell.Dpi = 100F;
            this.xrCFC_Ext_PnTableCell.Name = "xrCFC_Ext_PnTableCell";
            this.xrCFC_Ext_PnTableCell.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_PnTableCell.Text = "---";
            this.xrCFC_Ext_PnTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_PnTableCell.Weight = 0.2254158373105805D;
            this.xrCFC_Ext_PnTableCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Ext_PeData
            // 
            this.xrCFC_Ext_PeData.Dpi = 100F;
            this.xrCFC_Ext_PeData.Name = "xrCFC_Ext_PeData";
            this.xrCFC_Ext_PeData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_PeData.Text = "---";
            this.xrCFC_Ext_PeData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_PeData.Weight = 0.22541553477528692D;
            this.xrCFC_Ext_PeData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Ext_PrCompresionData
            // 
            this.xrCFC_Ext_PrCompresionData.Dpi = 100F;
            this.xrCFC_Ext_PrCompresionData.Name = "xrCFC_Ext_PrCompresionData";
            this.xrCFC_Ext_PrCompresionData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_PrCompresionData.Text = "---";
            this.xrCFC_Ext_PrCompresionData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_PrCompresionData.Weight = 0.22541602625441576D;
            this.xrCFC_Ext_PrCompresionData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Ext_SlendRationCData
            // 
            this.xrCFC_Ext_SlendRationCData.Dpi = 100F;
            this.xrCFC_Ext_SlendRationCData.Name = "xrCFC_Ext_SlendRationCData";
            this.xrCFC_Ext_SlendRationCData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_SlendRationCData.Text = "---";
            this.xrCFC_Ext_SlendRationCData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_SlendRationCData.Weight = 0.22541583885805075D;
            this.xrCFC_Ext_SlendRationCData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Ext_NonSlenderData
            // 
            this.xrCFC_Ext_NonSlenderData.Dpi = 100F;
            this.xrCFC_Ext_NonSlenderData.Name = "xrCFC_Ext_NonSlenderData";
            this.xrCFC_Ext_NonSlenderData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_NonSlenderData.Text = "---";
            this.xrCFC_Ext_NonSlenderData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_NonSlenderData.Weight = 0.22541638610848827D;
            this.xrCFC_Ext_NonSlenderData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Ext_RatioCompresionData
            // 
            this.xrCFC_Ext_RatioCompresionData.Dpi = 100F;
            this.xrCFC_Ext_RatioCompresionData.Multiline = true;
            this.xrCFC_Ext_RatioCompresionData.Name = "xrCFC_Ext_RatioCompresionData";
            this.xrCFC_Ext_RatioCompresionData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_RatioCompresionData.Text = "---\r\n";
            this.xrCFC_Ext_RatioCompresionData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_RatioCompresionData.Weight = 0.22541545334459828D;
            this.xrCFC_Ext_RatioCompresionData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckRatioCellData_BeforePrint);
            // 
            // xrCFC_Ext_PuMaxTenData
            // 
            this.xrCFC_Ext_PuMaxTenData.Dpi = 100F;
            this.xrCFC_Ext_PuMaxTenData.Multiline = true;
            this.xrCFC_Ext_PuMaxTenData.Name = "xrCFC_Ext_PuMaxTenData";
            this.xrCFC_Ext_PuMaxTenData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_PuMaxTenData.Text = "---";
            this.xrCFC_Ext_PuMaxTenData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_PuMaxTenData.Weight = 0.23167737326990892D;
            this.xrCFC_Ext_PuMaxTenData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Ext_PrTensionData
            // 
            this.xrCFC_Ext_PrTensionData.Dpi = 100F;
            this.xrCFC_Ext_PrTensionData.Multiline = true;
            this.xrCFC_Ext_PrTensionData.Name = "xrCFC_Ext_PrTensionData";
            this.xrCFC_Ext_PrTensionData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_PrTensionData.Text = "---";
            this.xrCFC_Ext_PrTensionData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_PrTensionData.Weight = 0.22541603058031115D;
            this.xrCFC_Ext_PrTensionData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Ext_SlendRatioTData
            // 
            this.xrCFC_Ext_SlendRatioTData.Dpi = 100F;
            this.xrCFC_Ext_SlendRatioTData.Multiline = true;
            this.xrCFC_Ext_SlendRatioTData.Name = "xrCFC_Ext_SlendRatioTData";
            this.xrCFC_Ext_SlendRatioTData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_SlendRatioTData.Text = "---";
            this.xrCFC_Ext_SlendRatioTData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_SlendRatioTData.Weight = 0.2254156375652723D;
            this.xrCFC_Ext_SlendRatioTData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Ext_RatioTData
            // 
            this.xrCFC_Ext_RatioTData.CanGrow = false;
            this.xrCFC_Ext_RatioTData.Dpi = 100F;
            this.xrCFC_Ext_RatioTData.Multiline = true;
            this.xrCFC_Ext_RatioTData.Name = "xrCFC_Ext_RatioTData";
            this.xrCFC_Ext_RatioTData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Ext_RatioTData.Text = "---";
            this.xrCFC_Ext_RatioTData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Ext_RatioTData.Weight = 0.22854658914972395D;
            this.xrCFC_Ext_RatioTData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckRatioCellData_BeforePrint);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 65.2062F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable5
            // 
            this.xrTable5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable5.Dpi = 100F;
            this.xrTable5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.2061526F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow8});
            this.xrTable5.SizeF = new System.Drawing.SizeF(1127F, 65F);
            this.xrTable5.StylePriority.UseBackColor = false;
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrCompresion,
            this.xrTension});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "External Cross-Frame";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 1.0961820029838525D;
            // 
            // xrCompresion
            // 
            this.xrCompresion.Dpi = 100F;
            this.xrCompresion.Name = "xrCompresion";
            this.xrCompresion.StylePriority.UseTextAlignment = false;
            this.xrCompresion.Text = "Compression";
            this.xrCompresion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCompresion.Weight = 1.6808143555954884D;
            // 
            // xrTension
            // 
            this.xrTension.Dpi = 100F;
            this.xrTension.Multiline = true;
            this.xrTension.Name = "xrTension";
            this.xrTension.StylePriority.UseTextAlignment = false;
            this.xrTension.Text = "Tension\r\n";
            this.xrTension.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTension.Weight = 0.9666331869151615D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell60,
            this.xrPOITableCell,
            this.xrTableCell73,
            this.xrCrossFrameTableCell,
            this.xrMemberTableCell,
            this.xrPuMaxCompTableCell,
            this.xrTableCell1,
            this.xrPeTableCell,
            this.xrPrcompresionTableCell,
            this.xrSlendernessRatioCTableCell,
            this.xrNonSlenderTableCell,
            this.xrRatioComprTableCell,
            this.xrPuMaxTenTableCell,
            this.xrPrTensionTableCell,
            this.xrSlendernessRatioTTableCell,
            this.xrRationTensionTableCell});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.Dpi = 100F;
            this.xrTableCell60.Multiline = true;
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.StylePriority.UseTextAlignment = false;
            this.xrTableCell60.Text = "CF\r\nNo.";
            this.xrTableCell60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell60.Weight = 0.14947943785717896D;
            // 
            // xrPOITableCell
            // 
            this.xrPOITableCell.Dpi = 100F;
            this.xrPOITableCell.Multiline = true;
            this.xrPOITableCell.Name = "xrPOITableCell";
            this.xrPOITableCell.StylePriority.UseTextAlignment = false;
            this.xrPOITableCell.Text = "Bay";
            this.xrPOITableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPOITableCell.Weight = 0.26574111094057473D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell73.Dpi = 100F;
            this.xrTableCell73.Multiline = true;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.StylePriority.UseTextAlignment = false;
            this.xrTableCell73.Text = "Left POI\r\nlocation (ft.)";
            this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell73.Weight = 0.24913241036016143D;
            // 
            // xrCrossFrameTableCell
            // 
            this.xrCrossFrameTableCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCrossFrameTableCell.Dpi = 100F;
            this.xrCrossFrameTableCell.Multiline = true;
            this.xrCrossFrameTableCell.Name = "xrCrossFrameTableCell";
            this.xrCrossFrameTableCell.StylePriority.UseBorders = false;
            this.xrCrossFrameTableCell.StylePriority.UseTextAlignment = false;
            this.xrCrossFrameTableCell.Text = "Right POI\r\nlocation (ft.)";
            this.xrCrossFrameTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCrossFrameTableCell.Weight = 0.24913241036016143D;
            // 
            // xrMemberTableCell
            // 
            this.xrMemberTableCell.Dpi = 100F;
            this.xrMemberTableCell.Name = "xrMemberTableCell";
            this.xrMemberTableCell.StylePriority.UseTextAlignment = false;
            this.xrMemberTableCell.Text = "Member";
            this.xrMemberTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrMemberTableCell.Weight = 0.18269717157865606D;
            // 
            // xrPuMaxCompTableCell
            // 
            this.xrPuMaxCompTableCell.Dpi = 100F;
            this.xrPuMaxCompTableCell.Multiline = true;
            this.xrPuMaxCompTableCell.Name = "xrPuMaxCompTableCell";
            this.xrPuMaxCompTableCell.StylePriority.UseTextAlignment = false;
            this.xrPuMaxCompTableCell.Text = "Pu\r\n(max comp)\r\n";
            this.xrPuMaxCompTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPuMaxCompTableCell.Weight = 0.24581062760906808D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Pn\r\n(6.9.4.1.1)\r\n";
            this.xrTableCell1.Weight = 0.23916702641486404D;
            // 
            // xrPeTableCell
            // 
            this.xrPeTableCell.Dpi = 100F;
            this.xrPeTableCell.Multiline = true;
            this.xrPeTableCell.Name = "xrPeTableCell";
            this.xrPeTableCell.StylePriority.UseTextAlignment = false;
            this.xrPeTableCell.Text = "Pe\r\n(6.9.4.1.2)\r\n";
            this.xrPeTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPeTableCell.Weight = 0.23916718628314187D;
            // 
            // xrPrcompresionTableCell
            // 
            this.xrPrcompresionTableCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPrcompresionTableCell.Dpi = 100F;
            this.xrPrcompresionTableCell.Multiline = true;
            this.xrPrcompresionTableCell.Name = "xrPrcompresionTableCell";
            this.xrPrcompresionTableCell.StylePriority.UseBorders = false;
            this.xrPrcompresionTableCell.StylePriority.UseTextAlignment = false;
            this.xrPrcompresionTableCell.Text = "Pr\r\n(6.9.2.1)\r\n";
            this.xrPrcompresionTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPrcompresionTableCell.Weight = 0.239166906361774D;
            // 
            // xrSlendernessRatioCTableCell
            // 
            this.xrSlendernessRatioCTableCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrSlendernessRatioCTableCell.Dpi = 100F;
            this.xrSlendernessRatioCTableCell.Multiline = true;
            this.xrSlendernessRatioCTableCell.Name = "xrSlendernessRatioCTableCell";
            this.xrSlendernessRatioCTableCell.StylePriority.UseBorders = false;
            this.xrSlendernessRatioCTableCell.StylePriority.UseTextAlignment = false;
            this.xrSlendernessRatioCTableCell.Text = "6.9.3\r\n";
            this.xrSlendernessRatioCTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrSlendernessRatioCTableCell.Weight = 0.23916711475034763D;
            // 
            // xrNonSlenderTableCell
            // 
            this.xrNonSlenderTableCell.Dpi = 100F;
            this.xrNonSlenderTableCell.Name = "xrNonSlenderTableCell";
            this.xrNonSlenderTableCell.StylePriority.UseTextAlignment = false;
            this.xrNonSlenderTableCell.Text = "6.9.4.2.1";
            this.xrNonSlenderTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNonSlenderTableCell.Weight = 0.23916711526196954D;
            // 
            // xrRatioComprTableCell
            // 
            this.xrRatioComprTableCell.Dpi = 100F;
            this.xrRatioComprTableCell.Name = "xrRatioComprTableCell";
            this.xrRatioComprTableCell.StylePriority.UseTextAlignment = false;
            this.xrRatioComprTableCell.Text = "Ratio";
            this.xrRatioComprTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRatioComprTableCell.Weight = 0.23916749900023213D;
            // 
            // xrPuMaxTenTableCell
            // 
            this.xrPuMaxTenTableCell.Dpi = 100F;
            this.xrPuMaxTenTableCell.Multiline = true;
            this.xrPuMaxTenTableCell.Name = "xrPuMaxTenTableCell";
            this.xrPuMaxTenTableCell.StylePriority.UseTextAlignment = false;
            this.xrPuMaxTenTableCell.Text = "Pu\r\n(max ten)\r\n";
            this.xrPuMaxTenTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPuMaxTenTableCell.Weight = 0.24581062411696447D;
            // 
            // xrPrTensionTableCell
            // 
            this.xrPrTensionTableCell.Dpi = 100F;
            this.xrPrTensionTableCell.Multiline = true;
            this.xrPrTensionTableCell.Name = "xrPrTensionTableCell";
            this.xrPrTensionTableCell.StylePriority.UseTextAlignment = false;
            this.xrPrTensionTableCell.Text = "Pr\r\n(6.8.2.1)\r\n";
            this.xrPrTensionTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrPrTensionTableCell.Weight = 0.2391671041701522D;
            // 
            // xrSlendernessRatioTTableCell
            // 
            this.xrSlendernessRatioTTableCell.Dpi = 100F;
            this.xrSlendernessRatioTTableCell.Name = "xrSlendernessRatioTTableCell";
            this.xrSlendernessRatioTTableCell.StylePriority.UseTextAlignment = false;
            this.xrSlendernessRatioTTableCell.Text = "6.8.4";
            this.xrSlendernessRatioTTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrSlendernessRatioTTableCell.Weight = 0.23916690115965442D;
            // 
            // xrRationTensionTableCell
            // 
            this.xrRationTensionTableCell.Dpi = 100F;
            this.xrRationTensionTableCell.Name = "xrRationTensionTableCell";
            this.xrRationTensionTableCell.StylePriority.UseTextAlignment = false;
            this.xrRationTensionTableCell.Text = "Ratio";
            this.xrRationTensionTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRationTensionTableCell.Weight = 0.24248889926960213D;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.GroupHeader2});
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 1;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport2_BeforePrint);
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 40F;
            this.Detail3.Name = "Detail3";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Dpi = 100F;
            this.xrTable3.KeepTogether = true;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1127F, 40F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCFC_Int_CF,
            this.xrCFC_Int_GirderName,
            this.xrCFC_Int_LeftPOI,
            this.xrCFC_Int_RightPOI,
            this.xrCFC_Int_MemberData,
            this.xrCFC_Int_PuMaxCompData,
            this.xrCFC_Int_PnTableCell,
            this.xrCFC_Int_PeData,
            this.xrCFC_Int_PrCompresionData,
            this.xrCFC_Int_SlendRationCData,
            this.xrCFC_Int_NonSlenderData,
            this.xrCFC_Int_RatioCompresionData,
            this.xrCFC_Int_PuMaxTenData,
            this.xrCFC_Int_PrTensionData,
            this.xrCFC_Int_SlendRatioTData,
            this.xrCFC_Int_RatioTData});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrCFC_Int_CF
            // 
            this.xrCFC_Int_CF.Dpi = 100F;
            this.xrCFC_Int_CF.Name = "xrCFC_Int_CF";
            this.xrCFC_Int_CF.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_CF.Text = "---";
            this.xrCFC_Int_CF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_CF.Weight = 0.14088489109931468D;
            // 
            // xrCFC_Int_GirderName
            // 
            this.xrCFC_Int_GirderName.Dpi = 100F;
            this.xrCFC_Int_GirderName.Name = "xrCFC_Int_GirderName";
            this.xrCFC_Int_GirderName.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_GirderName.Text = "---";
            this.xrCFC_Int_GirderName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_GirderName.Weight = 0.25046198855272644D;
            // 
            // xrCFC_Int_LeftPOI
            // 
            this.xrCFC_Int_LeftPOI.Dpi = 100F;
            this.xrCFC_Int_LeftPOI.Name = "xrCFC_Int_LeftPOI";
            this.xrCFC_Int_LeftPOI.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_LeftPOI.Text = "---";
            this.xrCFC_Int_LeftPOI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_LeftPOI.Weight = 0.23480815974957675D;
            // 
            // xrCFC_Int_RightPOI
            // 
            this.xrCFC_Int_RightPOI.Dpi = 100F;
            this.xrCFC_Int_RightPOI.Name = "xrCFC_Int_RightPOI";
            this.xrCFC_Int_RightPOI.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_RightPOI.Text = "---";
            this.xrCFC_Int_RightPOI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_RightPOI.Weight = 0.23480816183693193D;
            // 
            // xrCFC_Int_MemberData
            // 
            this.xrCFC_Int_MemberData.Dpi = 100F;
            this.xrCFC_Int_MemberData.Name = "xrCFC_Int_MemberData";
            this.xrCFC_Int_MemberData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_MemberData.Text = "---";
            this.xrCFC_Int_MemberData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_MemberData.Weight = 0.17219265450122367D;
            // 
            // xrCFC_Int_PuMaxCompData
            // 
            this.xrCFC_Int_PuMaxCompData.Dpi = 100F;
            this.xrCFC_Int_PuMaxCompData.Name = "xrCFC_Int_PuMaxCompData";
            this.xrCFC_Int_PuMaxCompData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_PuMaxCompData.Text = "---";
            this.xrCFC_Int_PuMaxCompData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_PuMaxCompData.Weight = 0.23167737232508878D;
            this.xrCFC_Int_PuMaxCompData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Int_PnTableCell
            // 
            this.xrCFC_Int_PnTableCell.Dpi = 100F;
            this.xrCFC_Int_PnTableCell.Name = "xrCFC_Int_PnTableCell";
            this.xrCFC_Int_PnTableCell.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_PnTableCell.Text = "---";
            this.xrCFC_Int_PnTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_PnTableCell.Weight = 0.22541571573744074D;
            this.xrCFC_Int_PnTableCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Int_PeData
            // 
            this.xrCFC_Int_PeData.Dpi = 100F;
            this.xrCFC_Int_PeData.Name = "xrCFC_Int_PeData";
            this.xrCFC_Int_PeData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_PeData.Text = "---";
            this.xrCFC_Int_PeData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_PeData.Weight = 0.22541591051581428D;
            this.xrCFC_Int_PeData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Int_PrCompresionData
            // 
            this.xrCFC_Int_PrCompresionData.Dpi = 100F;
            this.xrCFC_Int_PrCompresionData.Name = "xrCFC_Int_PrCompresionData";
            this.xrCFC_Int_PrCompresionData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_PrCompresionData.Text = "---";
            this.xrCFC_Int_PrCompresionData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_PrCompresionData.Weight = 0.22541581284638018D;
            this.xrCFC_Int_PrCompresionData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Int_SlendRationCData
            // 
            this.xrCFC_Int_SlendRationCData.Dpi = 100F;
            this.xrCFC_Int_SlendRationCData.Multiline = true;
            this.xrCFC_Int_SlendRationCData.Name = "xrCFC_Int_SlendRationCData";
            this.xrCFC_Int_SlendRationCData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_SlendRationCData.Text = "---\r\n";
            this.xrCFC_Int_SlendRationCData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_SlendRationCData.Weight = 0.22541583551933697D;
            this.xrCFC_Int_SlendRationCData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Int_NonSlenderData
            // 
            this.xrCFC_Int_NonSlenderData.Dpi = 100F;
            this.xrCFC_Int_NonSlenderData.Multiline = true;
            this.xrCFC_Int_NonSlenderData.Name = "xrCFC_Int_NonSlenderData";
            this.xrCFC_Int_NonSlenderData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_NonSlenderData.Text = "---";
            this.xrCFC_Int_NonSlenderData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_NonSlenderData.Weight = 0.2254158223511611D;
            this.xrCFC_Int_NonSlenderData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Int_RatioCompresionData
            // 
            this.xrCFC_Int_RatioCompresionData.Dpi = 100F;
            this.xrCFC_Int_RatioCompresionData.Multiline = true;
            this.xrCFC_Int_RatioCompresionData.Name = "xrCFC_Int_RatioCompresionData";
            this.xrCFC_Int_RatioCompresionData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_RatioCompresionData.Text = "---";
            this.xrCFC_Int_RatioCompresionData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_RatioCompresionData.Weight = 0.22541581560702062D;
            this.xrCFC_Int_RatioCompresionData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckRatioCellData_BeforePrint);
            // 
            // xrCFC_Int_PuMaxTenData
            // 
            this.xrCFC_Int_PuMaxTenData.Dpi = 100F;
            this.xrCFC_Int_PuMaxTenData.Name = "xrCFC_Int_PuMaxTenData";
            this.xrCFC_Int_PuMaxTenData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_PuMaxTenData.Text = "---";
            this.xrCFC_Int_PuMaxTenData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_PuMaxTenData.Weight = 0.23167739372549098D;
            this.xrCFC_Int_PuMaxTenData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Int_PrTensionData
            // 
            this.xrCFC_Int_PrTensionData.Dpi = 100F;
            this.xrCFC_Int_PrTensionData.Name = "xrCFC_Int_PrTensionData";
            this.xrCFC_Int_PrTensionData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_PrTensionData.Text = "---";
            this.xrCFC_Int_PrTensionData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_PrTensionData.Weight = 0.2254159095985967D;
            this.xrCFC_Int_PrTensionData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Int_SlendRatioTData
            // 
            this.xrCFC_Int_SlendRatioTData.Dpi = 100F;
            this.xrCFC_Int_SlendRatioTData.Multiline = true;
            this.xrCFC_Int_SlendRatioTData.Name = "xrCFC_Int_SlendRatioTData";
            this.xrCFC_Int_SlendRatioTData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_SlendRatioTData.Text = "---";
            this.xrCFC_Int_SlendRatioTData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_SlendRatioTData.Weight = 0.2254159095985967D;
            this.xrCFC_Int_SlendRatioTData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Int_RatioTData
            // 
            this.xrCFC_Int_RatioTData.CanGrow = false;
            this.xrCFC_Int_RatioTData.Dpi = 100F;
            this.xrCFC_Int_RatioTData.Multiline = true;
            this.xrCFC_Int_RatioTData.Name = "xrCFC_Int_RatioTData";
            this.xrCFC_Int_RatioTData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Int_RatioTData.Text = "---";
            this.xrCFC_Int_RatioTData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Int_RatioTData.Weight = 0.22854658914972395D;
            this.xrCFC_Int_RatioTData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckRatioCellData_BeforePrint);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupHeader2.Dpi = 100F;
            this.GroupHeader2.HeightF = 75F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Dpi = 100F;
            this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow6});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1127F, 65F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Internal Cross-Frame";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 1.0961826112172532D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "Compression";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 1.6808132405009202D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Tension\r\n";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.Weight = 0.9666336937763289D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell22,
            this.xrTableCell7,
            this.xrTableCell21,
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "CF\r\nNo.";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 0.14947944119755438D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Dpi = 100F;
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "Girder";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell22.Weight = 0.26574122809234885D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "Left POI\r\nlocation (ft.)";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.24913240135989762D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Dpi = 100F;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "Right POI\r\nlocation (ft.)";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell21.Weight = 0.24913240135989764D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "Member";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 0.18269709443009277D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Pu\r\n(max comp)\r\n";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.24581064028059724D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Pn\r\n(6.9.4.1.1)\r\n";
            this.xrTableCell11.Weight = 0.23916711511556835D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 100F;
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Pe\r\n(6.9.4.1.2)\r\n";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.2391671102539667D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Pr\r\n(6.9.2.1)\r\n";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.239167109106241D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell14.Dpi = 100F;
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "6.9.3\r\n";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Weight = 0.23916711475034766D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "6.9.4.2.1";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.23916711526196954D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Ratio";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell16.Weight = 0.23916709351129817D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Pu\r\n(max ten)\r\n";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.24581062411696444D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Pr\r\n(6.8.2.1)\r\n";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell18.Weight = 0.23916710417015216D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "6.8.4";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 0.23916710390412135D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Dpi = 100F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "Ratio";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell20.Weight = 0.2424888485834854D;
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.GroupHeader3});
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 2;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport3_BeforePrint);
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 40F;
            this.Detail4.Name = "Detail4";
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable7.Dpi = 100F;
            this.xrTable7.KeepTogether = true;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable7.SizeF = new System.Drawing.SizeF(1127F, 40F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCFC_Lat_CF,
            this.xrCFC_Lat_GirderName,
            this.xrCFC_Lat_StartPOI,
            this.xrCFC_Lat_EndPOI,
            this.xrCFC_Lat_PuMaxCompData,
            this.xrCFC_Lat_PnTableCell,
            this.xrCFC_Lat_PeData,
            this.xrCFC_Lat_PrCompresionData,
            this.xrCFC_Lat_SlendRationCData,
            this.xrCFC_Lat_NonSlenderData,
            this.xrCFC_Lat_RatioCompresionData,
            this.xrCFC_Lat_PuMaxTenData,
            this.xrCFC_Lat_PrTensionData,
            this.xrCFC_Lat_SlendRatioTData,
            this.xrCFC_Lat_RatioTData});
            this.xrTableRow11.Dpi = 100F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrCFC_Lat_CF
            // 
            this.xrCFC_Lat_CF.Dpi = 100F;
            this.xrCFC_Lat_CF.Name = "xrCFC_Lat_CF";
            this.xrCFC_Lat_CF.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_CF.Text = "---";
            this.xrCFC_Lat_CF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_CF.Weight = 0.14088489109931468D;
            // 
            // xrCFC_Lat_GirderName
            // 
            this.xrCFC_Lat_GirderName.Dpi = 100F;
            this.xrCFC_Lat_GirderName.Name = "xrCFC_Lat_GirderName";
            this.xrCFC_Lat_GirderName.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_GirderName.Text = "---";
            this.xrCFC_Lat_GirderName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_GirderName.Weight = 0.2818669932843084D;
            // 
            // xrCFC_Lat_StartPOI
            // 
            this.xrCFC_Lat_StartPOI.Dpi = 100F;
            this.xrCFC_Lat_StartPOI.Name = "xrCFC_Lat_StartPOI";
            this.xrCFC_Lat_StartPOI.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_StartPOI.Text = "---";
            this.xrCFC_Lat_StartPOI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_StartPOI.Weight = 0.28686747600614815D;
            // 
            // xrCFC_Lat_EndPOI
            // 
            this.xrCFC_Lat_EndPOI.Dpi = 100F;
            this.xrCFC_Lat_EndPOI.Name = "xrCFC_Lat_EndPOI";
            this.xrCFC_Lat_EndPOI.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_EndPOI.Text = "---";
            this.xrCFC_Lat_EndPOI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_EndPOI.Weight = 0.286867243454489D;
            // 
            // xrCFC_Lat_PuMaxCompData
            // 
            this.xrCFC_Lat_PuMaxCompData.Dpi = 100F;
            this.xrCFC_Lat_PuMaxCompData.Name = "xrCFC_Lat_PuMaxCompData";
            this.xrCFC_Lat_PuMaxCompData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_PuMaxCompData.Text = "---";
            this.xrCFC_Lat_PuMaxCompData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_PuMaxCompData.Weight = 0.2234546182411164D;
            this.xrCFC_Lat_PuMaxCompData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Lat_PnTableCell
            // 
            this.xrCFC_Lat_PnTableCell.Dpi = 100F;
            this.xrCFC_Lat_PnTableCell.Name = "xrCFC_Lat_PnTableCell";
            this.xrCFC_Lat_PnTableCell.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_PnTableCell.Text = "---";
            this.xrCFC_Lat_PnTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_PnTableCell.Weight = 0.21741527981784275D;
            this.xrCFC_Lat_PnTableCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Lat_PeData
            // 
            this.xrCFC_Lat_PeData.Dpi = 100F;
            this.xrCFC_Lat_PeData.Name = "xrCFC_Lat_PeData";
            this.xrCFC_Lat_PeData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_PeData.Text = "---";
            this.xrCFC_Lat_PeData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_PeData.Weight = 0.21741535940545748D;
            this.xrCFC_Lat_PeData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Lat_PrCompresionData
            // 
            this.xrCFC_Lat_PrCompresionData.Dpi = 100F;
            this.xrCFC_Lat_PrCompresionData.Name = "xrCFC_Lat_PrCompresionData";
            this.xrCFC_Lat_PrCompresionData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_PrCompresionData.Text = "---";
            this.xrCFC_Lat_PrCompresionData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_PrCompresionData.Weight = 0.21741528477417518D;
            this.xrCFC_Lat_PrCompresionData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Lat_SlendRationCData
            // 
            this.xrCFC_Lat_SlendRationCData.Dpi = 100F;
            this.xrCFC_Lat_SlendRationCData.Multiline = true;
            this.xrCFC_Lat_SlendRationCData.Name = "xrCFC_Lat_SlendRationCData";
            this.xrCFC_Lat_SlendRationCData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_SlendRationCData.Text = "---\r\n";
            this.xrCFC_Lat_SlendRationCData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_SlendRationCData.Weight = 0.21741528440898023D;
            this.xrCFC_Lat_SlendRationCData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Lat_NonSlenderData
            // 
            this.xrCFC_Lat_NonSlenderData.Dpi = 100F;
            this.xrCFC_Lat_NonSlenderData.Multiline = true;
            this.xrCFC_Lat_NonSlenderData.Name = "xrCFC_Lat_NonSlenderData";
            this.xrCFC_Lat_NonSlenderData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_NonSlenderData.Text = "---";
            this.xrCFC_Lat_NonSlenderData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_NonSlenderData.Weight = 0.21741563985123233D;
            this.xrCFC_Lat_NonSlenderData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Lat_RatioCompresionData
            // 
            this.xrCFC_Lat_RatioCompresionData.Dpi = 100F;
            this.xrCFC_Lat_RatioCompresionData.Multiline = true;
            this.xrCFC_Lat_RatioCompresionData.Name = "xrCFC_Lat_RatioCompresionData";
            this.xrCFC_Lat_RatioCompresionData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_RatioCompresionData.Text = "---";
            this.xrCFC_Lat_RatioCompresionData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_RatioCompresionData.Weight = 0.21741510322960164D;
            this.xrCFC_Lat_RatioCompresionData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckRatioCellData_BeforePrint);
            // 
            // xrCFC_Lat_PuMaxTenData
            // 
            this.xrCFC_Lat_PuMaxTenData.Dpi = 100F;
            this.xrCFC_Lat_PuMaxTenData.Name = "xrCFC_Lat_PuMaxTenData";
            this.xrCFC_Lat_PuMaxTenData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_PuMaxTenData.Text = "---";
            this.xrCFC_Lat_PuMaxTenData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_PuMaxTenData.Weight = 0.22345477787042906D;
            this.xrCFC_Lat_PuMaxTenData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Lat_PrTensionData
            // 
            this.xrCFC_Lat_PrTensionData.Dpi = 100F;
            this.xrCFC_Lat_PrTensionData.Name = "xrCFC_Lat_PrTensionData";
            this.xrCFC_Lat_PrTensionData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_PrTensionData.Text = "---";
            this.xrCFC_Lat_PrTensionData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_PrTensionData.Weight = 0.21741508203041895D;
            this.xrCFC_Lat_PrTensionData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Lat_SlendRatioTData
            // 
            this.xrCFC_Lat_SlendRatioTData.Dpi = 100F;
            this.xrCFC_Lat_SlendRatioTData.Multiline = true;
            this.xrCFC_Lat_SlendRatioTData.Name = "xrCFC_Lat_SlendRatioTData";
            this.xrCFC_Lat_SlendRatioTData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_SlendRatioTData.Text = "---";
            this.xrCFC_Lat_SlendRatioTData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_SlendRatioTData.Weight = 0.2174154506408469D;
            this.xrCFC_Lat_SlendRatioTData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckCellData_BeforePrint);
            // 
            // xrCFC_Lat_RatioTData
            // 
            this.xrCFC_Lat_RatioTData.CanGrow = false;
            this.xrCFC_Lat_RatioTData.Dpi = 100F;
            this.xrCFC_Lat_RatioTData.Multiline = true;
            this.xrCFC_Lat_RatioTData.Name = "xrCFC_Lat_RatioTData";
            this.xrCFC_Lat_RatioTData.StylePriority.UseTextAlignment = false;
            this.xrCFC_Lat_RatioTData.Text = "---";
            this.xrCFC_Lat_RatioTData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCFC_Lat_RatioTData.Weight = 0.2204345333849038D;
            this.xrCFC_Lat_RatioTData.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCheckRatioCellData_BeforePrint);
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.GroupHeader3.Dpi = 100F;
            this.GroupHeader3.HeightF = 75F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrTable6
            // 
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.Dpi = 100F;
            this.xrTable6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10});
            this.xrTable6.SizeF = new System.Drawing.SizeF(1127F, 65F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell39,
            this.xrTableCell40,
            this.xrTableCell41});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Dpi = 100F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Text = "Lateral Bracing";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell39.Weight = 1.0961826112172532D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Dpi = 100F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseTextAlignment = false;
            this.xrTableCell40.Text = "Compression";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell40.Weight = 1.6808132405009202D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Dpi = 100F;
            this.xrTableCell41.Multiline = true;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseTextAlignment = false;
            this.xrTableCell41.Text = "Tension\r\n";
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell41.Weight = 0.9666336937763289D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell47,
            this.xrTableCell48,
            this.xrTableCell49,
            this.xrTableCell50,
            this.xrTableCell51,
            this.xrTableCell52,
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell55,
            this.xrTableCell56,
            this.xrTableCell57});
            this.xrTableRow10.Dpi = 100F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell42.Dpi = 100F;
            this.xrTableCell42.Multiline = true;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.Text = "Cross \r\nFrame";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell42.Weight = 0.14947944119755438D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Dpi = 100F;
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseTextAlignment = false;
            this.xrTableCell43.Text = "Girder";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell43.Weight = 0.3155677082897025D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Dpi = 100F;
            this.xrTableCell44.Multiline = true;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = "Start POI\r\nlocation (ft.)";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell44.Weight = 0.3155677082897025D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Dpi = 100F;
            this.xrTableCell45.Multiline = true;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.Text = "End POI\r\nlocation (ft.)";
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell45.Weight = 0.3155677082897025D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Dpi = 100F;
            this.xrTableCell47.Multiline = true;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "Pu\r\n(max comp)\r\n";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell47.Weight = 0.24581064065372668D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Dpi = 100F;
            this.xrTableCell48.Multiline = true;
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Text = "Pn\r\n(6.9.4.1.1)\r\n";
            this.xrTableCell48.Weight = 0.23916711511556835D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Dpi = 100F;
            this.xrTableCell49.Multiline = true;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.StylePriority.UseTextAlignment = false;
            this.xrTableCell49.Text = "Pe\r\n(6.9.4.1.2)\r\n";
            this.xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell49.Weight = 0.2391671102539667D;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell50.Dpi = 100F;
            this.xrTableCell50.Multiline = true;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.Text = "Pr\r\n(6.9.2.1)\r\n";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell50.Weight = 0.239167109106241D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell51.Dpi = 100F;
            this.xrTableCell51.Multiline = true;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "6.9.3\r\n";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell51.Weight = 0.23916711475034766D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Dpi = 100F;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseTextAlignment = false;
            this.xrTableCell52.Text = "6.9.4.2.1";
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell52.Weight = 0.23916711526196954D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Dpi = 100F;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            this.xrTableCell53.Text = "Ratio";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell53.Weight = 0.23916709351129817D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Dpi = 100F;
            this.xrTableCell54.Multiline = true;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "Pu\r\n(max ten)\r\n";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell54.Weight = 0.24581062411696444D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Dpi = 100F;
            this.xrTableCell55.Multiline = true;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.StylePriority.UseTextAlignment = false;
            this.xrTableCell55.Text = "Pr\r\n(6.8.2.1)\r\n";
            this.xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell55.Weight = 0.23916710417015216D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Dpi = 100F;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.StylePriority.UseTextAlignment = false;
            this.xrTableCell56.Text = "6.8.4";
            this.xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell56.Weight = 0.23916710390412135D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Dpi = 100F;
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.StylePriority.UseTextAlignment = false;
            this.xrTableCell57.Text = "Ratio";
            this.xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell57.Weight = 0.2424888485834854D;
            // 
            // paramGroupSelection
            // 
            this.paramGroupSelection.Description = "Group:";
            this.paramGroupSelection.Name = "paramGroupSelection";
            this.paramGroupSelection.ValueInfo = "[ALL]";
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // paramLoadCombSelection
            // 
            this.paramLoadCombSelection.Description = "Load Combinations:";
            this.paramLoadCombSelection.Name = "paramLoadCombSelection";
            this.paramLoadCombSelection.ValueInfo = "[ALL]";
            // 
            // CrossFrameCodeCheckReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(30, 12, 57, 100);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramGroupSelection,
            this.paramLoadCombSelection});
            this.Version = "16.1";
            this.ParametersRequestBeforeShow += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.CrossFrameCodeCheckReport_ParametersRequestBeforeShow);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CrossFrameCodeCheckReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
