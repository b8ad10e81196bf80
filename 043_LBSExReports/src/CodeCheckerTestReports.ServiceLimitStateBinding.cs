/*
 * Binds the service limit state section of the report to nested relations of GlobalDataSet and
 * chooses which sub-reports print, and also fills the shear resistance tables with equation
 * pictures. ServiceLimitStateReport_BeforePrint sets the visibility flags and then calls
 * SetDataBindingForServiceLimitState. That method builds each detail report's DataMember as a
 * dotted relation path, GirderTable → GirderPOI → POIServiceLS → one child relation, and binds
 * cells to fields under that path. Cell-level BeforePrint handlers pass the cell to the shared
 * CheckCell helpers with fixed labels, a threshold and a color. The negative-flexure sub-report is
 * shown or hidden row by row from a Tag bound during binding, so binding must happen before those
 * handlers run.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace LBSExReports {
    /// <summary>
    /// Summary description for CodeCheckerTestReports.
    /// </summary>
    public partial class CodeCheckerTestReports : XtraReport {
        #region methods

        /// <summary>
        /// Does nothing unless ServiceLimitStateReport is visible. Otherwise it assigns a data
        /// source and relation-path DataMember to each detail report. Each path is built from the
        /// DataSet's actual TableName and RelationName values, looked up by key, so each step
        /// matches the relation the DataSet defines. Each detail report's DataMember is then used
        /// as the prefix for its cells' field bindings. DetailReport46, DetailReport47 and
        /// DetailReport40 are bound only if they are visible when this runs.
        /// </summary>
        private void SetDataBindingForServiceLimitState() {
            // A hidden report is never printed, so it skips all binding work for it.
            if (!ServiceLimitStateReport.Visible)
                return;

            // This path makes the report iterate the service limit state rows reached through each
            // girder's POIs.
            ServiceLimitStateReport.DataSource = GlobalDataSet;
            ServiceLimitStateReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                                 GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                                 "." +
                                                 GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName;


            // DetailReport2 goes one relation deeper, through SeLSBH, so its rows are children of
            // the current service limit state row.
            DetailReport2.DataSource = GlobalDataSet;
            DetailReport2.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                       GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                       "." +
                                       GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName + "." +
                                       GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSBH"].RelationName;

            // The data source argument is null, so each binding resolves its full path, for
            // example "<DetailReport2 path>.CombinationName", against the report's GlobalDataSet.
            xrCC_SeLS_CombName.DataBindings.Add("Text", null, DetailReport2.DataMember + ".CombinationName");
            xrCC_SeLS_CombType.DataBindings.Add("Text", null, DetailReport2.DataMember + ".CombinationTypeName");
            xrCC_SeLS_CombStage.DataBindings.Add("Text", null, DetailReport2.DataMember + ".StageName");

            // isFlexureNegative goes into Tag rather than Text, so it is not printed.
            // DetailReport3_BeforePrint and DetailReport40_BeforePrint read
            // xrCC_SeLS_F_IsNegFlexure.Tag to decide whether the negative-flexure section prints.
            xrCC_SeLS_F_IsNegFlexure.DataBindings.Add("Tag", null, DetailReport2.DataMember + ".isFlexureNegative");
            xrTableCell1330.DataBindings.Add("Tag", null, DetailReport2.DataMember + ".isFlexureNegative");

            // 6.10.4.2.1
            DetailReport3.DataSource = GlobalDataSet;
            // DetailReport3, DetailReport46, DetailReport47 and DetailReport48 all follow the
            // SeLSB1 child relation, so they read fields from the same child rows.
            DetailReport3.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                       GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                       "." +
                                       GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName + "." +
                                       GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSB1"].RelationName;


            // The "{0:#0.000}" format always shows at least one integer digit and exactly three
            // decimals; for example, 1.23456 becomes "1.235" and 0.5 becomes "0.500".
            xrCC_SeLS_610421_1R.DataBindings.Add("Tag", null, DetailReport3.DataMember + ".slabEffectiveNegative",
                                                 "{0:#0.000}");
            xrCC_SeLS_610421_2R.DataBindings.Add("Tag", null, DetailReport3.DataMember + ".continuousShearConnectors",
                                                 "{0:#0.000}");
            // StateSpec has already decided this block: ServiceLimitStateReport_BeforePrint makes
            // DetailReport46 visible for every StateSpec except "PA".
            if (DetailReport46.Visible) {
                DetailReport46.DataSource = GlobalDataSet;
                DetailReport46.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                            "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName +
                                            "." +
                                            GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSB1"]
                                                .RelationName;

                // P1 and P2 cells show the inputs as Text. The PR and R cells below take the ratio
                // through Tag, which the cell handlers then use.
                xrCC_SeLS_610421_5P1.DataBindings.Add("Text", null, DetailReport46.DataMember + ".FtSlab", "{0:#0.000}");
                xrCC_SeLS_610421_5P2.DataBindings.Add("Text", null, DetailReport46.DataMember + ".Fr09", "{0:#0.000}");
                // FtSlabRatio1 is bound to both the ratio cell and the result cell, so the two
                // always come from the same value.
                xrCC_SeLS_610421_5PR.DataBindings.Add("Tag", null, DetailReport46.DataMember + ".FtSlabRatio1",
                                                      "{0:#0.000}");
                xrCC_SeLS_610421_5R.DataBindings.Add("Tag", null, DetailReport46.DataMember + ".FtSlabRatio1",
                                                     "{0:#0.000}");

                // is61017Met is given the numeric format string like the ratio fields around it.
                xrCC_SeLS_610421_3R.DataBindings.Add("Tag", null, DetailReport46.DataMember + ".is61017Met",
                                                     "{0:#0.000}");
            }

            // This is the "PA" counterpart of DetailReport46. It binds a single result cell to
            // is61017Met_PA instead.
            if (DetailReport47.Visible) {
                DetailReport47.DataSource = GlobalDataSet;
                DetailReport47.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                            "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName +
                                            "." +
                                            GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSB1"]
                                                .RelationName;

                xrCC_SeLS_610421_6R.DataBindings.Add("Tag", null, DetailReport47.DataMember + ".is61017Met_PA",
                                                     "{0:#0.000}");
            }

            // 6.10.4.2.2		
            DetailReport48.DataSource = GlobalDataSet;
            // Unlike DetailReport46 and DetailReport47, DetailReport48 is bound on every run
            // without a visibility check.
            DetailReport48.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                        GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                        "." +
                                        GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName +
                                        "." +
                                        GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSB1"]
                                            .RelationName;
            // This check compares FtSlab against Fr2 rather than the Fr09 used in DetailReport46,
            // and its ratio comes from FtSlabRatio.
            xrCC_SeLS_610421_4P1.DataBindings.Add("Text", null, DetailReport48.DataMember + ".FtSlab", "{0:#0.000}");
            xrCC_SeLS_610421_4P2.DataBindings.Add("Text", null, DetailReport48.DataMember + ".Fr2", "{0:#0.000}");
            xrCC_SeLS_610421_4PR.DataBindings.Add("Tag", null, DetailReport48.DataMember + ".FtSlabRatio", "{0:#0.000}");
            xrCC_SeLS_610421_4R.DataBindings.Add("Tag", null, DetailReport48.DataMember + ".FtSlabRatio", "{0:#0.000}");

            // 6.10.4.2.4
            DetailReport4.DataSource = GlobalDataSet;
            // DetailReport4 follows the SeLSB2 relation. Each check below repeats one pattern: P
            // cells show inputs as Text, and PR and R cells both take the check's ratio field as
            // Tag.
            DetailReport4.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                       GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                       "." +
                                       GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName + "." +
                                       GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSB2"].RelationName;

            // isSectionComposite and isFlexureNegative are flags, but they are bound with the same
            // format string as the numeric fields.
            xrCC_SeLS_610422_1R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".isSectionComposite",
                                                 "{0:#0.000}");
            xrCC_SeLS_610422_2R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".isFlexureNegative", "{0:#0.000}");

            // This check has one input (FfTop) and a limit (Check6104221).
            xrCC_SeLS_6104221P1.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FfTop", "{0:#0.000}");
            xrCC_SeLS_6104221P2.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Check6104221", "{0:#0.000}");
            xrCC_SeLS_6104221PR.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104221Ratio",
                                                 "{0:#0.000}");
            xrCC_SeLS_6104221R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104221Ratio", "{0:#0.000}");

            // This check has two inputs, FfBottom and FlBottom, against the Check6104222 limit.
            xrCC_SeLS_6104222P1.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FfBottom", "{0:#0.000}");
            xrCC_SeLS_6104222P2.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FlBottom", "{0:#0.000}");
            xrCC_SeLS_6104222P3.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Check6104222", "{0:#0.000}");
            xrCC_SeLS_6104222PR.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104222Ratio",
                                                 "{0:#0.000}");
            xrCC_SeLS_6104222R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104222Ratio", "{0:#0.000}");

            // FfTop is bound here a second time because each cell needs its own binding; one
            // binding cannot feed two controls.
            xrCC_SeLS_6104223_1P1.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FfTop", "{0:#0.000}");
            xrCC_SeLS_6104223_1P2.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FlTop", "{0:#0.000}");
            xrCC_SeLS_6104223_1P3.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Check6104223Top", "{0:#0.000}");
            xrCC_SeLS_6104223_1PR.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104223TopRatio",
                                                   "{0:#0.000}");
            xrCC_SeLS_6104223_1R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104223TopRatio",
                                                  "{0:#0.000}");

            // This check uses the same FfBottom and FlBottom inputs as the 6.10.4.2.2-2 cells, but
            // with its own limit and ratio fields.
            xrCC_SeLS_6104223_2P1.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FfBottom", "{0:#0.000}");
            xrCC_SeLS_6104223_2P2.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FlBottom", "{0:#0.000}");
            xrCC_SeLS_6104223_2P3.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Check6104223Bottom", "{0:#0.000}");
            xrCC_SeLS_6104223_2PR.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104223BottomRatio",
                                                   "{0:#0.000}");
            xrCC_SeLS_6104223_2R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104223BottomRatio",
                                                  "{0:#0.000}");

            // This check has a single stress input, Fc_6104224, against its limit.
            xrCC_SeLS_6104224P1.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Fc_6104224", "{0:#0.000}");
            xrCC_SeLS_6104224P2.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Check6104224", "{0:#0.000}");
            xrCC_SeLS_6104224PR.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104224Ratio",
                                                 "{0:#0.000}");
            xrCC_SeLS_6104224R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104224Ratio",
                                                "{0:#0.000}");
            // DetailReport40 is bound only if it is visible at this point. After that,
            // DetailReport3_BeforePrint and DetailReport40_BeforePrint switch its visibility on
            // and off per row.
            if (DetailReport40.Visible) {
                //6.10.1.6.2
                DetailReport40.DataSource = GlobalDataSet;
                // DetailReport40 follows the SeLSB3 relation.
                DetailReport40.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." +
                                            GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                                            "." +
                                            GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName +
                                            "." +
                                            GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSB3"].
                                                RelationName;
                 //6.10.1.6-2
                xrCC_SeLS_610162P1.DataBindings.Add("Text", null, DetailReport40.DataMember + ".Lb", "{0:#0.000}");
                xrCC_SeLS_610162P2.DataBindings.Add("Text", null, DetailReport40.DataMember + ".LbResult", "{0:#0.000}");
                //6.10.1.6-4
                
                xrCC_SeLS_610164P1.DataBindings.Add("Text", null, DetailReport40.DataMember + ".Fl2", "{0:#0.000}");
                // Fl2 is bound to P1 and Fl1 is bound to P2.
                xrCC_SeLS_610164P2.DataBindings.Add("Text", null, DetailReport40.DataMember + ".Fl1", "{0:#0.000}");
                //6.10.1.6-1
                xrCC_SeLS_610161P1.DataBindings.Add("Text", null, DetailReport40.DataMember + ".Fyf", "{0:#0.000}");
                // Fyf and Fl3 feed the P cells, and FlRatio goes to the ratio cell through Tag.
                xrCC_SeLS_610161P2.DataBindings.Add("Text", null, DetailReport40.DataMember + ".Fl3", "{0:#0.000}");
                xrCC_SeLS_610161PR.DataBindings.Add("Tag", null, DetailReport40.DataMember + ".FlRatio", "{0:#0.000}");
            }
        }

        #endregion

        /// <summary>
        /// Resets Visible to true before testing showServiceLimitStateReport, because
        /// SetDataBindingForServiceLimitState returns early when the report is hidden. Without the
        /// reset, one earlier false would keep the report unbound and hidden.
        /// </summary>
        private void ServiceLimitStateReport_BeforePrint(object sender, PrintEventArgs e) {
            ServiceLimitStateReport.Visible = true;
            // skip printing the report if showServiceLimitStateReport is false.
            if (!showServiceLimitStateReport) {
                ServiceLimitStateReport.Visible = false;
                return;
            }

            // The two sub-reports are mutually exclusive. StateSpec "PA" shows only
            // DetailReport47; any other value, including null, shows only DetailReport46.
            DetailReport46.Visible = (StateSpec != "PA");
            DetailReport47.Visible = (StateSpec == "PA");
            // This call must come after the Visible assignments above, because the binding method
            // checks them to decide what to bind.
            SetDataBindingForServiceLimitState();
        }

       
        /// <summary>
        /// Runs before each DetailReport3 band. A Tag that converts to 1 means negative flexure,
        /// and boolean true also converts to 1. A null Tag converts to 0, so DetailReport40 is
        /// hidden.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, PrintEventArgs e) {
            // determine when to print service reports based on 
            // if POI is in pos or neg
            bool isNegative = (1 == Convert.ToInt32(xrCC_SeLS_F_IsNegFlexure.Tag));
            // Resetting Visible on every band keeps a value left over from the previous POI from
            // carrying into the next one.
            DetailReport40.Visible = isNegative;
			
        }

        /// <summary>
        /// Repeats the same test from the Tag just before DetailReport40 itself prints, so its
        /// visibility matches the current row's flag.
        /// </summary>
        private void DetailReport40_BeforePrint(object sender, PrintEventArgs e) {
            // determine when to print service reports based on 
            // if POI is in pos or neg
            bool isNegative = (1 == Convert.ToInt32(xrCC_SeLS_F_IsNegFlexure.Tag));
            DetailReport40.Visible = isNegative;
        }

        private void DetailReport4_BeforePrint(object sender, PrintEventArgs e) {
		
        }

        #region Service Limit State Report

        /// <summary>
        /// Shared handler for nullable parameter cells. The sender is cast to XRTableCell, so it
        /// works only when attached to table cells; any other control type throws
        /// InvalidCastException.
        /// </summary>
        private void xrCC_SeLS_BeforePrint_NullableParameter(object sender, PrintEventArgs e) {
            CheckCellParameter((XRTableCell) sender);
        }

        /// <summary>
        /// Shared handler for ratio cells, which receive their ratio through the Tag bindings
        /// above.
        /// </summary>
        private void xrCC_SeLS_BeforePrint_PerfRatio(object sender, PrintEventArgs e) {
            CheckCellRatio((XRTableCell) sender);
        }

        /// <summary>
        /// Passes a 1.0005 threshold, the "Passed"/"Failed" labels and OrangeRed to
        /// CheckCellResult. The TF variant below differs only in its labels and color.
        /// </summary>
        private void xrCC_SeLS_BeforePrint_ResultPF(object sender, PrintEventArgs e) {
            CheckCellResult((XRTableCell) sender, 1.0005, "Passed", "Failed", Color.OrangeRed, false);
        }

        /// <summary>
        /// Uses the same 1.0005 threshold, but with "True"/"False" labels and a transparent color.
        /// </summary>
        private void xrCC_SeLS_BeforePrint_ResultTF(object sender, PrintEventArgs e) {
            CheckCellResult((XRTableCell) sender, 1.0005, "True", "False", Color.Transparent, false);
        }

        /// <summary>
        /// The flag variants pass no threshold, only the labels and color that CheckCellFlag
        /// receives.
        /// </summary>
        private void xrCC_SeLS_BeforePrint_FlagTF(object sender, PrintEventArgs e) {
            CheckCellFlag((XRTableCell) sender, "True", "False", Color.Transparent);
        }

        private void xrCC_SeLS_BeforePrint_FlagPF(object sender, PrintEventArgs e) {
            CheckCellFlag((XRTableCell) sender, "Passed", "Failed", Color.OrangeRed);
        }

        private void LoadPicturesForShearResistance() {
            // set up equation pictures
            string cmDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // assume reports are store in subfolder
            cmDir = Path.Combine(cmDir, "Reports") + Path.DirectorySeparatorChar;
            // 6.10.9.1 
            xrTable14.BeginInit();
            // ConvertCellToPictureBox gets a full file path for each cell.
            ConvertCellToPictureBox(xrCC_SR_610911Image, cmDir + @"6.10.9.1-1.wmf");
            xrTable14.EndInit();

            // 6.10.9.2 determining resistance	
            xrTable28.BeginInit();
            // d0 <1.5D
            ConvertCellToPictureBox(xrCC_SR_61092_1Image, cmDir + @"d0LessThan1.5D.wmf");
            // d0 < 3.0D
            ConvertCellToPictureBox(xrCC_SR_61092_2Image, cmDir + @"d0LessThan3.0D.wmf");
            // 6.10.9.2-1
            ConvertCellToPictureBox(xrCC_SR_610921Image, cmDir + @"6.10.9.2-1.wmf");
            // 6.10.9.2-2
            ConvertCellToPictureBox(xrCC_SR_610922Image, cmDir + @"6.10.9.2-2.wmf");
            // 6.10.9.3.2-4
            ConvertCellToPictureBox(xrCC_SR_6109324_1Image, cmDir + @"6.10.9.3.2-4.wmf");
            xrTable28.EndInit();
            // The 6.10.9.3.2-5 and 6.10.9.3.2-6 pictures are loaded here and again for xrTable189
            // and xrTable196, each time into a different cell.
            xrTable193.BeginInit();
            // 6.10.9.3.2-5
            ConvertCellToPictureBox(xrCC_SR_6109325_1Image, cmDir + @"6.10.9.3.2-5.wmf");
            // 6.10.9.3.2-6
            ConvertCellToPictureBox(xrCC_SR_6109326_1Image, cmDir + @"6.10.9.3.2-6.wmf");
            xrTable193.EndInit();
            // xrTable190 holds only the kEq5 picture.
            xrTable190.BeginInit();
            // kEq5
            ConvertCellToPictureBox(xrCC_SR_61092_3Image, cmDir + @"kEq5.wmf");
            xrTable190.EndInit();

            // 6.10.9.3.2 reaction at concrete deck
            xrTable21.BeginInit();
            // d0 <1.5D
            ConvertCellToPictureBox(xrCC_SR_61093_1Image, cmDir + @"d0LessThan1.5D.wmf");
            // d0 < 3.0D
            ConvertCellToPictureBox(xrCC_SR_61093_2Image, cmDir + @"d0LessThan3.0D.wmf");
            // 6.10.9.3.2-1
            ConvertCellToPictureBox(xrCC_SR_6109321Image, cmDir + @"6.10.9.3.2-1.wmf");
            xrTable21.EndInit();
            // 6.10.9.3.2-2
            xrTable195.BeginInit();
            // 6.10.9.3.2-2 has its own table, xrTable195, with its own BeginInit/EndInit pair.
            ConvertCellToPictureBox(xrCC_SR_6109322Image, cmDir + @"6.10.9.3.2-2.wmf");
            xrTable195.EndInit();
            xrTable194.BeginInit();
            // 6.10.9.3.2-3
            ConvertCellToPictureBox(xrCC_SR_6109323Image, cmDir + @"6.10.9.3.2-3.wmf");
            // 6.10.9.3.2-4
            ConvertCellToPictureBox(xrCC_SR_6109324_2Image, cmDir + @"6.10.9.3.2-4.wmf");
            xrTable194.EndInit();
            // xrTable189 receives four pictures, 6.10.9.3.2-5 through 6.10.9.3.2-8, for the
            // concrete deck case.
            xrTable189.BeginInit();
            // 6.10.9.3.2-5
            ConvertCellToPictureBox(xrCC_SR_6109325_2Image, cmDir + @"6.10.9.3.2-5.wmf");
            // 6.10.9.3.2-6
            ConvertCellToPictureBox(xrCC_SR_6109326_2Image, cmDir + @"6.10.9.3.2-6.wmf");
            // 6.10.9.3.2-7
            ConvertCellToPictureBox(xrCC_SR_6109327_2Image, cmDir + @"6.10.9.3.2-7.wmf");
            // 6.10.9.3.2-8
            ConvertCellToPictureBox(xrCC_SR_6109328_2Image, cmDir + @"6.10.9.3.2-8.wmf");
            xrTable189.EndInit();

            // 6.10.9.3.3 reaction at open top bottom
            xrTable25.BeginInit();
            // d0 <1.5D
            ConvertCellToPictureBox(xrCC_SR_61093_3Image, cmDir + @"d0LessThan1.5D.wmf");
            // 6.10.9.3.3-1
            ConvertCellToPictureBox(xrCC_SR_6109331Image, cmDir + @"6.10.9.3.3-1.wmf");
            // 6.10.9.3.3-2
            ConvertCellToPictureBox(xrCC_SR_6109332Image, cmDir + @"6.10.9.3.3-2.wmf");
            // 6.10.9.3.2-4	
            ConvertCellToPictureBox(xrCC_SR_6109324_3Image, cmDir + @"6.10.9.3.2-4.wmf");
            // For the open top case, the 6.10.9.3.2-4 picture is reused from the concrete deck
            // set, in its third cell.
            xrTable25.EndInit();
            // xrTable196 repeats 6.10.9.3.2-5 through -7 for the open top case but leaves out -8,
            // which only the deck table uses.
            xrTable196.BeginInit();
            // 6.10.9.3.2-5
            ConvertCellToPictureBox(xrCC_SR_6109325_3Image, cmDir + @"6.10.9.3.2-5.wmf");
            // 6.10.9.3.2-6
            ConvertCellToPictureBox(xrCC_SR_6109326_3Image, cmDir + @"6.10.9.3.2-6.wmf");
            // 6.10.9.3.2-7
            ConvertCellToPictureBox(xrCC_SR_6109327_3Image, cmDir + @"6.10.9.3.2-7.wmf");
            xrTable196.EndInit();
        }

        #endregion
    }
}
