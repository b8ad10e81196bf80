/*
 * Builds a printable report of reinforced-concrete design checks for caps, struts and footings
 * from a SQLite results database, with each result row shown as its own table. The constructor
 * loads every result table into one DataSet, links the tables with relations, and fills two
 * delegate maps. One map, keyed by table slot, picks the table builder. The other, keyed by
 * checked-combo slot, picks the combo event handlers. CreateReport must then run once to build the
 * eight checked combos, the report parameters, the page header and the description lists that
 * every table builder reads by enum ordinal. When the user submits the parameter panel,
 * GenerateReports turns the checked items into filter strings, selects the matching rows and
 * appends one detail band per heading or table.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Collections;
using DevExpress.XtraEditors.Controls;
using System.Data.SQLite;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;

namespace RCPierDevExpressReportsIRC
{
    /// <summary>
    /// The layout is built in code rather than bound to fields. Slots 0-2, 3-5 and 6-8 of tableName
    /// hold the cap, strut and footing result tables in flexure, shear, third-check order. A slot
    /// number is both the index into tableName and the key into m_xrTableDelegates. So the array
    /// order, the delegate registrations and the report-type selection numbers in InitReportTypes
    /// must change together.
    /// </summary>
    public class DetailedXtraReportsIRC : DevExpress.XtraReports.UI.XtraReport
    {
        // datatables array containing the names of the datatables on the database
        private string[] tableName = new string[]{ "CapFlexMaster", "CapShearMaster", "CapCrackFatigueTable",
                                                            "StrutFlexMaster", "StrutShearMaster", "StrutCrackFatigueTable",
                                                            "FootingFlexMaster", "FootingOneWayShearMaster", "FootingPunchingShearTable"
                                                            ,""};
        /// <summary>
        /// Material descriptions read by position with (int)GenDetails. Each element is a boxed
        /// DesignDetail, so entries must be added in exactly the enum order or every row will show
        /// the wrong text and image.
        /// </summary>
        private ArrayList m_generalDetails = new ArrayList();
        /// <summary>
        /// Section-geometry descriptions indexed by SecGeomDetails. CreateSectionGeomDetails fills
        /// it once.
        /// </summary>
        private ArrayList m_sectionGeomDetails = new ArrayList();
        /// <summary>
        /// Flexure descriptions indexed by FlexDetails. Only the first seven FlexDetails members
        /// (Mrd through CkAsReqNoLThanAsProv) have entries, so later members of that enum cannot be
        /// used as indices into this list.
        /// </summary>
        private ArrayList m_flexuralDesignDetails = new ArrayList();
        /// <summary>
        /// Shear and torsion descriptions: 32 entries, one per ShearTorsDetails member, in the same
        /// order.
        /// </summary>
        private ArrayList m_shearTorsionDesignDetails = new ArrayList();
        /// <summary>
        /// Crack-control descriptions, one per CrackCtrlCkDetails member, in the same order.
        /// </summary>
        private ArrayList m_crackCtrlCheckingDetails = new ArrayList();
        /// <summary>
        /// Punching-shear descriptions indexed by PunchingShearCkDetails.
        /// </summary>
        private ArrayList m_TwoWayShearCheckingDetails = new ArrayList();

        /// <summary>
        /// One OptionCK per CkComboOptions member before CKComboNumber, in enum order. A list
        /// position is the index shared by the parameter editor, the combo handlers and the
        /// selections. The list is null until CreateReportParameters runs, which is why the
        /// display-text handler tests it before use.
        /// </summary>
        private List<OptionCK> m_reportCBCKOptions;

        /// <summary>
        /// Display-text handlers keyed by combo slot (the CkComboOptions ordinal). CreateCkCBEdit
        /// looks up its slot here and throws KeyNotFoundException if the constructor did not
        /// register that key.
        /// </summary>
        private Dictionary<long, CustomDisplayTextEventHandler> CBTextEventHandlers = new Dictionary<long, CustomDisplayTextEventHandler>();
        /// <summary>
        /// Click handlers keyed the same way. Each one calls CustomCkComboBoxEdit_Click with its
        /// own slot number.
        /// </summary>
        private Dictionary<long, EventHandler> CBClickEventHandlers = new Dictionary<long, EventHandler>();

        //counstant that holds the number of pages of cap, strut and footing
        const int capStrutTableNr = 3;
        /// <summary>
        /// Name of the cap/strut material table inside the DataSet. It is the target of Fill and
        /// the table that the cap and strut Generals relations point at.
        /// </summary>
        const string GeneralTableName = "CapStrutGenDataTable";
        /// <summary>
        /// Unit labels. The table builders read only its first row, so every unit text in the
        /// report comes from that single row.
        /// </summary>
        const string UnitLabelTableName = "UnitLabelTable";
        /// <summary>
        /// Data shared by cap flexure and shear rows, linked through their CSID column.
        /// </summary>
        const string CapShearFlexureCommonTableName = "CapShearFlexCommonMaster";
        /// <summary>
        /// Data shared by strut flexure and shear rows, linked through CSID in the same way as the
        /// cap table.
        /// </summary>
        const string StrutShearFlexureCommonTableName = "StrutShearFlexCommonMaster";
        /// <summary>
        /// Footing common data. The two-way shear table reads the reinforcement area from its first
        /// row.
        /// </summary>
        const string FootingShearFlexureCommonTableName = "FootingShearFlexCommonTable";
        /// <summary>
        /// Footing material data. Footing tables use it in place of GeneralTableName, both in
        /// relations and in the table builders.
        /// </summary>
        const string FootingGeneralTableName = "FootingGenDataTable";

        //Report values
        private const float RowHeight = 25f;
        

        // Constants for Checked Combo
        private const string ALL_FILTER_TEXT = "[All]";
        /// <summary>
        /// Text shown when a combo has no value or an unusable display string. It is also the
        /// combo's NullText.
        /// </summary>
        private const string NO_FILTER_TEXT = "[None]";
        /// <summary>
        /// Cache of loaded equation images keyed by full file path, so every row that shows the
        /// same equation shares one Metafile. ResetBands clears it at the start of each
        /// regeneration.
        /// </summary>
        private Dictionary<string, Metafile> m_wmfDictionary = new Dictionary<string, Metafile>();
        /// <summary>
        /// Holds the string with the cap selected options.
        /// </summary>
        private string m_strCapSelectedPOIs;
        /// <summary>
        /// Holds the string with the strutselected options.
        /// </summary>
        private string m_strStrutSelectedPOIs;
        /// <summary>
        /// Footing POI filter in the "(a,b)" form built by GetSelectedOptions. The value "()" means
        /// nothing is checked, and GenerateReports and CreateDesignDetailsControls both test for
        /// it.
        /// </summary>
        private string m_strFootingSelectedPOIs;
        /// <summary>
        /// Checked strut names as a quoted list such as ('S1','S2'), ready for an SID IN clause.
        /// </summary>
        private string m_strStrutSelectedNames;
        /// <summary>
        /// Checked footing names in the same quoted form, used in an FID IN clause.
        /// </summary>
        private string m_strFootingSelectedNames;

        /// <summary>
        /// Designer container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The bands created in InitializeComponent. ResetBands re-adds these top-level bands after
        /// clearing generated ones, so a band left out of that list disappears on regeneration.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Besides being a margin, this band receives the date/time/program table from
        /// CreatePageHeader. Because ResetBands re-adds this same band object, the header keeps its
        /// controls across regenerations.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;

        /// <summary>
        /// This enumeration holds the checkedcombobox options elements for 
        /// numeration purposes.
        /// </summary>
        public enum CkComboOptions
        {
            /// <summary>
            /// Slot 0: cap report types. Their selection numbers 0-2 map directly to table slots
            /// 0-2.
            /// </summary>
            CapReportOptions,
            /// <summary>
            /// Slot 1: distinct POIs read from CapFlexMaster.
            /// </summary>
            CapPOIOptions,
            /// <summary>
            /// Slot 2: distinct strut SIDs from the StrutName table.
            /// </summary>
            StrutOptions,
            /// <summary>
            /// Slot 3: strut report types. Their numbers are offset by 3 to reach table slots 3-5.
            /// </summary>
            StrutReportOptions,
            /// <summary>
            /// Slot 4: strut POIs from StrutFlexMaster.
            /// </summary>
            StrutPOIOptions,
            /// <summary>
            /// Slot 5: distinct footing FIDs from the FootingName table.
            /// </summary>
            FootingOptions,
            /// <summary>
            /// Slot 6: footing report types (flexure, one-way shear, two-way shear), offset by 6 to
            /// reach slots 6-8. The value 6 also equals capStrutTableNr * 2, which some table
            /// builders compare against.
            /// </summary>
            FootingReportOptions,
            /// <summary>
            /// Slot 7: footing POIs merged from the footing flexure table and the one-way shear
            /// table.
            /// </summary>
            FootingPOIOptions,
            /// <summary>
            /// The number of slots above (8), not a slot itself. No combo or parameter is created
            /// for it.
            /// </summary>
            CKComboNumber
        };
        // Delegate and structure for design details
        private delegate XRTable CustomCreateTable(DataRow rowFlex, XRLabel labelParent, int report);

        /// <summary>
        /// Text, equation-image path and reference for one report row. It is a value type, so each
        /// ArrayList.Add stores a boxed copy, and the builder methods can reuse one local variable
        /// between adds without changing earlier entries.
        /// </summary>
        private struct DesignDetail
        {
            /// <summary>
            /// Text shown in the first cell when the row has no equation image.
            /// </summary>
            public string description;
            /// <summary>
            /// Full path of a .wmf equation. It is used only when hasEquation is true and the file
            /// exists.
            /// </summary>
            public string equationPath;
            /// <summary>
            /// Text placed in the References column.
            /// </summary>
            public string reference;
            /// <summary>
            /// When true, CreateRow shows the image instead of the description. If the image file
            /// is absent, the first cell stays blank.
            /// </summary>
            public bool hasEquation;
        };

        /// <summary>
        /// Table builders keyed by table slot. CreateDesignDetailsControls picks one using the same
        /// slot it uses to index tableName.
        /// </summary>
        private Dictionary<long, CustomCreateTable> m_xrTableDelegates = new Dictionary<long, CustomCreateTable>();
        //REPORT RIBBON FIELDS
        public string m_programName { get; set; }
        /// <summary>
        /// File path shown in the page header; only its file-name part is printed. Set it before
        /// CreateReport, because the header is built then and not refreshed later.
        /// </summary>
        public string m_fileName { get; set; }
        /// <summary>
        /// Version text for the last header cell. It is also read once during CreateReport.
        /// </summary>
        public string m_version { get; set; }
        /// <summary>
        /// Database path. The constructor overwrites it with its argument before loading the
        /// DataSet.
        /// </summary>
        public string m_dbName { get; set; }
        /// <summary>
        /// Expressions
        /// </summary>
        #region enums
        private enum GenDetails
        {
            /// <summary>
            /// GenDetails ordinals are positions in m_generalDetails and must stay in step with the
            /// add order in CreateGeneralDetails.
            /// </summary>
            fck,
            fctk,
            Alpha,
            AlphaCC,
            gama_m,
            fctd,
            fcdS,
            fcd,
            fywk,
            fyk,
            gama_s,
            fywd,
            fyd,
            Es,
            Ec
        }
        private enum SecGeomDetails
        {
            /// <summary>
            /// SecGeomDetails ordinals are positions in m_sectionGeomDetails, in the order
            /// CreateSectionGeomDetails adds them.
            /// </summary>
            h,
            b,
            c,
            phi_sf,
            AOfSingleReinf,
            As,
            DiamOfShear,
            d,
            X,
            lambda,
            niu,
            StressBlock
        }
        private enum FlexDetails
        {
            /// <summary>
            /// FlexDetails ordinals index m_flexuralDesignDetails. Only positions 0-6 are filled.
            /// </summary>
            Mrd,
            Med,
            K,
            As_req,
            As_prov,
            Mr,
            CkAsReqNoLThanAsProv,
            Mu,
            Mn,
            eps_t,
            TensComp,
            phi_M,
            CkMrNoLThanMu,
            fr,
            Sc,
            Mcr,
            MinMuMcr,
            CkMrNoLThanMinMuMcr
        }
        private enum ShearTorsDetails
        {
            /// <summary>
            /// ShearTorsDetails ordinals match the 32 adds in CreateShearTorsionDesignDetails one
            /// for one.
            /// </summary>
            phi_sv,
            AOfSingleShearReinf,
            Spacing,
            Awss,
            z,
            Asl,
            tef,
            Ak,
            Ved,
            Ned,
            Ted,
            K,
            Vmin,
            sigma_cp,
            ro1,
            Vrdc,
            Vrdcf,
            CkVrdcNoLThanVed,
            niu1,
            alpha_cw,
            Vedz,
            Theta,
            Vrds,
            Vrdmax,
            Vrd,
            CkVrdNoLThanVed,
            As_reqs,
            As_prvs,
            Ck_AsPrv_NoLThan_AsReq,
            v,
            Trdmax,
            Ck_Ratio
        }
        private enum CrackCtrlCkDetails
        {
            /// <summary>
            /// CrackCtrlCkDetails ordinals match the twelve adds in CreateCrackCtrlCheckingDetails.
            /// </summary>
            h,
            Msls,
            Wmax,
            sigma_s,
            sigma_c,
            S_req,
            S_prv,
            CkS_prvNoGThanS_req,
            phi_smax,
            CkPhi_SfNGThanPhi_Smax,
            Es,
            Ec
        }
        private enum FatCkDetails
        {
            fy,
            fmin,
            Delta_F,
            MaxStressInSteel,
            MinStressInSteel,
            StressRange,
            CkDelta_fNoGThanDelta_FTH
        }
        private enum PunchingShearCkDetails
        {
            U0, // perimeter of the critical section
            d, // average shear depth
            X, // Longitude out of the pad
            Z, // Width out of pad
            A0, // area within perimeter of critical section
            beta, // factor accounting for effect of bending moment and axial load acting on loaded area
            Ved, // factored shear force
            shearStress, // shear stress
            a, // distance from periphery of column to control perimeter
            k, // Ratio
            Vmin, // Shear stress vmin
            Vrd, // Punching shear resistance
            Ck_ShearStressLessThanVrd // warning that punching sear resistance is greater than shear stress
        }

        #endregion enums

        #region constructors
        /// <summary>
        /// Constructor of the report.
        /// </summary>
        /// <param name="dbPath"> Path to the database.</param>
        public DetailedXtraReportsIRC(string dbPath)
        {
            // Creates the bands and hooks the three parameter-request events that later drive
            // report generation.
            InitializeComponent();
            m_dbName = dbPath;

            // Loads every result table during construction. A wrong path or schema therefore fails
            // here with a SQLite or DataSet exception rather than when the preview opens. The
            // Init* methods later read this DataSet through DataSource.
            this.DataSource = CreateDataSet(m_dbName);

            // Slots 0-2 are the cap flexure, shear and crack tables. The key equals the tableName
            // index computed in CreateDesignDetailsControls. For example, cap "Shear/Torsion"
            // (selection 1) gives slot 1 and therefore CreateShearTorsionXRTable over
            // CapShearMaster.
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateFlexureXRTable, 0);
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateShearTorsionXRTable, 1);
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateCrackControlXRTable, 2);

            // Strut slots are the cap slots plus capStrutTableNr (3). For example, strut "Cracking
            // Control Checking" (2) gives slot 5.
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateFlexureXRTable, 3);
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateShearTorsionXRTable, 4);
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateCrackControlXRTable, 5);

            // Footing slots start at 6. Slot 8 builds the punching-shear table from rows of
            // FootingPunchingShearTable.
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateFlexureXRTable, 6);
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateShearTorsionXRTable, 7);
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateTwoWayShearControlXRTable, 8);
            registrate<CustomCreateTable>(m_xrTableDelegates, CreateCrackControlXRTable, 9);

            // Combo handlers are keyed by CkComboOptions ordinal, matching the order in which
            // CreateReportParameters calls CreateCkCBEdit. registrate throws on a repeated key, so
            // each slot is registered exactly once.
            registrate(CBClickEventHandlers, new EventHandler(this.CapCkComboBoxEdit_Click), 0);
            registrate(CBTextEventHandlers, new CustomDisplayTextEventHandler(this.CapCkComboCustomDisplayTextEventHandler), 0);
            registrate(CBClickEventHandlers, new EventHandler(this.CapPOICkComboBoxEdit_Click), 1);
            registrate(CBTextEventHandlers, new CustomDisplayTextEventHandler(this.CapPOICkComboCustomDisplayTextEventHandler), 1);

            registrate(CBClickEventHandlers, new EventHandler(this.StrutCkComboBoxEdit_Click), 3);
            registrate(CBTextEventHandlers, new CustomDisplayTextEventHandler(this.StrutCkComboCustomDisplayTextEventHandler), 3);
            registrate(CBClickEventHandlers, new EventHandler(this.StrutPOICkComboBoxEdit_Click), 4);
            registrate(CBTextEventHandlers, new CustomDisplayTextEventHandler(this.StrutPOICkComboCustomDisplayTextEventHandler), 4);
            // Strut name handlers use slot 2 (StrutOptions). Only the key matters, not the order
            // of registration.
            registrate(CBClickEventHandlers, new EventHandler(this.StrutNameCkComboBoxEdit_Click), 2);
            registrate(CBTextEventHandlers, new CustomDisplayTextEventHandler(this.StrutNameCkComboCustomDisplayTextEventHandler), 2);

            registrate(CBClickEventHandlers, new EventHandler(this.FootingCkComboBoxEdit_Click), 6);
            registrate(CBTextEventHandlers, new CustomDisplayTextEventHandler(this.FootingCkComboCustomDisplayTextEventHandler), 6);
            registrate(CBClickEventHandlers, new EventHandler(this.FootingPOICkComboBoxEdit_Click), 7);
            registrate(CBTextEventHandlers, new CustomDisplayTextEventHandler(this.FootingPOICkComboCustomDisplayTextEventHandler), 7);
            registrate(CBClickEventHandlers, new EventHandler(this.FootingNameCkComboBoxEdit_Click), 5);
            registrate(CBTextEventHandlers, new CustomDisplayTextEventHandler(this.FootingNameCkComboCustomDisplayTextEventHandler), 5);
        }
        #endregion constructors

        #region parameterEvents

        /// <summary>
        /// The three report-type combos (slots 0, 3 and 6) share one display-text routine and
        /// differ only in the slot they pass.
        /// </summary>
        public void CapCkComboCustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, 0);
        }

        public void StrutCkComboCustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, 3);
        }

        public void FootingCkComboCustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, 6);
        }

        /// <summary>
        /// Rewrites a checked combo's display text. A null value, or display text that is empty or
        /// begins with "System.", becomes "[None]". When the checked-items text splits into as many
        /// parts as the slot has selections, the text becomes "[All]". Otherwise the editor's own
        /// text is kept. Example: three report types all checked split into three parts, 3 == 3, so
        /// "[All]" is shown.
        /// </summary>
        private void CkComboCustomDisplayTextEventHandler(CustomDisplayTextEventArgs e, int cb)
        {
            if (e != null)
            {
                if (e.Value == null)
                {
                    e.DisplayText = NO_FILTER_TEXT;
                }
                else
                {
                    if (string.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                    else
                    {
                        // Both null checks matter. Events can fire during CreateReportParameters,
                        // either before the list exists or while CreateCkCBEdit is still building
                        // a slot's editor, whose OptCkCB is assigned only after that call returns.
                        if (m_reportCBCKOptions != null)
                        {
                            if (m_reportCBCKOptions[cb].OptCkCB != null)
                            {
                                // Counts checked items by splitting the text form of
                                // GetCheckedItems on commas, the separator set in CreateCkCBEdit.
                                string[] checkElements = (m_reportCBCKOptions[cb].OptCkCB.Properties.GetCheckedItems()).ToString().Split(',');
                                if ((checkElements.GetLength(0)) == m_reportCBCKOptions[cb].Selections.Count)
                                {
                                    e.DisplayText = ALL_FILTER_TEXT;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// POI combos use slots 1, 4 and 7. The name combos below use slots 5 and 2.
        /// </summary>
        public void CapPOICkComboCustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, 1);
        }

        public void StrutPOICkComboCustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, 4);
        }

        public void FootingPOICkComboCustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, 7);
        }

        public void FootingNameCkComboCustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, 5);
        }

        public void StrutNameCkComboCustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, 2);
        }

        /// <summary>
        /// Rebinds the slot's editor to its Selections list and rebuilds the items before
        /// repainting, so a list replaced by an Init* call appears the next time the combo is
        /// clicked. This needs CreateReportParameters to have run, because it indexes
        /// m_reportCBCKOptions.
        /// </summary>
        private void CustomCkComboBoxEdit_Click(object sender, EventArgs e, int opt)
        {
            m_reportCBCKOptions[opt].OptCkCB.Properties.DataSource = m_reportCBCKOptions[opt].Selections;
            m_reportCBCKOptions[opt].OptCkCB.Properties.GetItems();
            m_reportCBCKOptions[opt].OptCkCB.Refresh();
        }

        /// <summary>
        /// The click wrappers only supply their slot number. That number must match the key each
        /// wrapper was registered under in the constructor.
        /// </summary>
        private void CapCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, 0);
        }

        private void StrutCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, 3);
        }

        private void FootingCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, 6);
        }

        private void CapPOICkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, 1);
        }

        private void StrutPOICkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, 4);
        }

        private void FootingPOICkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, 7);
        }

        private void FootingNameCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, 5);
        }

        private void StrutNameCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, 2);
        }
        #endregion parameterEvents

        #region DataSet
        /// <summary>
        /// Reads all result tables into one DataSet and links them with DataRelations. Every
        /// relation is added with createConstraints false, so no unique or foreign-key constraint
        /// is created and rows without a match do not throw. A table must be filled before a
        /// relation names it, which fixes the order of the steps below. A database without any of
        /// the queried tables or linked columns makes this method throw.
        /// </summary>
        private DataSet CreateDataSet(string dbPath)
        {
            DataSet dataSet = new DataSet();
            // Version=3 is a setting of the SQLite provider's connection string. The using block
            // disposes the connection even if a Fill throws partway.
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + dbPath + ";Version=3;"))
            {
                // A new connection starts closed, so this opens it once for all adapters, rather
                // than letting each Fill open and close it on its own.
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                // Each Fill creates the named DataTable with columns taken from the query. The
                // DataSet table names therefore come from these constants and from tableName, not
                // from anything else.
                SQLiteDataAdapter unitAdapter = new SQLiteDataAdapter("SELECT * FROM UnitLabelTable", connection);
                unitAdapter.Fill(dataSet, UnitLabelTableName);
                SQLiteDataAdapter generalAdapter = new SQLiteDataAdapter("SELECT * FROM CapStrutGenDataTable", connection);
                generalAdapter.Fill(dataSet, GeneralTableName);
                SQLiteDataAdapter capCommonAdapter = new SQLiteDataAdapter("SELECT * FROM CapShearFlexCommonMaster", connection);
                capCommonAdapter.Fill(dataSet, CapShearFlexureCommonTableName);
                // Indices 0-2 of tableName are the cap flexure, shear and crack tables.
                for (int i = 0; i <= 2; i++)
                {
                    SQLiteDataAdapter capAdapter = new SQLiteDataAdapter("SELECT * FROM " + tableName[i], connection);
                    capAdapter.Fill(dataSet, tableName[i]);
                }

                SQLiteDataAdapter strutCommonAdapter = new SQLiteDataAdapter("SELECT * FROM StrutShearFlexCommonMaster", connection);
                strutCommonAdapter.Fill(dataSet, StrutShearFlexureCommonTableName);
                for (int i = 3; i <= 5; i++)
                {
                    SQLiteDataAdapter strutAdapter = new SQLiteDataAdapter("SELECT * FROM " + tableName[i], connection);
                    strutAdapter.Fill(dataSet, tableName[i]);
                }

                // The parent column is the flexure row's CSID and the child is the common row's
                // ID. GetChildRows on a flexure row therefore returns the shared cap rows whose ID
                // equals its CSID.
                dataSet.Relations.Add("CapFlexureShared", dataSet.Tables[tableName[0]].Columns["CSID"],
                    dataSet.Tables[CapShearFlexureCommonTableName].Columns["ID"], false);
                dataSet.Relations.Add("CapShearShared", dataSet.Tables[tableName[1]].Columns["CSID"],
                    dataSet.Tables[CapShearFlexureCommonTableName].Columns["ID"], false);
                dataSet.Relations.Add("StrutFlexureShared", dataSet.Tables[tableName[3]].Columns["CSID"],
                    dataSet.Tables[StrutShearFlexureCommonTableName].Columns["ID"], false);
                dataSet.Relations.Add("StrutShearShared", dataSet.Tables[tableName[4]].Columns["CSID"],
                    dataSet.Tables[StrutShearFlexureCommonTableName].Columns["ID"], false);
                // Links general material rows to unit-label rows through UID and ID.
                dataSet.Relations.Add("GeneralLabels", dataSet.Tables[GeneralTableName].Columns["UID"],
                    dataSet.Tables[UnitLabelTableName].Columns["ID"], false);

                // For each cap table, adds one relation to the unit labels and one to the general
                // table, both keyed on that table's UID. Relation names are the table name plus
                // "Labels" or "Generals", so duplicate tableName entries would make Relations.Add
                // throw.
                for (int i = 0; i <= 2; i++)
                {
                    dataSet.Relations.Add(tableName[i] + "Labels", dataSet.Tables[tableName[i]].Columns["UID"],
                        dataSet.Tables[UnitLabelTableName].Columns["ID"], false);
                    dataSet.Relations.Add(tableName[i] + "Generals", dataSet.Tables[tableName[i]].Columns["UID"],
                        dataSet.Tables[GeneralTableName].Columns["ID"], false);
                }

                // The distinct SIDs of StrutFlexMaster become the StrutName table that
                // InitStrutList reads. A strut present only in the shear or crack tables is
                // therefore not offered as a choice.
                SQLiteDataAdapter strutNameAdapter = new SQLiteDataAdapter("SELECT DISTINCT SID FROM " + tableName[3], connection);
                strutNameAdapter.Fill(dataSet, "StrutName");

                for (int i = 3; i <= 5; i++)
                {
                    dataSet.Relations.Add(tableName[i] + "Labels", dataSet.Tables[tableName[i]].Columns["UID"],
                        dataSet.Tables[UnitLabelTableName].Columns["ID"], false);
                    dataSet.Relations.Add(tableName[i] + "Generals", dataSet.Tables[tableName[i]].Columns["UID"],
                        dataSet.Tables[GeneralTableName].Columns["ID"], false);
                }

                // The footing tables must be filled here, before the footing relations below refer
                // to them.
                for (int i = 6; i <= 8; i++)
                {
                    SQLiteDataAdapter footingAdapter = new SQLiteDataAdapter("SELECT * FROM " + tableName[i], connection);
                    footingAdapter.Fill(dataSet, tableName[i]);
                }

                SQLiteDataAdapter footingGeneralAdapter = new SQLiteDataAdapter("SELECT * FROM FootingGenDataTable", connection);
                footingGeneralAdapter.Fill(dataSet, FootingGeneralTableName);
                // The distinct FIDs of the footing flexure table feed InitFootingList, in the same
                // way as StrutName.
                SQLiteDataAdapter footingNameAdapter = new SQLiteDataAdapter("SELECT DISTINCT FID FROM " + tableName[6], connection);
                footingNameAdapter.Fill(dataSet, "FootingName");
                SQLiteDataAdapter footingCommonAdapter = new SQLiteDataAdapter("SELECT * FROM FootingShearFlexCommonTable", connection);
                footingCommonAdapter.Fill(dataSet, FootingShearFlexureCommonTableName);

                // The footing Generals relations point at FootingGenDataTable rather than at the
                // cap/strut general table.
                for (int i = 6; i < 9; i++)
                {
                    dataSet.Relations.Add(tableName[i] + "Labels", dataSet.Tables[tableName[i]].Columns["UID"],
                        dataSet.Tables[UnitLabelTableName].Columns["ID"], false);
                    dataSet.Relations.Add(tableName[i] + "Generals", dataSet.Tables[tableName[i]].Columns["UID"],
                        dataSet.Tables[FootingGeneralTableName].Columns["ID"], false);
                }

                dataSet.Relations.Add("FootingGeneralLabels", dataSet.Tables[FootingGeneralTableName].Columns["UID"],
                    dataSet.Tables[UnitLabelTableName].Columns["ID"], false);
                // One-way shear rows link to footing common rows whose FID is equal.
                dataSet.Relations.Add("FootingOneWayShearFlexureShared", dataSet.Tables[tableName[7]].Columns["FID"],
                    dataSet.Tables[FootingShearFlexureCommonTableName].Columns["FID"], false);

                // Closes the connection explicitly before leaving. Disposal at the end of the
                // using block would also close it.
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            return dataSet;
        }
        #endregion DataSet

        #region PageReportHeaders

        /// <summary>
        /// Builds the two-row date, time, program and version table and adds it to the top margin.
        /// It runs once, from CreateFixedReportsDetails. The table sits 60 units down inside the
        /// 100-unit top margin set in InitializeComponent and spans the printable width.
        /// </summary>
        private void CreatePageHeader()
        {
            XRTable table = new XRTable();
            table.BackColor = Color.WhiteSmoke;
            table.BorderColor = Color.DarkGray;
            table.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            table.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right |
                DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            table.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            table.Name = "xrTable";
            table.StylePriority.UseBackColor = false;
            table.StylePriority.UseBorderColor = false;
            table.StylePriority.UseBorderDashStyle = false;
            table.StylePriority.UseBorders = true;
            // Printable width is page width minus the left and right margins. With the designer
            // margins 49 and 51, this is PageWidth - 100.
            table.WidthF = PageWidth - Margins.Left - Margins.Right;

            XRTableRow r;
            XRTableCell c;

            // One timestamp feeds both the date cell and the time cell, so they describe the same
            // moment: when the report is built, not when it is printed.
            DateTime timestamp = DateTime.Now;

            //FIRST ROW
            r = new XRTableRow();

            //Cell 1, date
            c = NewPageHeaderCell();
            c.Text = "Date:";
            c.Weight = 1.0;
            r.Cells.Add(c);

            //Cell 2, current system date
            c = NewPageHeaderCell();
            c.Text = timestamp.ToShortDateString();
            c.Weight = 1.5;
            r.Cells.Add(c);

            //Cell 3 database naem
            c = NewPageHeaderCell();
            // Only the file-name part of m_fileName is shown; the directory is dropped.
            c.Text = Path.GetFileName(m_fileName);
            c.Weight = 7.5;
            r.Cells.Add(c);

            r.Weight = 1.0;
            table.Rows.Add(r);

            //SECOND ROW
            r = new XRTableRow();

            //Cell 1, time
            c = NewPageHeaderCell();
            c.Text = "Time:";
            c.Weight = 1.0;
            r.Cells.Add(c);

            //Cell 2, current time
            c = NewPageHeaderCell();
            c.Text = timestamp.ToShortTimeString();
            c.Weight = 1.5;
            r.Cells.Add(c);

            //Cell 3, program name
            c = NewPageHeaderCell();
            c.Text = m_programName;
            // Cell weights are relative. Row one uses 1 + 1.5 + 7.5 = 10 and row two uses 1 + 1.5
            // + 6 + 1.5 = 10, so the first two columns line up across both rows.
            c.Weight = 6;
            r.Cells.Add(c);

            //Cell 4, version
            c = NewPageHeaderCell();
            c.Text = m_version;
            c.Weight = 1.5;
            r.Cells.Add(c);

            r.Weight = 1.0;
            table.Rows.Add(r);

            // Placing the table in TopMargin makes it print at the top of every page.
            TopMargin.Controls.AddRange(new XRControl[] { table });
        }

        /// <summary>
        /// Creates the centered, four-side-bordered cell used for every entry of the page header.
        /// </summary>
        private XRTableCell NewPageHeaderCell()
        {
            XRTableCell c = new XRTableCell();
            c.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            c.Name = "xrTableCell";
            c.StylePriority.UseBorders = false;
            c.StylePriority.UseTextAlignment = false;
            c.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            return c;
        }

        /// <summary>
        /// Builds the column header row for the detail tables. Its weights 3.65, 0.85, 0.85 and
        /// 0.85 are the same as those CreateRow gives its four cells, so header and data columns
        /// line up. Example: out of the total 6.2, the description column takes 3.65 / 6.2, about
        /// 59% of the width.
        /// </summary>
        private XRTableRow CreateHeaderTable()
        {
            XRTableRow row = new XRTableRow();
            XRTableCell cell;
            cell = new XRTableCell();
            cell.Text = "Description";
            SetHeaderCellStyle(cell);
            cell.Weight = 3.65;
            row.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "Values";
            SetHeaderCellStyle(cell);
            cell.Weight = 0.85;
            row.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "Units";
            SetHeaderCellStyle(cell);
            cell.Weight = 0.85;
            row.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "References";
            SetHeaderCellStyle(cell);
            cell.Weight = 0.85;
            row.Cells.Add(cell);
            return row;
        }
        #endregion PageReportHeaders

        #region Design details

        /// Design Details
        private void CreateFlexuralDesignDetails()
        {
            //General
            DesignDetail designDetail;
            // Fills the flexure description list. Every equation path is the
            // Reports/RCPEquationsIRC folder beside the executing assembly plus a file name, so
            // the images must be deployed there. The local struct is never initialized as a whole;
            // this compiles because all four fields are assigned before the first Add.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Path.Combine joins the folder names with the platform separator. The trailing
            // separator lets file names be appended by plain concatenation.
            dir = Path.Combine(dir, "Reports", "RCPEquationsIRC") + Path.DirectorySeparatorChar;
            //Moment
            designDetail.description = "Moment capacity, Mrd ";
            designDetail.reference = string.Empty;
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Moment_capacity.wmf";
            // This later assignment replaces the empty reference set above, so Mrd shows the
            // annexure reference.
            designDetail.reference = "Annexure A-2, A2.9";
            // The add order fixes the index: Mrd lands at 0, matching FlexDetails.Mrd.
            m_flexuralDesignDetails.Add(designDetail);
            designDetail.description = "Moment demand, Med";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Med.wmf";
            designDetail.reference = string.Empty;
            m_flexuralDesignDetails.Add(designDetail);
            designDetail.description = "Ratio K";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ratio_flexure_k.wmf";
            designDetail.reference = string.Empty;
            m_flexuralDesignDetails.Add(designDetail);
            designDetail.description = "Required steel reinforcement, As-req";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "As_req.wmf";
            designDetail.reference = string.Empty;
            m_flexuralDesignDetails.Add(designDetail);
            designDetail.description = "Provided steel reinforcement, As-eff";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Aria As_eff.wmf";
            designDetail.reference = string.Empty;
            m_flexuralDesignDetails.Add(designDetail);
            designDetail.description = "Factored resistance, Mr";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Factored_Mr.wmf";
            designDetail.reference = string.Empty;
            m_flexuralDesignDetails.Add(designDetail);
            designDetail.description = "Checking if As-eff is no less than As-req";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "As_eff vs As_req.wmf";
            designDetail.reference = string.Empty;
            m_flexuralDesignDetails.Add(designDetail);
        }

        private void CreateShearTorsionDesignDetails()
        {
            //General
            DesignDetail designDetail = new DesignDetail();
            // Fills the 32 shear and torsion descriptions in ShearTorsDetails order. Entries
            // without an equation set equationPath to empty, so a path left in the reused struct
            // from the previous entry does not carry over.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            dir = Path.Combine(dir, "Reports", "RCPEquationsIRC") + Path.DirectorySeparatorChar;
            designDetail.description = "Diameter of the shear steel reinforcement, phi_sv";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "phi_sv.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            // hasEquation false makes CreateRow print this description as text instead of an
            // image.
            designDetail.description = "Area of single shear reinforcement";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Spacing of transverse reinforcement, s";
            designDetail.reference = string.Empty;
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Area of shear reinforcement per unit length, Asw/s";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Asw_s.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Lever arm for RC section, z";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "z.wmf";
            designDetail.reference = "Art. 10.3.3";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Tensile steel reinforcement, Asl";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Asl.wmf";
            designDetail.reference = "Art. 10.3.2";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Effective wall thickness, tef";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "tef.wmf";
            designDetail.reference = "Art. 10.5.2";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Area enclosed by centerlines of connecting walls, Ak";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ak.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Design shear force, Ved";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ved.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Applied longitudinal axial force, Ned";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ned.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Applied torsion, Ted";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ted.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Factor K";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Factor K.wmf";
            designDetail.reference = "Art. 10.3.2";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Shear stress, niu_min";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "MIn Shear Stress.wmf";
            designDetail.reference = "Art. 10.3.2";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Mean compressive stress, sigma_cp";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "sigma_cp.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Ratio ro1";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "ro1.wmf";
            designDetail.reference = "Art. 10.3.2";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Shear resistance, Vrdc";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Vrdc.wmf";
            designDetail.reference = "Art. 10.3.2";
            m_shearTorsionDesignDetails.Add(designDetail);
            // Footing variant of Vrdc. CreateShearTorsionXRTable shows this description for
            // footing rows while still reading the Vrdc column.
            designDetail.description = "Shear resistance, Vrdc footing";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Vrdc_footing.wmf";
            designDetail.reference = "Art. 10.3.2";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Check if VRdc is no less than Ved";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ved_Vrdc.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Strength reduction factor for concrete cracked in shear, niu1";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "niu1.wmf";
            designDetail.reference = "Art. 10.3.3";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Coeficient taking account of the stress state in compression chord, alpha_cw";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "alpha_cw.wmf";
            designDetail.reference = "Art. 10.3.3";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Shear stress, Vedz";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Shear stress.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Angle of the concrete compressive truss inclination, theta";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "theta.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Shear resistance with shear reinforcement, Vrds";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Vrds.wmf";
            designDetail.reference = "Art. 10.3.3";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Max shear resistance with shear reinforcement, Vrdmax";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Vrdmax.wmf";
            designDetail.reference = "Art. 10.3.3";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Shear resistance with shear reinforcement, Vrd";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Vrd.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Check if Vrd is no less than Ved";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ved_Vrd.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Require steel reinforcement, As_req/s";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "As_req_Shear.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Provided steel reinforcement, As_prv/s";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "As_prv_Shear.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Check if As_prv/s is no less than As_req/s";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "As_prv vs As_req.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Strength reduction factor for concrete cracked for torsion, v";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "strength factor shear.wmf";
            designDetail.reference = "Art. 10.3.2";
            m_shearTorsionDesignDetails.Add(designDetail);
            designDetail.description = "Torsion resistance, Trdmax";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "TRdmax.wmf";
            designDetail.reference = "Art. 10.5.3";
            m_shearTorsionDesignDetails.Add(designDetail);
            // The last entry, index 31 (Ck_Ratio). Its row shows the result of Ted/TRdmax +
            // Ved/VRdmax <= 1, computed in CreateShearTorsionXRTable.
            designDetail.description = "Check if sum between Ted/TRdmax and Ved/VRdmax is no greater than 1";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Final Shear Check.wmf";
            designDetail.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(designDetail);
        }

        private void CreateCrackCtrlCheckingDetails()
        {
            //General
            DesignDetail designDetail = new DesignDetail();
            // Twelve crack-control descriptions in CrackCtrlCkDetails order. Its Es and Ec entries
            // use the same text as those in m_generalDetails but carry equation images here.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            dir = Path.Combine(dir, "Reports", "RCPEquationsIRC") + Path.DirectorySeparatorChar;
            designDetail.description = "Section height, h";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Moment under the Service Limit State, Msls";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Msls.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "User input of the max crack width, Wmax";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "wmax.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Stress in the main reinforcement, sigma_s";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "sigma_s.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Stress in concrete block, sigma_c";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "sigma_c.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Required bar spacing for crack control, s_req";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "s_req.wmf";
            designDetail.reference = "12.3.6";
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Provided bar spacing for crack control, s_prv";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "s_prov.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Check if s_req <= s_prov";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "check Ssreq_prov.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Max bar diameter for crack control, phi_smax";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "phi_smax.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Check if phi_sf <= phi_smax";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "check_phi_sf_smax.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Modulus of elasticity of reinforcement, Es";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Es.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
            designDetail.description = "Modulus of elasticity of concrete, Ec";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ec.wmf";
            designDetail.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(designDetail);
        }

        private void CreateGeneralDetails()
        {
            //General
            DesignDetail designDetail = new DesignDetail();
            // Fifteen material descriptions in GenDetails order. The flexure, shear and two-way
            // tables all reuse them for cap, strut and footing rows.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            dir = Path.Combine(dir, "Reports", "RCPEquationsIRC") + Path.DirectorySeparatorChar;
            //fck
            designDetail.description = "Caracteristic concrete compressive strength, fck";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "fck.wmf";
            designDetail.reference = string.Empty;
            m_generalDetails.Add(designDetail);
            //fctk
            designDetail.description = "Characteristic concrete tensile strength, fctk";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "fctk.wmf";
            designDetail.reference = string.Empty;
            m_generalDetails.Add(designDetail);
            //alpha
            designDetail.description = "Factor alpha";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "factor alpha.wmf";
            designDetail.reference = "Art. 6.4.2.8";
            m_generalDetails.Add(designDetail);
            //alpha_cc
            designDetail.description = "Factor alpha cc";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "factor alpha_cc.wmf";
            designDetail.reference = string.Empty;
            m_generalDetails.Add(designDetail);
            //gama_m
            designDetail.description = "Factor gama m";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "factor gama_m.wmf";
            designDetail.reference = "Art. 6.4.2.8";
            // Only this last assignment takes effect, so gama_m has no reference. The same holds
            // for fctd just below.
            designDetail.reference = string.Empty;
            m_generalDetails.Add(designDetail);
            //fctd
            designDetail.description = "Design concrete tensile strength, fctd";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "fctd.wmf";
            designDetail.reference = "Art. 10.3.1";
            designDetail.reference = string.Empty;
            m_generalDetails.Add(designDetail);
            //fcdS
            designDetail.description = "Design concrete compressive strength, fcdS";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "fcd_shear.wmf";
            designDetail.reference = "Art. 10.3.1";
            m_generalDetails.Add(designDetail);
            //fcd
            designDetail.description = "Design concrete compressive strength, fcd";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "fcd.wmf";
            designDetail.reference = "Art. 6.4.2.8";
            m_generalDetails.Add(designDetail);
            //fywk
            designDetail.description = "Characteristic steel strength, fywk";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "fywk.wmf";
            designDetail.reference = "Art. 10.3.3";
            m_generalDetails.Add(designDetail);
            //fyk
            designDetail.description = "Characteristitc steel strength, fyk";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "fyk.wmf";
            designDetail.reference = "Art. 6.4.2.8";
            m_generalDetails.Add(designDetail);
            //gamma s
            designDetail.description = "Factor gama s";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "factor gama_s.wmf";
            designDetail.reference = "Art. 6.4.2.8";
            m_generalDetails.Add(designDetail);
            //fywd
            designDetail.description = "Design strength of reinforcement to resist shear, fywd";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "fywd.wmf";
            designDetail.reference = "Art. 10.3.3";
            m_generalDetails.Add(designDetail);
            //fyd
            designDetail.description = "Design steel strength, fyd";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "fyd.wmf";
            designDetail.reference = "Art. 6.4.2.8";
            m_generalDetails.Add(designDetail);
            //Es
            designDetail.description = "Modulus of elasticity of reinforcement, Es";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_generalDetails.Add(designDetail);
            //Ec
            designDetail.description = "Modulus of elasticity of concrete, Ec";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_generalDetails.Add(designDetail);
        }

        private void CreateSectionGeomDetails()
        {
            //General
            DesignDetail designDetail = new DesignDetail();
            // Twelve geometry descriptions in SecGeomDetails order. h, b, c, the single-bar area,
            // the shear bar diameter, d and X are text rows without images.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            dir = Path.Combine(dir, "Reports", "RCPEquationsIRC") + Path.DirectorySeparatorChar;
            //h
            designDetail.description = "Section height, h";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_sectionGeomDetails.Add(designDetail);
            //b
            designDetail.description = "Section width, b";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_sectionGeomDetails.Add(designDetail);
            //c
            designDetail.description = "Clear cover, c";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_sectionGeomDetails.Add(designDetail);
            //phi_sf
            designDetail.description = "Diameter of the main steel reinforcement, phi_sf";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "diam_phi_sf.wmf";
            designDetail.reference = string.Empty;
            m_sectionGeomDetails.Add(designDetail);
            //As
            designDetail.description = "Area of single main reinforcement";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_sectionGeomDetails.Add(designDetail);
            //Areamainreinf
            designDetail.description = "Area of main reinforcement, As";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Aria As.wmf";
            designDetail.reference = string.Empty;
            m_sectionGeomDetails.Add(designDetail);
            //diamofshear
            designDetail.description = "Diameter of the shear steel reinforcement";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_sectionGeomDetails.Add(designDetail);
            //d
            designDetail.description = "Extreme compression fiber to centroid of tension reinforcement, d";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_sectionGeomDetails.Add(designDetail);
            //X
            designDetail.description = "Extreme compression fiber to neutral axis, X";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = "Annexure A-2, A2.9";
            m_sectionGeomDetails.Add(designDetail);
            //lambda
            designDetail.description = "Factor for rectangular stress distribution";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "factor lambda.wmf";
            designDetail.reference = "Annexure A-2, A2.9";
            m_sectionGeomDetails.Add(designDetail);
            //niu
            designDetail.description = "Factor for effective strength, n";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "factor niu.wmf";
            designDetail.reference = "Annexure A-2, A2.9";
            m_sectionGeomDetails.Add(designDetail);
            //rectstressblock
            designDetail.description = "Rectangular stress block height";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "rect stress block.wmf";
            designDetail.reference = "Annexure A-2, A2.9";
            m_sectionGeomDetails.Add(designDetail);
        }

        private void CreatePunchingShearCheckingDetails()
        {
            //General
            DesignDetail designDetail = new DesignDetail();
            // Thirteen punching-shear descriptions in PunchingShearCkDetails order. Ved.wmf, MIn
            // Shear Stress.wmf and Ved_Vrd.wmf are the same files the shear list uses, so the
            // metafile cache loads each once per generation.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            dir = Path.Combine(dir, "Reports", "RCPEquationsIRC") + Path.DirectorySeparatorChar;
            //U0
            designDetail.description = "Perimeter of the critical section, U0";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //d
            designDetail.description = "Average shear depth, d";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //X
            designDetail.description = "Length(X)";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //Z
            designDetail.description = "Width(Z)";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //A0
            designDetail.description = "Area within perimeter of critical section, A0";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //beta
            designDetail.description = "Factor accounting for effect of bending moment and axial load acting on loaded area, beta";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "betha_2W_shear.wmf";
            designDetail.reference = "10.4.3";
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //Ved
            designDetail.description = "Factored shear force, Ved";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ved.wmf";
            designDetail.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //vEd
            designDetail.description = "Shear stress, ved";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Shear Stress 2W.wmf";
            designDetail.reference = "10.4.3";
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //a
            designDetail.description = "Distance from the periphery of the column to the control perimeter considered, a";
            designDetail.hasEquation = false;
            designDetail.equationPath = string.Empty;
            designDetail.reference = "10.4.5";
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //K
            designDetail.description = "Ratio, K";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Factor K footing.wmf";
            designDetail.reference = "10.4.5";
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //vMin
            designDetail.description = "Shear stress, vmin";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "MIn Shear Stress.wmf";
            designDetail.reference = "10.4.5";
            m_TwoWayShearCheckingDetails.Add(designDetail);
            //vRd
            designDetail.description = "Punching shear resistance at any control perimeter, vrd";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Punching shear R.wmf";
            designDetail.reference = "10.4.5";
            m_TwoWayShearCheckingDetails.Add(designDetail);
            designDetail.description = "Check if shear stress is less that punching shear resistance at any control perimeter";
            designDetail.hasEquation = true;
            designDetail.equationPath = dir + "Ved_Vrd.wmf";
            designDetail.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(designDetail);
        }
        #endregion Design Detail

        #region CreateReportParameters
        /// <summary>
        /// Creates the eight option slots, fills each slot's selections, then builds one checked
        /// combo per slot and the matching report parameters. DataSource must already hold the
        /// DataSet from the constructor, because the strut, footing and POI lists are read from it.
        /// </summary>
        private void CreateReportParameters()
        {
            m_reportCBCKOptions = new List<OptionCK>()
            {
                new OptionCK(new List<Selection>()),
                new OptionCK(new List<Selection>()),
                new OptionCK(new List<Selection>()),
                new OptionCK(new List<Selection>()),
                new OptionCK(new List<Selection>()),
                new OptionCK(new List<Selection>()),
                new OptionCK(new List<Selection>()),
                new OptionCK(new List<Selection>())
            };
            // Each Init* call fills only its own slot. Every slot must be filled before the loop
            // below binds an editor to it.
            InitReportTypes((int)CkComboOptions.CapReportOptions);
            InitPOIList((int)CkComboOptions.CapPOIOptions);

            InitStrutList((int)CkComboOptions.StrutOptions);
            InitReportTypes((int)CkComboOptions.StrutReportOptions);
            InitPOIList((int)CkComboOptions.StrutPOIOptions);

            InitFootingList((int)CkComboOptions.FootingOptions);
            InitReportTypes((int)CkComboOptions.FootingReportOptions);
            InitPOIList((int)CkComboOptions.FootingPOIOptions);

            // cnt equals the list position, so editor i binds to slot i's selections and receives
            // the handlers registered under key i.
            int cnt = 0;
            foreach (OptionCK item in m_reportCBCKOptions)
            {
                item.OptCkCB = CreateCkCBEdit(cnt++);
            }

            // Parameters are added in the same slot order. The request handlers match
            // ParametersInformation entries to slots purely by position.
            SetParameters();
        }

        /// <summary>
        /// Replaces a report-type slot's options with three fixed entries, all checked. Their
        /// selection numbers 0-2 are the reportType that is later added to the table-slot offset.
        /// For example, footing "Two Way Shear" (2) leads to slot 6 + 2 = 8. Any other slot value
        /// leaves the list empty after the Clear.
        /// </summary>
        public void InitReportTypes(int repIndex)
        {
            m_reportCBCKOptions[repIndex].Selections.Clear();
            switch (repIndex)
            {
                case (int)CkComboOptions.CapReportOptions:
                case (int)CkComboOptions.StrutReportOptions:
                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection(0, "Flexural Design", true));
                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection(1, "Shear/Torsion", true));
                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection(2, "Cracking Control Checking", true));
                    break;
                case (int)CkComboOptions.FootingReportOptions:
                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection(0, "Flexural Design", true));
                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection(1, "One Way Shear", true));
                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection(2, "Two Way Shear", true));
                    break;
            }
        }

        private void InitStrutList(int repIndex)
        {
            m_reportCBCKOptions[repIndex].Selections.Clear();
            // Select() without a filter returns all rows. Numbering from 0 keeps selNumber equal
            // to the item position, which the code relies on when it indexes Items by selNumber.
            DataRow[] rows = ((DataSet)DataSource).Tables["StrutName"].Select();
            int cnt = 0;
            foreach (DataRow row in rows)
            {
                m_reportCBCKOptions[repIndex].Selections.Add(new Selection(cnt, row["SID"].ToString(), true));
                cnt++;
            }
        }

        /// <summary>
        /// Lists distinct POIs for the cap, strut or footing POI slot. Any slot other than 1 or 4
        /// is treated as footing: it reads tableName[6], then appends tableName[7] with the
        /// numbering continued, so a POI found in both footing tables appears twice. Example:
        /// flexure POIs {0, 5} and one-way POIs {5, 7} give selections 0:"0", 1:"5", 2:"5", 3:"7".
        /// </summary>
        private void InitPOIList(int repPOIOp)
        {
            m_reportCBCKOptions[repPOIOp].Selections.Clear();
            DataSet dataSource = ((DataSet)DataSource);
            int databaseTable = 0;
            long footingTable = 0;

            switch (repPOIOp)
            {
                case (int)CkComboOptions.CapPOIOptions:
                    databaseTable = 0;
                    break;
                case (int)CkComboOptions.StrutPOIOptions:
                    databaseTable = capStrutTableNr;
                    break;
                default:
                    databaseTable = capStrutTableNr * 2;
                    footingTable = 7;
                    break;
            }

            // ToTable(true, "POI") builds a one-column table of distinct values, so each POI
            // appears once per source table.
            DataRow[] pois = dataSource.Tables[tableName[databaseTable]].DefaultView
                .ToTable(true, "POI").Select();
            int cnt = 0;
            foreach (DataRow row in pois)
            {
                m_reportCBCKOptions[repPOIOp].Selections.Add(new Selection(cnt, row["POI"].ToString(), true));
                cnt++;
            }
            if ((int)CkComboOptions.FootingPOIOptions == repPOIOp)
            {
                pois = dataSource.Tables[tableName[footingTable]].DefaultView
                .ToTable(true, "POI").Select();
                foreach (DataRow row in pois)
                {
                    m_reportCBCKOptions[repPOIOp].Selections.Add(new Selection(cnt, row["POI"].ToString(), true));
                    cnt++;
                }
            }
        }

        /// <summary>
        /// Works like InitStrutList, but over the distinct FIDs in the FootingName table.
        /// </summary>
        private void InitFootingList(int repIndex)
        {
            m_reportCBCKOptions[repIndex].Selections.Clear();
            DataRow[] rows = ((DataSet)DataSource).Tables["FootingName"].Select();
            int cnt = 0;
            foreach (DataRow row in rows)
            {
                m_reportCBCKOptions[repIndex].Selections.Add(new Selection(cnt, row["FID"].ToString(), true));
                cnt++;
            }
        }

        /// <summary>
        /// Builds the checked combo for slot opt. It binds the combo to the slot's selections,
        /// shows selName and uses selNumber as the value, then fills the items and checks them all
        /// so every option starts selected. The two handlers are attached only after CheckAll, so
        /// that initial check does not pass through them.
        /// </summary>
        private CheckedComboBoxEdit CreateCkCBEdit(int opt)
        {
            CheckedComboBoxEdit cb = new CheckedComboBoxEdit();
            cb.Properties.NullText = NO_FILTER_TEXT;
            cb.Properties.DataSource = m_reportCBCKOptions[opt].Selections;
            cb.Properties.DisplayMember = "selName";
            cb.Properties.ValueMember = "selNumber";
            cb.Properties.SeparatorChar = ',';
            cb.Properties.DropDownRows = 20;
            cb.Properties.GetItems();
            cb.CheckAll();
            // Caption of the built-in select-all entry, matching the "[All]" text that the display
            // handler shows.
            cb.Properties.SelectAllItemCaption = ALL_FILTER_TEXT;
            cb.CustomDisplayText += this.CBTextEventHandlers[opt];
            cb.Click += this.CBClickEventHandlers[opt];
            cb.RefreshEditValue();
            cb.Refresh();
            return cb;
        }

        /// <summary>
        /// Adds one visible parameter per slot, in slot order. No value is set on these parameters
        /// here; the request handlers put the checked combos in place of their editors.
        /// </summary>
        private void SetParameters()
        {
            Parameter prmA = new Parameter();
            prmA.Name = "Cap Design Details";
            prmA.Description = "Cap Design Details ";
            prmA.Visible = true;
            this.Parameters.Add(prmA);
            this.RequestParameters = false;

            Parameter prmC = new Parameter();
            prmC.Name = "Cap POI Selection";
            prmC.Description = "Cap POI Selection ";
            prmC.Visible = true;
            this.Parameters.Add(prmC);
            this.RequestParameters = false;

            Parameter prm1E = new Parameter();
            prm1E.Name = "Strut Selection";
            prm1E.Description = "Strut Selection ";
            prm1E.Visible = true;
            this.Parameters.Add(prm1E);
            this.RequestParameters = false;

            Parameter prm1F = new Parameter();
            prm1F.Name = "Strut Design Details";
            prm1F.Description = "Strut Design Details ";
            prm1F.Visible = true;
            this.Parameters.Add(prm1F);
            this.RequestParameters = false;

            Parameter prm1G = new Parameter();
            prm1G.Name = "Strut POI Selection";
            prm1G.Description = "Strut POI Selection ";
            prm1G.Visible = true;
            this.Parameters.Add(prm1G);
            this.RequestParameters = false;

            Parameter prm2H = new Parameter();
            prm2H.Name = "Footing Selection";
            prm2H.Description = "Footing Selection ";
            prm2H.Visible = true;
            this.Parameters.Add(prm2H);
            this.RequestParameters = false;

            Parameter prm2B = new Parameter();
            prm2B.Name = "Footing Design Details";
            prm2B.Description = "Footing Design Details ";
            prm2B.Visible = true;
            this.Parameters.Add(prm2B);
            this.RequestParameters = false;

            Parameter prm2C = new Parameter();
            prm2C.Name = "Footing POI Selection";
            prm2C.Description = "Footing POI Selection ";
            prm2C.Visible = true;
            this.Parameters.Add(prm2C);
            this.RequestParameters = false;
        }
        #endregion CreateReportParameters

        #region RequestParameters
        /// <summary>
        /// Runs before the parameter panel appears and puts each slot's checked combo in place of
        /// the default editor, matched by position. Only the first editor, the cap report types, is
        /// moved 50 units to the right.
        /// </summary>
        private void CapDetailedXtraReports_ParametersRequestBeforeShow(object sender, ParametersRequestEventArgs e)
        {
            int cnt = 0;
            foreach (OptionCK item in m_reportCBCKOptions)
            {
                e.ParametersInformation[cnt].Editor = m_reportCBCKOptions[cnt].OptCkCB;
                if (cnt == (int)CkComboOptions.CapReportOptions)
                {
                    Point p = e.ParametersInformation[cnt].Editor.Location;
                    p.Offset(50, 0);
                    e.ParametersInformation[cnt].Editor.Location = p;
                }
                cnt++;
            }
        }

        /// <summary>
        /// On any parameter change, rebinds every combo to its slot's selections and rebuilds its
        /// items.
        /// </summary>
        private void CapDetailedXtraReports_ParametersRequestValueChanged(object sender, ParametersRequestValueChangedEventArgs e)
        {
            foreach (OptionCK item in m_reportCBCKOptions)
            {
                item.OptCkCB.Properties.DataSource = item.Selections;
                item.OptCkCB.Properties.GetItems();
            }
        }

        /// <summary>
        /// Submitting the panel is what generates the report body. The editors are reassigned
        /// first. GenerateReports then runs under a wait cursor, which the finally block restores
        /// even when generation throws.
        /// </summary>
        private void CapDetailedXtraReports_ParametersRequestSubmit(object sender, ParametersRequestEventArgs e)
        {
            int cnt = 0;
            foreach (OptionCK item in m_reportCBCKOptions)
            {
                e.ParametersInformation[cnt++].Editor = item.OptCkCB;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GenerateReports();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion RequestParameters

        #region Visiable Report methods

        /// <summary>
        /// Builds the flexure table for one result row: title, load-combination line, column
        /// header, then the materials, section-geometry and moment sections. report is the
        /// report-type slot (0 cap, 3 strut, 6 footing). It selects the title wording and the
        /// general-data table.
        /// </summary>
        private XRTable CreateFlexureXRTable(DataRow rowFlex, XRLabel labelPOI, int report)
        {
            // POIFlag 0 gives the minimum-moment title and any other value gives the
            // maximum-moment one. Convert.ToInt64 accepts either integer or real storage of the
            // flag, but throws on DBNull.
            string reportTitle = "Flexural design details" + (Convert.ToInt64(rowFlex["POIFlag"]) == 0 ?
                " for Minimus Moment" : " for Maximum Moment");
                 
            string stateSelection = "Controlling load combination " + rowFlex["Comb"].ToString();

            // capStrutTableNr * 2 is 6, the footing report slot. For footing rows the title
            // follows direction: DIR "X" maps POIFlag 0 or other to Right or Left, and any other
            // DIR maps to Bottom or Top.
            if (report == capStrutTableNr * 2)
            {
                if ("X" == rowFlex["DIR"].ToString())
                {
                    reportTitle = "Flexural design in x direction(" + ((Convert.ToInt64(rowFlex["POIFlag"]) == 0) ?
                " Right )" : " Left )");
                }
                else
                {
                    reportTitle = "Flexural design in z direction(" + ((Convert.ToInt64(rowFlex["POIFlag"]) == 0) ?
                " Bottom )" : " Top )");
                }
            }

            XRTable table = new XRTable();
            table.Borders = DevExpress.XtraPrinting.BorderSide.All;

            // BeginInit here is paired with the EndInit just before return, and every row is added
            // between the two calls.
            table.BeginInit();

            XRTableCell cell1a = new XRTableCell();
            cell1a.Text = reportTitle;
            SetTableTitleStyle(cell1a);
            cell1a.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // The title becomes a document-map bookmark nested under the POI heading label, so
            // each table appears in the navigation tree under its POI.
            cell1a.Bookmark = cell1a.Text;
            cell1a.BookmarkParent = labelPOI;

            XRTableRow tableRow1 = new XRTableRow();
            tableRow1.HeightF = RowHeight;
            tableRow1.Controls.Add(cell1a);
            table.Rows.Add(tableRow1);

            XRTableCell cell2 = new XRTableCell();
            cell2.Text = stateSelection;
            cell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            XRTableRow tableRow2 = new XRTableRow();
            tableRow2.HeightF = RowHeight;
            tableRow2.Controls.Add(cell2);
            table.Rows.Add(tableRow2);

            XRTableRow tableHeader = new XRTableRow();
            tableHeader = CreateHeaderTable();
            table.Rows.Add(tableHeader);

            DataSet dataSource = ((DataSet)DataSource);
            DataRow rowGen = null;
            // Footing rows read materials from FootingGenDataTable and other reports from the
            // cap/strut general table. In both cases only the first row is used.
            if (report == (int)CkComboOptions.FootingReportOptions)
            {
                rowGen = dataSource.Tables[FootingGeneralTableName].Rows[0];
            }
            else
            {
                rowGen = dataSource.Tables[GeneralTableName].Rows[0];
            }
            DataRow rowUnit = dataSource.Tables[UnitLabelTableName].Rows[0];
            string tableRelation = string.Empty;
            if (report == 0)
            {
                tableRelation = "CapFlexureShared";
            }
            else if ((int)CkComboOptions.StrutReportOptions == report)
            {
                tableRelation = "StrutFlexureShared";
            }
            if (report != (int)CkComboOptions.FootingReportOptions)
            {
                DataRow rowShared = rowFlex.GetChildRows(tableRelation)[0];
            }

            XRTableRow row;

            // Materials Header
            row = new XRTableRow();
            // Section header rows pass hasEquation false so their text shows, keep the bottom
            // border, and are left-aligned.
            row = CreateRow("Materials", "", "", "", Color.Gainsboro, false, "", true, true);
            table.Rows.Add(row);

            DesignDetail dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fck];
            // Rows with an empty description rely on the equation image alone. If that image file
            // is absent, the first cell of the row stays blank.
            row = CreateRow("", rowGen["fck"].ToString(), rowUnit["StressLFD"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fctk];
            row = CreateRow("", rowGen["fctk"].ToString(), rowUnit["StressLFD"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.Alpha];
            row = CreateRow("", rowGen["Alpha"].ToString(), "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.gama_m];
            row = CreateRow("", rowGen["gama_m"].ToString(), "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fcd];
            row = CreateRow(dummyDD.description, rowGen["fcd"].ToString(), rowUnit["StressLFD"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fyk];
            row = CreateRow(dummyDD.description, rowGen["fyk"].ToString(), rowUnit["StressLFD"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.gama_s];
            row = CreateRow(dummyDD.description, rowGen["gama_s"].ToString(), "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fyd];
            row = CreateRow(dummyDD.description, rowGen["fyd"].ToString(), rowUnit["StressLFD"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);


            // Section Geom
            row = CreateRow("Section geometry and proprierties", "", "", "", Color.Gainsboro, false, "", true, true);
            table.Rows.Add(row);

            // Cap (0) and footing (6) rows take this branch and strut rows take the else branch.
            // Both branches read the same twelve geometry columns from the result row.
            if (report == (int)CkComboOptions.FootingReportOptions || report == 0)
            {
                // This unboxing cast throws InvalidCastException unless column h holds a double,
                // for example when the database stores it as an integer.
                Double h = (double)rowFlex["h"];
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.h];
                row = CreateRow(dummyDD.description, rowFlex["h"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.b];
                row = CreateRow(dummyDD.description, rowFlex["b"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.c];
                row = CreateRow(dummyDD.description, rowFlex["c"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.phi_sf];
                row = CreateRow(dummyDD.description, rowFlex["Diamphisf"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.AOfSingleReinf];
                row = CreateRow(dummyDD.description, rowFlex["Areamainreinf"].ToString(), rowUnit["AreaMinor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.As];
                row = CreateRow(dummyDD.description, rowFlex["Area"].ToString(), rowUnit["AreaMinor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.DiamOfShear];
                row = CreateRow(dummyDD.description, rowFlex["diamofshear"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.d];
                row = CreateRow(dummyDD.description, rowFlex["d"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.X];
                row = CreateRow(dummyDD.description, rowFlex["X"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.lambda];
                row = CreateRow(dummyDD.description, rowFlex["Lambda"].ToString(), "", dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.niu];
                row = CreateRow(dummyDD.description, rowFlex["niu"].ToString(), "", dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.StressBlock];
                row = CreateRow(dummyDD.description, rowFlex["Rectstress"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
            }
            else
            {
                Double h = (double)rowFlex["h"];
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.h];
                row = CreateRow(dummyDD.description, rowFlex["h"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.b];
                row = CreateRow(dummyDD.description, rowFlex["b"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.c];
                row = CreateRow(dummyDD.description, rowFlex["c"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.phi_sf];
                row = CreateRow(dummyDD.description, rowFlex["Diamphisf"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.AOfSingleReinf];
                row = CreateRow(dummyDD.description, rowFlex["Areamainreinf"].ToString(), rowUnit["AreaMinor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.As];
                row = CreateRow(dummyDD.description, rowFlex["Area"].ToString(), rowUnit["AreaMinor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.DiamOfShear];
                row = CreateRow(dummyDD.description, rowFlex["diamofshear"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.d];
                row = CreateRow(dummyDD.description, rowFlex["d"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.X];
                row = CreateRow(dummyDD.description, rowFlex["X"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.lambda];
                row = CreateRow(dummyDD.description, rowFlex["Lambda"].ToString(), "", dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.niu];
                row = CreateRow(dummyDD.description, rowFlex["niu"].ToString(), "", dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.StressBlock];
                row = CreateRow(dummyDD.description, rowFlex["Rectstress"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
            }


            // Moment
            row = new XRTableRow();
            row = CreateRow("Moment capacity and demand", "", "", "", Color.Gainsboro, false, "", true, true);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.Mrd];
            row = CreateRow(dummyDD.description, rowFlex["Mrd"].ToString(), rowUnit["Moment"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.Med];
            row = CreateRow("", rowFlex["Med"].ToString(), rowUnit["Moment"].ToString(), dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.K];
            row = CreateRow(dummyDD.description, rowFlex["K"].ToString(), "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.As_req];
            double asreq = (double)rowFlex["Asreq"];
            row = CreateRow(dummyDD.description, asreq.ToString(), rowUnit["AreaMinor"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.As_prov];
            double asprv = (double)rowFlex["Asprv"];
            row = CreateRow(dummyDD.description, asprv.ToString(), rowUnit["AreaMinor"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.CkAsReqNoLThanAsProv];
            // Compares magnitudes, so rows whose areas carry a negative sign are still compared by
            // size. Asprv -1200 and Asreq -900 give 1200 >= 900, "OK". Equal magnitudes also pass.
            string asreqcomparison = Math.Abs((double)rowFlex["Asprv"]) >= Math.Abs((double)rowFlex["Asreq"]) ? "OK" : "NG";
            row = CreateRow(dummyDD.description, asreqcomparison, "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);

            // XRTable properties.
            table.LocationF = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
            // The table spans the printable width, the same width used by the page header and the
            // table titles.
            table.WidthF = PageWidth - Margins.Left - Margins.Right;

            table.EndInit();
            return table;
        }

        /// <summary>
        /// Builds the shear/torsion table, used for cap and strut shear and for footing one-way
        /// shear. Cap and strut rows get the full set of torsion checks. Footing rows get a shorter
        /// geometry block and end after the Vrdc check.
        /// </summary>
        private XRTable CreateShearTorsionXRTable(DataRow pRowShearTorsion, XRLabel labelPOI, int report)
        {
            string reportTitle = "Shear/torsion design details" + (Convert.ToInt64(pRowShearTorsion["POIFlag"]) == 0 ?
                " for Right" : " for Left");
            string stateSelection = "Controlling load combination " + pRowShearTorsion["Comb"].ToString();

            //affects the tile of the report
            if (report == 0 || report == 3)
            {
                // ShearTorsion 1 marks the maximum-shear case and 0 the maximum-torsion case. Any
                // other value keeps the plain title set above.
                if ((0 == Convert.ToInt64(pRowShearTorsion["ShearTorsion"]) ||
                    1 == Convert.ToInt64(pRowShearTorsion["ShearTorsion"])))
                    reportTitle = ((1 == Convert.ToInt64(pRowShearTorsion["ShearTorsion"])) ?
                        ("Maximum Shear Concurrent Torsion design details" + (Convert.ToInt64(pRowShearTorsion["POIFlag"]) == 0 ?
                        " for Right" : " for Left")) : ("Maximum Torsion Concurrent Shear design details" +
                        (Convert.ToInt64(pRowShearTorsion["POIFlag"]) == 0 ? " for Right" : " for Left")));
            }
            // Footing one-way titles follow DIR as in the flexure table: "X" gives Right or Left,
            // otherwise Bottom or Top.
            if (report == (int)CkComboOptions.FootingReportOptions)
            {
                if ("X" == pRowShearTorsion["DIR"].ToString())
                {
                    reportTitle = "One Way Shear design details" + (Convert.ToInt64(pRowShearTorsion["POIFlag"]) == 0 ?
                " for Right" : " for Left");
                }
                else
                {
                    reportTitle = "One Way Shear design details" + (Convert.ToInt64(pRowShearTorsion["POIFlag"]) == 0 ?
                " for Bottom" : " for Top");
                }
            }

            XRTable table = new XRTable();

            table.Borders = DevExpress.XtraPrinting.BorderSide.All;

            table.BeginInit();

            XRTableCell cell1a = new XRTableCell();
            cell1a.Text = reportTitle;
            SetTableTitleStyle(cell1a);
            cell1a.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell1a.Bookmark = cell1a.Text;
            cell1a.BookmarkParent = labelPOI;

            XRTableRow tableRow1 = new XRTableRow();
            tableRow1.HeightF = RowHeight;
            tableRow1.Controls.Add(cell1a);
            table.Rows.Add(tableRow1);

            XRTableCell cell2 = new XRTableCell();
            cell2.Text = stateSelection;
            cell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            XRTableRow tableRow2 = new XRTableRow();
            tableRow2.HeightF = RowHeight;
            tableRow2.Controls.Add(cell2);
            table.Rows.Add(tableRow2);

            XRTableRow tableHeader = new XRTableRow();
            tableHeader = CreateHeaderTable();
            table.Rows.Add(tableHeader);

            DataSet dataSource = ((DataSet)DataSource);
            DataRow rowGen = null;
            // Unlike the flexure table, this tests for cap or strut and sends everything else,
            // footing included, to FootingGenDataTable.
            if (report == 0 || (int)CkComboOptions.StrutReportOptions == report)
            {
                rowGen = dataSource.Tables[GeneralTableName].Rows[0];
            }
            else
            {
                rowGen = dataSource.Tables[FootingGeneralTableName].Rows[0];
            }
            DataRow rowUnit = dataSource.Tables[UnitLabelTableName].Rows[0];

            XRTableRow row = new XRTableRow();
            DesignDetail dummyDD = new DesignDetail();

            row = CreateRow("Materials", "", "", "", Color.Gainsboro, false, "", true, true);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fck];
            row = CreateRow("", rowGen["fck"].ToString(), rowUnit["StressLFD"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fctk];
            row = CreateRow("", rowGen["fctk"].ToString(), rowUnit["StressLFD"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.AlphaCC];
            row = CreateRow("", rowGen["Alpha"].ToString(), "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.gama_m];
            row = CreateRow("", rowGen["gama_m"].ToString(), "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fctd];
            row = CreateRow("", rowGen["fctd"].ToString(), rowUnit["StressLFD"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fcdS];
            row = CreateRow("", rowGen["fcd"].ToString(), rowUnit["StressLFD"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fywk];
            row = CreateRow("", rowGen["fywk"].ToString(), rowUnit["StressLFD"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.gama_s];
            row = CreateRow("", rowGen["gama_s"].ToString(), "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fywd];
            row = CreateRow("", rowGen["fywd"].ToString(), rowUnit["StressLFD"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.Es];
            row = CreateRow(dummyDD.description, rowGen["Es"].ToString(), rowUnit["StressLFD"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);

            row = CreateRow("Section geometry and properties", "", "", "", Color.Gainsboro, false, "", true, true);
            table.Rows.Add(row);

            // Cap/strut geometry includes stirrup data (phi_sv, spacing, Asw/s) and torsion
            // section data (tef, Ak). b and c are forced to text rows by passing hasEquation
            // false.
            if (report == 0 || (int)CkComboOptions.StrutReportOptions == report)
            {
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.h];
                row = CreateRow(dummyDD.description, pRowShearTorsion["h"].ToString(),
                    rowUnit["Minor"].ToString(), dummyDD.reference, Color.White,
                    dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.b];
                row = CreateRow(dummyDD.description, pRowShearTorsion["b"].ToString(), rowUnit["Minor"].ToString(),
                    dummyDD.reference, Color.White, false, "");
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.c];
                row = CreateRow(dummyDD.description, pRowShearTorsion["c"].ToString(),
                    rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, false, "");
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.phi_sf];
                row = CreateRow("", pRowShearTorsion["diam_phi_sf"].ToString(), rowUnit["Minor"].ToString(),
                    dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.phi_sv];
                row = CreateRow(dummyDD.description, pRowShearTorsion["phi_sv"].ToString(),
                    rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.AOfSingleShearReinf];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Area"].ToString(), rowUnit["AreaMinor"].ToString(),
                    dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Spacing];
                row = CreateRow(dummyDD.description, pRowShearTorsion["s"].ToString(), rowUnit["Minor"].ToString(),
                    dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Awss];
                // The unit is built as the AreaMinor label, a slash, then the Major label, giving
                // area per unit length.
                row = CreateRow(dummyDD.description, pRowShearTorsion["AreaShearReinfPerUnit"].ToString(),
                    rowUnit["AreaMinor"].ToString() + "/" + rowUnit["Major"].ToString(), dummyDD.reference,
                    Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.d];
                row = CreateRow(dummyDD.description, pRowShearTorsion["d"].ToString(),
                    rowUnit["Minor"].ToString(), dummyDD.reference, Color.White,
                    dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.z];
                row = CreateRow(dummyDD.description, pRowShearTorsion["z"].ToString(),
                    rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Asl];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Asl"].ToString(), rowUnit["AreaMinor"].ToString(),
                    dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.tef];
                row = CreateRow(dummyDD.description, pRowShearTorsion["tef"].ToString(),
                    rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Ak];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Ak"].ToString(), rowUnit["Area"].ToString(),
                    dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
            }
            else if ((int)CkComboOptions.FootingReportOptions == report)
            {
                // Footing geometry prints h without a unit and reads the width from column bw
                // instead of b.
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.h];
                row = CreateRow(dummyDD.description, pRowShearTorsion["h"].ToString(),
                    "", dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.b];
                row = CreateRow(dummyDD.description, pRowShearTorsion["bw"].ToString(), rowUnit["Minor"].ToString(),
                    dummyDD.reference, Color.White, false, "");
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.c];
                row = CreateRow(dummyDD.description, pRowShearTorsion["c"].ToString(),
                    rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, false, "");
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.phi_sf];
                row = CreateRow("", pRowShearTorsion["diam_phi_sf"].ToString(), rowUnit["Minor"].ToString(),
                    dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.d];
                row = CreateRow(dummyDD.description, pRowShearTorsion["d"].ToString(),
                    rowUnit["Minor"].ToString(), dummyDD.reference, Color.White,
                    dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
            }

            row = CreateRow("Shear and torsion capacity and demand", "", "", "", Color.Gainsboro, false, "", true, true);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Ved];
            row = CreateRow(dummyDD.description, pRowShearTorsion["Ved"].ToString(),
                rowUnit["Force"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(row);

            // Axial force and torsion rows appear only for cap and strut.
            if (report == 0 || (int)CkComboOptions.StrutReportOptions == report)
            {
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Ned];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Ned"].ToString(),
                    rowUnit["Force"].ToString(), dummyDD.reference, Color.White,
                    dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Ted];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Ted"].ToString(),
                    rowUnit["Moment"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
            }

            // K and niu_min appear for every report type, footing included.
            dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.K];
            row = CreateRow(dummyDD.description, pRowShearTorsion["K"].ToString(), "",
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);
            dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vmin];
            row = CreateRow(dummyDD.description, pRowShearTorsion["niu_min"].ToString(),
                rowUnit["Stress"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(row);

            if (report == 0 || (int)CkComboOptions.StrutReportOptions == report)
            {
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.sigma_cp];
                row = CreateRow(dummyDD.description, pRowShearTorsion["sigma_cp"].ToString(),
                    rowUnit["Stress"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
            }

            dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.ro1];
            row = CreateRow(dummyDD.description, pRowShearTorsion["ro1"].ToString(), "", dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(row);

            if (report == 0 || (int)CkComboOptions.StrutReportOptions == report)
            {
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vrdc];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Vrdc"].ToString(),
                    rowUnit["Force"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
            }
            else
            {
                // Footing rows use the Vrdcf description but read the same Vrdc column.
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vrdcf];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Vrdc"].ToString(), rowUnit["Force"].ToString(),
                    dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
            }

            dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.CkVrdcNoLThanVed];
            // Plain comparison: "OK" when Vrdc is at least Ved, so equal values pass. Both casts
            // need columns stored as doubles.
            string vrdcvedcomparison = (double)pRowShearTorsion["Vrdc"] >= (double)pRowShearTorsion["Ved"] ?
                "OK" : "NG";
            row = CreateRow("", vrdcvedcomparison, "",
                dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(row);

            if (report == 0 || (int)CkComboOptions.StrutReportOptions == report)
            {
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.niu1];
                row = CreateRow(dummyDD.description, pRowShearTorsion["niu1"].ToString(), "",
                    dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.alpha_cw];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Alpha_cw"].ToString(), "",
                    dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vedz];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Vedz"].ToString(), rowUnit["Stress"].ToString(),
                    dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Theta];
                row = CreateRow(dummyDD.description, pRowShearTorsion["theta"].ToString(), "Deg", dummyDD.reference,
                    Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vrds];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Vrds"].ToString(),
                    rowUnit["Force"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vrdmax];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Vrdmax"].ToString(),
                    rowUnit["Force"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vrd];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Vrd"].ToString(),
                    rowUnit["Force"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.CkVrdNoLThanVed];
                string vrdvedcomparison = (double)pRowShearTorsion["Vrd"] >= (double)pRowShearTorsion["Ved"] ?
                    "OK" : "NG";
                row = CreateRow("", vrdvedcomparison, "",
                    dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.As_reqs];
                row = CreateRow(dummyDD.description, pRowShearTorsion["AsReq"].ToString(),
                    rowUnit["AreaMinor"].ToString() + "/" + rowUnit["Major"].ToString(), dummyDD.reference,
                    Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.As_prvs];
                row = CreateRow(dummyDD.description, pRowShearTorsion["As_prv"].ToString(),
                    rowUnit["AreaMinor"].ToString() + "/" + rowUnit["Major"].ToString(),
                    dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Ck_AsPrv_NoLThan_AsReq];
                string asreqasprvcomparison = (double)pRowShearTorsion["As_prv"] >= (double)pRowShearTorsion["AsReq"] ?
                    "OK" : "NG";
                row = CreateRow(dummyDD.description, asreqasprvcomparison, "",
                    dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.v];
                row = CreateRow(dummyDD.description, pRowShearTorsion["v"].ToString(), "",
                    dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Trdmax];
                row = CreateRow(dummyDD.description, pRowShearTorsion["Trdmax"].ToString(), "",
                    dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
                dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Ck_Ratio];
                // Interaction check. Ted 20 over Trdmax 80 is 0.25, and Ved 300 over Vrdmax 500 is
                // 0.6, so the sum 0.85 <= 1 gives "OK". A zero Trdmax or Vrdmax makes a term
                // infinite or NaN; either compares false and gives "NG".
                string tverationcomparison = ((double)pRowShearTorsion["Ted"] / (double)pRowShearTorsion["Trdmax"] +
                    (double)pRowShearTorsion["Ved"] / (double)pRowShearTorsion["Vrdmax"]) <= 1.0 ?
                    "OK" : "NG";
                row = CreateRow("", tverationcomparison, "",
                    dummyDD.reference, Color.White, dummyDD.hasEquation,
                    dummyDD.equationPath);
                table.Rows.Add(row);
            }

            // XRTable properties.
            table.LocationF = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            table.EndInit();
            return table;
        }

        /// <summary>
        /// Builds the crack-control table for one serviceability row. Its section block lists
        /// width, height, d, reinforcement area, X, bar diameter and both moduli, followed by the
        /// moment, stresses, spacing and bar-diameter checks.
        /// </summary>
        private XRTable CreateCrackControlXRTable(DataRow pRowCrackControl, XRLabel labelPOI, int report)
        {
            string reportTitle = "Cracking control checking details" + (Convert.ToInt64(pRowCrackControl["POIFlag"]) == 0 ?
                " for Bottom" : " for Top");
            string stateSelection = "Controlling load combination of Service Limit State (SLS) " + pRowCrackControl["CombSLS"].ToString();

            // For footing rows (slot 6), the title names the direction as in the flexure table,
            // and the combination line drops the SLS wording.
            if (report == capStrutTableNr * 2)
            {
                if ("X" == pRowCrackControl["DIR"].ToString())
                {
                    reportTitle = "Cracking control checking details in x direction(" + ((Convert.ToInt64(pRowCrackControl["POIFlag"]) == 0) ?
                " Right)" : " Left)");
                }
                else
                {
                    reportTitle = "Cracking control checking details in z direction(" + ((Convert.ToInt64(pRowCrackControl["POIFlag"]) == 0) ?
                " Bottom)" : " Top)");
                }
                stateSelection = "Controlling load combination " + pRowCrackControl["CombSLS"].ToString();
            }

            XRTable table = new XRTable();

            table.Borders = DevExpress.XtraPrinting.BorderSide.All;

            table.BeginInit();

            XRTableCell cell = new XRTableCell();
            cell.Text = reportTitle;
            SetTableTitleStyle(cell);
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell.Bookmark = cell.Text;
            cell.BookmarkParent = labelPOI;

            XRTableRow row = new XRTableRow();
            row.HeightF = RowHeight;
            row.Controls.Add(cell);
            table.Rows.Add(row);

            XRTableCell cell2 = new XRTableCell();
            cell2.Text = stateSelection;
            cell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            XRTableRow row2 = new XRTableRow();
            row2.HeightF = RowHeight;
            row2.Controls.Add(cell2);
            table.Rows.Add(row2);

            XRTableRow row3Header = new XRTableRow();
            row3Header = CreateHeaderTable();
            table.Rows.Add(row3Header);

            DataSet dataSource = ((DataSet)DataSource);
            // d and X below come from the first row of tableName[report], the component's flexure
            // table (slot 0, 3 or 6), rather than from pRowCrackControl.
            DataRow rowFlex = dataSource.Tables[tableName[report]].Rows[0];
            DataRow rowGen = dataSource.Tables[GeneralTableName].Rows[0];
            DataRow rowUnit = dataSource.Tables[UnitLabelTableName].Rows[0];

            XRTableRow tableRow;
            // Section Geom

            tableRow = CreateRow("Section geometry and properties", "", "", "", Color.Gainsboro, false, "", true, true);
            table.Rows.Add(tableRow);

            DesignDetail dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.b];
            tableRow = CreateRow(dummyDD.description, pRowCrackControl["b"].ToString(),
                rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, false, "");
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.h];
            tableRow = CreateRow(dummyDD.description, pRowCrackControl["H"].ToString(),
                rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.d];
            tableRow = CreateRow(dummyDD.description, rowFlex["d"].ToString(),
                rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Asl];
            tableRow = CreateRow(dummyDD.description, pRowCrackControl["Areamainreinf"].ToString(),
                rowUnit["AreaMinor"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.X];
            tableRow = CreateRow(dummyDD.description, rowFlex["X"].ToString(),
                rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.phi_sf];
            tableRow = CreateRow("", pRowCrackControl["Diamphisf"].ToString(),
                rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.Es];
            tableRow = CreateRow(dummyDD.description, pRowCrackControl["Es"].ToString(), rowUnit["Stress"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.Ec];
            tableRow = CreateRow(dummyDD.description, pRowCrackControl["Ec"].ToString(), rowUnit["Stress"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.Msls];
            tableRow = CreateRow(dummyDD.description, pRowCrackControl["Msls"].ToString(), rowUnit["Moment"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.Wmax];
            // The Wmax, sigma_s and sigma_c rows pass an empty description and show only their
            // equation image.
            tableRow = CreateRow("", pRowCrackControl["w_max"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.sigma_s];
            tableRow = CreateRow("", pRowCrackControl["sigma_s"].ToString(), rowUnit["Stress"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.sigma_c];
            tableRow = CreateRow("", pRowCrackControl["sigma_c"].ToString(), rowUnit["Stress"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.S_req];
            tableRow = CreateRow("", ((double)pRowCrackControl["S_Req"] < 0) ? "***" :
                    pRowCrackControl["S_req"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.S_prv];
            tableRow = CreateRow(dummyDD.description, pRowCrackControl["S_Prov"].ToString(), rowUnit["Minor"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.CkS_prvNoGThanS_req];
            string sreqsprovcomparison = (double)pRowCrackControl["S_prov"] < (double)pRowCrackControl["S_req"] ?
                "OK" : "NG";
            tableRow = CreateRow(dummyDD.description, sreqsprovcomparison, "", dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.phi_smax];
            tableRow = CreateRow(dummyDD.description, pRowCrackControl["Phi_Max"].ToString(), rowUnit["Minor"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.CkPhi_SfNGThanPhi_Smax];
            // "OK" when the bar diameter does not exceed the maximum diameter; equal values pass.
            string phimaxsphicomparison = (double)pRowCrackControl["Diamphisf"] <= (double)pRowCrackControl["Phi_Max"] ?
                "OK" : "NG";
            tableRow = CreateRow(dummyDD.description, phimaxsphicomparison, "", dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);

            // XRTable properties.
            table.LocationF = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            table.EndInit();
            return table;
        }

        /// <summary>
        /// Builds the punching-shear table for one footing row. The title and combination line do
        /// not depend on report, and no section header rows are added.
        /// </summary>
        private XRTable CreateTwoWayShearControlXRTable(DataRow pRowPunchingShearControl, XRLabel labelPOI, int report)
        {
            string reportTitle = "Two Way Shear Checking details";
            string stateSelection = "Controlling load combination " + pRowPunchingShearControl["CombSLS"].ToString();

            XRTable table = new XRTable();

            table.Borders = DevExpress.XtraPrinting.BorderSide.All;

            table.BeginInit();

            XRTableCell cell = new XRTableCell();
            cell.Text = reportTitle;
            SetTableTitleStyle(cell);
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell.Bookmark = cell.Text;
            cell.BookmarkParent = labelPOI;

            XRTableRow row = new XRTableRow();
            row.HeightF = RowHeight;
            row.Controls.Add(cell);
            table.Rows.Add(row);

            XRTableCell cell2 = new XRTableCell();
            cell2.Text = stateSelection;
            cell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            XRTableRow row2 = new XRTableRow();
            row2.HeightF = RowHeight;
            row2.Controls.Add(cell2);
            table.Rows.Add(row2);

            XRTableRow row3Header = new XRTableRow();
            row3Header = CreateHeaderTable();
            table.Rows.Add(row3Header);

            DataSet dataSource = ((DataSet)DataSource);
            DataRow rowFlex = null;
            // Materials come from the first FootingGenDataTable row, and the reinforcement area
            // comes from the first FootingShearFlexCommonTable row.
            rowFlex = dataSource.Tables[FootingGeneralTableName].Rows[0];
            DataRow rowUnit = dataSource.Tables[UnitLabelTableName].Rows[0];
            DataRow rowPunchShearShared = dataSource.Tables[FootingShearFlexureCommonTableName].Rows[0];

            XRTableRow tableRow = new XRTableRow();

            DesignDetail dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fck];
            tableRow = CreateRow("", rowFlex["fck"].ToString(), rowUnit["StressLFD"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.Alpha];
            tableRow = CreateRow("", rowFlex["Alpha"].ToString(), "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.gama_m];
            tableRow = CreateRow("", rowFlex["gama_m"].ToString(), "", dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fcd];
            tableRow = CreateRow("", rowFlex["fcd"].ToString(), rowUnit["StressLFD"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fyk];
            tableRow = CreateRow("", rowFlex["fyk"].ToString(), rowUnit["StressLFD"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.gama_s];
            tableRow = CreateRow("", rowFlex["gama_s"].ToString(), "", dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.fyd];
            tableRow = CreateRow("", rowFlex["fyd"].ToString(), rowUnit["StressLFD"].ToString(),
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.As];
            tableRow = CreateRow(dummyDD.description, rowPunchShearShared["Areamainreinf"].ToString(),
                rowUnit["AreaMinor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.Es];
            tableRow = CreateRow(dummyDD.description, rowFlex["Es"].ToString(), rowUnit["StressLFD"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_generalDetails[(int)GenDetails.Ec];
            tableRow = CreateRow(dummyDD.description, rowFlex["Ec"].ToString(), rowUnit["StressLFD"].ToString(), dummyDD.reference,
                Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);

            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.U0];
            tableRow = CreateRow(dummyDD.description, pRowPunchingShearControl["U_zero"].ToString(),
                rowUnit["Major"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.d];
            tableRow = CreateRow(dummyDD.description, pRowPunchingShearControl["d"].ToString(),
                rowUnit["Minor"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.X];
            tableRow = CreateRow(dummyDD.description, pRowPunchingShearControl["X"].ToString(),
                rowUnit["Major"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.Z];
            tableRow = CreateRow(dummyDD.description, pRowPunchingShearControl["Z"].ToString(),
                rowUnit["Major"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.A0];
            tableRow = CreateRow(dummyDD.description, pRowPunchingShearControl["A_zero"].ToString(),
                rowUnit["Area"].ToString(), dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.beta];
            tableRow = CreateRow("", pRowPunchingShearControl["beta"].ToString(), "",
                dummyDD.reference, Color.White, dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.Ved];
            tableRow = CreateRow(dummyDD.description, pRowPunchingShearControl["Ved"].ToString(),
                rowUnit["Force"].ToString(), dummyDD.reference, Color.White, false, "");
            table.Rows.Add(tableRow);
            // Read before its row is built so that the final comparison can use it. The cast needs
            // ShearStress stored as a double.
            double vvalueshear = (double)pRowPunchingShearControl["ShearStress"];
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.shearStress];
            tableRow = CreateRow("", pRowPunchingShearControl["ShearStress"].ToString(),
                rowUnit["StressLFD"].ToString(), dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.a];
            tableRow = CreateRow("", pRowPunchingShearControl["a"].ToString(),
                rowUnit["Minor"].ToString(), dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.k];
            tableRow = CreateRow("", pRowPunchingShearControl["k"].ToString(),
                "", dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(tableRow);
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.Vmin];
            tableRow = CreateRow("", pRowPunchingShearControl["Vmin"].ToString(),
                rowUnit["StressLFD"].ToString(), dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);
            double fvrd = (double)pRowPunchingShearControl["Vrd"];
            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.Vrd];
            tableRow = CreateRow("", pRowPunchingShearControl["Vrd"].ToString(),
                rowUnit["StressLFD"].ToString(), dummyDD.reference, Color.White,
                dummyDD.hasEquation, dummyDD.equationPath);
            table.Rows.Add(tableRow);

            dummyDD = (DesignDetail)m_TwoWayShearCheckingDetails[(int)PunchingShearCkDetails.Ck_ShearStressLessThanVrd];
            // "OK" when shear stress is at most Vrd. For example, 0.8 against 1.1 passes and 1.2
            // against 1.1 gives "NG".
            string vvalueverdifcomparison = vvalueshear <= fvrd ?
                "OK" : "NG";
            tableRow = CreateRow("", vvalueverdifcomparison, "",
                dummyDD.reference, Color.White, dummyDD.hasEquation,
                dummyDD.equationPath);
            table.Rows.Add(tableRow);

            // XRTable properties.
            table.LocationF = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            table.EndInit();
            return table;
        }
        #endregion Visiable Report methods

        #region XRTable methods

        /// <summary>
        /// Shared look for data cells: 10 pt Times New Roman, centered, KeepTogether. Because it
        /// sets MiddleCenter, CreateRow sets the first cell's alignment only after calling it.
        /// </summary>
        private void SetRowCellStyle(XRTableCell cell)
        {
            cell.Font = new Font("Times New Roman", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cell.StylePriority.UseBackColor = false;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseFont = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.KeepTogether = true;
        }

        /// <summary>
        /// Builds one four-cell data row (description or equation image, value, unit, reference)
        /// with the same weights as CreateHeaderTable. borderAtBottom false switches the cells to
        /// left, top and right borders. middleLeft left-aligns the first cell and keeps the image
        /// at the cell origin instead of shifting it right.
        /// </summary>
        private XRTableRow CreateRow(string description, string value, string unit, string reference, Color backColor, bool hasEquation, string eqPath, bool borderAtBottom = true, bool middleLeft = false)
        {
            XRTableRow row = new XRTableRow();
            row.HeightF = RowHeight;

            // First Cell
            XRTableCell cell1 = new XRTableCell();
            if (hasEquation)
            {
                XRPictureBox picFO = new XRPictureBox();

                // A path that does not exist adds nothing, so the cell gets neither the image nor
                // the description text.
                if (File.Exists(eqPath))
                {
                    Metafile wmfFO = null;
                    try
                    {
                        // Cache lookup by path. The first request for a file throws
                        // KeyNotFoundException, and the catch loads the metafile and stores it, so
                        // later rows reuse the same object.
                        wmfFO = (Metafile)m_wmfDictionary[eqPath];
                    }
                    catch (KeyNotFoundException)
                    {
                        wmfFO = new Metafile(eqPath);
                        m_wmfDictionary[eqPath] = wmfFO;
                    }

                    picFO.Image = wmfFO;
                    picFO.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    // Sizes the picture to the new cell's current size. AutoSize below then lets
                    // the image set its own size.
                    picFO.SizeF = cell1.SizeF;
                    if (!middleLeft)
                    {
                        // Shifts the picture right by half the cell width, for example 50 for a
                        // cell 100 wide.
                        picFO.LocationF = new PointF(cell1.WidthF / 2.0f, 0);
                    }
                    picFO.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
                    cell1.Controls.Add(picFO);
                }
            }
            else
            {
                cell1.Text = description;
            }
            cell1.BackColor = backColor;
            cell1.Weight = 3.65;
            cell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;

            // When borderAtBottom is false, the first cell's left and bottom borders are replaced
            // by left, top and right.
            if (!borderAtBottom)
            {
                cell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            }

            SetRowCellStyle(cell1);
            if (middleLeft)
            {
                cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            else
            {
                cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            }
            row.Cells.Add(cell1);

            // Second Cell
            XRTableCell cell2 = new XRTableCell();
            cell2.Text = value;
            cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell2.BackColor = backColor;
            cell2.Weight = 0.85;
            if (!borderAtBottom)
            {
                cell2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            }
            SetRowCellStyle(cell2);
            row.Cells.Add(cell2);

            // Third Cell
            XRTableCell cell3 = new XRTableCell();
            cell3.Text = unit;
            cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell3.BackColor = backColor;
            cell3.Weight = 0.85;
            if (!borderAtBottom)
            {
                cell3.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            }
            SetRowCellStyle(cell3);
            row.Cells.Add(cell3);

            // Forth cell
            XRTableCell cell4 = new XRTableCell();
            cell4.Text = reference;
            cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell4.BackColor = backColor;
            cell4.Weight = 0.85;
            if (!borderAtBottom)
            {
                cell4.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
            }
            SetRowCellStyle(cell4);
            row.Cells.Add(cell4);

            return row;
        }

        /// <summary>
        /// Builds the page header first, then all six description lists. The lists are appended to,
        /// never cleared, so this is meant to run once per report object. A second run adds another
        /// header table and a second copy of every list.
        /// </summary>
        private void CreateFixedReportsDetails()
        {
            CreatePageHeader();
            CreateGeneralDetails();
            CreateSectionGeomDetails();
            CreateFlexuralDesignDetails();
            CreateShearTorsionDesignDetails();
            CreateCrackCtrlCheckingDetails();
            CreatePunchingShearCheckingDetails();
        }

        /// <summary>
        /// Entry point after construction: builds the parameter combos, then the fixed content.
        /// Call it before ShowReport, because submitting the parameters generates tables that index
        /// the description lists.
        /// </summary>
        public void CreateReport()
        {
            CreateReportParameters();
            CreateFixedReportsDetails();
        }
        #endregion XRTable methods

        #region Show Report
        /// <summary>
        /// Starts the idle timer, then opens the ribbon preview for this report through
        /// ReportPrintTool.
        /// </summary>
        public void ShowReport()
        {
            StartIdle();

            var tool = new ReportPrintTool(this);
            tool.ShowRibbonPreview();
        }

        //Timer for the live update of the parameters
        Timer m_timer = new Timer();

        /// <summary>
        /// Raises Application.Idle every 300 ms from a Windows Forms timer, so on the UI thread.
        /// Each call attaches one more Tick handler, so calling it twice raises Idle twice per
        /// tick.
        /// </summary>
        public void StartIdle()
        {
            m_timer.Interval = 300;
            m_timer.Tick += (o, s) =>
            {
                Application.RaiseIdle(EventArgs.Empty);
            };
            m_timer.Start();
        }
        #endregion

        #region GenerateReport
        /// <summary>
        /// Regenerates the report body from the current check states. Each selection is captured as
        /// a parenthesised list, where "()" means nothing checked. Cap needs POIs only, while strut
        /// and footing need both POIs and names. Old generated bands are removed first. Then each
        /// collected ReportComponent becomes a DetailReportBand holding one DetailBand of its own
        /// height, in list order.
        /// </summary>
        private void GenerateReports()
        {
            m_strCapSelectedPOIs = GetSelectedOptions(1);
            m_strStrutSelectedPOIs = GetSelectedOptions(4);
            m_strFootingSelectedPOIs = GetSelectedOptions(7);
            m_strStrutSelectedNames = GetSelectedNames(2);
            m_strFootingSelectedNames = GetSelectedNames(5);
            List<ReportComponent> tableList = new List<ReportComponent>();
            // Must come before band creation; otherwise the previous generation's bands would stay
            // in front of the new ones.
            ResetBands();

            //Create the report
            if (m_strCapSelectedPOIs != "()")
            {
                // Cap has no name combo, so component -1 sends CreateDesignDetailsReport down its
                // single-level branch.
                CreateDesignDetailsReport("Cap Design Details", -1, (int)CkComboOptions.CapReportOptions, tableList);
            }
            if (m_strStrutSelectedPOIs != "()" && m_strStrutSelectedNames != "()")
            {
                CreateDesignDetailsReport("Strut Design Details", (int)CkComboOptions.StrutOptions,
                    (int)CkComboOptions.StrutReportOptions, tableList);
            }
            if (m_strFootingSelectedPOIs != "()" && m_strFootingSelectedNames != "()")
            {
                CreateDesignDetailsReport("Footing Design Details", (int)CkComboOptions.FootingOptions,
                    (int)CkComboOptions.FootingReportOptions, tableList);
            }

            foreach (ReportComponent table in tableList)
            {
                // Giving each heading or table its own band lets it keep its own height and
                // page-break setting.
                DetailReportBand report = new DetailReportBand();
                DetailBand band = new DetailBand();
                band.HeightF = table.size;
                band.Controls.Add(table.control);
                if (table.pageBreak)
                {
                    // A true pageBreak makes this item start on a new page.
                    band.PageBreak = PageBreak.BeforeBand;
                }
                else
                {
                    band.PageBreak = PageBreak.None;
                }
                report.Bands.Add(band);
                Bands.Add(report);
                if (table.pageBreak || IsCrossbandControl)
                {
                    band.PageBreak = PageBreak.BeforeBand;
                }
            }
        }

        /// <summary>
        /// Joins the selName of each checked item into "(a,b,c)" without quotes. For example, POIs
        /// 0 and 12.5 checked give "(0,12.5)", and none checked gives "()". The result goes
        /// straight into a DataTable filter as POI IN (0,12.5). Items are indexed by selNumber, so
        /// selNumber must equal the item position.
        /// </summary>
        private string GetSelectedOptions(int repPOIOp)
        {
            string strCapSelectedOptions = "(";
            bool firstChecked = true;
            foreach (Selection option in m_reportCBCKOptions[repPOIOp].Selections)
            {
                if (m_reportCBCKOptions[repPOIOp].OptCkCB.Properties.Items[option.selNumber].CheckState == CheckState.Checked)
                {
                    if (firstChecked)
                    {
                        firstChecked = false;
                        strCapSelectedOptions = "(" + option.selName;
                    }
                    else
                    {
                        strCapSelectedOptions += "," + option.selName;
                    }
                }
            }
            strCapSelectedOptions += ")";
            return strCapSelectedOptions;
        }

        /// <summary>
        /// Same walk as GetSelectedOptions, but every name is wrapped in single quotes: S1 and S2
        /// give ('S1','S2'), and none checked gives "()".
        /// </summary>
        private string GetSelectedNames(int repPOIOp)
        {
            string strCapSelectedOptions = "(";
            bool firstChecked = true;
            foreach (Selection option in m_reportCBCKOptions[repPOIOp].Selections)
            {
                if (m_reportCBCKOptions[repPOIOp].OptCkCB.Properties.Items[option.selNumber].CheckState == CheckState.Checked)
                {
                    if (firstChecked)
                    {
                        firstChecked = false;
                        strCapSelectedOptions = "(" + "'" + option.selName + "'";
                    }
                    else
                    {
                        strCapSelectedOptions += ",'" + option.selName + "'";
                    }
                }
            }
            strCapSelectedOptions += ")";
            return strCapSelectedOptions;
        }

        /// <summary>
        /// Clears the metafile cache, removes every band including generated ones, and re-adds the
        /// six designer bands so that their contents, such as the page header in TopMargin, carry
        /// over. GC.Collect then forces a garbage collection after those references have been
        /// dropped.
        /// </summary>
        private void ResetBands()
        {
            if (m_wmfDictionary != null)
            {
                m_wmfDictionary.Clear();
            }
            Bands.Clear();
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin,
                this.PageHeader, this.ReportHeader, this.DetailReport });
            GC.Collect();
        }

        /// <summary>
        /// Adds a section heading, then one heading per checked report type, each followed by its
        /// tables. Strut and footing add a level: every name in the name list, checked or not, gets
        /// its own heading. Unchecked names end up with no tables, because the row filter admits
        /// only checked names.
        /// </summary>
        private void CreateDesignDetailsReport(string repName, int component, int report, List<ReportComponent> tableList)
        {
            XRLabel label = new XRLabel();
            label.Text = repName;
            SetTitleStyle(label);
            label.Bookmark = label.Text;

            if (AtLeastOneCheckOnReports(report))
            {
                // The section heading is four rows high and is added only when at least one report
                // type is checked.
                tableList.Add(new ReportComponent(label, RowHeight * 4));
            }

            if ((int)CkComboOptions.StrutOptions == component ||
                (int)CkComboOptions.FootingOptions == component)
            {
                foreach (Selection location in m_reportCBCKOptions[component].Selections)
                {
                    XRLabel labelLoc = new XRLabel();
                    labelLoc.Text = location.selName;
                    SetReportTitleStyle(labelLoc);
                    labelLoc.Bookmark = labelLoc.Text;
                    labelLoc.BookmarkParent = label;

                    // Name headings are added only when the report-type list has entries;
                    // InitReportTypes always gives slots 3 and 6 three entries.
                    if (m_reportCBCKOptions[report].Selections.Count > 0)
                    {
                        tableList.Add(new ReportComponent(labelLoc, RowHeight));
                    }

                    foreach (Selection option in m_reportCBCKOptions[report].Selections)
                    {
                        if (m_reportCBCKOptions[report].OptCkCB.Properties.Items[option.selNumber].CheckState == CheckState.Checked)
                        {
                            XRLabel labelComponent = new XRLabel();
                            labelComponent.Text = option.selName;
                            SetReportTitleStyle(labelComponent);
                            labelComponent.Bookmark = labelComponent.Text;
                            labelComponent.BookmarkParent = labelLoc;
                            tableList.Add(new ReportComponent(labelComponent, RowHeight));
                            // Argument order matters. The report-type label becomes labelRep, the
                            // bookmark parent of POI headings. The name label becomes
                            // labelComponent, whose text is the SID or FID used in the filter.
                            CreateDesignDetailsControls(component, report, option.selNumber, tableList, labelComponent, labelLoc);
                        }
                    }
                }
            }
            else
            {
                // Cap has no name level, so an empty label fills the labelComponent argument. Its
                // text is not read for report 0.
                XRLabel label1E = new XRLabel();
                label1E.Text = string.Empty;
                foreach (Selection option in m_reportCBCKOptions[report].Selections)
                {
                    if (m_reportCBCKOptions[report].OptCkCB.Properties.Items[option.selNumber].CheckState == CheckState.Checked)
                    {
                        XRLabel labelComponent = new XRLabel();
                        labelComponent.Text = option.selName;
                        SetReportTitleStyle(labelComponent);
                        labelComponent.Bookmark = labelComponent.Text;
                        labelComponent.BookmarkParent = label;
                        tableList.Add(new ReportComponent(labelComponent, RowHeight));
                        CreateDesignDetailsControls(component, report, option.selNumber, tableList, labelComponent, label1E);
                    }
                }
            }
        }

        /// <summary>
        /// Selects the result rows for one report type and emits POI or column/pile headings,
        /// spacers and one table per row. The filter combines the stored POI list with, for strut
        /// and footing, the checked-name list and the current name. Example: strut with POIs (0,5),
        /// names ('S1','S2') and current S1 gives POI IN (0,5) AND SID IN ('S1','S2') AND SID =
        /// 'S1'.
        /// </summary>
        private void CreateDesignDetailsControls(int component, int report, long reportType, List<ReportComponent> tableList, XRLabel labelRep, XRLabel labelComponent)
        {
            DataSet dataSource = ((DataSet)DataSource);
            DataRow rowUnit = dataSource.Tables[UnitLabelTableName].Rows[0];
            string strSelectedPOIs = string.Empty;
            string strSelectedOptions = string.Empty;
            switch (report)
            {
                case 0:
                    strSelectedPOIs = m_strCapSelectedPOIs;
                    break;
                case (int)CkComboOptions.StrutReportOptions:
                    strSelectedPOIs = m_strStrutSelectedPOIs;
                    strSelectedOptions = m_strStrutSelectedNames;
                    break;
                case (int)CkComboOptions.FootingReportOptions:
                    strSelectedPOIs = m_strFootingSelectedPOIs;
                    strSelectedOptions = m_strFootingSelectedNames;
                    break;
            }

            // If no POI is checked for this component, nothing is added.
            if ("()" == strSelectedPOIs)
            {
                return;
            }

            string strOptions = "POI IN " + strSelectedPOIs;
            if ((int)CkComboOptions.StrutReportOptions == report)
            {
                strOptions += " AND SID IN " + strSelectedOptions + " AND SID = '" + labelComponent.Text + "'";
            }
            if ((int)CkComboOptions.FootingReportOptions == report)
            {
                strOptions += " AND FID IN " + strSelectedOptions + " AND FID = '" + labelComponent.Text + "'";
            }

            // Table slot = component offset + reportType: cap 0 + 0..2, strut 3 + 0..2, footing 6
            // + 0..2. The same slot indexes tableName and m_xrTableDelegates.
            long tableSection = 0;
            switch (report)
            {
                case 0:
                    tableSection = reportType;
                    break;
                case (int)CkComboOptions.StrutReportOptions:
                    tableSection = capStrutTableNr + reportType;
                    break;
                case (int)CkComboOptions.FootingReportOptions:
                    tableSection = (capStrutTableNr * 2) + reportType;
                    break;
            }


            DataRow[] rowsFlex = new DataRow[200];
            // Footing two-way shear rows (slot 8) are filtered only by FID, not by POI, and are
            // grouped further down by COL_PILE.
            if ((int)CkComboOptions.FootingReportOptions == report && 2 == reportType)
            {
                rowsFlex = dataSource.Tables[tableName[tableSection]].Select("FID IN " + strSelectedOptions + " AND FID = '" + labelComponent.Text + "'");
            }
            else
            {
                rowsFlex = dataSource.Tables[tableName[tableSection]].Select(strOptions);
            }
            XRLabel xrLabelPOI = null;
            string comparePOI = null;

            //Creates all of the tables and puts them in the report
            foreach (DataRow rowFlex in rowsFlex)
            {
                if (rowFlex != null)
                {
                    // A new POI heading is needed when the POI changes, except for two-way shear,
                    // which groups by COL_PILE below. Headings follow row order, so rows of one
                    // POI must be adjacent in the selected order to share a single heading.
                    if ((int)CkComboOptions.FootingReportOptions != report && rowFlex["POI"].ToString() != comparePOI ||
                        ((int)CkComboOptions.FootingReportOptions == report &&
                        2 != reportType && rowFlex["POI"].ToString() != comparePOI))
                    {
                        // Before every group after the first, a blank label two rows high
                        // separates it from the previous group.
                        if (comparePOI != null)
                        {
                            XRLabel labelPOI1 = new XRLabel();
                            labelPOI1.Text = string.Empty;
                            labelPOI1.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
                            tableList.Add(new ReportComponent(labelPOI1, RowHeight * 2, false));
                        }
                        comparePOI = rowFlex["POI"].ToString();
                        xrLabelPOI = new XRLabel();
                        // Footing one-way rows with POIFlag -1 lie outside the footing. Their
                        // heading says so, a spacer follows, and the check further down builds no
                        // table for them.
                        if ((int)CkComboOptions.FootingReportOptions == report &&
                            1 == reportType &&
                            rowFlex["POIFlag"].ToString() == "-1")
                        {
                            xrLabelPOI.Text = "POI at location " + comparePOI + rowUnit["Length"].ToString() + " Outside of Footing";
                        }
                        else
                        {
                            xrLabelPOI.Text = "POI at location " + comparePOI + rowUnit["Length"].ToString();
                        }
                        SetReportTitleStyle(xrLabelPOI);
                        xrLabelPOI.Bookmark = xrLabelPOI.Text;
                        xrLabelPOI.BookmarkParent = labelRep;
                        tableList.Add(new ReportComponent(xrLabelPOI, RowHeight, false));
                        if ((int)CkComboOptions.FootingReportOptions == report &&
                            1 == reportType &&
                            rowFlex["POIFlag"].ToString() == "-1")
                        {
                            XRLabel labelPOI1 = new XRLabel();
                            labelPOI1.Text = string.Empty;
                            labelPOI1.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
                            tableList.Add(new ReportComponent(labelPOI1, RowHeight * 2, false));
                        }
                    }
                    // Two-way shear grouping: a new column/pile heading is added whenever COL_PILE
                    // changes.
                    if ((int)CkComboOptions.FootingReportOptions == report &&
                            2 == reportType && rowFlex["COL_PILE"].ToString() != comparePOI)
                    {
                        if (comparePOI != null)
                        {
                            XRLabel labelPOI1 = new XRLabel();
                            labelPOI1.Text = string.Empty;
                            labelPOI1.LocationFloat = new DevExpress.Utils.PointFloat(0.0f, 0.0f);
                            tableList.Add(new ReportComponent(labelPOI1, RowHeight * 2, false));
                        }
                        comparePOI = rowFlex["COL_PILE"].ToString();
                        xrLabelPOI = new XRLabel();
                        xrLabelPOI.Text = comparePOI;
                        SetReportTitleStyle(xrLabelPOI);
                        xrLabelPOI.Bookmark = xrLabelPOI.Text;
                        xrLabelPOI.BookmarkParent = labelRep;
                        tableList.Add(new ReportComponent(xrLabelPOI, RowHeight, false));
                    }
                    // comparePOI is set to this row's grouping key, so the next row is compared
                    // against it.
                    if ((int)CkComboOptions.FootingReportOptions == report &&
                    2 == reportType)
                    {
                        comparePOI = rowFlex["COL_PILE"].ToString();
                    }
                    else
                    {
                        comparePOI = rowFlex["POI"].ToString();
                    }
                    //CREATE THE DETAILED REPORT TABLE

                    if (!((int)CkComboOptions.FootingReportOptions == report &&
                        1 == reportType &&
                        rowFlex["POIFlag"].ToString() == "-1"))
                    {
                        // The delegate for this slot builds the table. xrLabelPOI, the most recent
                        // heading, becomes the bookmark parent of its title.
                        XRTable table = CreateXRTable(rowFlex, xrLabelPOI, report, m_xrTableDelegates[tableSection]);
                        tableList.Add(new ReportComponent(table, RowHeight * 4, false));
                    }
                }
            }
        }

        /// <summary>
        /// Calls the given builder with the row, its heading label and the report slot, and returns
        /// the built table unchanged.
        /// </summary>
        private XRTable CreateXRTable(DataRow rowFlex, XRLabel labelParent, int report,
            CustomCreateTable myMethodName)
        {
            return myMethodName(rowFlex, labelParent, report);
        }

        /// <summary>
        /// Returns true as soon as one item of the slot is checked. An empty selection list gives
        /// false.
        /// </summary>
        private bool AtLeastOneCheckOnReports(int report)
        {
            bool atLeastOneChecked = false;
            foreach (Selection option in m_reportCBCKOptions[report].Selections)
            {
                if (m_reportCBCKOptions[report].OptCkCB.Properties.Items[option.selNumber].CheckState == CheckState.Checked)
                {
                    atLeastOneChecked = true;
                    break;
                }
            }
            return atLeastOneChecked;
        }
        #endregion GenerateReport

        #region Cell Styles
        /// <summary>
        /// Header cell look: dark gray, bordered on all four sides, 11 pt Times New Roman,
        /// centered.
        /// </summary>
        private void SetHeaderCellStyle(XRTableCell cell)
        {
            cell.BackColor = Color.DarkGray;
            cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top |
                BorderSide.Bottom;
            cell.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cell.StylePriority.UseBackColor = false;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseFont = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.KeepTogether = true;
        }

        /// <summary>
        /// Heading labels: 12 pt bold, 500 wide and 23 high, at the left edge of their band.
        /// </summary>
        private void SetReportTitleStyle(XRLabel label)
        {
            label.Font = new Font("Times New Roman", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label.LocationFloat = new DevExpress.Utils.PointFloat(2.543131E-05F, 0f);
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new System.Drawing.SizeF(500F, 23F);
        }

        /// <summary>
        /// Section heading label: 12 pt bold, left-aligned, about 26 units down in its band.
        /// </summary>
        private void SetTitleStyle(XRLabel label)
        {
            label.Font = new Font("Times New Roman", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label.LocationFloat = new DevExpress.Utils.PointFloat(3.051758E-05F, 25.99999F);
            label.Name = "xrLabel";
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new System.Drawing.SizeF(250F, 23F);
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        }

        /// <summary>
        /// Accepts any XRLabel; the table builders pass XRTableCell, which derives from XRLabel.
        /// The fixed SizeF width is replaced right away by the printable width.
        /// </summary>
        private void SetTableTitleStyle(XRLabel label)
        {
            label.Font = new Font("Times new Roman", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label.LocationFloat = new DevExpress.Utils.PointFloat(0.0F, RowHeight);
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new System.Drawing.SizeF(123.9583F, 23F);
            label.WidthF = PageWidth - Margins.Left - Margins.Right;
            label.StylePriority.UseBorders = false;
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            label.KeepTogether = true;
        }
        #endregion Cell Styles

        /// <summary>
        /// Adds one handler or builder under its key. Dictionary.Add throws ArgumentException on a
        /// repeated key, so each slot can be registered only once per map.
        /// </summary>
        private void registrate<T>(Dictionary<long, T> delegates, T a, long key)
        {
            delegates.Add(key, a);
        }

        #region Designer
        /// <summary>
        /// Standard dispose: releases the designer container on explicit disposal, then lets the
        /// base report release its own resources.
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
        /// Designer layout: the six top-level bands, margins of 49 left, 51 right and 100 top and
        /// bottom, and the three parameter-request event hooks. CreatePageHeader and every table
        /// width depend on these margins.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.PageHeader.Name = "PageHeader";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Name = "ReportHeader";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail1 });
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Name = "Detail1";
            // 
            // DetailedXtraReportsIRC
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin,
                this.PageHeader, this.ReportHeader, this.DetailReport });
            this.Margins = new System.Drawing.Printing.Margins(49, 51, 100, 100);
            this.ShowPreviewMarginLines = false;
            this.Version = "11.2";
            this.ParametersRequestBeforeShow += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.CapDetailedXtraReports_ParametersRequestBeforeShow);
            this.ParametersRequestValueChanged += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestValueChangedEventArgs>(this.CapDetailedXtraReports_ParametersRequestValueChanged);
            this.ParametersRequestSubmit += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.CapDetailedXtraReports_ParametersRequestSubmit);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion Designer
    }
}
