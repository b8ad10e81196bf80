/*
 * Binds the constructibility section of the code-checker report to the shared GlobalDataSet. Every
 * detail band gets GlobalDataSet as its source and a data member that walks relations from the
 * girder table, through the POI rows, to the constructibility rows, and then to one child relation
 * per check group. Each result cell is bound by a path that starts with its band's data member, so
 * a band is configured before its cells. Values meant to print go to Text with three decimals,
 * while ratios and flags go to Tag, which stays on the control and is not printed. Hidden
 * sub-reports are left unbound.
 */
using System.CodeDom.Compiler;
using System.Drawing.Printing;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
	/// <summary>
	/// Summary description for CodeCheckerTestReports.
	/// </summary>
	public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
	{
        /// <summary>
        /// Works band by band, assigning DataSource and DataMember first because each cell path is
        /// built by concatenating the band's DataMember string at the moment of the Add call. If a
        /// table or relation name is missing, the collection indexer returns null and the following
        /// TableName or RelationName access throws NullReferenceException.
        /// </summary>
        private void SetDataBindingForConstructibility(bool hasLongStiff, bool isInteriorPanel)
        {
            #region General Initialized
            // Returning here leaves every band below with no data member and no cell bindings.
            if (!ConstructibilityReport.Visible)
                return;

            ConstructibilityReport.DataSource = GlobalDataSet;
            // The path is the table name followed by relation names, for example
            // GirderTable.R1.R2, where R1 and R2 are the RelationName values of GirderPOI and
            // POIConstructibility. Each step moves from a parent row to its child rows, and the
            // relation names are read from the relation objects rather than written as literals.
            ConstructibilityReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName;

            // Each detail band extends the same three-step path by one more relation of
            // ConstructibilityTable, here ConstrBH, so the band's rows are the children of the
            // current constructibility row.
            DetailReport5.DataSource = GlobalDataSet;
            DetailReport5.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName +
                                      "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrBH"].RelationName;
            // With a null data source the path is resolved against the report's data set, so it
            // must begin with the band's DataMember for the cell to follow the band's current row.
            xrCC_C_CombName.DataBindings.Add("Text", null, this.DetailReport5.DataMember + ".CombinationName");
            xrCC_C_CombType.DataBindings.Add("Text", null, this.DetailReport5.DataMember + ".CombinationTypeName");
            xrCC_C_CombStage.DataBindings.Add("Text", null, this.DetailReport5.DataMember + ".StageName");
            xrCC_C_Eq_Fnc.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_Fnc");
            xrCC_C_Eq_FncLocal.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_FncLocal");
            xrCC_C_Eq_CbStress.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_CbStress");
            xrCC_C_Eq_CbF1.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_CbF1");
            xrCC_C_Eq_C.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_C");
            xrCC_C_Eq_K.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_K");
            xrCC_C_F_IsComposite.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".isComposite");
            xrCC_C_F_IsTopNegStress.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".isTopNegStress");
            // This cell takes isFlexureNegative as a Tag alongside the other flag cells of the
            // ConstrBH band.
            xrTableCell1338.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".isFlexureNegative");
            #endregion

            #region B.6.1.6.1-2
            DetailReport39.DataSource = GlobalDataSet;
            DetailReport39.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName +
                                      "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB7"].RelationName;
            // The format "{0:#0.000}" rounds to three decimals and keeps at least one integer
            // digit, so 12.34567 prints as "12.346" and 0.5 as "0.500".
            xrCC_C_610162P1.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Lb", "{0:#0.000}");
            xrCC_C_610162P2.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".LbResult", "{0:#0.000}");
            xrCC_C_610164P1.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Fl_2", "{0:#0.000}");
            xrCC_C_610164P2.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Fl_1", "{0:#0.000}");
            xrCC_C_610161P1.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Fyf", "{0:#0.000}");
            xrCC_C_610161P2.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Fl_3", "{0:#0.000}");
            // One ratio column is bound to both the PR and the R cell, so the two cells always
            // carry the same row's value.
            xrCC_C_610161PR.DataBindings.Add("Tag", null, this.DetailReport39.DataMember + ".FlRatio", "{0:#0.000}");
            xrCC_C_610161R.DataBindings.Add("Tag", null, this.DetailReport39.DataMember + ".FlRatio", "{0:#0.000}");
            #endregion

            #region B.6.1.9.3-1
            // DetailReport49 is bound only while visible. When it is hidden its cells get no
            // bindings, and the ConstrB15 lookup is never run, so a missing relation of that name
            // does not throw.
            if (DetailReport49.Visible)
            {
                DetailReport49.DataSource = GlobalDataSet;
                DetailReport49.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName +
                                      "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB15"].RelationName;
                xrCC_C_610193P1.DataBindings.Add("Text", null, this.DetailReport49.DataMember + ".fcw", "{0:#0.000}");
                xrCC_C_610193P2.DataBindings.Add("Text", null, this.DetailReport49.DataMember + ".E", "{0:#0.000}");
                xrCC_C_610193P3.DataBindings.Add("Text", null, this.DetailReport49.DataMember + ".Dc", "{0:#0.000}");
                xrCC_C_610193P4.DataBindings.Add("Text", null, this.DetailReport49.DataMember + ".tw", "{0:#0.000}");
                xrCC_C_610193P5.DataBindings.Add("Text", null, this.DetailReport49.DataMember + ".gammaw", "{0:#0.000}");
                xrCC_C_610193PR.DataBindings.Add("Tag", null, this.DetailReport49.DataMember + ".fcwRatio", "{0:#0.000}");
                xrCC_C_610193R.DataBindings.Add("Tag", null, this.DetailReport49.DataMember + ".fcwRatio", "{0:#0.000}");
            }
            #endregion

            #region B.6.1.5.5-1
            DetailReport7.DataSource = GlobalDataSet;
            DetailReport7.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName +
                                      "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB1"].RelationName;
            // Fbu1 recurs in the 6103211, 6103212 and 6103213 rows. A binding attaches to one
            // control, so each cell needs its own Add call on the same column.
            xrCC_SeLS_6103211P1.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fbu1", "{0:#0.000}");
            xrCC_SeLS_6103211P2.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fl1", "{0:#0.000}");
            xrCC_SeLS_6103211P3.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".FlNomYieldCompr", "{0:#0.000}");
            xrCC_SeLS_6103211PR.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".FlNomYieldComprRatio", "{0:#0.000}");
            xrCC_SeLS_6103211R.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".FlNomYieldComprRatio", "{0:#0.000}");

            xrCC_SeLS_6103212P1.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fbu1", "{0:#0.000}");
            xrCC_SeLS_6103212P2.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fl1", "{0:#0.000}");
            xrCC_SeLS_6103212P3.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".PhivFncLocal", "{0:#0.000}");
            xrCC_SeLS_6103212PR.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".PhivFncLocalRatio", "{0:#0.000}");

            xrCC_SeLS_6103212R.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".PhivFncLocalRatio", "{0:#0.000}");

            // This row differs from the one above by taking Fbu2 and PhivFnc in place of Fbu1 and
            // PhivFncLocal, while Fl1 is shared.
            xrCC_SeLS_6103212_1P1.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fbu2", "{0:#0.000}");
            xrCC_SeLS_6103212_1P2.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fl1", "{0:#0.000}");
            xrCC_SeLS_6103212_1P3.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".PhivFnc", "{0:#0.000}");
            xrCC_SeLS_6103212_1PR.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".PhivFncRatio", "{0:#0.000}");

            xrCC_SeLS_6103212_1R.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".PhivFncRatio", "{0:#0.000}");

            xrCC_SeLS_6103213P1.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fbu1", "{0:#0.000}");
            xrCC_SeLS_6103213P2.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".WebBendBuckling", "{0:#0.000}");
            xrCC_SeLS_6103213PR.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".WebBendBucklingRatio", "{0:#0.000}");

            xrCC_SeLS_6103213R.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".WebBendBucklingRatio", "{0:#0.000}");
            #endregion

            #region B.6.1.6.2-3
            DetailReport34.DataSource = GlobalDataSet;
            // Under ConstrB2 several columns fill more than one cell: FncLocal twice, Fnc three
            // times, and CbStress and CbF1 twice each.
            DetailReport34.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName +
                                      "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB2"].RelationName;
            xrCC_SeLS_6108221P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".FncLocal", "{0:#0.000}");

            xrCC_SeLS_6108222P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".FncLocal", "{0:#0.000}");

            xrCC_SeLS_6108223P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".LambdaF", "{0:#0.000}");

            xrCC_SeLS_6108224P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".LambdaPF", "{0:#0.000}");

            xrCC_SeLS_6108225P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".LambdaRF", "{0:#0.000}");

            // No format string is given, so the value prints in its default string form, for
            // example True or False if the column is boolean.
            xrCC_SeLS_610823_1_1P3.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".IsPrismaticSection");

            xrCC_SeLS_610823_1_2P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".MinPanelFnc", "{0:#0.000}");

            xrCC_SeLS_610823_1_3P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".MinPanelLoc", "{0:#0.000}");

            xrCC_SeLS_6108231P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Fnc", "{0:#0.000}");

            xrCC_SeLS_6108232P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Fnc", "{0:#0.000}");

            xrCC_SeLS_6108233P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Fnc", "{0:#0.000}");

            // Lb and LbResult are also bound under ConstrB7. These two cells read the same-named
            // columns through the ConstrB2 relation instead, so they show whatever those child
            // rows hold.
            xrCC_C_610162_1P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Lb", "{0:#0.000}");
            xrCC_C_610162_1P2.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".LbResult", "{0:#0.000}");

            xrCC_SeLS_6108234P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Lp", "{0:#0.000}");

            xrCC_SeLS_6108235P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Lr", "{0:#0.000}");

            xrCC_SeLS_6108236P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbStress", "{0:#0.000}");

            xrCC_SeLS_6108237P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbStress", "{0:#0.000}");

            xrCC_C_D6412P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CheckD641a", "{0:#0.000}");
            xrCC_C_D6414P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CheckD641b", "{0:#0.000}");

            xrCC_SeLS_6108238P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Fcr", "{0:#0.000}");

            xrCC_SeLS_6108239P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Rt", "{0:#0.000}");

            xrCC_C_610823_2P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbF0", "{0:#0.000}");

            xrCC_SeLS_61082310P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbF1", "{0:#0.000}");
            xrCC_SeLS_61082311P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbF1", "{0:#0.000}");

            xrCC_C_610823_3P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbFmid", "{0:#0.000}");

            xrCC_SeLS_610823_1P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbF2", "{0:#0.000}");
            #endregion

            #region B.6.1.7.5-1
            DetailReport10.DataSource = GlobalDataSet;
            DetailReport10.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName +
                                      "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB3"].RelationName;
            xrCC_SeLS_6103221P1.DataBindings.Add("Text", null, this.DetailReport10.DataMember + ".Fbu3", "{0:#0.000}");
            xrCC_SeLS_6103221P2.DataBindings.Add("Text", null, this.DetailReport10.DataMember + ".Fl2", "{0:#0.000}");
            xrCC_SeLS_6103221P3.DataBindings.Add("Text", null, this.DetailReport10.DataMember + ".FlNomYieldTens", "{0:#0.000}");
            xrCC_SeLS_6103221PR.DataBindings.Add("Tag", null, this.DetailReport10.DataMember + ".FlNomYieldTensRatio", "{0:#0.000}");

            xrCC_SeLS_6103221R.DataBindings.Add("Tag", null, this.DetailReport10.DataMember + ".FlNomYieldTensRatio", "{0:#0.000}");

            // DetailReport11 sits in this region but is guarded like DetailReport49: when it is
            // hidden it stays unbound and the ConstrB4 lookup is skipped.
            if (DetailReport11.Visible)
            {
                DetailReport11.DataSource = GlobalDataSet;
                DetailReport11.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName +
                                            "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB4"].RelationName;
                xrCC_SeLS_6103231P1.DataBindings.Add("Text", null, this.DetailReport11.DataMember + ".Fbu1", "{0:#0.000}");
                xrCC_SeLS_6103231P2.DataBindings.Add("Text", null, this.DetailReport11.DataMember + ".FlNomYieldCT", "{0:#0.000}");
                xrCC_SeLS_6103231PR.DataBindings.Add("Tag", null, this.DetailReport11.DataMember + ".FlNomYieldCTRatio", "{0:#0.000}");

                xrCC_SeLS_6103231R.DataBindings.Add("Tag", null, this.DetailReport11.DataMember + ".FlNomYieldCTRatio", "{0:#0.000}");

                // Fbu1 is bound to a second cell here as well, and both read the ConstrB4 rows.
                xrCC_SeLS_6103213_1P1.DataBindings.Add("Text", null, this.DetailReport11.DataMember + ".Fbu1", "{0:#0.000}");
            }

            DetailReport12.DataSource = GlobalDataSet;
            DetailReport12.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName +
                                        "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB5"].RelationName;
            xrCC_SeLS_610324_1P1.DataBindings.Add("Text", null, this.DetailReport12.DataMember + ".FtSlab", "{0:#0.000}");
            xrCC_SeLS_610324_1P2.DataBindings.Add("Text", null, this.DetailReport12.DataMember + ".Fr09", "{0:#0.000}");
            // In the layout this PR cell gets the PerfRatio BeforePrint handler and the paired R
            // cell the ResultTF one, so the single Check610324 value drives both the ratio column
            // and the result column.
            xrCC_SeLS_610324_1PR.DataBindings.Add("Tag", null, this.DetailReport12.DataMember + ".Check610324", "{0:#0.000}");

            xrCC_SeLS_610324_1R.DataBindings.Add("Tag", null, this.DetailReport12.DataMember + ".Check610324", "{0:#0.000}");

            xrCC_SeLS_610324_2R.DataBindings.Add("Tag", null, this.DetailReport12.DataMember + ".is61017Met", "{0:#0.000}");
            #endregion

            #region B.6.1.7.6.1-1
            DetailReport32.DataSource = GlobalDataSet;
            // In the layout DetailReport32 has PrintOnEmptyDataSource set to false, so a
            // constructibility row with no ConstrB6 children prints no band here.
            DetailReport32.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName +
                                     "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB6"].RelationName;
            xrCC_SeLS_610331P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".Vu", "{0:#0.000}");
            xrCC_SeLS_610331P2.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".PhivVcr", "{0:#0.000}");
            xrCC_SeLS_610331PR.DataBindings.Add("Tag", null, this.DetailReport32.DataMember + ".PhivVcrRatio", "{0:#0.000}");

            // Unlike the shared ResultTF pairing, this R cell has its own
            // xrCC_SeLS_610331R_BeforePrint handler in the layout.
            xrCC_SeLS_610331R.DataBindings.Add("Tag", null, this.DetailReport32.DataMember + ".PhivVcrRatio", "{0:#0.000}");

            xrCC_SeLS_6109331P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".Vn", "{0:#0.000}");

            xrCC_SeLS_6109332P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".Vp", "{0:#0.000}");

            // The one C column fills three cells, and each has its own BeforePrint handler in the
            // layout (6109324P1, 6109325P1, 6109326P1).
            xrCC_SeLS_6109324P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".C", "{0:#0.000}");

            xrCC_SeLS_6109325P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".C", "{0:#0.000}");

            xrCC_SeLS_6109326P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".C", "{0:#0.000}");

            // K is likewise bound twice, to the 61033_3P1 and 6109327P1 cells.
            xrCC_SeLS_61033_3P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".K", "{0:#0.000}");

            xrCC_SeLS_6109327P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".K", "{0:#0.000}");
            #endregion
        }
	}
}
