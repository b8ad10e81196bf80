using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RCPierDevExpressReports
{
    /// <summary>
    /// Numbers tie the class together. tableName positions 0–3 are the cap tables, 4–7 the strut
    /// tables, 8 the column table and 9–13 the footing tables, and the same numbers key
    /// m_xrTableDelegates. The CkComboOptions values 0–10 index the option lists, the handler
    /// dictionaries and the parameters. Caps, struts, columns and footings are also identified by
    /// their report-options values 0, 3, 6 and 9, and these values pass through to every table
    /// builder as the report argument.
    /// </summary>
    public class DetailedXtraReports : XtraReport
    {
        /// <summary>
        /// Holds shear method codes per component, set through SetShearMethod. InitReportTypes
        /// compares capShearMethod (for both caps and struts) and footingShearMethod with 3 to
        /// decide whether the Shear/Torsion or One Way Shear entry is flagged true. The fields stay
        /// 0 until SetShearMethod runs, so building the lists first flags those entries false.
        /// </summary>
        private struct ShearMethod
        {
            public int capShearMethod;
            public int colShearMethod;
            public int shaftShearMethod;
            public int footingShearMethod;
        }
        /// <summary>
        /// Each value is at once an index into m_reportCBCKOptions, the key of its click and
        /// display-text handlers, and the position of its parameter in SetParameters. The
        /// parameter-request handlers pair editors with parameters only by this position.
        /// CkComboNumber is not an option but the count, eleven, used to size the option list.
        /// </summary>
        public enum CkComboOptions
        {
            CapReportOptions,
            CapPOIOptions,
            StrutOptions,
            StrutReportOptions,
            StrutPOIOptions,
            ColumnOptions,
            ColumnReportOptions,
            ColumnPOIOptions,
            FootingOptions,
            FootingReportOptions,
            FootingPOIOptions,
            CkComboNumber
        }

        /// <summary>
        /// Holds one OptionCK per CkComboOptions value, each carrying the Selections list bound to
        /// a combo and the CheckedComboBoxEdit itself. It is created in CreateReportParameters, so
        /// it stays null until CreateReport runs, and the display-text handler checks for that.
        /// </summary>
        private List<OptionCK> m_reportCBCKOptions;

        /// <summary>
        /// The loop bounds in CreateDataSet come from this value. capStrutTableNr-1 gives the cap
        /// positions 0..2 and capStrutTableNr+3 the strut positions 4..6.
        /// tableName[capStrutTableNr] is the strut flexure table, from which the strut names are
        /// read.
        /// </summary>
        private const int capStrutTableNr = 4;      // number of cap and struts reports

        /// <summary>
        /// These names serve both as SQL table names and as DataSet table names. CreateDataSet
        /// joins them into SELECT statements, so they must match the database tables exactly.
        /// </summary>
        const string GeneralTableName = "CapStrutGenDataTable";
        const string UnitLabelTableName = "UnitLabelTable";
        const string CapShearFlexureCommonTableName = "CapShearFlexCommonMaster";
        const string StrutShearFlexureCommonTableName = "StrutShearFlexCommonMaster";
        const string FootingShearFlexureCommonTableName = "FootingShearFlexCommonTable";
        const string FootingGeneralTableName = "FootingGenDataTable";
        const string ColumnGeneralTableName = "ColumnGenDataTable";


        /// <summary>
        /// Height used for every table row and title row; ReportComponent entries for heading
        /// labels reuse it as their band height.
        /// </summary>
        const float RowHeight = 25;

        /// <summary>
        /// Written only by SetShearMethod and read when the report-type lists are built.
        /// </summary>
        private ShearMethod m_shearMethod;

        /// <summary>
        /// Template for one table row. CreateRow shows the image at equationPath when hasEquation
        /// is set and the file exists, otherwise the description text, and puts reference in the
        /// References column. Because it is a struct, each ArrayList.Add boxes a copy, so the
        /// Create*Details methods can reuse one variable and overwrite its fields for the next
        /// entry without changing earlier ones.
        /// </summary>
        private struct DesignDetail
        {
            public string description;
            public string equationPath;
            public string reference;
            public bool hasEquation;
        };
        /// <summary>
        /// Positions in m_generalDetails. The order must match the Add order in
        /// CreateGeneralDetails, because the table builders cast
        /// m_generalDetails[(int)GenDetails.x] directly. Example: Es is 2, the third entry added,
        /// the modulus of elasticity row.
        /// </summary>
        private enum GenDetails
        {
            fc,
            fy,
            Es,
            As,
            gamma1,
            gamma3,
            CompStrainLim,
            TensStrainLim
        };
        /// <summary>
        /// Positions in m_sectionGeomDetails, in the Add order of CreateSectionGeomDetails. Aoh is
        /// the entry added with the A0 equation image, and H is the last entry.
        /// </summary>
        private enum SecGeomDetails
        {
            Beta1,
            d,
            c,
            a,
            bv,
            dv,
            Aoh,
            H
        };
        /// <summary>
        /// Positions in m_flexuralDesignDetails: twelve entries in the Add order of
        /// CreateFlexuralDesignDetails. MinMuMcr is 10, the Min(1.33*Mu, Mcr) entry, and
        /// CkMrNoLThanMinMuMcr is 11.
        /// </summary>
        private enum FlexDetails
        {
            Mu,
            Mn,
            eps_t,
            TensComp,
            phi_M,
            Mr,
            CkMrNoLThanMu,
            fr,
            Sc,
            Mcr,
            MinMuMcr,
            CkMrNoLThanMinMuMcr
        };
        /// <summary>
        /// Positions in m_shearTorsionDesignDetails. CreateShearTorsionDesignDetails adds 39
        /// entries in exactly this order, so adding a value here without an Add at the same place
        /// shifts the description, image and reference of every later row. Vut is the entry
        /// described as shear stress.
        /// </summary>
        private enum ShearTorsDetails
        {
            Spacing,
            Av,
            At,
            Ph,
            lambda,
            Mu,
            Vu,
            Nu,
            Tu,
            phiM,
            phiV,
            phiN,
            calcThetaBeta,
            AbsOfMu,
            eps_s,
            Theta,
            Beta,
            Vc,
            Vs,
            Vn,
            Vn_max,
            phiVn,
            CkPhiVnNoLThanVu,
            MinAvs,
            ReqVs,
            ReqAvs,
            MaxSpReq,
            Ck_s_NoGThan_s_reqm,
            Tn,
            pTn,
            ReqAts,
            Tcr,
            T_lim,
            Vut,
            s_max,
            Ck_s_NoGThan_s_max,
            TotalBending,
            Resistance,
            Alx
        };
        /// <summary>
        /// Seven positions, matching the seven Adds in CreateCrackCtrlCheckingDetails; S_req is the
        /// allowed spacing and S_prv the provided one.
        /// </summary>
        private enum CrackCtrlCkDetails
        {
            h,
            dc,
            gamma_e,
            f_ss,
            S_req,
            S_prv,
            CkS_prvNoGThanS_req
        };
        /// <summary>
        /// Seven positions. Delta_F is the fatigue threshold entry and StressRange the Delta_f
        /// stress-range entry; their names differ from the descriptions they index.
        /// </summary>
        private enum FatCkDetails
        {
            fy,
            fmin,
            Delta_F,
            MaxStressInSteel,
            MinStressInSteel,
            StressRange,
            CkDelta_fNoGThanDelta_FTH
        };

        /// <summary>
        /// Nine positions, matching the Add order in CreateTwoWayShearCheckingDetails.
        /// </summary>
        private enum TwoWayShearCkDetails
        {
            b0,
            dv,
            beta_c,
            phi_V,
            lambda,
            Vn,
            phiVn,
            Vu,
            Ck_phiVcNoLessThanVu
        };


        /// <summary>
        /// Printed by CreatePageHeader in the second header row. The header text is fixed when the
        /// table is built, so set this before CreateReport.
        /// </summary>
        public string m_programName { get; set; }

        /// <summary>
        /// Only the file-name part, taken with Path.GetFileName, appears in the first header row.
        /// </summary>
        public string m_fileName { get; set; }

        /// <summary>
        /// Printed in the narrow last cell of the second header row.
        /// </summary>
        public string m_version { get; set; }

        /// <summary>
        /// Set by the constructor to the path it opened; changing it later does not reload the
        /// data.
        /// </summary>
        public string m_dbName { get; set; }

        /// <summary>
        /// Stores the codes that CreateReport reads when it builds the report-type lists. A call
        /// made after CreateReport does not refresh lists that were already built.
        /// </summary>
        public void SetShearMethod(int capShearMethod, int colShearMethod, int shaftShearMethod, int footingShearMethod)
        {
            m_shearMethod.capShearMethod = capShearMethod;
            m_shearMethod.colShearMethod = colShearMethod;
            m_shearMethod.shaftShearMethod = shaftShearMethod;
            m_shearMethod.footingShearMethod = footingShearMethod;
        }

        /// <summary>
        /// A WinForms timer used by StartIdle to raise Application.Idle while the preview is open.
        /// </summary>
        private Timer m_timer = new Timer();
        /// <summary>
        /// Each position is the table key for one report. 0–3 are cap flexure, shear, crack control
        /// and fatigue; 4–7 are the same for struts; 8 is column shear; 9–13 are footing flexure,
        /// one-way shear, two-way shear, crack control and fatigue. Crack control and fatigue share
        /// one table per component, which is why 2/3, 6/7 and 12/13 repeat a name.
        /// CreateDesignDetailsControls computes the same position to pick both the table here and
        /// the builder in m_xrTableDelegates.
        /// </summary>
        private string[] tableName = {"CapFlexMaster", "CapShearMaster","CapCrackFatigueTable",  "CapCrackFatigueTable",
            "StrutFlexMaster", "StrutShearMaster",  "StrutCrackFatigueTable",  "StrutCrackFatigueTable",
            "ColumnShearMaster",
            "FootingFlexMaster", "FootingOneWayShearMaster",  "FootingTwoWayShearTable", "FootingCrackFatigueTable",  "FootingCrackFatigueTable",
            "",
        };

        /// <summary>
        /// Row templates for each kind of check, filled by CreateFixedReportsDetails and read by
        /// position through the enums above; each entry is a boxed DesignDetail.
        /// </summary>
        ArrayList m_generalDetails = new ArrayList();
        ArrayList m_sectionGeomDetails = new ArrayList();
        ArrayList m_flexuralDesignDetails = new ArrayList();
        ArrayList m_shearTorsionDesignDetails = new ArrayList();
        ArrayList m_crackCtrlCheckingDetails = new ArrayList();
        ArrayList m_fatigueCheckingDetails = new ArrayList();
        ArrayList m_TwoWayShearCheckingDetails = new ArrayList();

        /// <summary>
        /// Cache of loaded equation images keyed by file path, so each .wmf is read at most once
        /// per generated report. ResetBands clears it before every rebuild.
        /// </summary>
        Dictionary<string, System.Drawing.Imaging.Metafile> m_wmfDictionary = new Dictionary<string, System.Drawing.Imaging.Metafile>();

        /// <summary>
        /// Loads all data at once, so the database file must hold every table and column named in
        /// CreateDataSet, or construction throws. The numeric keys given to m_xrTableDelegates
        /// equal tableName positions, and the handler keys equal CkComboOptions values;
        /// CreateCkCBEdit and CreateDesignDetailsControls look them up by those numbers.
        /// </summary>
        public DetailedXtraReports(String dbPath)
        {
            InitializeComponent();
            m_dbName = dbPath;
            // DataSource holds the DataSet for the report's lifetime. Later code casts it back to
            // DataSet and reads rows directly instead of binding fields.
            DataSource = CreateDataSet(m_dbName);
            // Cap builders: keys 0 to 3 map to flexure, shear/torsion, crack control and fatigue,
            // the same order as the report-type numbers 0L to 3L that InitReportTypes adds.
            registrate(m_xrTableDelegates, CreateFlexureXRTable, 0);
            registrate(m_xrTableDelegates, CreateShearTorsionXRTable, 1);
            registrate(m_xrTableDelegates, CreateCrackControlXRTable, 2);
            registrate(m_xrTableDelegates, CreateFatigueCheckXRTable, 3);

            // Strut builders at 4 to 7 repeat the cap set, so strut tables reuse the cap layouts
            // with report value 3.
            registrate(m_xrTableDelegates, CreateFlexureXRTable, 4);
            registrate(m_xrTableDelegates, CreateShearTorsionXRTable, 5);
            registrate(m_xrTableDelegates, CreateCrackControlXRTable, 6);
            registrate(m_xrTableDelegates, CreateFatigueCheckXRTable, 7);

            // Columns have only the shear/torsion table, key 8, which the shear builder shortens
            // when report is 6.
            registrate(m_xrTableDelegates, CreateShearTorsionXRTable, 8);

            // Footing keys 9 to 13 follow the five footing report types: flexure, one-way shear
            // (built by the shear/torsion method), two-way shear, crack control and fatigue.
            registrate(m_xrTableDelegates, CreateFlexureXRTable, 9);
            registrate(m_xrTableDelegates, CreateShearTorsionXRTable, 10);
            registrate(m_xrTableDelegates, CreateTwoWayShearControlXRTable, 11);
            registrate(m_xrTableDelegates, CreateCrackControlXRTable, 12);
            registrate(m_xrTableDelegates, CreateFatigueCheckXRTable, 13);

            // Handler keys follow CkComboOptions, not the order of registration: 2 is
            // StrutOptions, 5 ColumnOptions and 8 FootingOptions, and these receive the name
            // handlers. Every index 0 to 10 gets both a click and a display-text handler, since
            // CreateCkCBEdit looks up both for each combo and a missing key would throw.
            registrate(CBClickEventHandlers, CapCkComboBoxEdit_Click, 0);
            registrate(CBTextEventHandlers, CapCkComboCustomDisplayTextEventHandler, 0);

            registrate(CBClickEventHandlers, CapPOICkComboBoxEdit_Click, 1);
            registrate(CBTextEventHandlers, CapPOICkComboCustomDisplayTextEventHandler, 1);

            registrate(CBClickEventHandlers, StrutCkComboBoxEdit_Click, 3);
            registrate(CBTextEventHandlers, StrutCkComboCustomDisplayTextEventHandler, 3);

            registrate(CBClickEventHandlers, StrutPOICkComboBoxEdit_Click, 4);
            registrate(CBTextEventHandlers, StrutPOICkComboCustomDisplayTextEventHandler, 4);

            registrate(CBClickEventHandlers, StrutNameCkComboBoxEdit_Click, 2);
            registrate(CBTextEventHandlers, StrutNameCkComboCustomDisplayTextEventHandler, 2);

            registrate(CBClickEventHandlers, ColumnCkComboBoxEdit_Click, 6);
            registrate(CBTextEventHandlers, ColumnCkComboCustomDisplayTextEventHandler, 6);

            registrate(CBClickEventHandlers, ColumnPOICkComboBoxEdit_Click, 7);
            registrate(CBTextEventHandlers, ColumnPOICkComboCustomDisplayTextEventHandler, 7);

            registrate(CBClickEventHandlers, ColumnNameCkComboBoxEdit_Click, 5);
            registrate(CBTextEventHandlers, ColumnNameCkComboCustomDisplayTextEventHandler, 5);

            registrate(CBClickEventHandlers, FootingCkComboBoxEdit_Click, 9);
            registrate(CBTextEventHandlers, FootingCkComboCustomDisplayTextEventHandler, 9);

            registrate(CBClickEventHandlers, FootingPOICkComboBoxEdit_Click, 10);
            registrate(CBTextEventHandlers, FootingPOICkComboCustomDisplayTextEventHandler, 10);

            registrate(CBClickEventHandlers, FootingNameCkComboBoxEdit_Click, 8);
            registrate(CBTextEventHandlers, FootingNameCkComboCustomDisplayTextEventHandler, 8);
        }

        /// <summary>
        /// Reads each table with SELECT * into a DataSet table of the same name, adds three tables
        /// of distinct component names, and links tables through relations on UID, CSID and FID
        /// columns. Every relation is made with createConstraints false, so keys need not be unique
        /// and a child value without a matching parent does not throw; GetChildRows simply returns
        /// whatever matches.
        /// </summary>
        private DataSet CreateDataSet(String dbPath)
        {
            DataSet pDataSet = new DataSet();
            // The connection string is built by joining the path into it; the using block disposes
            // the connection even when a Fill or Relations.Add throws.
            using (var conn = new SQLiteConnection("Data Source=" + dbPath + ";Version=3;"))
            {
                // A newly built connection is closed, so Open always runs here.
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }

                // UnitLabelTable supplies the unit captions; every table builder reads only its
                // first row.
                SQLiteDataAdapter daUL = new SQLiteDataAdapter("SELECT * FROM UnitLabelTable", conn);
                daUL.Fill(pDataSet, UnitLabelTableName);

                // General cap/strut data; the builders read its first row for material values.
                SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT * FROM " + GeneralTableName, conn);
                da.Fill(pDataSet, GeneralTableName);

                // Common data shared by cap flexure and shear rows, reached through the CSID
                // relations below.
                SQLiteDataAdapter daCapShearFlexure = new SQLiteDataAdapter("SELECT * FROM " + CapShearFlexureCommonTableName, conn);
                daCapShearFlexure.Fill(pDataSet, CapShearFlexureCommonTableName);

                // With capStrutTableNr at 4 this loads positions 0, 1 and 2. Position 3 names the
                // same table as 2, and filling that table name again would append its rows a
                // second time.
                for (int ent = 0; ent < capStrutTableNr-1; ++ent)
                {
                    SQLiteDataAdapter ent_da = new SQLiteDataAdapter("SELECT * FROM " + tableName[ent], conn);
                    ent_da.Fill(pDataSet, tableName[ent]);
                }

                // Common data for strut rows, the strut counterpart of the cap common table.
                SQLiteDataAdapter daStrutShearFlexure = new SQLiteDataAdapter("SELECT * FROM " + StrutShearFlexureCommonTableName, conn);
                daStrutShearFlexure.Fill(pDataSet, StrutShearFlexureCommonTableName);

                // Loads the strut positions 4, 5 and 6 (capStrutTableNr + 3 is 7); position 7
                // repeats 6.
                for (int ent = 4; ent < capStrutTableNr + 3; ++ent)
                {
                    SQLiteDataAdapter ent_da = new SQLiteDataAdapter("SELECT * FROM " + tableName[ent], conn);
                    ent_da.Fill(pDataSet, tableName[ent]);
                }
                // DataRelation takes the parent column first, so the flexure table is the parent
                // and the common table the child. GetChildRows("CapFlexureShared") on a flexure
                // row returns the common rows whose ID equals its CSID, which CreateFlexureXRTable
                // relies on.
                pDataSet.Relations.Add("CapFlexureShared", pDataSet.Tables[tableName[0]].Columns["CSID"],
                                                        pDataSet.Tables[CapShearFlexureCommonTableName].Columns["ID"], false);

                // The same CSID link from cap shear rows; CreateShearTorsionXRTable uses it for
                // report 0.
                pDataSet.Relations.Add("CapShearShared", pDataSet.Tables[tableName[1]].Columns["CSID"],
                                                        pDataSet.Tables[CapShearFlexureCommonTableName].Columns["ID"], false);

                // Strut flexure rows link to the strut common table by CSID.
                pDataSet.Relations.Add("StrutFlexureShared", pDataSet.Tables[tableName[4]].Columns["CSID"],
                                                        pDataSet.Tables[StrutShearFlexureCommonTableName].Columns["ID"], false);

                // Strut shear rows link the same way, used for report 3.
                pDataSet.Relations.Add("StrutShearShared", pDataSet.Tables[tableName[5]].Columns["CSID"],
                                                        pDataSet.Tables[StrutShearFlexureCommonTableName].Columns["ID"], false);

                // Links general data to unit labels by UID. Relations are looked up by name, so
                // each name must be unique in the DataSet, or Add throws.
                pDataSet.Relations.Add("GeneralLabels", pDataSet.Tables[GeneralTableName].Columns["UID"],
                                                            pDataSet.Tables[UnitLabelTableName].Columns["ID"], false);

                // Stops at 2 for the same reason as the load loop: the names built from
                // tableName[3] would equal those from tableName[2], and Add would throw a
                // duplicate-name exception.
                for (int ent = 0; ent < 3; ++ent)
                {
                    // The names take the form table name plus "Labels", for example
                    // "CapFlexMasterLabels", relating UID to unit-label ID.
                    pDataSet.Relations.Add(tableName[ent] + "Labels", pDataSet.Tables[tableName[ent]].Columns["UID"],
                                                            pDataSet.Tables[UnitLabelTableName].Columns["ID"], false);
                    // Also relates each cap table's UID to the general-data ID under the name plus
                    // "Generals".
                    pDataSet.Relations.Add(tableName[ent] + "Generals", pDataSet.Tables[tableName[ent]].Columns["UID"],
                                                            pDataSet.Tables[GeneralTableName].Columns["ID"], false);
                }

                // The distinct strut identifiers (SID) of the strut flexure table become the
                // StrutName table, which InitStrutList turns into the strut selection list. A
                // strut present only in other strut tables is not listed.
                SQLiteDataAdapter daNames = new SQLiteDataAdapter("SELECT DISTINCT SID FROM " + tableName[capStrutTableNr], conn);
                daNames.Fill(pDataSet, "StrutName");

                // Strut relations for positions 4 to 6, skipping the repeated name at 7.
                for (int ent = 4; ent < capStrutTableNr + 3; ++ent)
                {
                    pDataSet.Relations.Add(tableName[ent] + "Labels", pDataSet.Tables[tableName[ent]].Columns["UID"],
                                                            pDataSet.Tables[UnitLabelTableName].Columns["ID"], false);

                    pDataSet.Relations.Add(tableName[ent] + "Generals", pDataSet.Tables[tableName[ent]].Columns["UID"],
                                                            pDataSet.Tables[GeneralTableName].Columns["ID"], false);
                }

                // Loads the footing positions 9 to 12; position 13 repeats 12.
                for (int ent = 9; ent < 13; ++ent)
                {
                    SQLiteDataAdapter ent_da = new SQLiteDataAdapter("SELECT * FROM " + tableName[ent], conn);
                    ent_da.Fill(pDataSet, tableName[ent]);
                }

                // Footing general data, used instead of the cap/strut general table by footing
                // builders.
                SQLiteDataAdapter daFootingGeneral = new SQLiteDataAdapter("SELECT * FROM " + FootingGeneralTableName, conn);
                daFootingGeneral.Fill(pDataSet, FootingGeneralTableName);

                // Footing identifiers come from the footing flexure table only.
                SQLiteDataAdapter daFootingNames = new SQLiteDataAdapter("SELECT DISTINCT FID FROM " + tableName[9], conn);
                daFootingNames.Fill(pDataSet, "FootingName");

                // Common footing data, linked to the one-way shear rows by FID below.
                SQLiteDataAdapter daFootingShearFlexure = new SQLiteDataAdapter("SELECT * FROM " + FootingShearFlexureCommonTableName, conn);
                daFootingShearFlexure.Fill(pDataSet, FootingShearFlexureCommonTableName);

                // Footing tables link to FootingGenDataTable, not CapStrutGenDataTable, for their
                // general data; position 13 is skipped to avoid a duplicate name.
                for (int ent = 9; ent < 13; ++ent)
                {
                    pDataSet.Relations.Add(tableName[ent] + "Labels", pDataSet.Tables[tableName[ent]].Columns["UID"],
                                                            pDataSet.Tables[UnitLabelTableName].Columns["ID"], false);

                    pDataSet.Relations.Add(tableName[ent] + "Generals", pDataSet.Tables[tableName[ent]].Columns["UID"],
                                                            pDataSet.Tables[FootingGeneralTableName].Columns["ID"], false);
                }
                // Gives footing general rows their unit labels, as GeneralLabels does for caps and
                // struts.
                pDataSet.Relations.Add("FootingGeneralLabels", pDataSet.Tables[FootingGeneralTableName].Columns["UID"],
                                                        pDataSet.Tables[UnitLabelTableName].Columns["ID"], false);

                //Footing one way shear relation between Footing general and one way shear master.
                pDataSet.Relations.Add("FootingShearShared", pDataSet.Tables[tableName[10]].Columns["FID"],
                                                        pDataSet.Tables[FootingShearFlexureCommonTableName].Columns["FID"], false);



                // Column shear results, loaded by a literal name that equals tableName[8], which
                // the relations below use.
                SQLiteDataAdapter da14 = new SQLiteDataAdapter("SELECT * FROM ColumnShearMaster", conn);
                da14.Fill(pDataSet, "ColumnShearMaster");

                // Column identifiers come from the CID values of the column shear table.
                SQLiteDataAdapter daColumnNames = new SQLiteDataAdapter("SELECT DISTINCT CID FROM " + tableName[8], conn);
                daColumnNames.Fill(pDataSet, "ColumnName");

                // Column general data. The shear builder picks its first or second row by the UID
                // of each column row.
                SQLiteDataAdapter daColumnGeneral = new SQLiteDataAdapter("SELECT * FROM " + ColumnGeneralTableName, conn);
                daColumnGeneral.Fill(pDataSet, ColumnGeneralTableName);

                // Relates column rows to column general data by UID, like the footing Generals
                // relations.
                pDataSet.Relations.Add(tableName[8] + "Generals", pDataSet.Tables[tableName[8]].Columns["UID"],
                                                            pDataSet.Tables[ColumnGeneralTableName].Columns["ID"], false);

                // Column rows also get their unit labels through UID.
                pDataSet.Relations.Add(tableName[8] + "Labels", pDataSet.Tables[tableName[8]].Columns["UID"],
                                                            pDataSet.Tables[UnitLabelTableName].Columns["ID"], false);
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            // The connection is closed at this point, but the DataSet holds copies of all rows, so
            // the report needs no database access afterwards.
            return pDataSet;               
        }

        /// <summary>
        /// lrfdType selects the article numbers (3 gives one numbering and any other value the
        /// other) and, for 2 and 3, other equation image files and the lambda rows. Call it once,
        /// after SetShearMethod and the name properties, because the option lists are built from
        /// m_shearMethod and the page header from the names; each call appends another set of
        /// parameters and templates.
        /// </summary>
        public void CreateReport(int lrfdType)
        {
            // Kept in lrfd7 because the table builders run later, on parameter submit, and still
            // need it to decide whether to show the lambda rows.
            lrfd7 = lrfdType;
            //Parameters for the options;
            CreateReportParameters();
            // The options exist before the templates, but neither depends on the other; the
            // templates are read only when tables are built.
            CreateFixedReportsDetails(lrfdType);
        }

        /// <summary>
        /// Raises Application.Idle every 300 ms from a WinForms timer, so idle-time processing
        /// keeps running while the preview is open even without user input. Each call adds another
        /// Tick handler to the same timer.
        /// </summary>
        public void StartIdle()
        {
            m_timer.Interval = 300;
            // The lambda ignores its arguments and raises Idle with empty event data.
            m_timer.Tick += (object o, EventArgs s) => Application.RaiseIdle(EventArgs.Empty);
            m_timer.Start();
        }

        /// <summary>
        /// Starts the idle timer and opens the ribbon print preview. Tables appear only after the
        /// parameters are submitted, because GenerateReports runs from the submit handler.
        /// </summary>
        public void ShowReport()
        {
            this.StartIdle();

            // The print tool wraps this report instance, so bands added later by GenerateReports
            // show in the same preview.
            ReportPrintTool printTool = new ReportPrintTool(this);

            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// Builds the page header and the seven template lists. The order matters only within each
        /// list, where it must follow the enum; the lists do not depend on one another.
        /// </summary>
        private void CreateFixedReportsDetails(int lrfdType)
        {
            CreatePageHeader();
            CreateGeneralDetails(lrfdType);
            CreateSectionGeomDetails(lrfdType);
            CreateFlexuralDesignDetails(lrfdType);
            CreateShearTorsionDesignDetails(lrfdType);
            CreateCrackCtrlCheckingDetails(lrfdType);
            CreateFatigueCheckingDetails(lrfdType);
            CreateTwoWayShearCheckingDetails(lrfdType);
        }

        /// <summary>
        /// Adds a two-row bordered table to the top margin band: date and file name in the first
        /// row, time, program name and version in the second. The cell weights in each row sum to
        /// 10 (1 + 1.5 + 7.5 and 1 + 1.5 + 6 + 1.5), so in a 750-wide table the date caption takes
        /// 75 and the file name 562.5.
        /// </summary>
        private void CreatePageHeader()
        {
            XRTable table = new XRTable();
            table.BackColor = Color.WhiteSmoke;
            table.BorderColor = Color.DarkGray;
            table.BorderDashStyle = BorderDashStyle.Solid;
            table.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            // Placed 60 units down inside TopMargin, the margin band that prints on every page.
            table.LocationFloat = new DevExpress.Utils.PointFloat(0f, 60f);
            table.Name = "xrTable";
            table.StylePriority.UseBackColor = false;
            table.StylePriority.UseBorderColor = false;
            table.StylePriority.UseBorderDashStyle = false;
            table.StylePriority.UseBorders = true;
            // Spans the printable width, page width minus the left and right margins; for example,
            // an 850-wide page with the designer margins 49 and 51 gives 750.
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            XRTableRow row;
            XRTableCell cell;
            // Read once, so the date and time cells describe the same moment: the build time, not
            // the print time.
            var dt = System.DateTime.Now;

            row = new XRTableRow();

            // First row: caption "Date:", the short date, then the file name cell taking the rest
            // of the width.
            cell = NewPageHeaderCell();
            cell.Text = "Date:";
            cell.Weight = 1;
            row.Cells.Add(cell);
            cell = NewPageHeaderCell();
            cell.Text = dt.ToShortDateString();
            cell.Weight = 1.5;
            row.Cells.Add(cell);
            cell = NewPageHeaderCell();
            cell.Text = Path.GetFileName(m_fileName);
            cell.Weight = 7.5;
            row.Cells.Add(cell);
            row.Weight = 1;
            table.Rows.Add(row);


            // Second row: caption "Time:", the short time, program name and version; its last two
            // weights split the 7.5 of the first row's file-name cell.
            row = new XRTableRow();

            cell = NewPageHeaderCell();
            cell.Text = "Time:";
            cell.Weight = 1;
            row.Cells.Add(cell);
            cell = NewPageHeaderCell();
            cell.Text = dt.ToShortTimeString();
            cell.Weight = 1.5;
            row.Cells.Add(cell);
            cell = NewPageHeaderCell();
            cell.Text = m_programName;
            cell.Weight = 6;
            row.Cells.Add(cell);
            cell = NewPageHeaderCell();
            cell.Text = m_version;
            cell.Weight = 1.5;
            row.Cells.Add(cell);
            row.Weight = 1;
            table.Rows.Add(row);


            // The table goes into the designer's TopMargin band, so ResetBands, which re-adds that
            // band, keeps the header.
            this.TopMargin.Controls.AddRange(new XRControl[] {
                table});
        }
        /// <summary>
        /// Common styling for header cells: all four borders and centred text. The StylePriority
        /// flags are cleared so these local settings override any style.
        /// </summary>
        private XRTableCell NewPageHeaderCell()
        {
            XRTableCell cell = new XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            cell.Name = "xrTableCell";
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = TextAlignment.MiddleCenter;

            return cell;
        }
        /// <summary>
        /// Appends twelve templates in FlexDetails order. lrfdType 3 gives the 5.6.x articles and
        /// any other value the 5.7.x ones; entries without an equation keep their description for
        /// display.
        /// </summary>
        private void CreateFlexuralDesignDetails(int lrfdType)
        {
            // Not set with new; all four fields are assigned before the first Add, which satisfies
            // definite assignment for the struct.
            DesignDetail dd;
            // Equation images live in Reports/RCPEquations under the folder of the executing
            // assembly, and the trailing separator lets file names be appended with +. A missing
            // file leaves the description cell empty, because CreateRow draws only existing
            // images.
            string localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            localPath = Path.Combine(localPath, "Reports", "RCPEquations") + Path.DirectorySeparatorChar;

            // Mu has no image, so the flexure table shows this description text.
            dd.description = "Factored design moment, Mu ";
            dd.reference = string.Empty;
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            m_flexuralDesignDetails.Add(dd);
            // The flexure table passes an empty description for Mn, so this row shows only the
            // image from the file.
            dd.description = "Nominal resistance, Mn";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Nominal" + " Mn.wmf";
            if (lrfdType==3)
                dd.reference = "5.6.3.2";
            else
                dd.reference = "5.7.3.2";
            m_flexuralDesignDetails.Add(dd);
            dd.description = "eps_t";
            dd.hasEquation = true;
            dd.equationPath = localPath + "eps_t" + ".wmf";
            dd.reference = "5.5.4.2";
            m_flexuralDesignDetails.Add(dd);
            // The Tension/Compression control row has no equation, so its description text and the
            // C/I/T classification show; it has a reference only for type 3.
            dd.description = "Tension/Compression control";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            if (lrfdType == 3)
                dd.reference = "5.5.4.2";
            else
                dd.reference = string.Empty;
            m_flexuralDesignDetails.Add(dd);
            dd.description = "Resistance factor, phi_M";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Phi" + "_ factor" + ".wmf";
            dd.reference = "5.5.4.2";
            m_flexuralDesignDetails.Add(dd);
            dd.description = "Factored resistance, Mr";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Factored" +"_Mr" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.3.2";
            else
                dd.reference = "5.7.3.2";
            m_flexuralDesignDetails.Add(dd);
            dd.description = "Checking if Mr is no less than Mu";
            dd.reference = string.Empty;
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            m_flexuralDesignDetails.Add(dd);
            dd.description = "Modulus of rupture of concrete, fr";
            dd.hasEquation = true;
            dd.equationPath = localPath + "fr" + ".wmf";
            dd.reference = "5.4.2.6";
            m_flexuralDesignDetails.Add(dd);
            // Sc has no reference for any type.
            dd.description = "Sc";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Sc" + ".wmf";
            dd.reference = string.Empty;
            m_flexuralDesignDetails.Add(dd);
            dd.description = "Cracking moment, Mcr";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Cracking" + " moment_Mr" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.3.3";
            else
                dd.reference = "5.7.3.3";
            m_flexuralDesignDetails.Add(dd);
            // Only type 3 gives this row a reference; the value is computed in
            // CreateFlexureXRTable, not read from the database.
            dd.description = "Min(1.33*Mu, Mcr)";
            dd.hasEquation = true;
            dd.equationPath = localPath + "min_Mu_Mcr" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.3.3";
            else
                dd.reference = string.Empty;
            m_flexuralDesignDetails.Add(dd);
            // The final check row has an image, so its description is shown only when the file is
            // missing.
            dd.description = "Check if Mr is no less than Min(1.33*Mu, Mcr)";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Check_Mr" + ".wmf";
            dd.reference = string.Empty;
            m_flexuralDesignDetails.Add(dd);
        }

        /// <summary>
        /// Appends 39 templates in ShearTorsDetails order. lrfdType 3 moves most references from
        /// 5.8.x to 5.7.x, and lrfdType 2 or 3 also switches the Vc, minimum Av/s and Tcr images to
        /// other files. Some references, such as for the resistance factors, stay the same for
        /// every type.
        /// </summary>
        private void CreateShearTorsionDesignDetails(int lrfdType)
        {
            DesignDetail dd;
            dd = new DesignDetail();
            string localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            localPath = Path.Combine(localPath, "Reports", "RCPEquations") + Path.DirectorySeparatorChar;
            // The spacing row has no image; the shear table shows its description with the Spacing
            // column value.
            dd.description = "Spacing of transverse reinforcement, s";
            dd.reference = string.Empty;
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Area of transverse reinforcement within distance s, Av";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Av_s" + ".wmf";
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Area of one leg closed torsion reinforcement, At"; 
            dd.hasEquation = true;
            dd.equationPath = localPath + "At" + ".wmf";
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Perimeter of the torsion reinforcement, Ph";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Ph" + ".wmf";
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            // One image and reference for all types, but the shear table shows this row only when
            // lrfd7 is 2 or 3.
            dd.description = "Concrete density modification factor, lambda";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Lambda" + " LRFD2017" + ".wmf";
            dd.reference = "5.4.2.8";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Factored moment, Mu";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Mu" + ".wmf";
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Factored shear, Vu";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Vu" + ".wmf";
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Factored axial force, Nu";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Nu" + ".wmf";
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Factored torsion, Tu";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Tu" + ".wmf";
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "For bending, phi_M";
            dd.hasEquation = true;
            dd.equationPath = localPath + "phiM" + ".wmf";
            dd.reference = "5.5.4.2";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "For shear, phi_V";
            dd.hasEquation = true;
            dd.equationPath = localPath + "phiV" + ".wmf";
            dd.reference = "5.5.4.2";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "For axial load, phi_N";
            dd.hasEquation = true;
            dd.equationPath = localPath + "phiN" + ".wmf";
            dd.reference = "5.5.4.2";
            m_shearTorsionDesignDetails.Add(dd);
            // Used as a grey heading row whose first cell shows this title image instead of text.
            dd.description = "Calculations of Theta and Beta";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Title" + " betha+theta" + ".wmf";
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            // Keeps 5.8.3.4.2 for every type, unlike the eps_s entry that follows.
            dd.description = "Absolute value of Mu for the net tensile strain eps_s calculation";
            dd.hasEquation = true;
            dd.equationPath = localPath + "tittle" + " eps_s+Mu" + ".wmf";
            dd.reference = "5.8.3.4.2";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Net tensile strain at the CG of tension reinforcement, eps_s";
            dd.hasEquation = true;
            dd.equationPath = localPath + "eps_s@centroid_tension_reinf" + ".wmf";
            if (lrfdType==3)
                dd.reference = "5.7.3.4.2";
            else
                dd.reference = "5.8.3.4.2";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Angle of inclination of diagonal compression stress, Theta";
            dd.hasEquation = true;
            dd.equationPath = localPath + "theta" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.4.2";
            else
                dd.reference = "5.8.3.4.2";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Factor of longitudinal strain on shear, Beta";
            dd.hasEquation = true;
            dd.equationPath = localPath + "betha" + " factor" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.4.2";
            else
                dd.reference = "5.8.3.4.2";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Nominal shear resistance from concrete, Vc";
            dd.hasEquation = true;
            // Types 2 and 3 share a different Vc image file; only type 3 changes the article.
            if (lrfdType == 2 || lrfdType == 3)
                dd.equationPath = localPath + "Vc" + " LRFD2017" + ".wmf";
            else
                dd.equationPath = localPath + "Vc" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.3";
            else
                dd.reference = "5.8.3.3";
            m_shearTorsionDesignDetails.Add(dd);

            dd.description = "Nominal shear resistance from reinforcement, Vs";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Vs" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.3";
            else
                dd.reference = "5.8.3.3";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Nominal shear resistance of the section, Vn";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Vn" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.3";
            else
                dd.reference = "5.8.3.3";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Max allowed nominal shear resistance, Vn_max";
            dd.hasEquation = true;
            dd.equationPath = localPath + "max" + " Vn" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.3";
            else
                dd.reference = "5.8.3.3";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Factored shear resistance, phi*Vn";
            dd.hasEquation = true;
            dd.equationPath = localPath + "phiVn" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.3";
            else
                dd.reference = "5.8.3.3";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Check if factored shear capacity (phi*Vn) is no less than factored shear force (Vu)";
            dd.hasEquation = true;
            dd.equationPath = localPath + "phiVn_Vu_check" + ".wmf";
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);


            // Another image that types 2 and 3 switch; the article changes only for type 3.
            dd.description = "Min required shear reinforcement, Av/s";
            dd.hasEquation = true;
            if (lrfdType == 2 || lrfdType == 3)
                dd.equationPath = localPath + "min" + " Av_s" + " LRFD2017" + ".wmf";
            else
                dd.equationPath = localPath + "min" + " Av_s" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.2.5";
            else
                dd.reference = "5.8.2.5";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Required shear resistance from shear reinforcement, Req Vs";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Req Vs" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.3";
            else
                dd.reference = "5.8.3.3";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Required shear reinforcement, Req Av/s";
            dd.hasEquation = true;
            dd.equationPath = localPath + "req_Av_s" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.3";
            else
                dd.reference = "5.8.3.3";
            m_shearTorsionDesignDetails.Add(dd);
            // No image, so the maximum required spacing row always shows this description.
            dd.description = "Max allowed spacing of shear reinforcement, s";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            if (lrfdType == 3)
                dd.reference = "5.7.3.3";
            else
                dd.reference = "5.8.3.3";
            m_shearTorsionDesignDetails.Add(dd);
            // Text-only check row; the table computes OK or NG by comparing Spacing with MaxSpReq.
            dd.description = "Check if the provided spacing of transverse steel is no greater than the maximum allowed spacing";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Nominal torsion resistance, Tn";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Tn" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.6.2";
            else
                dd.reference = "5.8.3.6.2";
            m_shearTorsionDesignDetails.Add(dd);
            // The phiTn article is the same for every type.
            dd.description = "Factored torsion resistance, phiTn";
            dd.hasEquation = true;
            dd.equationPath = localPath + "phiTn" + ".wmf";
            dd.reference = "5.8.3.6.2";
            m_shearTorsionDesignDetails.Add(dd);

            dd.description = "Required Torsion reinforcement, Req At/s";
            dd.hasEquation = true;
            dd.equationPath = localPath + "req_At_s" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.6.2";
            else
                dd.reference = "5.8.3.6.2";
            m_shearTorsionDesignDetails.Add(dd);
            // Tcr switches image for types 2 and 3 and article for type 3.
            dd.description = "Torsional cracking moment, Tcr";
            dd.hasEquation = true;
            if (lrfdType == 2 || lrfdType == 3)
                dd.equationPath = localPath + "Tcr" + " LRFD2017" + ".wmf";
            else
                dd.equationPath = localPath + "Tcr" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.2.1";
            else
                dd.reference = "5.8.2.1";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Torsion limit to be investigated, T_lim";
            dd.hasEquation = true;
            dd.equationPath = localPath + "torsion limit" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.2.1";
            else
                dd.reference = "5.8.2.1";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Shear stress, vu";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Shear stress" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.2.8";
            else
                dd.reference = "5.8.2.9";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Max spacing of transverse reinforcement, s_max";
            dd.hasEquation = true;
            dd.equationPath = localPath + "smax" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.2.6";
            else
                dd.reference = "5.8.2.7";
            m_shearTorsionDesignDetails.Add(dd);
            // Text-only check row; the table compares Spacing with s_max.
            dd.description = "Check if the provided spacing of transverse steel is no greater than the max spacing allowed";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            dd.reference = string.Empty;
            m_shearTorsionDesignDetails.Add(dd);
            // The TotalBending and Resistance rows have no images; the table shows their
            // descriptions with values from the database.
            dd.description = "Total force caused by bending, shear, and torsion";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            if (lrfdType == 3)
                dd.reference = "5.7.3.6.3";
            else
                dd.reference = "5.8.3.6.3";
            m_shearTorsionDesignDetails.Add(dd);
            dd.description = "Resistance provided by the steel reinforcement";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            if (lrfdType == 3)
                dd.reference = "5.7.3.6.3";
            else
                dd.reference = "5.8.3.6.3";
            m_shearTorsionDesignDetails.Add(dd);
            // Alx is the last entry, position 38, matching the last enum value.
            dd.description = "Extra longitudinal reinforcement required, Alx";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Long reinf" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.3.6.3";
            else
                dd.reference = "5.8.3.6.3";
            m_shearTorsionDesignDetails.Add(dd);

        }

        private void CreateCrackCtrlCheckingDetails(int lrfdType)
        {
            DesignDetail dd;
            dd = new DesignDetail();
            string localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            localPath = Path.Combine(localPath, "Reports", "RCPEquations") + Path.DirectorySeparatorChar;
            // h has no image; the crack table shows this text with the H column value.
            dd.description = "Overall depth of the component, h";  
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            dd.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(dd);
            dd.description = "Thickness of concrete cover, dc"; 
            dd.hasEquation = true;           
            dd.equationPath = localPath + "dc" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.3.4";
            else
                dd.reference = "5.7.3.4";
            m_crackCtrlCheckingDetails.Add(dd);
            dd.description = "Exposure factor, gamma_e";
            dd.hasEquation = true;
            dd.equationPath = localPath + "exposure" + " factor" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.3.4";
            else
                dd.reference = "5.7.3.4";
            m_crackCtrlCheckingDetails.Add(dd);
            // f_ss has an image, and the crack table passes an empty description for it.
            dd.description = "Controlling tensile stress in steel at SLS, f_ss"; 
            dd.hasEquation = true;
            dd.equationPath = localPath + "fss" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.3.4";
            else
                dd.reference = "5.7.3.4";
            m_crackCtrlCheckingDetails.Add(dd);
            // S_req is the allowed spacing; the table shows *** for a negative value.
            dd.description = "Allowed spacing of steel reinforcement, S_req";
            dd.hasEquation = true;
            dd.equationPath = localPath + "allowed" + " spacing" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.3.4";
            else
                dd.reference = "5.7.3.4";
            m_crackCtrlCheckingDetails.Add(dd);
            // Both closing rows are text only, so their descriptions always show.
            dd.description = "Provided spacing of steel reinforcement, S_prv";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            dd.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(dd);
            dd.description = "Check if the spacing (S_prv) of the provided reinforcement is no greater than the spacing (S_req) allowed";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            dd.reference = string.Empty;
            m_crackCtrlCheckingDetails.Add(dd);
        }

        /// <summary>
        /// Appends eight general material templates in GenDetails order; only gamma1 and gamma3
        /// change article with lrfdType.
        /// </summary>
        private void CreateGeneralDetails(int lrfdType)
        {
            DesignDetail dd;
            dd = new DesignDetail();
            string localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            localPath = Path.Combine(localPath, "Reports", "RCPEquations") + Path.DirectorySeparatorChar;
            // fc has an image; the flexure, shear and two-way tables all pass an empty description
            // for it.
            dd.description = "Specified compressive strength of concrete, f'c";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Spec_comp_str" + "_f'c" + ".wmf";
            dd.reference = string.Empty;
            m_generalDetails.Add(dd);
            
            dd.description = "Specified yield strength of reinforcement, fy";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Spec_yield_str" + "_fy" + ".wmf";
            dd.reference = string.Empty;
            m_generalDetails.Add(dd);
            
            dd.description = "Modulus of elasticity of reinforcement, Es";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Modulus" + " Es" + ".wmf";
            dd.reference = string.Empty;
            m_generalDetails.Add(dd);
            
            // As appears in several tables, with values from Areas (flexure) or Aspro (shear).
            dd.description = "Area of non prestressed tension reinforcement, As";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Aria" + " of As" + ".wmf";
            dd.reference = string.Empty;
            m_generalDetails.Add(dd);
            
            // gamma1 and gamma3 are read from the general-data row in the minimum reinforcement
            // block.
            dd.description = "Flexural cracking variability factor, gamma1";
            dd.hasEquation = true;
            dd.equationPath = localPath + "gamma1" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.3.3";
            else
                dd.reference = "5.7.3.3";
            m_generalDetails.Add(dd);
            
            dd.description = "Ratio of specified min yield to ultimate strength, gamma3";
            dd.hasEquation = true;
            dd.equationPath = localPath + "gamma3" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.3.3";
            else
                dd.reference = "5.7.3.3";
            m_generalDetails.Add(dd);
            
            // The two strain-limit templates sit at positions 6 and 7; the flexure table reads
            // their values from general data for its C/I/T classification.
            dd.description = "Compression-controlled strain limit";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Compres" + "_control" + " Strain" + " ecl" + ".wmf";
            dd.reference = "5.5.4.2";
            m_generalDetails.Add(dd);
            
            dd.description = "Tension-controlled strain limit";
            dd.hasEquation = true;
            dd.equationPath = localPath + "tens" + "_control" + " Strain" + " etl" + ".wmf";
            dd.reference = "5.5.4.2";
            m_generalDetails.Add(dd);
        }

        /// <summary>
        /// Appends eight section-geometry templates in SecGeomDetails order; caps, struts and
        /// footings share them.
        /// </summary>
        private void CreateSectionGeomDetails(int lrfdType)
        {
            DesignDetail dd;
            dd = new DesignDetail();
            string localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            localPath = Path.Combine(localPath, "Reports", "RCPEquations") + Path.DirectorySeparatorChar;
            // Beta1 gets an image; in the flexure table for caps and struts it also feeds a =
            // Beta1 × c.
            dd.description = "Factor of rectangular stress block, Beta1";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Rect" + "_stress" + "_betha1" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.2.2";
            else
                dd.reference = "5.7.2.2";
            m_sectionGeomDetails.Add(dd);

            // d has no image, so its description shows in both flexure and shear tables.
            dd.description = "Compression face to CG of tension reinforcement, d";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            dd.reference = string.Empty;
            m_sectionGeomDetails.Add(dd);
            // c has no image but cites an article that depends on the type.
            dd.description = "Compression face to neutral axis, c";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            if (lrfdType == 3)
                dd.reference = "5.6.2.2";
            else
                dd.reference = "5.7.2.2";
            m_sectionGeomDetails.Add(dd);

            dd.description = "Rectangular stress block height, a";
            dd.hasEquation = true;
            dd.equationPath = localPath + "rect" + "_stress" + "_block" + "_a" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.6.2.2";
            else
                dd.reference = "5.7.2.2";
            m_sectionGeomDetails.Add(dd);
            dd.description = "Effective width of the web, bv";
            dd.hasEquation = true;
            dd.equationPath = localPath + "bv" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.2.8";
            else
                dd.reference = "5.8.2.9";
            m_sectionGeomDetails.Add(dd);
            dd.description = "Effective shear depth, dv";
            dd.hasEquation = true;
            dd.equationPath = localPath + "dv" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.7.2.8";
            else
                dd.reference = "5.8.2.9";
            m_sectionGeomDetails.Add(dd);
            // Stored at the Aoh position; the shear table fills it from the Aoh column.
            dd.description = "Area enclosed by shear flow path, A0";
            dd.hasEquation = true;
            dd.equationPath = localPath + "A0" + ".wmf";
            dd.reference = string.Empty;
            m_sectionGeomDetails.Add(dd);
            // H is text only; the shear and crack tables show it with the height value.
            dd.description = "Height of the section, h ";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            dd.reference = string.Empty;
            m_sectionGeomDetails.Add(dd);
        }

        /// <summary>
        /// Appends seven fatigue templates in FatCkDetails order. Only type 3 changes the threshold
        /// image and the final check; type 2 keeps the default files here.
        /// </summary>
        private void CreateFatigueCheckingDetails(int lrfdType)
        {
            DesignDetail dd;
            dd = new DesignDetail();
            string localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            localPath = Path.Combine(localPath, "Reports", "RCPEquations") + Path.DirectorySeparatorChar;
            // Uses the same fy image file as the general list.
            dd.description = "Specified minimum steel yield strength, fy";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Spec_yield_str" + "_fy" +".wmf";
            dd.reference = string.Empty;
            m_fatigueCheckingDetails.Add(dd);
            dd.description = "Minimum live-load stress resulting from Fatigue I, fmin";
            dd.hasEquation = true;
            dd.equationPath = localPath + "fatigue" +" f_min" + ".wmf";
            dd.reference = "5.5.3.2";
            m_fatigueCheckingDetails.Add(dd);
            dd.description = "Fatigue threshold, Delta_FTH";
            dd.hasEquation = true;
            if (lrfdType == 3)
                dd.equationPath = localPath + "delta" +" FTH" + " LRFD2017" + ".wmf";
            else
                dd.equationPath = localPath + "delta" + " FTH" + ".wmf";
            dd.reference = "5.5.3.2";
            m_fatigueCheckingDetails.Add(dd);
            // The maximum and minimum stress rows are text only; the fatigue table shows their
            // descriptions with MaxStress and MinStress values.
            dd.description = "Maximum stress in steel under fatigue limit states";
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            dd.reference = string.Empty;
            m_fatigueCheckingDetails.Add(dd);
            dd.description = "Minimum stress in steel under fatigue limit states"; 
            dd.hasEquation = false;
            dd.equationPath = string.Empty;
            dd.reference = string.Empty;
            m_fatigueCheckingDetails.Add(dd);
            // The stress range row has an image and no reference.
            dd.description = "Fatigue stress range, Delta_f";
            dd.hasEquation = true;
            dd.equationPath = localPath +  "fatigue" +  "_deltaF" + ".wmf";
            dd.reference =  string.Empty;
            m_fatigueCheckingDetails.Add(dd);
            // Type 3 changes both the description and the image of the final check.
            if (lrfdType == 3)
                dd.description = "Check if the factored fatigue stress range (Delta_f) is no greater than the fatigue threshold (Delta_FTH) ";
            else
                dd.description = "Check if the fatigue stress range (Delta_f) is no greater than the fatigue threshold (Delta_FTH) ";
            dd.hasEquation = true;
            if (lrfdType == 3)
                dd.equationPath = localPath + "delta_f" +" vs delta FTH" +" LRFD2017" + ".wmf" ;
            else
                dd.equationPath = localPath + "delta_f" +" vs delta FTH" + ".wmf";
            dd.reference = string.Empty;
            m_fatigueCheckingDetails.Add(dd);
        }

        /// <summary>
        /// Appends nine two-way shear templates. Type 3 cites 5.12.8.6.3 and other types
        /// 5.13.3.6.3; types 2 and 3 switch the Vn image.
        /// </summary>
        private void CreateTwoWayShearCheckingDetails(int lrfdType)
        {
            DesignDetail dd;
            dd = new DesignDetail();
            string localPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            localPath = Path.Combine(localPath, "Reports", "RCPEquations") + Path.DirectorySeparatorChar;
            // b0 and dv cite the same type-dependent article.
            dd.description = "Perimeter of the critical section, b0";
            dd.hasEquation = true;
            dd.equationPath = localPath + "b0" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.12.8.6.3";
            else
                dd.reference = "5.13.3.6.3";
            m_TwoWayShearCheckingDetails.Add(dd);
            dd.description = "Effective shear depth, dv";
            dd.hasEquation = true;
            dd.equationPath = localPath + "dv" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.12.8.6.3";
            else
                dd.reference = "5.13.3.6.3";
            m_TwoWayShearCheckingDetails.Add(dd);
            // beta_c has an image and no reference.
            dd.description = "Ratio of long side to short side of the rectangle of the concentrated load, beta_c";
            dd.hasEquation = true;
            dd.equationPath = localPath + "ratio" + " betha_c" + ".wmf";
            dd.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(dd);
            dd.description = "Resistance factor, phi_V";
            dd.hasEquation = true;
            dd.equationPath = localPath + "phiV" + ".wmf";
            dd.reference = "5.4.2.8";
            m_TwoWayShearCheckingDetails.Add(dd);
            // The lambda row shows its description only when the image file is missing; the
            // two-way table adds it only for types 2 and 3.
            dd.description = "Concrete density modification factor, ";
            dd.hasEquation = true;
            dd.equationPath = localPath + "Lambda" + " LRFD2017" + ".wmf";
            dd.reference = "5.4.2.8";
            m_TwoWayShearCheckingDetails.Add(dd);
            // Vn switches image for types 2 and 3.
            dd.description = "Nominal two-way shear resistance without transverse reinforcement, Vn";
            dd.hasEquation = true;
            if (lrfdType == 2 || lrfdType == 3)
                dd.equationPath = localPath + "2WShear" + " Vn LRFD2017" + ".wmf";
            else
                dd.equationPath = localPath + "2WShear" + " Vn" + ".wmf";
            if (lrfdType == 3)
                dd.reference = "5.12.8.6.3";
            else
                dd.reference = "5.13.3.6.3";
            m_TwoWayShearCheckingDetails.Add(dd);
            // The phi·Vn value is computed in the table from Phi and Vn.
            dd.description = "Factored two-way shear resistance without transverse reinforcement, phi*Vn";
            dd.hasEquation = true;
            dd.equationPath = localPath + "2way_pfiVn" +  ".wmf";
            dd.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(dd);
            dd.description = "Factored two-way shear force, Vu";
            dd.hasEquation = true;
            dd.equationPath = localPath + "2way_Vu" + ".wmf";
            dd.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(dd);
            // The last template, shown with OK or NG from comparing phi·Vn and Vu.
            dd.description = "Check if phi*Vc is no less than Vu";
            dd.hasEquation = true;
            dd.equationPath = localPath + "check_phiVn_Vu" + ".wmf";
            dd.reference = string.Empty;
            m_TwoWayShearCheckingDetails.Add(dd);
        }

        /// <summary>
        /// Captions shown in a check combo: [All] for the select-all item and when every item is
        /// checked, [NONE] when nothing is.
        /// </summary>
        private const string ALL_FILTER_TEXT = "[All]";
        private const string NO_FILTER_TEXT = "[NONE]";

        /// <summary>
        /// Copy of lrfdType for the builders that run at submit time.
        /// </summary>
        private int lrfd7;

        /// <summary>
        /// Filter fragments built by GenerateReports, such as "(0,12.5)" for POIs or "('S1','S2')"
        /// for names; "()" means nothing is checked, and that section is then skipped.
        /// </summary>
        private string m_strCapSelectedPOIs;
        private string m_strStrutSelectedPOIs;
        private string m_strColumnSelectedPOIs;
        private string m_strFootingSelectedPOIs;
        private string m_strStrutSelectedNames;
        private string m_strColumnSelectedNames;
        private string m_strFootingSelectedNames;

        /// <summary>
        /// Table builders keyed by tableName position, registered in the constructor.
        /// </summary>
        Dictionary<long, CustomCreateTable> m_xrTableDelegates = new Dictionary<long, CustomCreateTable>();
        /// <summary>
        /// rowFlex is one results row, labelParent is the heading label under which the table title
        /// is bookmarked, and report is the report-options value (0, 3, 6 or 9) that chooses the
        /// component-specific rows.
        /// </summary>
        private delegate XRTable CustomCreateTable(DataRow rowFlex, XRLabel labelParent, int report);

        /// <summary>
        /// Display-text and click handlers keyed by CkComboOptions value, looked up when each combo
        /// is created.
        /// </summary>
        Dictionary<long, CustomDisplayTextEventHandler> CBTextEventHandlers = new Dictionary<long, CustomDisplayTextEventHandler>();
        Dictionary<long, EventHandler> CBClickEventHandlers = new Dictionary<long, EventHandler>();

        /// <summary>
        /// Creates one empty OptionCK per option, fills each Selections list, and only then creates
        /// the combo editors, because CreateCkCBEdit binds the list and checks all items at
        /// creation. SetParameters then adds eleven parameters in the same order, which the request
        /// handlers rely on to pair editor i with parameter i.
        /// </summary>
        private void CreateReportParameters()
        {
            // The argument sets only the capacity; the loop adds CkComboNumber (11) entries so
            // that every enum value is a valid index.
            m_reportCBCKOptions = new List<OptionCK>((int)CkComboOptions.CkComboNumber);
            for (long l = 0; l < (long)CkComboOptions.CkComboNumber; ++l)
            {
                m_reportCBCKOptions.Add(new OptionCK(new List<Selection>()));
            }

            // Report-type lists depend on m_shearMethod at this moment; the POI and name lists
            // depend only on the loaded DataSet.
            InitReportTypes((int)CkComboOptions.CapReportOptions);
            InitPOIList((int)CkComboOptions.CapPOIOptions);
            InitStrutList((int)CkComboOptions.StrutOptions);

            InitReportTypes((int)CkComboOptions.StrutReportOptions);
            InitPOIList((int)CkComboOptions.StrutPOIOptions);
            InitColumnList((int)CkComboOptions.ColumnOptions);

            InitReportTypes((int)CkComboOptions.ColumnReportOptions);
            InitPOIList((int)CkComboOptions.ColumnPOIOptions);
            InitFootingList((int)CkComboOptions.FootingOptions);

            InitReportTypes((int)CkComboOptions.FootingReportOptions);
            InitPOIList((int)CkComboOptions.FootingPOIOptions);

            // o follows list order, so combo o gets the handlers registered under key o.
            int o = 0;
            foreach (OptionCK item in m_reportCBCKOptions)
            {
                item.OptCkCB = CreateCkCBEdit(o++);
            }

            // Parameters are added last, after every combo exists, so that BeforeShow finds an
            // editor for each parameter.
            SetParameters();
        }
        /// <summary>
        /// Lists every distinct FID from the FootingName table, numbered from 0 in row order and
        /// flagged true. selNumber must equal the list position, because later code reads the combo
        /// item at Items[selNumber] for each selection.
        /// </summary>
        private void InitFootingList(int repIndex)
        {
            m_reportCBCKOptions[repIndex].Selections.Clear();

            // Select() with no filter returns all rows; ToString turns each identifier into the
            // text shown and quoted in filters.
            DataRow[] FootingNameRows = ((DataSet)DataSource).Tables["FootingName"].Select();
            int selNumber = 0;
            foreach (DataRow row in FootingNameRows)
            {
                m_reportCBCKOptions[repIndex].Selections.Add(new Selection(selNumber,
                    row["FID"].ToString(),
                    true));
                selNumber++;
            }
        }
        /// <summary>
        /// Same pattern as InitFootingList, using SID from the StrutName table.
        /// </summary>
        private void InitStrutList(int repIndex)
        {
            

            m_reportCBCKOptions[repIndex].Selections.Clear();

            DataRow[] strutNameRows = ((DataSet)DataSource).Tables["StrutName"].Select();
            int selNumber = 0;
            foreach (DataRow row in strutNameRows)
            {
                m_reportCBCKOptions[repIndex].Selections.Add(new Selection(selNumber,
                    row["SID"].ToString(),
                    true));
                selNumber++;
            }
        }
        /// <summary>
        /// Same pattern again, using CID from the ColumnName table.
        /// </summary>
        private void InitColumnList(int repIndex)
        {
            m_reportCBCKOptions[repIndex].Selections.Clear();
            DataRow[] columnNameRows = ((DataSet)DataSource).Tables["ColumnName"].Select();
            int selNumber = 0;
            foreach (DataRow row in columnNameRows)
            {
                m_reportCBCKOptions[repIndex].Selections.Add(new Selection(selNumber,
                    row["CID"].ToString(),
                    true));
                selNumber++;
            }
        }
        // This method adds report options to the Report Parameter requests
        private void SetParameters()
        {
            // Parameters are created without a type or value; ParametersRequestBeforeShow replaces
            // their editors with the check combos, so only their count and order matter. The order
            // here (cap details, cap POI, strut selection, strut details, strut POI, then column
            // and footing in the same pattern) matches CkComboOptions 0 to 10.
            DevExpress.XtraReports.Parameters.Parameter capDesignDetails = new DevExpress.XtraReports.Parameters.Parameter();
            capDesignDetails.Name = "Cap Design Details";
            capDesignDetails.Description = "Cap Design Details ";
            capDesignDetails.Visible = true;
            this.Parameters.Add(capDesignDetails);
            // RequestParameters is set false after each addition; only the final value counts, and
            // it lets the preview build the document without first waiting for parameter input.
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter capPOISelection = new DevExpress.XtraReports.Parameters.Parameter();
            capPOISelection.Name = "Cap POI Selection";
            capPOISelection.Description = "Cap POI Selection ";
            capPOISelection.Visible = true;
            this.Parameters.Add(capPOISelection);
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter strutSelection = new DevExpress.XtraReports.Parameters.Parameter();
            strutSelection.Name = "Strut Selection";
            strutSelection.Description = "Strut Selection ";
            strutSelection.Visible = true;
            this.Parameters.Add(strutSelection);
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter strutDesignDetails = new DevExpress.XtraReports.Parameters.Parameter();
            strutDesignDetails.Name = "Strut Design Details";
            strutDesignDetails.Description = "Strut Design Details ";
            strutDesignDetails.Visible = true;
            this.Parameters.Add(strutDesignDetails);
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter strutPOISelection = new DevExpress.XtraReports.Parameters.Parameter();
            strutPOISelection.Name = "Strut POI Selection";
            strutPOISelection.Description = "Strut POI Selection ";
            strutPOISelection.Visible = true;
            this.Parameters.Add(strutPOISelection);
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter columnSelection = new DevExpress.XtraReports.Parameters.Parameter();
            columnSelection.Name = "Column Selection";
            columnSelection.Description = "Column Selection ";
            columnSelection.Visible = true;
            this.Parameters.Add(columnSelection);
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter columnDesignDetails = new DevExpress.XtraReports.Parameters.Parameter();
            columnDesignDetails.Name = "Column Design Details";
            columnDesignDetails.Description = "Column Design Details ";
            columnDesignDetails.Visible = true;
            this.Parameters.Add(columnDesignDetails);
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter columnPOISelection = new DevExpress.XtraReports.Parameters.Parameter();
            columnPOISelection.Name = "Column POI Selection";
            columnPOISelection.Description = "Column POI Selection ";
            columnPOISelection.Visible = true;
            this.Parameters.Add(columnPOISelection);
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter footingSelection = new DevExpress.XtraReports.Parameters.Parameter();
            footingSelection.Name = "Footing Selection";
            footingSelection.Description = "Footing Selection ";
            footingSelection.Visible = true;
            this.Parameters.Add(footingSelection);
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter footingDesignDetails = new DevExpress.XtraReports.Parameters.Parameter();
            footingDesignDetails.Name = "Footing Design Details";
            footingDesignDetails.Description = "Footing Design Details ";
            footingDesignDetails.Visible = true;
            this.Parameters.Add(footingDesignDetails);
            this.RequestParameters = false;

            DevExpress.XtraReports.Parameters.Parameter footingPOISelection = new DevExpress.XtraReports.Parameters.Parameter();
            footingPOISelection.Name = "Footing POI Selection";
            footingPOISelection.Description = "Footing POI Selection ";
            footingPOISelection.Visible = true;
            this.Parameters.Add(footingPOISelection);
            this.RequestParameters = false;
        }

        /// <summary>
        /// Swaps each parameter's default editor for the matching check combo, pairing them by
        /// position, and moves the first editor 50 pixels right. It expects ParametersInformation
        /// to hold at least as many entries as m_reportCBCKOptions, one per parameter from
        /// SetParameters.
        /// </summary>
        private void CapDetailedXtraReports_ParametersRequestBeforeShow(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {
            int index = 0;
            foreach (OptionCK item in m_reportCBCKOptions)
            {
                e.ParametersInformation[index].Editor = m_reportCBCKOptions[index].OptCkCB;
                // Only the first editor, the cap report-type combo, is shifted; the others keep
                // the positions the panel gives them.
                if (index == 0)
                {
                    Point p = e.ParametersInformation[index].Editor.Location;
                    p.Offset(50, 0);
                    e.ParametersInformation[index].Editor.Location = p;
                }
                index++;
            }
        }

        // Create checked and editable Combo boxes which will contain the Reports types and POI's
        private CheckedComboBoxEdit CreateCkCBEdit(int opt)
        {

            // Binds the combo to the option's Selections, showing selName and using selNumber as
            // the value, checks every item, and attaches the handlers registered under opt. A
            // missing handler key throws KeyNotFoundException.
            CheckedComboBoxEdit CheckedCBEditPOI = new CheckedComboBoxEdit();

            // With no value the editor shows [NONE] instead of empty text.
            CheckedCBEditPOI.Properties.NullText = NO_FILTER_TEXT;
            CheckedCBEditPOI.Properties.DataSource = m_reportCBCKOptions[opt].Selections;
            CheckedCBEditPOI.Properties.DisplayMember = "selName";
            CheckedCBEditPOI.Properties.ValueMember = "selNumber";
            // Checked values are joined with commas, which the display-text handler splits again
            // to count them.
            CheckedCBEditPOI.Properties.SeparatorChar = ',';
            CheckedCBEditPOI.Properties.DropDownRows = 20;  // vertical height adjustment, without it shows only 7 options and shies to add scrolling to reach the rest!
            // Items are generated from the bound list before CheckAll, so there are items to
            // check.
            CheckedCBEditPOI.Properties.GetItems();
            // Every item starts checked, so submitting without changes reports everything.
            CheckedCBEditPOI.CheckAll();
            CheckedCBEditPOI.Properties.SelectAllItemCaption = ALL_FILTER_TEXT;
            // During these calls OptCkCB is not yet stored in the option, so the display-text
            // handler skips its [All] test.
            CheckedCBEditPOI.CustomDisplayText += CBTextEventHandlers[opt];
            // Invoke turns the stored EventHandler into a method group for the Click event.
            CheckedCBEditPOI.Click += CBClickEventHandlers[opt].Invoke;
            CheckedCBEditPOI.RefreshEditValue();
            CheckedCBEditPOI.Refresh();
            return CheckedCBEditPOI;
        }

        // This method fills the selection based on type reports
        public void InitReportTypes(int repIndex)
        {
            // Clears and refills the report-type list for the given option; other values of
            // repIndex leave the list empty.
            m_reportCBCKOptions[repIndex].Selections.Clear();

            switch (repIndex)
            {
                // Caps and struts share one list: Flexural Design 0, Shear/Torsion 1, Cracking
                // Control Checking 2, Fatigue Checking 3. Adding the component base (0 for caps, 4
                // for struts) turns these numbers into tableName and builder positions in
                // CreateDesignDetailsControls.
                case (int)CkComboOptions.CapReportOptions:
                case (int)CkComboOptions.StrutReportOptions:

                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection (
                            0L,
                            "Flexural Design", true));
                    // Both the cap and strut lists test capShearMethod. With method 3 the
                    // Shear/Torsion entry is flagged true; with any other it is still listed, but
                    // flagged false.
                    if (3 == m_shearMethod.capShearMethod)
                    {
                        m_reportCBCKOptions[repIndex].Selections.Add(new Selection (
                            1L,
                            "Shear/Torsion", true));
                    }
                    else
                    {
                        m_reportCBCKOptions[repIndex].Selections.Add(new Selection (
                            1L,
                            "Shear/Torsion", false));
                    }
                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection (
                            2L,
                            "Cracking Control Checking", true));
                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection (
                            3L,
                            "Fatigue Checking", true));
                    break;


                // Columns have one report type, number 0, which maps to position 8.
                case (int)CkComboOptions.ColumnReportOptions:

                    m_reportCBCKOptions[repIndex].Selections.Add (new Selection (
                            0L,
                            "Shear/Torsion", true));


                    break;
                // Footing numbers 0 to 4 plus base 9 give positions 9 to 13; One Way Shear is
                // flagged true only when footingShearMethod is 3.
                case (int)CkComboOptions.FootingReportOptions:

                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection(
                           0L,
                           "Flexural Design", true));
                    if (3 == m_shearMethod.footingShearMethod)
                    {
                        m_reportCBCKOptions[repIndex].Selections.Add(new Selection (
                            1L,
                            "One Way Shear", true));
                    }
                    else
                    {
                        m_reportCBCKOptions[repIndex].Selections.Add(new Selection (
                            1L,
                            "One Way Shear", false));
                    }
                    m_reportCBCKOptions[repIndex].Selections.Add (new Selection (
                            2L,
                            "Two Way Shear", true));

                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection(
                            3L,
                            "Cracking Control Checking", true));
                    m_reportCBCKOptions[repIndex].Selections.Add(new Selection(
                            4L,
                            "Fatigue Checking", true));
                    break;
            }
        }

        /// <summary>
        /// Each public display-text handler forwards to the shared routine with its own option
        /// index; the constructor wires them through CBTextEventHandlers.
        /// </summary>
        public void CapCkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.CapReportOptions);   
        }

        public void StrutCkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.StrutReportOptions);
        }

        public void ColumnCkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.ColumnReportOptions);
        }

        public void FootingCkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.FootingReportOptions);
        }

        /// <summary>
        /// Rewrites the combo's display text. It sets [NONE] when the value is null or the text is
        /// empty, and [All] when the count of comma-separated checked values equals the count of
        /// selections. Example: three POIs checked out of three give a checked string of three
        /// parts and the text [All]; two of three leave the editor's own text.
        /// </summary>
        private void CkComboCustomDisplayTextEventHandler(DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e, int cb)
        {
            // The event arguments may be null here only if a caller passes null; the routine then
            // changes nothing.
            if (e == null)
                return;

            if (e.Value == null)
            {
                e.DisplayText = NO_FILTER_TEXT;
            }
            else
            {
                // Text that starts with "System." is handled like empty text and shown as [NONE].
                if ((string.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System.")))
                {
                    e.DisplayText = NO_FILTER_TEXT;
                }
                else if ((null != m_reportCBCKOptions) && (null != m_reportCBCKOptions[cb].OptCkCB))
                {
                    // GetCheckedItems returns the checked values joined by the separator. The
                    // result is cast to string, so a non-string result would throw here.
                    if (m_reportCBCKOptions[cb].Selections.Count == ((string)m_reportCBCKOptions[cb].OptCkCB.Properties.GetCheckedItems()).Split(',').GetLength(0))
                    {
                        e.DisplayText = ALL_FILTER_TEXT;
                    }
                }
            }
        }

        public void CapPOICkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.CapPOIOptions);
        }

        public void StrutPOICkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.StrutPOIOptions);
        }

        public void ColumnPOICkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.ColumnPOIOptions);
        }

        public void FootingPOICkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.FootingPOIOptions);
        }

        public void FootingNameCkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.FootingOptions);
        }

        public void StrutNameCkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.StrutOptions);
        }

        public void ColumnNameCkComboCustomDisplayTextEventHandler(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            CkComboCustomDisplayTextEventHandler(e, (int)CkComboOptions.ColumnOptions);
        }

        /// <summary>
        /// Rebinds the combo to the option's Selections and regenerates its items on every click,
        /// so the dropdown matches the current list. The sender and event arguments are not read.
        /// </summary>
        private void CustomCkComboBoxEdit_Click(object sender, EventArgs e, int opt)
        {            
            m_reportCBCKOptions[opt].OptCkCB.Properties.DataSource = m_reportCBCKOptions[opt].Selections;
            m_reportCBCKOptions[opt].OptCkCB.Properties.GetItems();
            m_reportCBCKOptions[opt].OptCkCB.Refresh();
        }

        /// <summary>
        /// Each click handler forwards to the shared routine with its option index; the constructor
        /// registers it under that same index.
        /// </summary>
        private void CapCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.CapReportOptions);
        }

        private void StrutCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.StrutReportOptions);
        }

        private void ColumnCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.ColumnReportOptions);
        }

        private void FootingCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.FootingReportOptions);
        }

        /// <summary>
        /// Fills a POI list with the distinct POI values of one results table: cap flexure (0) for
        /// caps, strut flexure (4) for struts and column shear (8) for columns. For footings it
        /// takes the footing flexure table (9) and then the one-way shear table (10). Numbering
        /// continues across the two footing tables, so a POI found in both appears twice, with
        /// different numbers.
        /// </summary>
        private void InitPOIList(int repPOIOp)
        {
            m_reportCBCKOptions[repPOIOp].Selections.Clear();

            DataSet uDataSet = (DataSet)DataSource;
            int index = 0;
            int index2 = 0;
            switch (repPOIOp)
            {
                case (int)CkComboOptions.CapPOIOptions:
                    index = 0;
                    break;
                case (int)CkComboOptions.StrutPOIOptions:
                    index = 4;
                    break;
                case (int)CkComboOptions.ColumnPOIOptions:
                    index = 8;
                    break;
                // CreateReportParameters reaches this branch only with FootingPOIOptions, which
                // needs the second table as well.
                default:
                    index = 9;
                    index2 = 10;
                    break;
            }

            // DefaultView.ToTable(true, "POI") gives a table with one row per distinct POI value
            // of the source table.
            DataRow[] distinct = uDataSet.Tables[tableName[index]].DefaultView.ToTable(true, "POI").Select();
            int selNumber = 0;
            foreach (DataRow row in distinct)
            {
                m_reportCBCKOptions[repPOIOp].Selections.Add(new Selection(selNumber,
                                                      row["POI"].ToString(),
                                                      true));
                selNumber++;
            }
            // Only footings append the second table's POIs, continuing selNumber so it keeps
            // matching the list position.
            if ((int)CkComboOptions.FootingPOIOptions == repPOIOp)
            {
                DataRow[] distinct2 = uDataSet.Tables[tableName[index2]].DefaultView.ToTable(true, "POI").Select();
                foreach (DataRow row in distinct2)
                {
                    m_reportCBCKOptions[repPOIOp].Selections.Add(new Selection(selNumber,
                                                          row["POI"].ToString(),
                                                          true));
                    selNumber++;
                }
            }
        }

        private void CapPOICkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.CapPOIOptions);
        }

        private void StrutPOICkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.StrutPOIOptions);
        }

        private void ColumnPOICkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.ColumnPOIOptions);

        }

        private void FootingPOICkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.FootingPOIOptions);

        }

        private void FootingNameCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.FootingOptions);

        }

        private void StrutNameCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.StrutOptions);

        }

        private void ColumnNameCkComboBoxEdit_Click(object sender, EventArgs e)
        {
            CustomCkComboBoxEdit_Click(sender, e, (int)CkComboOptions.ColumnOptions);


        }

        /// <summary>
        /// Whenever any parameter value changes, every combo is rebound to its Selections and its
        /// items regenerated.
        /// </summary>
        private void CapDetailedXtraReports_ParametersRequestValueChanged(object sender, DevExpress.XtraReports.Parameters.ParametersRequestValueChangedEventArgs e)
        {
            foreach (OptionCK item in m_reportCBCKOptions)
            {
                item.OptCkCB.Properties.DataSource = item.Selections;
                item.OptCkCB.Properties.GetItems();
            }
        }

        /// <summary>
        /// Runs when the user submits the parameters. The editors are reattached by position, then
        /// the report body is rebuilt under a wait cursor; any exception raised while building is
        /// shown in a message box instead of propagating, and the cursor is restored in finally.
        /// </summary>
        private void CapDetailedXtraReports_ParametersRequestSubmit(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {
            //This is required to find the list of selected reports. Directly using CheckedComboBoxEdit.Properties.GetCheckedItems()
            //gave out of index errors in the GetSelectedOptions()
            int index = 0;
            foreach (OptionCK item in m_reportCBCKOptions)
            {
                e.ParametersInformation[index++].Editor = item.OptCkCB;
            }
            try
            {
                // The wait cursor covers the whole rebuild, including image loading in CreateRow.
                Cursor.Current = Cursors.WaitCursor;

                GenerateReports();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "An error occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns the band collection to the six designer bands, dropping the DetailReportBands
        /// added by the previous GenerateReports, so a new submit does not stack old results under
        /// new ones. The image cache is emptied so the metafiles are read again on the next build,
        /// and a garbage collection is forced after the references are dropped.
        /// </summary>
        private void ResetBands()
        {
            if (null != m_wmfDictionary)
            {
                m_wmfDictionary.Clear();
            }
            // Clearing also removes the designer bands, so they are added back next; TopMargin
            // keeps the page header table built earlier.
            this.Bands.Clear();
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.PageHeader,
                this.ReportHeader,
                this.DetailReport});
            GC.Collect();
        }
        /// <summary>
        /// Bold 12-point heading style, 500 wide and 23 high at the left of its band; used for
        /// component, report-type and POI headings.
        /// </summary>
        private void SetReportTitleStyle(XRLabel label)
        {
            label.Font = new Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            label.LocationFloat = new DevExpress.Utils.PointFloat(2.543131E-05F, 0F);
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new System.Drawing.SizeF(500F, 23.0F);
        }

        /// <summary>
        /// Style for the top-level section title such as "Cap Design Details": same font, 250 wide,
        /// about 26 units down, left aligned.
        /// </summary>
        private void SetTitleStyle(XRLabel label)
        {
            label.Font = new Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            label.LocationFloat = new DevExpress.Utils.PointFloat(3.051758E-05F, 25.99999F);
            label.Name = "xrLabel";
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new System.Drawing.SizeF(250.0F, 23.0F);
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        }

        /// <summary>
        /// Builds an IN list of the checked items' names without quotes for DataTable.Select;
        /// checked POIs 0 and 12.5 give "(0,12.5)". With nothing checked the result is "()", which
        /// GenerateReports treats as skip. Each item's check state is read from
        /// Items[item.selNumber], so selNumber must be the item's position in the combo.
        /// </summary>
        private string GetSelectedOptions(int repPOIOp)
        {
            String sOptions = "(";
            Boolean bFirst = true;
            foreach (Selection item in m_reportCBCKOptions[repPOIOp].Selections)
            {
                // Item order in the combo matches Selections, because the combo is built from that
                // list.
                if (m_reportCBCKOptions[repPOIOp].OptCkCB.Properties.Items[item.selNumber].CheckState == CheckState.Checked)
                {
                    if (bFirst)
                    {
                        bFirst = false;
                        // The first match restarts the string so no leading comma appears.
                        sOptions = "(" + item.selName;
                    }
                    else
                    {
                        sOptions = sOptions + "," + item.selName;
                    }
                }

            }
            // The closing parenthesis is added even with no matches, which gives "()".
            sOptions = sOptions + ")";
            return sOptions;
        }

        /// <summary>
        /// Same as GetSelectedOptions but puts each name in single quotes for comparison with text
        /// columns: S1 and S2 give "('S1','S2')".
        /// </summary>
        private string GetSelectedNames(int repPOIOp)
        {
            String sOptions = "(";
            Boolean bFirst = true;
            foreach (Selection item in m_reportCBCKOptions[repPOIOp].Selections)
            {
                if (m_reportCBCKOptions[repPOIOp].OptCkCB.Properties.Items[item.selNumber].CheckState == CheckState.Checked)
                {
                    if (bFirst)
                    {
                        bFirst = false;
                        sOptions = "('" + item.selName + "'";
                    }
                    else
                    {
                        sOptions = sOptions + ",'" + item.selName + "'";
                    }
                }

            }
            sOptions = sOptions + ")";
            return sOptions;
        }

        /// <summary>
        /// Copies the current selections into the filter fields, resets the bands, then collects
        /// ReportComponent entries for each section that has at least one POI checked and, except
        /// for caps, at least one name checked. Each entry then gets its own DetailReportBand
        /// holding one DetailBand sized to the entry, added to the report in collection order.
        /// </summary>
        private void GenerateReports()
        {
            m_strCapSelectedPOIs = GetSelectedOptions((int)CkComboOptions.CapPOIOptions);
            m_strStrutSelectedPOIs = GetSelectedOptions((int)CkComboOptions.StrutPOIOptions);
            m_strColumnSelectedPOIs = GetSelectedOptions((int)CkComboOptions.ColumnPOIOptions);
            m_strFootingSelectedPOIs = GetSelectedOptions((int)CkComboOptions.FootingPOIOptions);

            // Names are quoted because the SID, CID and FID filters compare text.
            m_strStrutSelectedNames = GetSelectedNames((int)CkComboOptions.StrutOptions);
            m_strColumnSelectedNames = GetSelectedNames((int)CkComboOptions.ColumnOptions);
            m_strFootingSelectedNames = GetSelectedNames((int)CkComboOptions.FootingOptions);

            // One list shared by all sections, so caps, struts, columns and footings print in that
            // order.
            List<ReportComponent> listCompCap = new List<ReportComponent>();
            ResetBands();

            // Caps have no name list, so only the POI fragment decides.
            if (m_strCapSelectedPOIs != "()")
            {
                // A component of -1 sends caps down the branch without per-component headings.
                CreateDesignDetailsReport("Cap Design Details",-1, (int)CkComboOptions.CapReportOptions, listCompCap);
            }

            // Both a POI and a name must be checked for a strut, column or footing section to
            // appear.
            if (m_strStrutSelectedPOIs != "()" && m_strStrutSelectedNames != "()")
            {
                CreateDesignDetailsReport("Strut Design Details", (int)CkComboOptions.StrutOptions, (int)CkComboOptions.StrutReportOptions, listCompCap);
            }

            if (m_strColumnSelectedPOIs != "()" && m_strColumnSelectedNames != "()")
            {
                CreateDesignDetailsReport("Column Design Details", (int)CkComboOptions.ColumnOptions, (int)CkComboOptions.ColumnReportOptions, listCompCap);
            }

            if (m_strFootingSelectedPOIs != "()" && m_strFootingSelectedNames != "()")
            {
                CreateDesignDetailsReport("Footing Design Details", (int)CkComboOptions.FootingOptions, (int)CkComboOptions.FootingReportOptions, listCompCap);
            }

            // One band per component gives each heading, spacer and table its own band, so page
            // breaks and heights are set per item.
            foreach (ReportComponent reportComp in listCompCap)
            {
                DevExpress.XtraReports.UI.DetailReportBand detailReport = new DevExpress.XtraReports.UI.DetailReportBand();
                DevExpress.XtraReports.UI.DetailBand detail1 = new DevExpress.XtraReports.UI.DetailBand();
                // The band height is the size stored in the component: 25 for headings, 50 for
                // spacers and 100 for tables and section titles.
                detail1.HeightF = reportComp.size;
                detail1.Controls.Add(reportComp.control);
                // The page-break flag stored in the component decides whether this band starts a
                // new page.
                if (reportComp.pageBreak)
                {
                    detail1.PageBreak = PageBreak.BeforeBand;
                }
                else
                {
                    detail1.PageBreak = PageBreak.None;
                }
                detailReport.Bands.Add(detail1);
                this.Bands.Add(detailReport);
                if (reportComp.pageBreak || this.IsCrossbandControl)
                {
                    detail1.PageBreak = PageBreak.BeforeBand;
                }
            }
        }

        /// <summary>
        /// Builds the flexure table for one row of a cap, strut or footing flexure table: title
        /// rows and column headings, then the Materials, Section geometry, Load and capacity and
        /// Minimum reinforcement check blocks. Values come from the row itself, from the first
        /// general-data row (footing general data for report 9) and from the first unit-label row;
        /// for caps and struts the linked common row supplies d and c.
        /// </summary>
        private XRTable CreateFlexureXRTable(DataRow rowFlex, XRLabel labelPOI, int report)
        {
            // POIFlag must be stored as a 64-bit integer, or the unboxing cast throws. 0 selects
            // the Minimum title, and any other value Maximum.
            var poiFlag = (Int64)rowFlex["POIFlag"];
            string strRowTitle = "Flexural design details" + ((poiFlag == 0) ? " for Minimum" : " for Maximum");
            string strRowTitle2 = "Controlling load combination " + rowFlex["Comb"].ToString();
            // Footing rows carry a DIR column: "X" gives an x-direction title, with Right for flag
            // 0 and Left otherwise; any other value gives z-direction, with Bottom or Top.
            if (9 == report)
            {
                if ("X" == rowFlex["DIR"].ToString())
                {
                    strRowTitle = "Flexural design in x direction(" + ((poiFlag == 0) ? " Right)" : " Left)");
                }
                else
                {
                    strRowTitle = "Flexural design in z direction(" + ((poiFlag == 0) ? " Bottom)" : " Top)");
                }
            }

            // BeginInit and EndInit bracket the row building so the table lays out its cells once
            // at the end.
            XRTable table = new XRTable();
            table.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            table.BeginInit();
            XRTableCell cell1 = new XRTableCell();
            cell1.Text = strRowTitle;
            SetTableTitleStyle(cell1);
            cell1.Borders = BorderSide.None;
            // The title also serves as a bookmark nested under the POI heading label, so the
            // preview's document map shows component, report type, POI, then table.
            cell1.Bookmark = cell1.Text;
            cell1.BookmarkParent = labelPOI;
            XRTableRow row1 = new XRTableRow();
            row1.HeightF = RowHeight;
            row1.Controls.Add(cell1);
            table.Rows.Add(row1);

            // The second row names the controlling load combination from the Comb column, with
            // only a bottom border.
            XRTableCell cell2 = new XRTableCell();
            cell2.Text = strRowTitle2;
            cell2.Borders = BorderSide.None;
            cell2.Borders = BorderSide.Bottom;
            XRTableRow row11 = new XRTableRow();
            row11.HeightF = RowHeight;
            row11.Controls.Add(cell2);
            table.Rows.Add(row11);

            XRTableRow row2 = new XRTableRow();
            // Column headings Description, Values, Units and References, weighted like every data
            // row.
            row2 = CreateHeaderTable();
            table.Rows.Add(row2);

            //---------------
            DataSet uDataSet = (DataSet)DataSource;
            DataRow rowGen = null;
            // Footing flexure takes its material values from FootingGenDataTable.
            if (9 == report)
            {
                rowGen = uDataSet.Tables[FootingGeneralTableName].Rows[0];
            }
            else
            {
                rowGen = uDataSet.Tables[GeneralTableName].Rows[0];
            }
            // Every unit caption below comes from this single row.
            DataRow rowUnit = uDataSet.Tables[UnitLabelTableName].Rows[0];

            // Only caps (0) and struts (3) have a common table; footing rows skip the lookup.
            string relationName = ((0 == report)) ? "CapFlexureShared"
                : (3 == report)                   ? "StrutFlexureShared"
                : "";
            DataRow rowCapStrutFlex = null;
            if (9 != report)
            {
                // Takes the first common row whose ID equals this row's CSID. With no match the
                // [0] index throws IndexOutOfRangeException, which the submit handler shows in a
                // message box.
                rowCapStrutFlex = (rowFlex.GetChildRows(relationName))[0];
            }
            //  Materials
            XRTableRow rowMat = new XRTableRow();
            // Grey section heading: text left-aligned and no image.
            rowMat = CreateRow("Materials", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
            table.Rows.Add(rowMat);

            // fc passes an empty description, so the row shows the fc image or nothing when the
            // file is missing.
            DesignDetail dd = (DesignDetail)m_generalDetails[(int)GenDetails.fc];
            string strValue = rowGen["fc"].ToString();           //    "f*c";
            string strUnit = rowUnit["StressLFD"].ToString();   //Mpa;
            rowMat = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMat);

            dd = (DesignDetail)m_generalDetails[(int)GenDetails.fy];
            strValue = rowGen["fy"].ToString();  // "fy";
            strUnit = rowUnit["Stress"].ToString();             //"MPa";
            rowMat = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMat);

            dd = (DesignDetail)m_generalDetails[(int)GenDetails.Es];
            strValue = rowGen["Es"].ToString(); //"Es";
            strUnit = rowUnit["Stress"].ToString(); //"MPa";
            rowMat = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMat);

            dd = (DesignDetail)m_generalDetails[(int)GenDetails.As];
            // As comes from the Areas column of the flexure row, not from general data.
            strValue = rowFlex["Areas"].ToString();  // "As";
            strUnit = rowUnit["AreaMinor"].ToString(); //"mm2";
            rowMat = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMat);

            // Section geometry
            XRTableRow rowSecG = new XRTableRow();
            rowSecG = CreateRow("Section geometry", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
            table.Rows.Add(rowSecG);

            //below is for cap/strut beam
            double dBeta1 = 0;
            // For reports 0, 3 and 9, Beta1 is read from the flexure row itself and kept as a
            // number for the a calculation.
            if ((9 == report) || (0 == report) || (3 == report))
            {
                dBeta1 = (double)rowFlex["Beta1"];
                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.Beta1];
                strValue = rowFlex["Beta1"].ToString();       //   "Beta1";
                strUnit = "";                                   //""; 
                rowSecG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowSecG);
            }
            else
            {
                dBeta1 = (double)rowCapStrutFlex["Beta1"];                        
                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.Beta1];
                strValue = rowCapStrutFlex["Beta1"].ToString();       //   "Beta1";
                strUnit = "";                                   //""; 
                rowSecG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowSecG);
            }
            //---------
            if (9 == report)
            {
                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.d];
                strValue = rowFlex["d"].ToString();          //  "d";
                strUnit = rowUnit["Minor"].ToString();       //"mm";  
                rowSecG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowSecG);

                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.c];
                strValue = rowFlex["c"].ToString();          //   "c";
                strUnit = rowUnit["Minor"].ToString();       //"mm";  
                rowSecG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowSecG);

                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.a];
                strValue = rowFlex["a"].ToString();                 //    "a";
                strUnit = rowUnit["Minor"].ToString();              //"mm";  
                rowSecG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowSecG);
            }
            else
            {
                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.d];
                strValue = (rowCapStrutFlex["d"]).ToString();          //  "d";
                strUnit = rowUnit["Minor"].ToString();       //"mm";  
                rowSecG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowSecG);

                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.c];
                strValue = (rowCapStrutFlex["c"]).ToString();          //   "c";
                strUnit = rowUnit["Minor"].ToString();       //"mm";  
                rowSecG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowSecG);

                // a = Beta1 × c; for example, Beta1 0.85 and c 100 give 85, shown with default
                // double formatting.
                double dBeta1AValue = dBeta1 * (double)rowCapStrutFlex["c"];
                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.a];
                strUnit = rowUnit["Minor"].ToString();              //"mm";  
                rowSecG = CreateRow(dd.description, dBeta1AValue.ToString(), strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowSecG);
            }
            // Load and capacity
            XRTableRow rowLoadG = new XRTableRow();
            rowLoadG = CreateRow("Load and capacity", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
            table.Rows.Add(rowLoadG);

            // Mu has no image, so its description text is shown.
            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.Mu];
            strValue = rowFlex["Mu"].ToString();            //  "Mu";
            strUnit = rowUnit["Moment"].ToString();         //"N-mm"; 
            rowLoadG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowLoadG);

            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.Mn];
            strValue = rowFlex["Mn"].ToString();           //  "Mn";
            strUnit = rowUnit["Moment"].ToString();        //"N-mm"; 
            rowLoadG = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowLoadG);

            // The strain limits come from general data and are kept as numbers for the
            // classification below.
            dd = (DesignDetail)m_generalDetails[(int)GenDetails.CompStrainLim];
            double dCompStrainLim = (double)(rowGen["CompStrainLim"]);
            strValue = rowGen["CompStrainLim"].ToString();
            rowLoadG = CreateRow(dd.description, strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowLoadG);

            dd = (DesignDetail)m_generalDetails[(int)GenDetails.TensStrainLim];
            double dTensStrainLim = (double)(rowGen["TensStrainLim"]);
            strValue = rowGen["TensStrainLim"].ToString();
            rowLoadG = CreateRow(dd.description, strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowLoadG);

            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.eps_t];
            // The column named TensComp holds the tensile strain eps_t shown on this row.
            double dTensComp = (double)rowFlex["TensComp"];
            strValue = dTensComp.ToString();
            rowLoadG = CreateRow(dd.description, strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowLoadG);

            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.TensComp];
            string strCtrl = (dTensComp < dCompStrainLim) ? "C"
            : ((dTensComp <= dTensStrainLim) ? "I" : "T");
            rowLoadG = CreateRow(dd.description, strCtrl, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowLoadG);

            // phi comes from the Phi column of the row, not from the classification above.
            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.phi_M];
            strValue = rowFlex["Phi"].ToString();  //    "Phi";
            rowLoadG = CreateRow(dd.description, strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowLoadG);

            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.Mr];
            strValue = rowFlex["Mr"].ToString();//   "Mr";
            strUnit = rowUnit["Moment"].ToString();  // "N-mm"; 
            rowLoadG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowLoadG);

            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.CkMrNoLThanMu];
            // Compares magnitudes, so the signs of negative moments do not matter: Mr −120 against
            // Mu −100 is OK.
            strValue = (System.Math.Abs((double)rowFlex["Mr"]) >= System.Math.Abs((double)rowFlex["Mu"])) ? "OK" : "NG";  //   "If Mr.GE.Mu";
            rowLoadG = CreateRow(dd.description, strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowLoadG);

            // Minimum reinforcement check
            XRTableRow rowMinReiG = new XRTableRow();
            // This block compares Mr with the smaller of 1.33·|Mu| and |Mcr|.
            rowMinReiG = CreateRow("Minimum reinforcement check", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
            table.Rows.Add(rowMinReiG);

            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.fr];
            strValue = rowFlex["Fr"].ToString();//   "fr = Fr";
            strUnit = rowUnit["Stress"].ToString(); //"Psi"; 
            rowMinReiG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMinReiG);

            // gamma1 and gamma3 come from general data, not from the flexure row.
            dd = (DesignDetail)m_generalDetails[(int)GenDetails.gamma1];
            strValue = rowGen["Gamma1"].ToString();     //"Gamma1";
            rowMinReiG = CreateRow(dd.description, strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMinReiG);
            dd = (DesignDetail)m_generalDetails[(int)GenDetails.gamma3];
            strValue = rowGen["Gamma3"].ToString();     //"Gamma3";
            rowMinReiG = CreateRow(dd.description, strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMinReiG);

            // Sc is shown in the minor volume unit with an empty description, so only its image
            // appears.
            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.Sc];
            strValue = rowFlex["Sc"].ToString();//   "Sc";
            strUnit = rowUnit["VolumeMinor"].ToString(); //"mm3"; 
            rowMinReiG = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMinReiG);

            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.Mcr];
            strValue = rowFlex["Mcr"].ToString();//      "Mcr";
            strUnit = rowUnit["Moment"].ToString();//"N-mm"; 
            rowMinReiG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMinReiG);

            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.MinMuMcr];
            // Example: Mu 100 and Mcr 150 give min(133, 150) = 133; Mr 140 then passes the next
            // check and Mr 130 fails it.
            double dMinMuMcr = System.Math.Min((1.33) * System.Math.Abs((double)rowFlex["Mu"]), System.Math.Abs((double)rowFlex["Mcr"]));
            strValue = dMinMuMcr.ToString(); // "Min(1.33*Mu, Mcr)";
            strUnit = rowUnit["Moment"].ToString(); //"N-mm"; 
            rowMinReiG = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMinReiG);

            // The comparison takes magnitudes, as the Mu check does.
            dd = (DesignDetail)m_flexuralDesignDetails[(int)FlexDetails.CkMrNoLThanMinMuMcr];
            strValue = (System.Math.Abs((double)rowFlex["Mr"]) >= System.Math.Abs(dMinMuMcr)) ? "OK" : "NG";
            rowMinReiG = CreateRow(dd.description, strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowMinReiG);
            
            //--------------
            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            // The table spans the printable width, and the cells split it 3:1:1:1.
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            table.EndInit();
            return table;
        }

        /// <summary>
        /// Builds the fatigue table: a title row, column headings, fy from general data, then
        /// threshold, stresses, range and the check from the fatigue row.
        /// </summary>
        private XRTable CreateFatigueCheckXRTable(DataRow pRowFatigue, XRLabel labelPOI, int report)
        {

            // POIFlag 0 means Bottom and other values Top; footings use the direction wording of
            // the flexure table.
            string strRowTitle = "Fatigue checking details" + ((((Int64)pRowFatigue["POIFlag"] == 0)) ? " for Bottom" : " for Top");
            string strRowTitle2 = "Controlling load combination " + pRowFatigue["CombFatigue"];

            if (9 == report)
            {
                if ("X" == pRowFatigue["DIR"].ToString())
                {
                    strRowTitle = "Fatigue checking details in x direction(" + ((((Int64)pRowFatigue["POIFlag"] == 0)) ? " Right)" : " Left)");
                }
                else
                {
                    strRowTitle = "Fatigue checking details in z direction(" + ((((Int64)pRowFatigue["POIFlag"] == 0)) ? " Bottom)" : " Top)");
                }
                // Footing fatigue takes its combination from CombSLS instead of CombFatigue.
                strRowTitle2 = "Controlling load combination " + pRowFatigue["CombSLS"].ToString();
            }

            XRTable table = new XRTable();
            table.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            table.BeginInit();
            XRTableCell cell1 = new XRTableCell();
            cell1.Text = strRowTitle;
            SetTableTitleStyle(cell1);
            cell1.Borders = BorderSide.None;
            cell1.Bookmark = cell1.Text;
            cell1.BookmarkParent = labelPOI;
            XRTableRow row1 = new XRTableRow();
            row1.HeightF = RowHeight;
            row1.Controls.Add(cell1);
            table.Rows.Add(row1);

            XRTableRow row2 = new XRTableRow();
            row2 = CreateHeaderTable();
            table.Rows.Add(row2);

            //---------------
            DataSet uDataSet = (DataSet)DataSource;
            // fy is read from the first row of CapStrutGenDataTable.
            DataRow rowGen = uDataSet.Tables[GeneralTableName].Rows[0];
            DataRow rowUnit = uDataSet.Tables[UnitLabelTableName].Rows[0];

            XRTableRow row21 = new XRTableRow();
            DesignDetail dd = (DesignDetail)m_generalDetails[(int)GenDetails.fy];
            string strValue = rowGen["fy"].ToString();  // "fy";
            string strUnit = rowUnit["Stress"].ToString();             //"MPa";
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            // Several rows pass an empty description and rely on their image for the label.
            dd = (DesignDetail)m_fatigueCheckingDetails[(int)FatCkDetails.fmin];
            strValue = pRowFatigue["Fmin"].ToString();
            strUnit = rowUnit["Stress"].ToString();
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_fatigueCheckingDetails[(int)FatCkDetails.Delta_F];
            strValue = pRowFatigue["Delta_F"].ToString();
            strUnit = rowUnit["Stress"].ToString();
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            // The maximum and minimum stress rows force no image and show their description text.
            dd = (DesignDetail)m_fatigueCheckingDetails[(int)FatCkDetails.MaxStressInSteel];
            strValue = pRowFatigue["MaxStress"].ToString();
            strUnit = rowUnit["Stress"].ToString();
            row21 = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, false, "", true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_fatigueCheckingDetails[(int)FatCkDetails.MinStressInSteel];
            strValue = pRowFatigue["MinStress"].ToString();
            strUnit = rowUnit["Stress"].ToString();
            row21 = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, false, "", true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_fatigueCheckingDetails[(int)FatCkDetails.StressRange];
            strValue = pRowFatigue["StressRange"].ToString();
            strUnit = rowUnit["Stress"].ToString();
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_fatigueCheckingDetails[(int)FatCkDetails.CkDelta_fNoGThanDelta_FTH];
            // OK only when the stress range is strictly below the Delta_F value; for example, a
            // range of 20 against 24 is OK.
            string strCkfatCheck = ((double)pRowFatigue["StressRange"] < (double)pRowFatigue["Delta_F"]) ? "OK" : "NG";
            row21 = CreateRow("", strCkfatCheck, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            //--------------
            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            table.EndInit();

            return table;
        }

        /// <summary>
        /// Builds the crack-control table: title and SLS combination rows, headings, then h, dc,
        /// gamma_e, f_ss, the allowed and provided spacing and the check, all from one
        /// crack/fatigue row.
        /// </summary>
        private XRTable CreateCrackControlXRTable(DataRow pRowCrackControl, XRLabel labelPOI, int report)
        {

            string strRowTitle = "Cracking control checking details" + ((((Int64)pRowCrackControl["POIFlag"] == 0)) ? " for Bottom" : " for Top");
            // For footings the combination wording below drops the SLS phrase.
            string strRowTitle2 = "Controlling load combination of Service Limit State (SLS) " + pRowCrackControl["CombSLS"].ToString();
            if (9 == report)
            {
                if ("X" == pRowCrackControl["DIR"].ToString())
                {
                    strRowTitle = "Cracking control checking details in x direction(" + ((((Int64)pRowCrackControl["POIFlag"] == 0)) ? " Right)" : " Left)");
                }
                else
                {
                    strRowTitle = "Cracking control checking details in z direction(" + ((((Int64)pRowCrackControl["POIFlag"] == 0)) ? " Bottom)" : " Top)");
                }
                strRowTitle2 = "Controlling load combination " + pRowCrackControl["CombSLS"].ToString();
            }

            XRTable table = new XRTable();
            table.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            table.BeginInit();
            XRTableCell cell1 = new XRTableCell();
            cell1.Text = strRowTitle;
            SetTableTitleStyle(cell1);
            cell1.Borders = BorderSide.None;
            cell1.Bookmark = cell1.Text;
            cell1.BookmarkParent = labelPOI;
            XRTableRow row1 = new XRTableRow();
            row1.HeightF = RowHeight;
            row1.Controls.Add(cell1);
            table.Rows.Add(row1);

            XRTableCell cell2 = new XRTableCell();
            cell2.Text = strRowTitle2;
            cell2.Borders = BorderSide.None;
            cell2.Borders = BorderSide.Bottom;
            XRTableRow row11 = new XRTableRow();
            row11.HeightF = RowHeight;
            row11.Controls.Add(cell2);
            table.Rows.Add(row11);

            XRTableRow row2 = new XRTableRow();
            row2 = CreateHeaderTable();
            table.Rows.Add(row2);

            //---------------
            DataSet uDataSet = (DataSet)DataSource;
            DataRow rowGen = uDataSet.Tables[GeneralTableName].Rows[0];
            DataRow rowUnit = uDataSet.Tables[UnitLabelTableName].Rows[0];
            XRTableRow row21 = new XRTableRow();
            // h is shown as text with the minor length unit; no image is used.
            DesignDetail dd = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.h];
            string strValue = pRowCrackControl["H"].ToString();
            string strUnit = rowUnit["Minor"].ToString();
            row21 = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, false, "", true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.dc];
            strValue = pRowCrackControl["dc"].ToString();
            strUnit = rowUnit["Minor"].ToString();
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            // gamma_e has no unit.
            dd = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.gamma_e];
            strValue = pRowCrackControl["Gamma_e"].ToString();
            row21 = CreateRow("", strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.f_ss];
            strValue = pRowCrackControl["Fss"].ToString();
            strUnit = rowUnit["Stress"].ToString();
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.S_req];
            var dSreq = (double)pRowCrackControl["Sreq"];
            // A negative Sreq is printed as *** instead of its value.
            strValue = (dSreq < 0) ? "***" : pRowCrackControl["Sreq"].ToString();
            strUnit = rowUnit["Minor"].ToString();
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.S_prv];
            strValue = pRowCrackControl["Sprv"].ToString();
            strUnit = rowUnit["Minor"].ToString();
            row21 = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, false, "", true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_crackCtrlCheckingDetails[(int)CrackCtrlCkDetails.CkS_prvNoGThanS_req];
            // Sprv 150 with Sreq 200 gives OK; a negative Sreq, printed as ***, gives NG for any
            // non-negative Sprv.
            strValue = ((double)pRowCrackControl["Sprv"] < (double)pRowCrackControl["Sreq"]) ? "OK" : "NG";
            row21 = CreateRow(dd.description, strValue, "", dd.reference, System.Drawing.Color.White, false, "", true);
            table.Rows.Add(row21);
            //--------------
            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            table.EndInit();
            return table;
        }

        /// <summary>
        /// Builds the shear/torsion table for caps (0), struts (3), columns (6) and footing one-way
        /// shear (9). One layout is trimmed by report. Footings drop the reinforcement, axial,
        /// torsion and reinforcement-calculation rows and take H, phiM and phiV from the linked
        /// common row. Columns drop the torsion steel, torsion load and longitudinal rows, and caps
        /// and struts also open with section geometry values.
        /// </summary>
        private XRTable CreateShearTorsionXRTable(DataRow pRowShearTorsion, XRLabel labelPOI, int report)
        {
            // Default side wording: flag 0 is Right and any other value Left.
            String strRowTitle = "Shear/torsion design details" + ((((Int64)pRowShearTorsion["POIFlag"] == 0)) ? " for Right" : " for Left");
            String strRowTitle2 = "Controlling load combination " + pRowShearTorsion["Comb"].ToString();
            if ((0 == report) || (3 == report))
            {
                // ShearTorsion 1 marks the maximum-shear case and 0 the maximum-torsion case;
                // other values keep the generic title.
                if ((((Int64)pRowShearTorsion["ShearTorsion"] == 0)) || ((1 == (Int64)pRowShearTorsion["ShearTorsion"])))
                {
                    strRowTitle = ((1 == (Int64)pRowShearTorsion["ShearTorsion"])) ? "Maximum Shear Concurrent Torsion design details" + ((((Int64)pRowShearTorsion["POIFlag"] == 0)) ? " for Right" : " for Left") 
                                                                                   : "Maximum Torsion Concurrent Shear design details" + ((((Int64)pRowShearTorsion["POIFlag"] == 0)) ? " for Right" : " for Left");
                }
            }
            if (6 == report)
            {
                // Column directions are compared in lower case ("x" or "z"), and any other value
                // adds no direction text. The side wording is the reverse of the default: flag 0
                // is Left.
                strRowTitle = "Shear/torsion design details" + (("x" == pRowShearTorsion["DIR"].ToString()) ? " in x-direction" : ("z" == pRowShearTorsion["DIR"].ToString()) ? " in z-direction" : "") +
                    ((((Int64)pRowShearTorsion["POIFlag"] == 0)) ? " for Left" : " for Right");
            }
            // Footings: "X" uses Right and Left, any other value Bottom and Top.
            if (9 == report)
            {
                if ("X" == pRowShearTorsion["DIR"].ToString())
                {
                    strRowTitle = "One Way Shear design details" + ((((Int64)pRowShearTorsion["POIFlag"] == 0)) ? " for Right" : " for Left");
                }
                else
                {
                    strRowTitle = "One Way Shear design details" + ((((Int64)pRowShearTorsion["POIFlag"] == 0)) ? " for Bottom" : " for Top");
                }
            }

            XRTable table = new XRTable();
            table.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            table.BeginInit();
            XRTableCell cell1 = new XRTableCell();
            cell1.Text = strRowTitle;
            SetTableTitleStyle(cell1);
            cell1.Borders = BorderSide.None;
            cell1.Bookmark = cell1.Text;
            cell1.BookmarkParent = labelPOI;
            XRTableRow row1 = new XRTableRow();
            row1.HeightF = RowHeight;
            row1.Controls.Add(cell1);
            table.Rows.Add(row1);

            XRTableCell cell2 = new XRTableCell();
            cell2.Text = strRowTitle2;
            cell2.Borders = BorderSide.None;
            cell2.Borders = BorderSide.Bottom;
            XRTableRow row11 = new XRTableRow();
            row11.HeightF = RowHeight;
            row11.Controls.Add(cell2);
            table.Rows.Add(row11);

            XRTableRow row2 = new XRTableRow();
            row2 = CreateHeaderTable();
            table.Rows.Add(row2);

            //---------------
            DataSet uDataSet = (DataSet)DataSource;
            DataRow rowGen = null;
            // Caps and struts read the cap/strut general table, columns the column table, and
            // footings the footing table.
            if ((0 == report) || (3 == report))
            {
                rowGen = uDataSet.Tables[GeneralTableName].Rows[0];
            }
            else if (6 == report)
            {
                // Column rows choose general data by UID: UID 2 uses the second ColumnGenDataTable
                // row, and anything else the first. The table must have two rows when UID 2
                // occurs.
                if ((Int64)2 == (Int64)pRowShearTorsion["UID"])
                {
                    rowGen = uDataSet.Tables[ColumnGeneralTableName].Rows[1];
                }
                else
                {
                    rowGen = uDataSet.Tables[ColumnGeneralTableName].Rows[0];
                }
            }
            else
            {
                rowGen = uDataSet.Tables[FootingGeneralTableName].Rows[0];
            }
            DataRow rowUnit = uDataSet.Tables[UnitLabelTableName].Rows[0];
            DesignDetail dd = new DesignDetail();
            XRTableRow rowShearTorsion = new XRTableRow();

            // Columns have no common table, so their relation name stays empty and
            // rowCapStrutShear stays null.
            string relationName = string.Empty;
            switch (report)
            {
                case 0:
                    relationName = "CapShearShared";
                    break;
                case 3:
                    relationName = "StrutShearShared";
                    break;
                case 9:
                    relationName = "FootingShearShared";
                    break;
                default:
                    relationName = string.Empty;
                    break;
            }
            DataRow rowCapStrutShear = null;
            if (string.Empty != relationName)
            {
                // The first linked common row: matched by CSID for caps and struts, and by FID for
                // footings.
                rowCapStrutShear = (pRowShearTorsion.GetChildRows(relationName))[0];
            }
            // Caps and struts show Beta1, d, c and a from the shear row before the Materials
            // block, without a heading.
            if ((0 == report) || (3 == report))
            {

                //  Section geometry

                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.Beta1];
                string strValue = pRowShearTorsion["Beta1"].ToString();
                string strUnit = "";
                rowShearTorsion = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.d];
                strValue = pRowShearTorsion["d"].ToString();
                strUnit = rowUnit["Minor"].ToString();
                rowShearTorsion = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, false, "", true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.c];
                strValue = pRowShearTorsion["c"].ToString();
                strUnit = rowUnit["Minor"].ToString();
                rowShearTorsion = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, false, "", true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.a];
                strValue = pRowShearTorsion["a"].ToString();
                strUnit = rowUnit["Minor"].ToString();
                rowShearTorsion = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);
            }
            // Materials
            rowShearTorsion = CreateRow("Materials", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_generalDetails[(int)GenDetails.fc];
            string strValueFc = rowGen["fc"].ToString();           //    "f*c";
            string strUnitFc = rowUnit["StressLFD"].ToString();   //Mpa;
            rowShearTorsion = CreateRow("", strValueFc, strUnitFc, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_generalDetails[(int)GenDetails.fy];
            string strValueFy = rowGen["fy"].ToString();  // "fy";
            string strUnitFy = rowUnit["Stress"].ToString();             //"MPa";
            rowShearTorsion = CreateRow("", strValueFy, strUnitFy, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_generalDetails[(int)GenDetails.Es];
            string strValueEs = rowGen["Es"].ToString(); //"Es";
            string strUnitEs = rowUnit["Stress"].ToString(); //"MPa";
            rowShearTorsion = CreateRow("", strValueEs, strUnitEs, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_generalDetails[(int)GenDetails.As];
            // The As shown is the provided area from the Aspro column.
            string strValueAs = pRowShearTorsion["Aspro"].ToString(); // "As-pro";
            string strUnitAs = rowUnit["AreaMinor"].ToString(); //"mm2";
            rowShearTorsion = CreateRow("", strValueAs, strUnitAs, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            // Transverse reinforcement rows apply to all but footings.
            if (9 != report)
            {
                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Spacing];
                string strValueStr = pRowShearTorsion["Spacing"].ToString();    //"s";
                string strUnitStr = rowUnit["Minor"].ToString(); //"mm";
                rowShearTorsion = CreateRow(dd.description, strValueStr, strUnitStr, dd.reference, System.Drawing.Color.White, false, "", true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Av];
                string strValueAv = pRowShearTorsion["Av"].ToString();          //  "Av";
                string strUnitAv = rowUnit["AreaMinor"].ToString();//"mm2";
                rowShearTorsion = CreateRow("", strValueAv, strUnitAv, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                // Torsion steel rows (At, Ph, lambda) are skipped for columns.
                if (6 != report)
                {
                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.At];
                    string strValueAt = pRowShearTorsion["At"].ToString();          //  "At";
                    string strUnitAt = rowUnit["AreaMinor"].ToString();//"mm2";
                    rowShearTorsion = CreateRow("", strValueAt, strUnitAt, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);

                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Ph];
                    string strValuePh = pRowShearTorsion["Ph"].ToString();          // "Ph";
                    string strUnitPh = rowUnit["Minor"].ToString();   //"mm";
                    rowShearTorsion = CreateRow("", strValuePh, strUnitPh, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);
                    // lambda appears only for lrfd7 values 2 and 3, matching the templates that
                    // use the other equation files.
                    if (2 == lrfd7 || 3 == lrfd7)
                    {
                        dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.lambda];
                        string strValueLambda = pRowShearTorsion["Lambda"].ToString(); // "Lambda";
                        rowShearTorsion = CreateRow(dd.description, strValueLambda, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                        table.Rows.Add(rowShearTorsion);
                    }
                }
            }
            // Section geometry
            rowShearTorsion = CreateRow("Section geometry", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
            table.Rows.Add(rowShearTorsion);

            // Non-footing rows read bv and dv; columns stop there without Aoh and H.
            if (9 != report)
            {
                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.bv];
                string strValueBV = pRowShearTorsion["bv"].ToString();          // "bv";
                string strUnitBV = rowUnit["Minor"].ToString();   //"mm";
                rowShearTorsion = CreateRow("", strValueBV, strUnitBV, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.dv];
                string strValueDV = pRowShearTorsion["dv"].ToString();          // "dv";
                string strUnitDV = rowUnit["Minor"].ToString();   //"mm";
                rowShearTorsion = CreateRow("", strValueDV, strUnitDV, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);
                if (6 != report)
                {

                    dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.Aoh];
                    string strValueAoh = pRowShearTorsion["Aoh"].ToString();          // "Aoh";
                    string strUnitAoh = rowUnit["AreaMinor"].ToString();   //"mm2";
                    rowShearTorsion = CreateRow("", strValueAoh, strUnitAoh, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);

                    dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.H];
                    string strValueH = pRowShearTorsion["H"].ToString();          // "h";
                    string strUnitH = rowUnit["Minor"].ToString();   //"mm";
                    rowShearTorsion = CreateRow(dd.description, strValueH, strUnitH, dd.reference, System.Drawing.Color.White, false, "", true);
                    table.Rows.Add(rowShearTorsion);
                }
            }
            else
            {
                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.bv];
                // Footing rows store width and depth as bw and dw; they appear under the bv and dv
                // templates.
                string strValueBV = pRowShearTorsion["bw"].ToString();          // "bv";
                string strUnitBV = rowUnit["Minor"].ToString();   //"mm";
                rowShearTorsion = CreateRow("", strValueBV, strUnitBV, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.dv];
                string strValueDV = pRowShearTorsion["dw"].ToString();          // "dv";
                string strUnitDV = rowUnit["Minor"].ToString();   //"mm";
                rowShearTorsion = CreateRow("", strValueDV, strUnitDV, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                // H for footings comes from the common row when one was found.
                if (rowCapStrutShear != null)
                {
                    dd = (DesignDetail)m_sectionGeomDetails[(int)SecGeomDetails.H];
                    string strValueH = rowCapStrutShear["H"].ToString();          // "h";
                    string strUnitH = rowUnit["Minor"].ToString();   //"mm";
                    rowShearTorsion = CreateRow(dd.description, strValueH, strUnitH, dd.reference, System.Drawing.Color.White, false, "", true);
                    table.Rows.Add(rowShearTorsion);
                }
            }
            // Loads
            rowShearTorsion = CreateRow("Loads", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Mu];
            string strValueMu = pRowShearTorsion["Mu"].ToString();              //  "Mu";
            string strUnitMu = rowUnit["Moment"].ToString();         //"N-mm";
            rowShearTorsion = CreateRow("", strValueMu, strUnitMu, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vu];
            string strValueVu = pRowShearTorsion["Vu"].ToString();              //   "Vu";
            string strUnitVu = rowUnit["Force"].ToString();            //"N";
            rowShearTorsion = CreateRow("", strValueVu, strUnitVu, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            if (9 != report)
            {
                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Nu];
                string strValueNu = pRowShearTorsion["Nu"].ToString();              //  "Nu";
                string strUnitNu = rowUnit["Force"].ToString();            //"N";
                rowShearTorsion = CreateRow("", strValueNu, strUnitNu, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                if (6 != report)
                {
                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Tu];
                    string strValueTu = pRowShearTorsion["Tu"].ToString();              //   "Tu";
                    string strUnitTu = rowUnit["Moment"].ToString();         //"N-mm";
                    rowShearTorsion = CreateRow("", strValueTu, strUnitTu, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);
                }
            }
            // Resistance factors
            rowShearTorsion = CreateRow("Resistance factors", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
            table.Rows.Add(rowShearTorsion);

            // Non-footing rows carry their own factors; footings read phiM and phiV from the
            // common row and omit phiN.
            if (9 != report)
            {
                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.phiM];
                string strValueM = pRowShearTorsion["phiM"].ToString();     //    "phiM";
                rowShearTorsion = CreateRow("", strValueM, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.phiV];
                string strValueV = pRowShearTorsion["phiV"].ToString();   //    "phiV";
                rowShearTorsion = CreateRow("", strValueV, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.phiN];
                string strValuephiN = pRowShearTorsion["phiN"].ToString();       //"phiN";
                rowShearTorsion = CreateRow("", strValuephiN, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);
            }
            else
            {
                if (rowCapStrutShear != null)
                {
                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.phiM];
                    string strValueM = rowCapStrutShear["phiM"].ToString();     //    "phiM";
                    rowShearTorsion = CreateRow("", strValueM, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);

                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.phiV];
                    string strValueV = rowCapStrutShear["phiV"].ToString();   //    "phiV";
                    rowShearTorsion = CreateRow("", strValueV, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);
                }
            }
            //*****************************
            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.calcThetaBeta];
            // A heading row whose first cell shows the Theta/Beta title image instead of text.
            rowShearTorsion = CreateRow("", "", "", "", System.Drawing.Color.Gainsboro, dd.hasEquation, dd.equationPath, true, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.AbsOfMu];
            // Defaults to |Mu|. For columns and caps the value is the larger of Mu and Vu·dv/12;
            // for example, Mu 50, Vu 10 and dv 120 give max(50, 100) = 100, printed as "100.00" by
            // the F2 format.
            double dAbsMg = System.Math.Abs((double)pRowShearTorsion["Mu"]);
            if (6 == report || 0 == report)
            {
                dAbsMg = System.Math.Max((double)pRowShearTorsion["Mu"],
                                            (double)pRowShearTorsion["Vu"] * (double)pRowShearTorsion["dv"] / (12));
            }
            string strValueMug = dAbsMg.ToString("F2");        //"|Mug|"; 
            string strUnitMug = rowUnit["Moment"].ToString();//"N-mm";
            rowShearTorsion = CreateRow("", strValueMug, strUnitMug, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            // eps_s, Theta and Beta are read from the row as stored.
            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.eps_s];
            string strValueesp = pRowShearTorsion["eps_s"].ToString();       //    "eps_s";
            rowShearTorsion = CreateRow("", strValueesp, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Theta];
            string strValueTheta = pRowShearTorsion["Theta"].ToString();     //     "Theta";
            rowShearTorsion = CreateRow("", strValueTheta, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Beta];
            string strValueBeta = pRowShearTorsion["Beta"].ToString();       //  "Beta";
            rowShearTorsion = CreateRow("", strValueBeta, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);


            //*******************************
            rowShearTorsion = CreateRow("Shear capacity calculations", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vc];
            string strValueVc = pRowShearTorsion["Vc"].ToString();      //"Vc";
            string strUnitVc = rowUnit["Force"].ToString();//"N";
            rowShearTorsion = CreateRow("", strValueVc, strUnitVc, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            if (9 != report)
            {
                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vs];
                string strValueVs = pRowShearTorsion["Vs"].ToString();      //   "Vs";
                string strUnitVs = rowUnit["Force"].ToString();//"N";
                rowShearTorsion = CreateRow("", strValueVs, strUnitVs, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);
            }
            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vn];
            string strValueVn = pRowShearTorsion["Vn"].ToString();      //    "Vn";
            string strUnitVn = rowUnit["Force"].ToString();//"N";
            rowShearTorsion = CreateRow("", strValueVn, strUnitVn, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vn_max];
            string strValueVnmax = pRowShearTorsion["Vn_max"].ToString();      //   "Vmax";
            string strUnitVnmax = rowUnit["Force"].ToString();//"N";
            rowShearTorsion = CreateRow("", strValueVnmax, strUnitVnmax, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            // phiVn = phiV × Vn. Footings take phiV from the common row and keep 0 when there is
            // none. Example: phiV 0.9 and Vn 1000 give 900, which is OK against Vu 800.
            double dValuePhiVn = 0.0;
            if (9 != report)
            {
                dValuePhiVn = (double)pRowShearTorsion["phiV"] * (double)pRowShearTorsion["Vn"];
            }
            else
            {
                if (rowCapStrutShear != null)
                    dValuePhiVn = (double)rowCapStrutShear["phiV"] * (double)pRowShearTorsion["Vn"];
            }
            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.phiVn];
            string strValuephiVn = dValuePhiVn.ToString();//"phiVn";
            string strUnitphiVn = rowUnit["Force"].ToString();//"N";
            rowShearTorsion = CreateRow("", strValuephiVn, strUnitphiVn, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.CkPhiVnNoLThanVu];
            // OK requires phiVn strictly greater than Vu.
            string strValueckphiVntoVu = (dValuePhiVn > (double)pRowShearTorsion["Vu"]) ? "OK" : "NG";
            rowShearTorsion = CreateRow("", strValueckphiVntoVu, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(rowShearTorsion);

            // All reinforcement calculation blocks below apply only to non-footing rows.
            if (9 != report)
            {
                rowShearTorsion = CreateRow("Shear reinforcement calculations", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.MinAvs];
                string strValueAvsmin = pRowShearTorsion["MinAvs"].ToString();      //   "(Av/s)min";
                // The unit is the minor area label over the major length label.
                string strUnitAvsmin = rowUnit["AreaMinor"].ToString() + "/" + rowUnit["Major"].ToString();//"mm2/mm";
                rowShearTorsion = CreateRow("", strValueAvsmin, strUnitAvsmin, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.ReqVs];
                string strValueVsreq = pRowShearTorsion["ReqVs"].ToString();      //   "Vs";
                string strUnitVsreq = rowUnit["Force"].ToString();//"N";
                rowShearTorsion = CreateRow("", strValueVsreq, strUnitVsreq, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.ReqAvs];
                string strValueAvsreq = pRowShearTorsion["ReqAvs"].ToString();      //   "(Av/s)req";
                string strUnitAvsreq = rowUnit["AreaMinor"].ToString() + "/" + rowUnit["Major"].ToString();//"mm2/mm";
                rowShearTorsion = CreateRow("", strValueAvsreq, strUnitAvsreq, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.MaxSpReq];
                string strValueMaxSR = pRowShearTorsion["MaxSpReq"].ToString();      //   "Max_s";
                string strUnitMaxSR = rowUnit["Minor"].ToString();//"mm";
                rowShearTorsion = CreateRow(dd.description, strValueMaxSR, strUnitMaxSR, dd.reference, System.Drawing.Color.White, false, "", true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Ck_s_NoGThan_s_reqm];
                // The provided spacing passes when it is at most MaxSpReq.
                string strValueSCk = (double)pRowShearTorsion["Spacing"] <= (double)pRowShearTorsion["MaxSpReq"] ? "OK" : "NG";      //   "If s.LE.Max_s";
                rowShearTorsion = CreateRow(dd.description, strValueSCk, "", dd.reference, System.Drawing.Color.White, false, "", true);
                table.Rows.Add(rowShearTorsion);

                //Torsion reinforcement
                rowShearTorsion = CreateRow("Torsion reinforcement calculations", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
                table.Rows.Add(rowShearTorsion);

                if (6 != report)
                {
                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Tn];
                    string strValueTn = pRowShearTorsion["Tn"].ToString();      //   "Tn";
                    string strUnitTn = rowUnit["Moment"].ToString();//"N-mm";
                    rowShearTorsion = CreateRow("", strValueTn, strUnitTn, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);

                    // pTn = phiM × Tn; for example, 0.9 × 200 = 180.
                    double dValuepTn = (double)pRowShearTorsion["phiM"] * (double)pRowShearTorsion["Tn"];
                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.pTn];
                    string strValuepTn = dValuepTn.ToString();      //   "pTn";
                    string strUnitpTn = rowUnit["Moment"].ToString();//"N-mm";
                    rowShearTorsion = CreateRow("", strValuepTn, strUnitpTn, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);

                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.ReqAts];
                    string strValueAtsreq = pRowShearTorsion["ReqAts"].ToString();      //   "(At/s)req";
                    string strUnitAtsreq = rowUnit["AreaMinor"].ToString() + "/" + rowUnit["Major"].ToString();//"mm2/mm";
                    rowShearTorsion = CreateRow("", strValueAtsreq, strUnitAtsreq, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);

                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Tcr];
                    string strValueTcr = pRowShearTorsion["Tcr"].ToString();      //    "Tcr";
                    string strUnitTcr = rowUnit["Moment"].ToString();//"N-mm";
                    rowShearTorsion = CreateRow("", strValueTcr, strUnitTcr, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);

                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.T_lim];
                    string strValueTli = pRowShearTorsion["T_lim"].ToString();
                    string strUnitTli = rowUnit["Moment"].ToString();
                    rowShearTorsion = CreateRow("", strValueTli, strUnitTli, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);
                }
                // Vut is shown with the stress unit and has the shear stress description.
                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Vut];
                string strValueVut = pRowShearTorsion["Vut"].ToString();
                string strUnitVut = rowUnit["Stress"].ToString();
                rowShearTorsion = CreateRow("", strValueVut, strUnitVut, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.s_max];
                string strValueSmax = pRowShearTorsion["s_max"].ToString();      //   "Max_s";
                string strUnitSmax = rowUnit["Minor"].ToString();//"mm";
                rowShearTorsion = CreateRow("", strValueSmax, strUnitSmax, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(rowShearTorsion);

                dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Ck_s_NoGThan_s_max];
                // Passes only when the spacing is strictly below s_max.
                string strValueSCkSmax = ((double)pRowShearTorsion["Spacing"] < (double)pRowShearTorsion["s_max"]) ? "OK" : "NG";      //   "If s.LE.Max_s";
                rowShearTorsion = CreateRow(dd.description, strValueSCkSmax, "", dd.reference, System.Drawing.Color.White, false, "", true);
                table.Rows.Add(rowShearTorsion);

                // Longitudinal reinforcement required

                if (6 != report)
                {
                    // Longitudinal reinforcement rows are for caps and struts only.
                    rowShearTorsion = CreateRow("Longitudinal reinforcement required", "", "", "", System.Drawing.Color.Gainsboro, false, "", true, true);
                    table.Rows.Add(rowShearTorsion);

                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.TotalBending];
                    string strValue = pRowShearTorsion["TotalBending"].ToString();     //   "Total Bending";
                    string strUnit = rowUnit["Force"].ToString();      //"N";
                    rowShearTorsion = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, false, "", true);
                    table.Rows.Add(rowShearTorsion);

                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Resistance];
                    strValue = pRowShearTorsion["Resistance"].ToString();     //   "Resistance";
                    strUnit = rowUnit["Force"].ToString();      //"N";
                    rowShearTorsion = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, false, "", true);
                    table.Rows.Add(rowShearTorsion);

                    dd = (DesignDetail)m_shearTorsionDesignDetails[(int)ShearTorsDetails.Alx];
                    strValue = pRowShearTorsion["Alx"].ToString();              //  "Ast";
                    strUnit = rowUnit["AreaMinor"].ToString();    //"mm2";
                    rowShearTorsion = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                    table.Rows.Add(rowShearTorsion);
                }
            }
            //--------------

            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            table.EndInit();
            return table;
        }


        /// <summary>
        /// Builds the two-way shear table for one footing row: fc from the first footing general
        /// row, then b0, dv, beta_c, phi, lambda (types 2 and 3 only), Vn, phi·Vn, Vu and the
        /// check.
        /// </summary>
        private XRTable CreateTwoWayShearControlXRTable(DataRow pRowTwoWayControl, XRLabel labelPOI, int report)
        {

            String strRowTitle = "Two Way Shear Checking details";
            String strRowTitle2 = "Controlling load combination " + pRowTwoWayControl["Comb"].ToString();

            XRTable table = new XRTable();
            table.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
            table.BeginInit();
            XRTableCell cell1 = new XRTableCell();
            cell1.Text = strRowTitle;
            SetTableTitleStyle(cell1);
            cell1.Borders = BorderSide.None;
            cell1.Bookmark = cell1.Text;
            cell1.BookmarkParent = labelPOI;
            XRTableRow row1 = new XRTableRow();
            row1.HeightF = RowHeight;
            row1.Controls.Add(cell1);
            table.Rows.Add(row1);

            XRTableCell cell2 = new XRTableCell();
            cell2.Text = strRowTitle2;
            cell2.Borders = BorderSide.None;
            cell2.Borders = BorderSide.Bottom;
            XRTableRow row11 = new XRTableRow();
            row11.HeightF = RowHeight;
            row11.Controls.Add(cell2);
            table.Rows.Add(row11);

            XRTableRow row2 = new XRTableRow();
            row2 = CreateHeaderTable();
            table.Rows.Add(row2);

            //---------------
            DataSet uDataSet = (DataSet)DataSource;

            // Two-way shear always uses footing general data.
            DataRow rowGen = uDataSet.Tables[FootingGeneralTableName].Rows[0];
            DataRow rowUnit = uDataSet.Tables[UnitLabelTableName].Rows[0];

            XRTableRow row21 = new XRTableRow();


            //----- Two Way Shear Checking details
            DesignDetail dd = (DesignDetail)m_generalDetails[(int)GenDetails.fc];
            string strValue = rowGen["fc"].ToString();                        //  "f*c";
            string strUnit = rowUnit["StressLFD"].ToString();
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_TwoWayShearCheckingDetails[(int)TwoWayShearCkDetails.b0];
            // b0 is stored in the Bo column.
            strValue = pRowTwoWayControl["Bo"].ToString();                               // "b0";
            strUnit = rowUnit["Minor"].ToString();                           // "mm";
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_TwoWayShearCheckingDetails[(int)TwoWayShearCkDetails.dv];
            strValue = pRowTwoWayControl["dv"].ToString();                               // "d/v";
            strUnit = rowUnit["Minor"].ToString();                           // "mm";
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_TwoWayShearCheckingDetails[(int)TwoWayShearCkDetails.beta_c];
            strValue = pRowTwoWayControl["BetaC"].ToString();                                              // "beta_c";
            strUnit = "";                                                               // "";
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_TwoWayShearCheckingDetails[(int)TwoWayShearCkDetails.phi_V];
            strValue = pRowTwoWayControl["Phi"].ToString();                                          // "φv";
            strUnit = "";                                                               // "";
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_TwoWayShearCheckingDetails[(int)TwoWayShearCkDetails.lambda];
            // The lambda row needs a Lambda column only for types 2 and 3.
            if ((2 == lrfd7) || (3 == lrfd7))
            {
                strValue = pRowTwoWayControl["Lambda"].ToString();                                          
                strUnit = "";                                                               
                row21 = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
                table.Rows.Add(row21);
            }

            dd = (DesignDetail)m_TwoWayShearCheckingDetails[(int)TwoWayShearCkDetails.Vn];
            strValue = pRowTwoWayControl["Vn"].ToString();                                           // "Vc";
            strUnit = rowUnit["Force"].ToString(); ;                                                           // "N";
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_TwoWayShearCheckingDetails[(int)TwoWayShearCkDetails.phiVn];
            strUnit = rowUnit["Force"].ToString(); ;                                                           // "N";
            // phi·Vn is computed here; for example, 0.75 × 1000 gives 750, which is OK against Vu
            // 700 because OK needs phi·Vn strictly greater than Vu.
            double vI16 = (double)pRowTwoWayControl["Phi"] * (double)pRowTwoWayControl["Vn"];
            strValue = vI16.ToString();                                                              // "φVc";
            row21 = CreateRow("", strValue, strUnit, dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            // Vu shows its description text, as no image is requested.
            dd = (DesignDetail)m_TwoWayShearCheckingDetails[(int)TwoWayShearCkDetails.Vu];
            strUnit = rowUnit["Force"].ToString(); ;                                                           // "N";
            strValue = pRowTwoWayControl["Vu"].ToString();                                    // "Vu";
            row21 = CreateRow(dd.description, strValue, strUnit, dd.reference, System.Drawing.Color.White, false, "", true);
            table.Rows.Add(row21);

            dd = (DesignDetail)m_TwoWayShearCheckingDetails[(int)TwoWayShearCkDetails.Ck_phiVcNoLessThanVu];
            strValue = (vI16 > (double)pRowTwoWayControl["Vu"]) ? "OK" : "NG";       //"Vu.LE.φVc";
            row21 = CreateRow("", strValue, "", dd.reference, System.Drawing.Color.White, dd.hasEquation, dd.equationPath, true);
            table.Rows.Add(row21);

            //--------------
            table.LocationF = new DevExpress.Utils.PointFloat(0F, 0F);
            table.WidthF = PageWidth - Margins.Left - Margins.Right;
            table.EndInit();

            return table;
        }

        /// <summary>
        /// Applied to the first cell of each table; XRTableCell derives from XRLabel, so this label
        /// style accepts it. KeepTogether asks the layout not to split the cell across pages.
        /// </summary>
        private void SetTableTitleStyle(XRLabel label)
        {
            label.Font = new Font("Times New Roman", 12F);
            // The location and size are overridden by the table's layout once the cell is in a
            // row; the width is set to the printable width.
            label.LocationFloat = new DevExpress.Utils.PointFloat(0F, RowHeight);
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new System.Drawing.SizeF(123.9583F, 23F);
            label.WidthF = PageWidth - Margins.Left - Margins.Right;
            label.StylePriority.UseBorders = false;
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            label.KeepTogether = true;
        }

        /// <summary>
        /// Four headings weighted 3:1:1:1, the same weights CreateRow gives its cells, so the
        /// columns line up across rows.
        /// </summary>
        private XRTableRow CreateHeaderTable()
        {
            XRTableRow rowH = new XRTableRow();
            XRTableCell cell = new XRTableCell();
            cell.Text = "Description";
            SetHeaderCellStyle(cell);
            cell.Weight = 3;
            rowH.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = "Values";
            SetHeaderCellStyle(cell);
            cell.Weight = 1;
            rowH.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = "Units";
            SetHeaderCellStyle(cell);
            cell.Weight = 1;
            rowH.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = "References";
            SetHeaderCellStyle(cell);
            cell.Weight = 1;
            rowH.Cells.Add(cell);

            return rowH;
        }
        /// <summary>
        /// Dark grey, fully bordered, 11-point centred header cell; cleared StylePriority flags
        /// make these local settings win.
        /// </summary>
        private void SetHeaderCellStyle(XRTableCell cell)
        {
            cell.BackColor = System.Drawing.Color.DarkGray;
            cell.Borders = BorderSide.All;
            cell.Font = new Font("Times New Roman", 11F);
            cell.StylePriority.UseBackColor = false;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseFont = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.KeepTogether = true;
        }
        /// <summary>
        /// 10-point centred data cell; the row builder may then override alignment for the first
        /// cell.
        /// </summary>
        private void SetRowCellStyle(XRTableCell cell)
        {
            cell.Font = new Font("Times New Roman", 10F);
            cell.StylePriority.UseBackColor = false;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseFont = false;
            cell.StylePriority.UseTextAlignment = false;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.KeepTogether = true;
        }

        /// <summary>
        /// Builds one four-cell row: description or equation image, value, unit and reference,
        /// weighted 3:1:1:1 and RowHeight high. With hasEquation the description text is not set;
        /// the image is loaded from the cache, or from eqPath on first use, and the cell stays
        /// empty when the file does not exist. middleLeft, used for grey section headings,
        /// left-aligns the first cell and keeps any image at its left edge.
        /// </summary>
        private XRTableRow CreateRow(string description, string value, string unit, string reference, System.Drawing.Color backColor, bool hasEquation, string eqPath, bool borderAtBottom, bool middleLeft = false)
        {
            XRTableRow rowTable = new XRTableRow();
            rowTable.HeightF = RowHeight;

            XRTableCell cell = new XRTableCell();
            if (hasEquation)
            {
                var pictureBox = new XRPictureBox();
                // When the file is missing, the cell has neither an image nor the description.
                if (File.Exists(eqPath))
                {
                    System.Drawing.Imaging.Metafile memoryImage = null;
                    try
                    {
                        // A cache miss is detected through the KeyNotFoundException from the
                        // indexer; the new Metafile is stored so later rows with the same path
                        // reuse it.
                        memoryImage = m_wmfDictionary[eqPath];
                    }
                    catch(KeyNotFoundException)
                    {
                        memoryImage = new System.Drawing.Imaging.Metafile(eqPath);
                        m_wmfDictionary[eqPath] = memoryImage;
                    }
                    pictureBox.Image = memoryImage;
                    pictureBox.Borders = BorderSide.None;
                    // The image size starts as the new cell's size; AutoSize then resizes the
                    // picture box to the image.
                    pictureBox.SizeF = cell.SizeF;
                    if (!middleLeft)
                    {
                        // Outside headings the image starts at half the cell width.
                        pictureBox.LocationF = new System.Drawing.PointF(cell.WidthF / 2, 0);
                    }
                    pictureBox.Sizing = ImageSizeMode.AutoSize;
                    cell.Controls.Add(pictureBox);
                }
            }
            else
            {
                cell.Text = description;
            }

            cell.BackColor = backColor;
            cell.Weight = 3;
            // The first cell sets Left and Bottom borders; the other cells keep their default
            // borders when borderAtBottom is true.
            cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            if (!borderAtBottom)
            {
                cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            }
            SetRowCellStyle(cell);
            // Left alignment for headings, centred for data rows.
            if (middleLeft)
            {
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            }
            else
            {
                cell.TextAlignment = TextAlignment.MiddleCenter;
            }
            rowTable.Cells.Add(cell);

            cell = new XRTableCell();
            // The value is shown exactly as given; callers format numbers before passing them in.
            cell.Text = value;
            cell.TextAlignment = TextAlignment.MiddleCenter;
            cell.BackColor = backColor;
            cell.Weight = 1;
            if (!borderAtBottom)
            {
                cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            }
            SetRowCellStyle(cell);
            rowTable.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = unit;
            cell.TextAlignment = TextAlignment.MiddleCenter;
            cell.BackColor = backColor;
            cell.Weight = 1;
            if (!borderAtBottom)
            {
                cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            }
            SetRowCellStyle(cell);
            rowTable.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = reference;
            cell.TextAlignment = TextAlignment.MiddleCenter;
            cell.BackColor = backColor;
            cell.Weight = 1;
            if (!borderAtBottom)
            {
                cell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            }
            SetRowCellStyle(cell);
            rowTable.Cells.Add(cell);

            return rowTable;
        }

        /// <summary>
        /// Emits the headings and tables for one report type of one component. It builds a
        /// DataTable.Select filter from the stored POI and name fragments plus the current
        /// component name, computes the table position as component base (0, 4, 8 or 9) plus
        /// reportType, and selects the rows. It then walks them, adding a spacer and a POI heading
        /// whenever the POI changes, then a table from the builder registered under that position.
        /// Nothing is emitted when no POI is checked.
        /// </summary>
        private void CreateDesignDetailsControls(int component, int report, long reportType, List<ReportComponent> tableList, XRLabel labelRep, XRLabel labelComponent)
        {
            var uDataSet = (DataSet)DataSource;
            var rowUnit = uDataSet.Tables[UnitLabelTableName].Rows[0];

            string strPOIIN = string.Empty;
            string strNameIN = string.Empty;
            // report is the report-options value: 0 caps, 3 struts, 6 columns, 9 footings.
            switch (report)
            {
                case 0:
                    strPOIIN = m_strCapSelectedPOIs;
                    break;
                case 3:
                    strPOIIN = m_strStrutSelectedPOIs;
                    strNameIN = m_strStrutSelectedNames;
                    break;
                case 6:
                    strPOIIN = m_strColumnSelectedPOIs;
                    strNameIN = m_strColumnSelectedNames;
                    break;
                case 9:
                    strPOIIN = m_strFootingSelectedPOIs;
                    strNameIN = m_strFootingSelectedNames;
                    break;
                default:
                    break;
            }
            if ("()" == strPOIIN)
            {
                return;
            }

            // Example filter for strut S1 with POIs 0 and 5 checked: POI IN (0,5) AND SID IN
            // ('S1','S2') AND SID = 'S1'.
            string sFilter = "POI IN " + strPOIIN;
            // The component clause narrows to the name heading being built, while the IN clause
            // excludes unchecked names.
            if (3 == report)
            {
                sFilter = sFilter + " AND SID IN " + strNameIN + " AND SID = '" + labelComponent.Text + "'";
            }
            if (6 == report)
            {
                sFilter = sFilter + " AND CID IN " + strNameIN + " AND CID = '" + labelComponent.Text + "'";
            }
            if (9 == report)
            {
                sFilter = sFilter + " AND FID IN " + strNameIN + " AND FID = '" + labelComponent.Text + "'";
            }


            // Worked position: footing (9) with report type 3, Cracking Control Checking, gives
            // 12, the footing crack table and CreateCrackControlXRTable; column (6) with type 0
            // gives 8.
            long index = 0;
            switch (report)
            {
                case (int)CkComboOptions.CapReportOptions:
                    index = (long)reportType;
                    break;
                case (int)CkComboOptions.StrutReportOptions:
                    index = 4 + (long)reportType;
                    break;
                case (int)CkComboOptions.ColumnReportOptions:
                    index = 8 + (long)reportType;
                    break;
                case (int)CkComboOptions.FootingReportOptions:
                    index = 9 + (long)reportType;
                    break;
                default:
                    break;
            }
            DataRow[] pPOIrowsFlex = new DataRow[200];
            // Footing two-way shear ignores the POI filter and selects every row of the current
            // footing, which are then grouped under COL_PILE headings.
            if ((9 == report) && (2L == reportType))
            {
                pPOIrowsFlex = uDataSet.Tables[tableName[index]].Select("FID IN " + strNameIN + " AND FID = '" + labelComponent.Text + "'");
            }
            else
            {
                pPOIrowsFlex = uDataSet.Tables[tableName[index]].Select(sFilter);
            }
            XRLabel label = null;
            string strPOI = null;
            // The rows come in the order Select returns them; headings follow that order.
            foreach (DataRow rowFlex in pPOIrowsFlex)
            {
                if (null != rowFlex)
                {
                    //Check when POI changed
                    if (((9 != report) && (rowFlex["POI"].ToString() != strPOI)) ||
                        ((9 == report) && (2L != reportType) && (rowFlex["POI"].ToString() != strPOI)))
                    {
                        //break page for new POI
                        if (null != strPOI)
                        {
                            // A 50-high empty label separates groups after the first; strPOI is
                            // null only before the first heading.
                            XRLabel pageBreakLab = new XRLabel();
                            pageBreakLab.Text = string.Empty;
                            pageBreakLab.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
                            tableList.Add(new ReportComponent(pageBreakLab, 50, false));
                        }
                        //
                        strPOI = rowFlex["POI"].ToString();
                        // A heading is added whenever the POI differs from the previous row's, so
                        // each POI gets a single heading only when Select returns its rows one
                        // after another.
                        label = new XRLabel();
                        // Footing one-way shear rows with POIFlag -1 get an "Outside of Footing"
                        // heading and a spacer, but no table.
                        if ((9 == report) && (1L == reportType) && ("-1" == rowFlex["POIFlag"].ToString()))
                        {
                            label.Text = "POI at location " + strPOI + rowUnit["Length"].ToString() + " Outside of Footing";
                        }
                        else
                        {
                            label.Text = "POI at location " + strPOI + rowUnit["Length"].ToString();
                        }
                        SetReportTitleStyle(label);
                        label.Bookmark = label.Text;
                        label.BookmarkParent = labelRep;
                        // The heading is bookmarked under the report-type label and becomes the
                        // parent of the next tables' bookmarks.
                        tableList.Add(new ReportComponent(label, RowHeight, false));

                        if ((9 == report) && (1L == reportType) && ("-1" == rowFlex["POIFlag"].ToString()))
                        {
                            XRLabel pageBreakLab = new XRLabel();
                            pageBreakLab.Text = string.Empty;
                            pageBreakLab.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
                            tableList.Add(new ReportComponent(pageBreakLab, 50, false));
                        }
                    }
                    // For two-way shear the COL_PILE value plays the role of the POI and becomes
                    // the heading text.
                    if ((9 == report) && (2L == reportType) && (rowFlex["COL_PILE"].ToString() != strPOI))
                    {
                        //COL PILE SECTION FOR FOOTING TWO WAY SHEAR
                        //break page for new POI
                        if (null != strPOI)
                        {
                            XRLabel pageBreakLab = new XRLabel();
                            pageBreakLab.Text = string.Empty;
                            pageBreakLab.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
                            tableList.Add(new ReportComponent(pageBreakLab, 50, false));
                        }
                        //
                        strPOI = rowFlex["COL_PILE"].ToString();
                        label = new XRLabel();
                        label.Text = strPOI; ;
                        SetReportTitleStyle(label);
                        label.Bookmark = label.Text;
                        label.BookmarkParent = labelRep;
                        tableList.Add(new ReportComponent(label, RowHeight, false));
                    }

                    // strPOI tracks whichever column groups this report, so the next row is
                    // compared against the same column.
                    if ((9 == report) && (2L == reportType))
                    {
                        strPOI = rowFlex["COL_PILE"].ToString();
                    }
                    else
                    {
                        strPOI = rowFlex["POI"].ToString();
                    }

                    // A table is built for every row except footing one-way shear rows flagged -1.
                    if ((9 != report) || (1L != reportType) || (rowFlex["POIFlag"].ToString() != "-1"))
                    {
                        // The builder receives the current heading label so that its title
                        // bookmark nests under it.
                        var tableControl = CreateXRTable(rowFlex, label, report, m_xrTableDelegates[index]);
                        tableList.Add(new ReportComponent(tableControl, 100, false));
                    }
                } //*END one POI table
            }//END pPOIrowsFlex
        }//END function

        /// <summary>
        /// Invokes the given builder with the row, parent label and report value.
        /// </summary>
        private XRTable CreateXRTable(DataRow rowFlex, XRLabel labelParent, int report, CustomCreateTable myMethodName)
        {
            return myMethodName(rowFlex, labelParent, report);
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each position can be registered only once.
        /// </summary>
        private void registrate<T>(Dictionary<long, T> delegates, T a, long key)
        {
            delegates.Add(key, a);
        }

        /// <summary>
        /// Adds the section title when at least one report type is checked. For struts, columns and
        /// footings it then walks every listed component name, checked or not, adding a name
        /// heading, and for each checked report type a heading and its tables; the name filter in
        /// CreateDesignDetailsControls decides whether any tables follow. Caps skip the name level
        /// and bookmark report-type headings directly under the section title.
        /// </summary>
        private void CreateDesignDetailsReport(string repName, int component, int report, List<ReportComponent> tableList)
        {

            XRLabel labelRep = new XRLabel();
            labelRep.Text = repName;
            SetTitleStyle(labelRep);

            // The title is the root bookmark; it has no parent.
            labelRep.Bookmark = labelRep.Text;

            if (AtLeastOneCheckOnReports(report))
            {
                tableList.Add(new ReportComponent(labelRep, 100));
            }
            // component is the name option index: 2 struts, 5 columns, 8 footings; caps pass -1.
            if ((component == (int)CkComboOptions.StrutOptions) || (component == (int)CkComboOptions.FootingOptions) || (component == (int)CkComboOptions.ColumnOptions))
            {
                foreach (Selection comp in m_reportCBCKOptions[component].Selections)
                {
                    XRLabel labelComponent = new XRLabel();
                    labelComponent.Text = comp.selName;
                    SetReportTitleStyle(labelComponent);
                    labelComponent.Bookmark = labelComponent.Text;
                    labelComponent.BookmarkParent = labelRep;

                    // The name heading is added whenever the report-type list has entries, even
                    // with none checked.
                    if (m_reportCBCKOptions[report].Selections.Count > 0)
                    {
                        tableList.Add(new ReportComponent(labelComponent, RowHeight));
                    }

                    foreach (Selection item in m_reportCBCKOptions[report].Selections)
                    {
                        // The check state is read from the combo item at the selection's number,
                        // which is also the reportType passed on.
                        if (m_reportCBCKOptions[report].OptCkCB.Properties.Items[item.selNumber].CheckState == CheckState.Checked)
                        {
                            XRLabel labelPOI = new XRLabel();
                            // Only footings (component 8) mark unavailable report types with the
                            // MCFT note here; strut and column headings show the plain name.
                            if ((8 == component) && (!item.selAvailable))
                            {
                                labelPOI.Text = item.selName + " report is available only for MCFT Equation method.";
                            }
                            else
                            {
                                labelPOI.Text = item.selName;
                            }
                            SetReportTitleStyle(labelPOI);

                            labelPOI.Bookmark = labelPOI.Text;
                            labelPOI.BookmarkParent = labelComponent;

                            tableList.Add(new ReportComponent(labelPOI, RowHeight));

                            // item.selNumber becomes reportType and chooses the table position.
                            CreateDesignDetailsControls(component, report, item.selNumber, tableList, labelPOI, labelComponent);
                        }//END IF ReportTypes                      
                    }
                }
            }
            else
            {
                // An empty label passed as labelComponent; caps add no component clause to the
                // filter, so its text is not read.
                XRLabel unimportantLab = new XRLabel();
                unimportantLab.Text = string.Empty;

                foreach (Selection item in m_reportCBCKOptions[report].Selections)
                {
                    if (m_reportCBCKOptions[report].OptCkCB.Properties.Items[item.selNumber].CheckState == CheckState.Checked)
                    {
                        XRLabel labelPOI = new XRLabel();
                        // Caps use the availability flag from InitReportTypes to add the MCFT
                        // note.
                        if (item.selAvailable)
                        {
                            labelPOI.Text = item.selName;
                        }
                        else
                        {
                            labelPOI.Text = item.selName + " report is available only for MCFT Equation method.";
                        }
                        SetReportTitleStyle(labelPOI);

                        labelPOI.Bookmark = labelPOI.Text;
                        labelPOI.BookmarkParent = labelRep;

                        tableList.Add(new ReportComponent(labelPOI, RowHeight));

                        CreateDesignDetailsControls(component, report, item.selNumber, tableList, labelPOI, unimportantLab);
                    }//END IF ReportTypes
                }
            }
        }
        /// <summary>
        /// True as soon as any report type in the option is checked; used to decide whether to
        /// print the section title.
        /// </summary>
        private bool AtLeastOneCheckOnReports(int report)
        {
            var atLeastOneCheck = false;

            foreach (Selection item in m_reportCBCKOptions[report].Selections)
            {
                if (m_reportCBCKOptions[report].OptCkCB.Properties.Items[item.selNumber].CheckState == CheckState.Checked)
                {
                    atLeastOneCheck = true;
                    break;
                }
            }
            return atLeastOneCheck;
        }

        /// <summary>
        /// Rebuilds the seven template lists for lrfdType without the page header. The lists are
        /// read by position, so ClearAllDetails must run first, or the new entries land after the
        /// old ones where no enum position reaches them.
        /// </summary>
        private void CreateAllDetails(int lrfdType)
        {
            CreateGeneralDetails(lrfdType);
            CreateSectionGeomDetails(lrfdType);
            CreateFlexuralDesignDetails(lrfdType);
            CreateShearTorsionDesignDetails(lrfdType);
            CreateCrackCtrlCheckingDetails(lrfdType);
            CreateFatigueCheckingDetails(lrfdType);
            CreateTwoWayShearCheckingDetails(lrfdType);
        }

        /// <summary>
        /// Empties all seven template lists so that CreateAllDetails can refill them from position
        /// 0.
        /// </summary>
        private void ClearAllDetails()
        {
            m_generalDetails.Clear();
            m_sectionGeomDetails.Clear();
            m_flexuralDesignDetails.Clear();
            m_shearTorsionDesignDetails.Clear();
            m_crackCtrlCheckingDetails.Clear();
            m_fatigueCheckingDetails.Clear();
            m_TwoWayShearCheckingDetails.Clear(); ;
        }

        /// <summary>
        /// Disposes the designer container when disposing and when it exists, then lets the base
        /// report dispose its bands.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Name = "Detail1";
            // 
            // DetailedXtraReports
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportHeader,
            this.DetailReport});
            this.Margins = new System.Drawing.Printing.Margins(49, 51, 100, 100);
            this.ShowPreviewMarginLines = false;
            this.Version = "11.2";
            this.ParametersRequestBeforeShow += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.CapDetailedXtraReports_ParametersRequestBeforeShow);
            this.ParametersRequestValueChanged += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestValueChangedEventArgs>(this.CapDetailedXtraReports_ParametersRequestValueChanged);
            this.ParametersRequestSubmit += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.CapDetailedXtraReports_ParametersRequestSubmit);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Designer container; InitializeComponent does not assign it, so Dispose finds it null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The six designer bands below are the ones ResetBands adds back after clearing the band
        /// collection.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// The designer's empty detail report band; generated tables go into new DetailReportBands,
        /// not into this one.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        /// <summary>
        /// The detail band inside the designer's DetailReport band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail1;

        #endregion
    }
}
