/*
 * Builds a DevExpress report of code-check results, one girder band with a nested band for each
 * point of interest, from the database at DataBasePath. The constructor loads pictures, stores its
 * arguments and registers a filter extension with five selection parameters. At print time the
 * report-level BeforePrint reads those parameters, decides which sections appear and builds
 * GlobalDataSet. The band BeforePrint handlers then bind to that dataset, so it must exist before
 * they run. The CheckCell helpers turn raw numeric Text or Tag values into display strings and
 * colours, and the margin and page-size handlers copy page settings back and regenerate the
 * document.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Data.SQLite;
using LBSExReports.FilterReportExtension;

using System.IO;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraPrinting;

namespace LBSExReports
{
    /// <summary>
    /// Summary description for CodeCheckerTubReports.
    /// </summary>
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        // analysis type: 0=unknown 1=grillage, 2=beam, 3=2d, 4=shell (NA)
        private int m_AnalysisType;
        /// <summary>
        /// Passed to DataSetBuilder when the dataset is built in
        /// CodeCheckerTestReports_BeforePrint.
        /// </summary>
        private bool m_AmbiguousCases;
        /// <summary>
        /// Section switches are reset to false and then set again from paramCCReportSelection on
        /// every report BeforePrint, so they reflect only the latest selection.
        /// </summary>
        private bool showReport2;
        private bool showReport3;
        private bool showFactoredForcesReport;
        private bool showFactoredStressesReport;
        private bool showConstructibilityReport;
        private bool showServiceLimitStateReport;
        private bool showStrengthLimitStateReport;
        private bool showSummaryFlexureReport;
        private bool showSummaryShearReport;
        private bool showSummaryOverallReport;
        private bool showDetailedIntermResultsReport;
        private bool showShearResistanceReport;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRLabel xrCCGroup;
        private DevExpress.XtraReports.UI.XRLabel xrCCMember;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.XRLabel xrCCPOI;
        private DevExpress.XtraReports.UI.XRTable xrTableSP;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell96;
        private XRLabel xrCCPOI_Stiff;
        private XRLabel xrCCPOI_IntPanel;
        private XRLabel xrCCPOI_LongStiff;
        private XRTableCell xrTableCell181;
        private XRLabel xrCCPOI_UseA6;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell6;
        private XRLabel xrCCPOI_DiaPSupp;
        private XRLabel xrCCPOI_Skew;
        private XRLabel xrCCPOI_Compact;
        private XRLabel xrCCPOI_NegFlexure;
        private XRLabel xrCCPOI_Composite;
        private XRLabel xrCCPOI_PanelState;
        private XRTableCell xrTableCellArea;
        private XRLabel xrCCPOI_TopNegStress;
        private XRLabel xrCCPOI_MaxNegMom;
        private XRLabel xrCCPOI_MaxPosMom;
        private XRLabel xrCCPOI_MidBP;
        private XRLabel xrCCPOI_CF;
        private XRLabel xrCCPOI_Custom;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell104;

        public string DataBasePath { get; set; }
        public string ProjectPath { get; set; }
        public string ProjectVersion { get; set; }
        public string DesignCode { get; set; }
        public string ApplicationName { get; set; }
        /// <summary>
        /// Squeeze sizing fits the metafile inside the given size without enlarging it past its own
        /// dimensions.
        /// </summary>
        private XRPictureBox CreatePictureBoxFromResource(System.Drawing.Imaging.Metafile wmf, System.Drawing.SizeF size)
        {
            XRPictureBox retval = new XRPictureBox();
            retval.SizeF = size;
            retval.Image = wmf;
            retval.Sizing = ImageSizeMode.Squeeze;
            return retval;
        }

        /// <summary>
        /// Nothing is added when the cell cannot hold child controls or the file is absent. In that
        /// case the cell keeps whatever it showed. The picture box takes the cell's current size,
        /// so it should be called after layout sizes are final.
        /// </summary>
        private void ConvertCellToPictureBox(XRTableCell cell, string path)
        {
            if(cell.CanHaveChildren && System.IO.File.Exists(path))
            {
                System.Drawing.Imaging.Metafile emfFile = new System.Drawing.Imaging.Metafile(path);
                cell.Controls.Add(CreatePictureBoxFromResource(emfFile, cell.SizeF));
            }
        }

        /// <summary>
        /// Normalises a parameter cell from its Text: empty text, either sentinel NA or NA2, or
        /// text that does not convert to a double all become "---". Any other number is left
        /// exactly as typed, so "12.5" stays "12.5".
        /// </summary>
        private void CheckCellParameter(XRTableCell cell)
        {
            // Early return keeps an already-normalised cell from being parsed again, since "---"
            // would fail conversion anyway.
            if (cell.Text == "---")
            {
                return;
            }

            try
            {
                if (cell.Text.ToString().Length == 0 || (NA == Convert.ToDouble(cell.Text)) || (NA2 == Convert.ToDouble(cell.Text)))
                {
                    cell.Text = "---";
                }
            }
            catch (Exception)
            {
                cell.Text = "---";
            }
        }

        /// <summary>
        /// Formats a ratio held in Tag rather than Text, so the bound value survives while Text
        /// gets the formatted string. For example, Tag 0.85 gives "0.8500" and Tag 12.34567 gives
        /// "12.3457"; an empty Tag or NA gives "---".
        /// </summary>
        private void CheckCellRatio(XRTableCell cell)
        {
            if (cell.Tag.ToString() == "---")
            {
                return;
            }

            try
            {
                double dValue = cell.Tag.ToString().Length == 0 ? NA : Convert.ToDouble(cell.Tag);
                if (NA == dValue )
                {
                    cell.Text = "---";
                }
                else
                {
                    cell.Text = dValue.ToString("#0.0000");   
                }
            }
            catch (Exception)
            {
                cell.Text = "---";
            }
        }

        /// <summary>
        /// Writes a pass/fail label and colour: a value strictly below limit shows sTrue with a
        /// transparent background, and a value at or above limit shows sFalse on cFalse. With limit
        /// 1.0, Tag 0.92 gives sTrue and Tag 1.05 gives sFalse; a value equal to the limit counts
        /// as failing.
        /// </summary>
        private void CheckCellResult(XRTableCell cell, double limit, string sTrue, string sFalse, System.Drawing.Color cFalse, bool keepOriginalText = false)
        {
            // A null Tag is the one case that leaves the cell completely untouched.
            if (cell.Tag == null)
                return;

            if (cell.Tag.ToString() == "---")
            {
                return;
            }

            try
            {
                double dValue = cell.Tag.ToString().Length == 0 ? NA : Convert.ToDouble(cell.Tag);
                if (NA == dValue)
                {
                    cell.Text = "---";
                }
                else
                {
                    cell.Text = (dValue < limit ? sTrue : sFalse);
                }
                    
                // Background is chosen from the value even when Text was set to "---", so an NA
                // cell is coloured by how the sentinel compares to limit.
                cell.BackColor = (dValue < limit ? System.Drawing.Color.Transparent : cFalse);
            }
            catch (Exception)
            {
                // A Tag that does not convert to a double only changes Text; the background keeps
                // its previous colour.
                cell.Text = "---";
            }
        }

        /// <summary>
        /// Colour-only overload: Text is not changed. NA or an unparsable Tag is marked by a cFalse
        /// background with black text. A real value gets a transparent background, with black text
        /// below limit and cFalse text at or above it.
        /// </summary>
        private void CheckCellResult(XRTableCell cell, double limit, System.Drawing.Color cFalse)
        {
            if (cell.Tag.ToString() == "---")
            {
                return;
            }

            try
            {
                double dValue = cell.Tag.ToString().Length == 0 ? NA : Convert.ToDouble(cell.Tag);
                if (NA == dValue)
                {
                    cell.BackColor = cFalse;
                    cell.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    cell.BackColor = System.Drawing.Color.Transparent;
                    cell.ForeColor = (dValue < limit ? System.Drawing.Color.Black : cFalse);
                }
            }
            catch (Exception)
            {
                cell.BackColor = cFalse;
                cell.ForeColor = System.Drawing.Color.Black;
            }
        }


        /// <summary>
        /// Shows a signed flag: a positive value gives sTrue, a negative value gives sFalse, and
        /// zero or NA gives "---". Only positive values keep a transparent background; zero and
        /// negatives get cFalse. Unlike the other helpers there is no try block, so a Tag that does
        /// not convert throws to the caller.
        /// </summary>
        private void CheckCellFlag(XRTableCell cell, string sTrue, string sFalse, System.Drawing.Color cFalse)
        {
            if (cell.Tag.ToString() == "---")
            {
                return;
            }

            double dValue = cell.Tag.ToString().Length == 0 ? NA : Convert.ToDouble(cell.Tag);
            if (NA == dValue || 0.0 == dValue)
            {
                cell.Text = "---";
            }
            else
            {
                cell.Text = (dValue < 0.0 ? sFalse : sTrue);
            }

            cell.BackColor = (dValue > 0.0 ? System.Drawing.Color.Transparent : cFalse);
        }

        /// <summary>
        /// Every 300 ms the Windows Forms timer raises the application Idle event on the UI thread,
        /// which lets idle-driven UI updates run while the report is open. Each call attaches
        /// another Tick handler to the same timer.
        /// </summary>
        public void StartIdle()
        {
            timer.Interval = 300;
            timer.Tick += (object o, EventArgs s) =>
            {
                System.Windows.Forms.Application.RaiseIdle(EventArgs.Empty);
            };

            timer.Start();
        }

        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The array becomes the value that CodeCheckerTestReports_BeforePrint casts to long[] to
        /// decide which sections appear. Its entries are the keys 1 to 9 handled there.
        /// </summary>
        public void SetDefaultParameters(long[] reportValues)
        {
            Parameters["paramCCReportSelection"].Value = reportValues;
        }

        /// <summary>
        /// Size of this report cannot be parametric since each object can have its own report selection
        /// Size of POI Code Checker table depends on the values of property reports
        /// </summary>
        public CodeCheckerTubReports(string dataBasePath, int anaType, bool ambiguousCases)
        {
            // InitializeComponent must run first because the picture loaders and
            // InitializeExtensions work on designer-created controls and the Parameters
            // collection.
            InitializeComponent();

            LoadPicturesForStrengthLimitState();
            LoadPicturesForCSProportionLimits();
            LoadPicturesForServiceLimitState();
            LoadPicturesForConstructibility();

            // DataBasePath and m_AnalysisType have to be assigned before InitializeExtensions,
            // which passes both to the registered extension.
            DataBasePath = dataBasePath;
            m_AnalysisType = anaType;
            m_AmbiguousCases = ambiguousCases;
            InitializeExtensions();
        }

        protected void OnChangeMargins(object sender, MarginsChangeEventArgs e)
        {
            ChangeReportSettings(sender);
        }

        protected void OnChangePageSize(object sender, EventArgs e)
        {
            ChangeReportSettings(sender);
        }

        /// <summary>
        /// Expects sender to be the PrintingSystemBase whose settings changed. The table is
        /// stretched to the printable width, for example page width 850 with left and right margins
        /// 100 each gives 650. Margins, paper and orientation are then copied onto the report and
        /// the document is regenerated.
        /// </summary>
        protected void ChangeReportSettings(object sender)
        {
            PrintingSystemBase ps = sender as PrintingSystemBase;

            //
            // Need to change size of table to initial page size width after change margins or page size
            //
            int totalWidth = ps.PageBounds.Width - ps.PageMargins.Left - ps.PageMargins.Right;
            xrTableSP.SizeF = new System.Drawing.SizeF(totalWidth, xrTableSP.SizeF.Height);
            //
            // Copy over margin and page size to this report.
            // set in side-by-side printing 
            //
            Margins.Top = ps.PageMargins.Top;
            Margins.Bottom = ps.PageMargins.Bottom;
            Margins.Left = ps.PageMargins.Left;
            Margins.Right = ps.PageMargins.Right;
            
            PaperKind = ps.PageSettings.PaperKind;
            PaperName = ps.PageSettings.PaperName;
            Landscape = ps.PageSettings.Landscape;

            // Need to have this or you get different results in print preview than doing actual print
            CreateDocument();
        }

        /// <summary>
        /// Declare extension and parameters for this report that will allow  us
        /// to enumerate values for the report.
        /// </summary>
        protected virtual void InitializeExtensions()
        {
            // The fourth argument is true only when the analysis type is 0, so the extension is
            // told at construction time whether the analysis type is unknown.
            ReportDesignExtension.RegisterExtension(new AggregateReportDesignExtension(DataBasePath, ELoadFilter.skipLiveLoad, ECombinationFilter.allCombinations, m_AnalysisType == 0, false), "AggregateSelectionExtension");
            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");
            Parameter paramGroup = new Parameter();
            paramGroup.Name = "paramGroupSelection";
            paramGroup.Type = typeof(GroupObject);
            paramGroup.Description = "Group:";
            paramGroup.Value = null;
            Parameters.Add(paramGroup);

            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");
            Parameter paramMember = new Parameter();
            paramMember.Name = "paramMemberSelection";
            paramMember.Type = typeof(MemberObject);
            paramMember.Description = "Member:";
            paramMember.Value = null;
            Parameters.Add(paramMember);

            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");
            Parameter paramPOISelection = new Parameter();
            paramPOISelection.Name = "paramPOISelection";
            paramPOISelection.Type = typeof(POIObject);
            paramPOISelection.Description = "POI:";
            paramPOISelection.Value = null;
            Parameters.Add(paramPOISelection);

            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");
            Parameter paramCombinationSelection = new Parameter();
            paramCombinationSelection.Name = "paramCombinationSelection";
            paramCombinationSelection.Type = typeof(CombinationObject);
            paramCombinationSelection.Description = "Combination:";
            paramCombinationSelection.Value = null;
            Parameters.Add(paramCombinationSelection);

            ReportDesignExtension.AssociateReportWithExtension(this, "AggregateSelectionExtension");
            Parameter paramCCReport = new Parameter();
            paramCCReport.Name = "paramCCReportSelection";
            paramCCReport.Type = typeof(CCReportObject);
            paramCCReport.Description = "Reports:";
            paramCCReport.Value = null;
            Parameters.Add(paramCCReport);
        }

        /// <summary>
        /// Runs before any band prints and sets up everything the band handlers read. It decodes
        /// the parameters, resets and sets the section switches, builds GlobalDataSet, applies the
        /// per-section flags and fills the header. The group value is cast to long; the member,
        /// combination, report and POI values are cast to long[].
        /// </summary>
        private void CodeCheckerTestReports_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Populate Parameters
            string sGroupDescription = "";
            object oGroupKey = Parameters["paramGroupSelection"].Value;
            if (oGroupKey != null)
            {
                // With no group selected the description stays empty and is passed to
                // DataSetBuilder as "".
                sGroupDescription = FilterReportExtension.GroupParameterTypeHandler.NameOfValue((long)oGroupKey);
            }

            string sMemsDescription = FilterReportExtension.MemberParameterTypeHandler.NamesOfKeys((long[])(Parameters["paramMemberSelection"].Value));
            string sCombDescription = FilterReportExtension.CombinationParameterTypeHandler.NamesOfKeys((long[])(Parameters["paramCombinationSelection"].Value));
            long[] ccReportKey = (long[])(Parameters["paramCCReportSelection"].Value);
            long[] POIKeys = (long[])(Parameters["paramPOISelection"].Value);

            // An empty combination key array is always passed, so combination filtering here
            // relies only on sCombDescription.
            long[] combKeys = new long[0];

            showReport2 = showReport3 = showFactoredForcesReport = showFactoredStressesReport = showConstructibilityReport = showServiceLimitStateReport = showStrengthLimitStateReport = showDetailedIntermResultsReport = showShearResistanceReport = showSummaryFlexureReport = showSummaryShearReport = showSummaryOverallReport = false;
            // A null report selection runs the loop zero times, leaving every switch false.
            // DetailReport1 then hides itself. Keys outside 1 to 9 are ignored, and repeated keys
            // just set the same switch again.
            for (int i = 0; i < (ccReportKey == null ? 0 : ccReportKey.Length); i++)
            {
                switch (ccReportKey[i])
                {
                    case 1:
                        this.showReport2 = true;
                        break;
                    case 2:
                        this.showReport3 = true;
                        break;
                    case 3:
                        this.showFactoredForcesReport = true;
                        break;
                    case 4:
                        this.showFactoredStressesReport = true;
                        break;
                    case 5:
                        this.showDetailedIntermResultsReport = true;
                        break;
                    case 6:
                        this.showConstructibilityReport = true;
                        break;
                    case 7:
                        this.showServiceLimitStateReport = true;
                        break;
                    case 8:
                        this.showStrengthLimitStateReport = true;
                        break;
                    case 9:
                        // Key 9 turns on all three summary switches together.
                        this.showSummaryFlexureReport = this.showSummaryShearReport = this.showSummaryOverallReport = true;
                    break;
                }
            }

            // update dataset
            DataSetBuilder DSBuilder = new DataSetBuilder(DataBasePath, // connection string
                sGroupDescription, sMemsDescription, sCombDescription, m_AmbiguousCases);

            // GlobalDataSet is replaced on every print pass, so bands bound later see only this
            // selection's rows.
            GlobalDataSet = DSBuilder.CreateCodeCheckerDataSet(POIKeys, combKeys);

            // Flag setup runs after the dataset is built and only for sections that will be shown.
            if (showConstructibilityReport)
                SetConstructibilityFlags();

            if (showServiceLimitStateReport)
                SetServiceLimitStateFlags();

            if (showStrengthLimitStateReport)
                SetStrengthLimitStateFlags();

            SetupHeaderUnitInformation();

            SetupHeaderInformation();
        }

        private void CodeCheckerTestReports_AfterPrint(object sender, System.EventArgs e)
        {
        }

        private void xrCCMember_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrCCMember.Bookmark = xrCCMember.Text;
        }
        /// <summary>
        /// The bookmark is taken before the prefix is added, so the document map lists the bare POI
        /// description while the page shows "POI Location: " in front of it.
        /// </summary>
        private void xrCCPOI_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            xrCCPOI.Bookmark = xrCCPOI.Text;
            xrCCPOI.Text = "POI Location: " + xrCCPOI.Text;
        }

        /// <summary>
        /// Binds the girder band to GirderTable in GlobalDataSet, which must already have been
        /// built by the report-level BeforePrint. The group and member labels take the GirderGroup
        /// and GirderName columns.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Set Data Sources for Report - Member and POI

            // Set this first!!!
            DetailReport.DataSource = GlobalDataSet;

            DetailReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName;

            xrCCGroup.DataBindings.Add("Text", GlobalDataSet.Tables["GirderTable"], GlobalDataSet.Tables["GirderTable"].Columns["GirderGroup"].ToString());
            xrCCMember.DataBindings.Add("Text", GlobalDataSet.Tables["GirderTable"], GlobalDataSet.Tables["GirderTable"].Columns["GirderName"].ToString());
        }

        /// <summary>
        /// Shows the POI band only when at least one detailed section switch is on; the three
        /// summary switches are not part of this test. When shown, the band follows the GirderPOI
        /// relation from GirderTable, so each girder row prints only its own POI rows.
        /// </summary>
        private void DetailReport1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DetailReport1.Visible = true;

            if ( !showReport2 && !showReport3 && 
                !showFactoredForcesReport && !showFactoredStressesReport &&
                !showConstructibilityReport && !showServiceLimitStateReport && !showStrengthLimitStateReport &&
                !showDetailedIntermResultsReport && !showShearResistanceReport)
            {
                //
                // Return immediately with DetailReport1.Visible == false
                //
                DetailReport1.Visible = false;
                return;
            }

            DetailReport1.DataSource = GlobalDataSet;

            // The relation path "GirderTable.GirderPOI" is the prefix for every binding below.
            // Bindings pass a null data source so each one resolves against this band's data
            // source.
            DetailReport1.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName;

            xrCCPOI.DataBindings.Add("Text", null, DetailReport1.DataMember + ".Description");
            // NodeID goes into Tag rather than Text, keeping the identifier with the label without
            // printing it.
            xrCCPOI.DataBindings.Add("Tag", null, DetailReport1.DataMember + ".NodeID");

            xrCCPOI_Stiff.DataBindings.Add("Text", null, DetailReport1.DataMember + ".NodeHasStiffenedWebs");
            xrCCPOI_LongStiff.DataBindings.Add("Text", null, DetailReport1.DataMember + ".NodeHasLongitudinalStiffeners");
            xrCCPOI_IntPanel.DataBindings.Add("Text", null, DetailReport1.DataMember + ".NodeIsInteriorPanel");

            xrCCPOI_UseA6.DataBindings.Add("Text", null, DetailReport1.DataMember + ".UseA6Reports");
            xrCCPOI_DiaPSupp.DataBindings.Add("Text", null, DetailReport1.DataMember + ".Dia_P_Supp");
            // Skew is formatted to four decimals, for example 12.5 prints as "12.5000".
            xrCCPOI_Skew.DataBindings.Add("Text", null, DetailReport1.DataMember + ".Skew", "{0:#0.0000}");
            
            xrCCPOI_Compact.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsCompact");
            xrCCPOI_Composite.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsComposite");
            xrCCPOI_NegFlexure.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsNegFlexure");
            xrCCPOI_TopNegStress.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsTopNegStress");
            
            xrCCPOI_Custom.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsCustom");
            xrCCPOI_CF.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsCF");
            xrCCPOI_MidBP.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsMidBP");
            xrCCPOI_MaxPosMom.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsMaxPosMom");
            xrCCPOI_MaxNegMom.DataBindings.Add("Text", null, DetailReport1.DataMember + ".IsMaxNegMom");
            
            xrCCPOI_PanelState.DataBindings.Add("Text", null, DetailReport1.DataMember + ".PanelState");


            DetailReport1.Visible = true;
        }

        /// <summary>
        /// Sets information about the project/application
        /// </summary>
        private void SetupHeaderInformation()
        {
            DateTime dtNow = DateTime.Now;
            xrHeaderDate.Text = dtNow.ToShortDateString();
            xrHeaderTime.Text = dtNow.ToShortTimeString();
            xrHeaderFileName.Text = Path.GetFileName(ProjectPath);
            xrHeaderVersion.Text = ProjectVersion;
            xrHeaderApplication.Text = ApplicationName  + " [" +  DesignCode + "]";
        }

        /// <summary>
        /// Sets units
        /// </summary>
        private void SetupHeaderUnitInformation()
        {
            if (MetricConversion.m_isMetricGlobal)
            {
                xrTableCell6.Text = "Eff. Slab Width (mm):";
                xrTableCell17.Text = "Overall Section Height (mm)";
                xrTableCellArea.Text = "Steel Area (mm^2)";
                xrTableCell33.Text = "MOI - strong axis - X (mm^4)";
                xrTableCell51.Text = "NA to Bottom of Section (mm)";
                xrTableCell56.Text = "NA to Top of Section (mm)";
                xrTableCell61.Text = "S - strong axis top (mm^3)";
                xrTableCell66.Text = "S - strong axis bottom (mm^3)";
                xrTableCell71.Text = "S - strong axis T/slab (mm^3)";
                xrTableCell76.Text = "MOI - weak axis - Y (mm^4)";
                xrTableCell81.Text = "S - weak axis top (mm^3)";
                xrTableCell86.Text = "S - weak axis bottom (mm^3)";
                xrTableCell91.Text = "Iy - top flange (mm^4)";
                xrTableCell96.Text = "Iy - bottom flange (mm^4)";

                xrTableCell70.Text = "Mx" + System.Environment.NewLine + "(kN-m)";
                xrTableCell77.Text = "My" + System.Environment.NewLine + "(kN-m)";
                xrTableCell92.Text = "Mz" + System.Environment.NewLine + "(kN-m)";
                xrTableCell97.Text = "Fx" + System.Environment.NewLine + "(kN)";
                xrTableCell103.Text = "Fy" + System.Environment.NewLine + "(kN)";
                xrTableCell104.Text = "Fz" + System.Environment.NewLine + "(kN)";

                xrTableCell144.Text = "m";
                xrTableCell181.Text = "m";

                xrTableCell128.Text = "My Art. D6.2" + System.Environment.NewLine + "(kN-m)";
                xrTableCell142.Text = "Mp Art. D6.1" + System.Environment.NewLine + "(kN-m)";
                xrTableCell152.Text = "Mu Art. 6.10.1.6" + System.Environment.NewLine + "(kN-m)";
                xrTableCell154.Text = "fbu Art. 6.10.1.6" + System.Environment.NewLine + "(mPa)";
                xrTableCell155.Text = "fl Art. 6.10.1.6" + System.Environment.NewLine + "(mPa)";
            }
            else
            {
                // CurrentOrientation is US (DEFAULT)
                return;
            }
        }

        /// <summary>
        /// A Tag equal to 1 prints "Flexure negative"; any other Tag prints "Flexure positive". A
        /// null Tag converts to 0 and so also prints positive.
        /// </summary>
        private void xrTableCellFlexure_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            bool bShearRatio = 1 == Convert.ToInt32(((XRTableCell)sender).Tag);
            ((XRTableCell)sender).Text = bShearRatio ? "Flexure negative" : "Flexure positive";
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {    
            // Only the designer container is disposed here, and only on an explicit Dispose rather
            // than from a finalizer.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
