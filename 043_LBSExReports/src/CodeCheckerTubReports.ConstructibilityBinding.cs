/*
 * Binds the constructibility part of the tub-girder code-check report to the shared GlobalDataSet,
 * so that each nested detail report walks the child rows of the current girder, point of interest
 * and constructibility record. SetDataBindingForConstructibility leaves everything untouched when
 * the outer constructibility report is hidden. Otherwise, for each nested report, it sets the
 * DataSource and a dotted DataMember path built from table and relation names, then binds table
 * cells to columns reached through that path. Numeric values go to the Text property with a
 * three-decimal format. Equation strings, true/false flags and check ratios go to Tag, which is
 * not printed directly. Each binding string is built from the DataMember assigned just before it,
 * so a report's DataMember must be set before its cells are bound.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data.SqlTypes;
using Elements = System.Collections.Generic.List<string>;
using DataValues = System.Collections.Generic.List<System.Collections.Generic.List<string>>;
using DevExpress.XtraReports;
using System.Resources;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        #region Methods - SetDataBindingForConstructibility
        /// <summary>
        /// Works only through side effects on the report controls and returns nothing.
        /// GlobalDataSet must already hold GirderTable, POITable and ConstructibilityTable with the
        /// named relations. A missing table or relation name makes the collection indexer return
        /// null, and the following TableName or RelationName access then throws a
        /// NullReferenceException.
        /// </summary>
        private void SetDataBindingForConstructibility(bool hasLongStiff, bool isInteriorPanel, bool hasBotFlangeStiffened)
        {
            #region CC_SELS - Live Load - Constructibility (Await)

            // The whole method depends on this check. When the outer report is hidden, no nested
            // report gets a data source or bindings, including DetailReport12 and DetailReport32
            // further down, which are otherwise bound without checking their own visibility.
            if (this.ConstructibilityReport.Visible == false)
                return;

            // Setting the datasource and datamember for the detail report control (nested report)
            this.ConstructibilityReport.DataSource = GlobalDataSet;
            // The path assumes that POIConstructibility leads from POITable to
            // ConstructibilityTable. With relation names as written, it reads
            // "GirderTable.GirderPOI.POIConstructibility", so the nested report produces one band
            // per constructibility row of the current point of interest of the current girder.
            this.ConstructibilityReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName;

            // Setting the datasource and datamember for the detail report
            this.DetailReport5.DataSource = GlobalDataSet;
            // Extends the same path by ConstrBH, one level below the constructibility rows. Every
            // field bound in this first block is read from those ConstrBH child rows.
            this.DetailReport5.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrBH"].RelationName;

            // Control most left cell in table row
            this.xrCC_C_CombName.DataBindings.Add("Text", null, this.DetailReport5.DataMember + ".CombinationName");
            // A null data source makes the binding resolve against the report's DataSource set
            // above, so the member string must carry the full relation path. Example: the path
            // plus ".CombinationName" gives
            // "GirderTable.GirderPOI.POIConstructibility.ConstrBH.CombinationName".
            this.xrCC_C_CombType.DataBindings.Add("Text", null, this.DetailReport5.DataMember + ".CombinationTypeName");
            // These three cells have no format string, so names and stage text print exactly as
            // stored in the row.
            this.xrCC_C_CombStage.DataBindings.Add("Text", null, this.DetailReport5.DataMember + ".StageName");

            // Setting the equation strings
            this.xrCC_C_Eq_Fnc.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_Fnc");
            // Equation text is held in Tag rather than Text, so the string travels with the
            // current row without being printed by the cell itself. Each Equation_ column has its
            // own cell.
            this.xrCC_C_Eq_FncLocal.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_FncLocal");
            this.xrCC_C_Eq_CbStress.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_CbStress");
            this.xrCC_C_Eq_CbF1.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_CbF1");
            this.xrCC_C_Eq_C.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_C");
            this.xrCC_C_Eq_K.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_K");
            this.xrCC_C_Eq_Fcb.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_Fcb");
            this.xrCC_C_Eq_Fcv.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_Fcv");
            // Equation_KTub is the last equation column bound under ConstrBH. Any new equation
            // column needs a matching cell and a line in this same form.
            this.xrCC_C_Eq_KTub.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".Equation_KTub");

            // Setting the flags that are true/false. These are used by the conditional brand operator that shows/ or not the data
            this.xrCC_C_F_IsComposite.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".isComposite");
            // Like isComposite, this flag is taken from the ConstrBH row and kept in Tag, so its
            // value is available per combination row without appearing as text.
            this.xrCC_C_F_IsTopNegStress.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".isTopNegStress");
            // This cell holds the isFlexureNegative flag even though its name does not follow the
            // xrCC_C_F_ pattern of the neighbouring flag cells. Search for it by this name.
            this.xrTableCell1338.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".isFlexureNegative");
            // The column isBotFlangeStiff is bound here under ConstrBH. It is bound again under
            // ConstrB10 further down, and the two bindings read different rows.
            this.xrCC_C_F_IsBotFlangeStiff.DataBindings.Add("Tag", null, this.DetailReport5.DataMember + ".isBotFlangeStiff");
            #endregion

            #region 6.10.8.1.2-1(Constructability_6101_17_1)

            #region SubReport

            // Subreport DetailReport39

            if (this.DetailReport39.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport39.DataSource = GlobalDataSet;
                // Each subreport below repeats the same pattern: check its own Visible flag, set
                // the data source, append one ConstructibilityTable child relation to the path,
                // and bind the cells. A hidden subreport keeps no data source and gets no
                // bindings.
                this.DetailReport39.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB7"].RelationName;

                // "{0:#0.000}" always shows three decimals and at least one digit before the
                // point. For example, 12.3456 prints "12.346" and 0.5 prints "0.500".
                this.xrCC_C_610162P1.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Lb", "{0:#0.000}");
                this.xrCC_C_610162P2.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".LbResult", "{0:#0.000}");

                this.xrCC_C_610164P1.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Fl_2", "{0:#0.000}");
                this.xrCC_C_610164P2.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Fl_1", "{0:#0.000}");

                // Fyf and Fl_3 are the two printed terms of this check. The ratio that summarises
                // it follows in Tag form.
                this.xrCC_C_610161P1.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Fyf", "{0:#0.000}");
                this.xrCC_C_610161P2.DataBindings.Add("Text", null, this.DetailReport39.DataMember + ".Fl_3", "{0:#0.000}");
                // FlRatio is bound to the Tag of two cells, PR and R, so both hold the same ratio
                // for the current row. The format string is passed here as well, even though Tag
                // is not printed.
                this.xrCC_C_610161PR.DataBindings.Add("Tag", null, this.DetailReport39.DataMember + ".FlRatio", "{0:#0.000}");
                this.xrCC_C_610161R.DataBindings.Add("Tag", null, this.DetailReport39.DataMember + ".FlRatio", "{0:#0.000}");
            }

            // Subreport DetailReport7

            if (this.DetailReport7.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport7.DataSource = GlobalDataSet;
                // DetailReport7 reads ConstrB1 rows and holds four checks. Each one compares Fbu1
                // with a different limit and stores the limit's ratio in the PR and R tags.
                this.DetailReport7.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB1"].RelationName;

                // Fbu1 and Fl1 are bound again in each row of this subreport, so every row reads
                // its values independently. Renaming one of these columns means changing every row
                // that uses it.
                this.xrCC_SeLS_6103211P1.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fbu1", "{0:#0.000}");
                this.xrCC_SeLS_6103211P2.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fl1", "{0:#0.000}");
                this.xrCC_SeLS_6103211P3.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".FlNomYieldCompr", "{0:#0.000}");
                this.xrCC_SeLS_6103211PR.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".FlNomYieldComprRatio", "{0:#0.000}");
                this.xrCC_SeLS_6103211R.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".FlNomYieldComprRatio", "{0:#0.000}");

                this.xrCC_SeLS_6103212P1.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fbu1", "{0:#0.000}");
                this.xrCC_SeLS_6103212P2.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fl1", "{0:#0.000}");
                // This row uses PhivFncLocal and its ratio. The next row uses PhivFnc and
                // PhivFncRatio, so the two rows differ only in which limit they show.
                this.xrCC_SeLS_6103212P3.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".PhivFncLocal", "{0:#0.000}");
                this.xrCC_SeLS_6103212PR.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".PhivFncLocalRatio", "{0:#0.000}");
                this.xrCC_SeLS_6103212R.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".PhivFncLocalRatio", "{0:#0.000}");

                this.xrCC_SeLS_6103212_1P1.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fbu1", "{0:#0.000}");
                this.xrCC_SeLS_6103212_1P2.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fl1", "{0:#0.000}");
                this.xrCC_SeLS_6103212_1P3.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".PhivFnc", "{0:#0.000}");
                this.xrCC_SeLS_6103212_1PR.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".PhivFncRatio", "{0:#0.000}");
                this.xrCC_SeLS_6103212_1R.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".PhivFncRatio", "{0:#0.000}");

                this.xrCC_SeLS_6103213P1.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".Fbu1", "{0:#0.000}");
                // The web bend-buckling row compares Fbu1 only with WebBendBuckling and has no Fl1
                // cell, unlike the three rows above.
                this.xrCC_SeLS_6103213P2.DataBindings.Add("Text", null, this.DetailReport7.DataMember + ".WebBendBuckling", "{0:#0.000}");
                this.xrCC_SeLS_6103213PR.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".WebBendBucklingRatio", "{0:#0.000}");
                this.xrCC_SeLS_6103213R.DataBindings.Add("Tag", null, this.DetailReport7.DataMember + ".WebBendBucklingRatio", "{0:#0.000}");
            }
            #endregion

            #endregion

            #region 6.10.8.2.3(Constructability_6108_2_3)

            #region SubReport

            // Subreport DetailReport34

            if (this.DetailReport34.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport34.DataSource = GlobalDataSet;
                // DetailReport34 reads ConstrB2 rows and binds only Text cells, with no ratio
                // tags. It prints the intermediate values of the flange resistance rather than a
                // pass/fail ratio.
                this.DetailReport34.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB2"].RelationName;

                // Fnc, FncLocal
                this.xrCC_SeLS_6108221P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".FncLocal", "{0:#0.000}");
                // FncLocal fills two cells, so the same value can appear in two places in the
                // layout. Both follow the same row.
                this.xrCC_SeLS_6108222P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".FncLocal", "{0:#0.000}");
                this.xrCC_SeLS_6108223P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".LambdaF", "{0:#0.000}");
                this.xrCC_SeLS_6108224P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".LambdaPF", "{0:#0.000}");
                this.xrCC_SeLS_6108225P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".LambdaRF", "{0:#0.000}");
                // This binding has no format string, so the cell shows the column's own string
                // form instead of a three-decimal number.
                this.xrCC_SeLS_610823_1_1P3.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".IsPrismaticSection");
                this.xrCC_SeLS_610823_1_2P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".MinPanelFnc", "{0:#0.000}");
                this.xrCC_SeLS_610823_1_3P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".MinPanelLoc", "{0:#0.000}");

                // Fnc
                this.xrCC_SeLS_6108231P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Fnc", "{0:#0.000}");
                // Fnc fills three cells in a row, each taking the same value from the current
                // ConstrB2 row.
                this.xrCC_SeLS_6108232P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Fnc", "{0:#0.000}");
                this.xrCC_SeLS_6108233P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Fnc", "{0:#0.000}");

                // Lb and LbResult are also bound in DetailReport39, but there they come from
                // ConstrB7 rows. Each subreport shows its own relation's copy.
                this.xrCC_C_610162_1P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Lb", "{0:#0.000}");
                this.xrCC_C_610162_1P2.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".LbResult", "{0:#0.000}");

                // Lp and Lr are printed as separate cells. Whatever they are compared against is
                // not bound here.
                this.xrCC_SeLS_6108234P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Lp", "{0:#0.000}");
                this.xrCC_SeLS_6108235P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Lr", "{0:#0.000}");

                // CbStress is shown twice, matching the two cells that reference it.
                this.xrCC_SeLS_6108236P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbStress", "{0:#0.000}");
                this.xrCC_SeLS_6108237P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbStress", "{0:#0.000}");

                // Rt (table 6.4)
                this.xrCC_C_D6412P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CheckD641a", "{0:#0.000}");
                // The two D6.4.1 check values sit under the table 6.4 heading above, with one cell
                // each for CheckD641a and CheckD641b.
                this.xrCC_C_D6414P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CheckD641b", "{0:#0.000}");

                this.xrCC_SeLS_6108238P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Fcr", "{0:#0.000}");
                this.xrCC_SeLS_6108239P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".Rt", "{0:#0.000}");
                // CbF0 is bound here, apart from the CbF1, CbFmid and CbF2 group below, although
                // it comes from the same row.
                this.xrCC_C_610823_2P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbF0", "{0:#0.000}");

                // Cb
                this.xrCC_SeLS_61082310P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbF1", "{0:#0.000}");
                // CbF1 appears in two cells. CbFmid and CbF2 then complete the values shown for
                // this factor.
                this.xrCC_SeLS_61082311P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbF1", "{0:#0.000}");
                this.xrCC_C_610823_3P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbFmid", "{0:#0.000}");
                this.xrCC_SeLS_610823_1P1.DataBindings.Add("Text", null, this.DetailReport34.DataMember + ".CbF2", "{0:#0.000}");
            }
            #endregion

            #endregion

            #region 6.10.8.2.8

            #region SubReport

            // Subreport DetailReport50

            if (this.DetailReport50.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport50.DataSource = GlobalDataSet;
                // DetailReport50 reads ConstrB8 rows. Here the ratio goes to R before PR, which
                // has no effect because both receive the same column.
                this.DetailReport50.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB8"].RelationName;

                this.xrCC_C_611323P1.DataBindings.Add("Text", null, this.DetailReport50.DataMember + ".Fbu3", "{0:#0.000}");
                this.xrCC_C_611323P2.DataBindings.Add("Text", null, this.DetailReport50.DataMember + ".PhiRhFytDelta", "{0:#0.000}");
                this.xrCC_C_611323R.DataBindings.Add("Tag", null, this.DetailReport50.DataMember + ".PhiRhFytDeltaRatio", "{0:#0.000}");
                this.xrCC_C_611323PR.DataBindings.Add("Tag", null, this.DetailReport50.DataMember + ".PhiRhFytDeltaRatio", "{0:#0.000}");

                // Delta and fv are printed without any ratio of their own, as supporting values
                // for the check above them.
                this.xrCC_C_611324P1.DataBindings.Add("Text", null, this.DetailReport50.DataMember + ".Delta", "{0:#0.000}");

                this.xrCC_C_611325P1.DataBindings.Add("Text", null, this.DetailReport50.DataMember + ".fv", "{0:#0.000}");
            }

            // Subreport DetailReport10

            if (this.DetailReport10.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport10.DataSource = GlobalDataSet;
                // DetailReport10 reads ConstrB3 rows and uses Fbu3 and Fl2 instead of the Fbu1 and
                // Fl1 used by DetailReport7.
                this.DetailReport10.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB3"].RelationName;

                this.xrCC_SeLS_6103221P1.DataBindings.Add("Text", null, this.DetailReport10.DataMember + ".Fbu3", "{0:#0.000}");
                this.xrCC_SeLS_6103221P2.DataBindings.Add("Text", null, this.DetailReport10.DataMember + ".Fl2", "{0:#0.000}");
                this.xrCC_SeLS_6103221P3.DataBindings.Add("Text", null, this.DetailReport10.DataMember + ".FlNomYieldTens", "{0:#0.000}");
                this.xrCC_SeLS_6103221PR.DataBindings.Add("Tag", null, this.DetailReport10.DataMember + ".FlNomYieldTensRatio", "{0:#0.000}");
                this.xrCC_SeLS_6103221R.DataBindings.Add("Tag", null, this.DetailReport10.DataMember + ".FlNomYieldTensRatio", "{0:#0.000}");
            }

            // Subreport DetailReport51

            if (this.DetailReport51.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport51.DataSource = GlobalDataSet;
                // DetailReport51 reads ConstrB9 rows and holds two checks of Fbu1, one against
                // PhiFnc and one against PhiFcrw. Each check has its ratio in both the R and PR
                // tags.
                this.DetailReport51.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB9"].RelationName;

                this.xrCC_C_611321P1.DataBindings.Add("Text", null, this.DetailReport51.DataMember + ".Fbu1", "{0:#0.000}");
                this.xrCC_C_611321P2.DataBindings.Add("Text", null, this.DetailReport51.DataMember + ".PhiFnc", "{0:#0.000}");
                this.xrCC_C_611321R.DataBindings.Add("Tag", null, this.DetailReport51.DataMember + ".PhiFncRatio", "{0:#0.000}");
                this.xrCC_C_611321PR.DataBindings.Add("Tag", null, this.DetailReport51.DataMember + ".PhiFncRatio", "{0:#0.000}");

                this.xrCC_C_611322P1.DataBindings.Add("Text", null, this.DetailReport51.DataMember + ".Fbu1", "{0:#0.000}");
                this.xrCC_C_611322P2.DataBindings.Add("Text", null, this.DetailReport51.DataMember + ".PhiFcrw", "{0:#0.000}");
                this.xrCC_C_611322R.DataBindings.Add("Tag", null, this.DetailReport51.DataMember + ".PhiFcrwRatio", "{0:#0.000}");
                this.xrCC_C_611322PR.DataBindings.Add("Tag", null, this.DetailReport51.DataMember + ".PhiFcrwRatio", "{0:#0.000}");
            }

            // Subreport DetailReport52

            if (this.DetailReport52.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport52.DataSource = GlobalDataSet;
                // DetailReport52 reads ConstrB10 rows. The first binding below supplies
                // isBotFlangeStiff to a Tag.
                this.DetailReport52.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB10"].RelationName;

                // Tens, m FcbTens
                this.xrCC_C_61182_1R.DataBindings.Add("Tag", null, this.DetailReport52.DataMember + ".isBotFlangeStiff", "{0:#0.000}"); // dummy data binding

                // Fcb fills three consecutive cells and Fcv fills the next three, each repeating
                // the same row value.
                this.xrCC_C_6118221_P1.DataBindings.Add("Text", null, this.DetailReport52.DataMember + ".FncTub", "{0:#0.000}");
                this.xrCC_C_6118222_P1.DataBindings.Add("Text", null, this.DetailReport52.DataMember + ".Fcb", "{0:#0.000}");
                this.xrCC_C_6118223_P1.DataBindings.Add("Text", null, this.DetailReport52.DataMember + ".Fcb", "{0:#0.000}");
                this.xrCC_C_6118224_P1.DataBindings.Add("Text", null, this.DetailReport52.DataMember + ".Fcb", "{0:#0.000}");
                this.xrCC_C_6118225_P1.DataBindings.Add("Text", null, this.DetailReport52.DataMember + ".Fcv", "{0:#0.000}");
                this.xrCC_C_6118226_P1.DataBindings.Add("Text", null, this.DetailReport52.DataMember + ".Fcv", "{0:#0.000}");
                this.xrCC_C_6118227_P1.DataBindings.Add("Text", null, this.DetailReport52.DataMember + ".Fcv", "{0:#0.000}");
            }

            // Subreport DetailReport53

            if (this.DetailReport53.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport53.DataSource = GlobalDataSet;
                // DetailReport53 and DetailReport54 both bind a column named deltaf, but through
                // ConstrB11 and ConstrB12 into the _ST and _UST cells. The two cells can therefore
                // show values from different child rows.
                this.DetailReport53.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB11"].RelationName;

                this.xrCC_C_6118228_P1_ST.DataBindings.Add("Text", null, this.DetailReport53.DataMember + ".deltaf", "{0:#0.000}");
            }

            // Subreport DetailReport54

            if (this.DetailReport54.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport54.DataSource = GlobalDataSet;
                // Same pattern as DetailReport53, using ConstrB12 and the _UST cell.
                this.DetailReport54.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB12"].RelationName;

                this.xrCC_C_6118228_P1_UST.DataBindings.Add("Text", null, this.DetailReport54.DataMember + ".deltaf", "{0:#0.000}");
            }

            // Subreport DetailReport55

            if (this.DetailReport55.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport55.DataSource = GlobalDataSet;
                // DetailReport55 reads ConstrB13 rows and prints deltap, deltar and four result
                // columns, all as plain formatted text.
                this.DetailReport55.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB13"].RelationName;

                this.xrCC_C_6118229_P1.DataBindings.Add("Text", null, this.DetailReport55.DataMember + ".deltap", "{0:#0.000}");
                this.xrCC_C_61182210_P1.DataBindings.Add("Text", null, this.DetailReport55.DataMember + ".deltar", "{0:#0.000}");

                // The result columns are named after equation numbers. Each goes to the cell with
                // the matching number in its name.
                this.xrCC_C_611822_1_P1.DataBindings.Add("Text", null, this.DetailReport55.DataMember + ".e61122_1Result", "{0:#0.000}");
                this.xrCC_C_611822_2_P1.DataBindings.Add("Text", null, this.DetailReport55.DataMember + ".e61122_2Result", "{0:#0.000}");
                this.xrCC_C_61182211_P1.DataBindings.Add("Text", null, this.DetailReport55.DataMember + ".e6112211Result", "{0:#0.000}");
                this.xrCC_C_61182212_P1.DataBindings.Add("Text", null, this.DetailReport55.DataMember + ".e6112212Result", "{0:#0.000}");
            }

            // Subreport DetailReport56

            if (this.DetailReport56.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport56.DataSource = GlobalDataSet;
                // DetailReport56 reads ConstrB14 rows. Here k_tub fills two cells and ks one.
                this.DetailReport56.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB14"].RelationName;

                this.xrCC_C_611823_P1.DataBindings.Add("Text", null, this.DetailReport56.DataMember + ".neqspstiff", "{0:#0.000}");
                this.xrCC_C_6118231_P1.DataBindings.Add("Text", null, this.DetailReport56.DataMember + ".k_tub", "{0:#0.000}");
                this.xrCC_C_6118232_P1.DataBindings.Add("Text", null, this.DetailReport56.DataMember + ".k_tub", "{0:#0.000}");
                this.xrCC_C_6118233_P1.DataBindings.Add("Text", null, this.DetailReport56.DataMember + ".ks", "{0:#0.000}");
            }
            #endregion

            #endregion

            #region 6.10.8.2.3(Constructability_6108_2_3)

            #region SubReport

            // Subreport DetailReport11

            if (this.DetailReport11.Visible == true)
            {
                // Setting the datasource and datamember for the detail report control (nested report)
                this.DetailReport11.DataSource = GlobalDataSet;
                // DetailReport11 reads ConstrB4 rows. Its single ratio, FlNomYieldCTRatio, fills
                // both the PR and R tags.
                this.DetailReport11.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB4"].RelationName;

                this.xrCC_SeLS_6103231P1.DataBindings.Add("Text", null, this.DetailReport11.DataMember + ".Fbu1", "{0:#0.000}");
                this.xrCC_SeLS_6103231P2.DataBindings.Add("Text", null, this.DetailReport11.DataMember + ".FlNomYieldCT", "{0:#0.000}");
                this.xrCC_SeLS_6103231PR.DataBindings.Add("Tag", null, this.DetailReport11.DataMember + ".FlNomYieldCTRatio", "{0:#0.000}");
                this.xrCC_SeLS_6103231R.DataBindings.Add("Tag", null, this.DetailReport11.DataMember + ".FlNomYieldCTRatio", "{0:#0.000}");

                // Fbu1 is bound alone into this cell, with no limit or ratio beside it in this
                // subreport.
                this.xrCC_SeLS_6103213_1P1.DataBindings.Add("Text", null, this.DetailReport11.DataMember + ".Fbu1", "{0:#0.000}");
            }

            // Subreport DetailReport12

            // Setting the datasource and datamember for the detail report control (nested report)
            this.DetailReport12.DataSource = GlobalDataSet;
            // Unlike the subreports above, DetailReport12 is bound without checking its own
            // Visible flag. It gets a data source and bindings whenever the outer constructibility
            // report is visible.
            this.DetailReport12.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB5"].RelationName;

            // Setting the text strings for the subreport
            this.xrCC_SeLS_610324_1P1.DataBindings.Add("Text", null, this.DetailReport12.DataMember + ".FtSlab", "{0:#0.000}");
            this.xrCC_SeLS_610324_1P2.DataBindings.Add("Text", null, this.DetailReport12.DataMember + ".Fr09", "{0:#0.000}");
            // Check610324 fills both the PR and R tags. FtSlab and Fr09 are the printed values it
            // relates to.
            this.xrCC_SeLS_610324_1PR.DataBindings.Add("Tag", null, this.DetailReport12.DataMember + ".Check610324", "{0:#0.000}");
            this.xrCC_SeLS_610324_1R.DataBindings.Add("Tag", null, this.DetailReport12.DataMember + ".Check610324", "{0:#0.000}");

            // The is61017Met flag is held in Tag only and has no printed counterpart in this
            // subreport.
            this.xrCC_SeLS_610324_2R.DataBindings.Add("Tag", null, this.DetailReport12.DataMember + ".is61017Met", "{0:#0.000}");


            // Subreport DetailReport32
            // Setting the datasource and datamember for the detail report control (nested report)
            this.DetailReport32.DataSource = GlobalDataSet;
            // DetailReport32 is also bound without a visibility check and reads ConstrB6 rows.
            this.DetailReport32.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIConstructibility"].RelationName + "." + GlobalDataSet.Tables["ConstructibilityTable"].ChildRelations["ConstrB6"].RelationName;

            this.xrCC_SeLS_610331P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".Vu", "{0:#0.000}");
            this.xrCC_SeLS_610331P2.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".PhivVcr", "{0:#0.000}");
            this.xrCC_SeLS_610331PR.DataBindings.Add("Tag", null, this.DetailReport32.DataMember + ".PhivVcrRatio", "{0:#0.000}");
            this.xrCC_SeLS_610331R.DataBindings.Add("Tag", null, this.DetailReport32.DataMember + ".PhivVcrRatio", "{0:#0.000}");

            // Vn and Vp are printed under the shear check as separate values from the same
            // ConstrB6 row.
            this.xrCC_SeLS_6109331P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".Vn", "{0:#0.000}");
            this.xrCC_SeLS_6109332P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".Vp", "{0:#0.000}");

            // C is bound to three cells and K to one. All four read the current ConstrB6 row with
            // three decimals.
            this.xrCC_SeLS_6109324P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".C", "{0:#0.000}");
            this.xrCC_SeLS_6109325P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".C", "{0:#0.000}");
            this.xrCC_SeLS_6109326P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".C", "{0:#0.000}");
            this.xrCC_SeLS_6109327P1.DataBindings.Add("Text", null, this.DetailReport32.DataMember + ".K", "{0:#0.000}");
            #endregion

            #endregion
        }
        #endregion
    }
}
