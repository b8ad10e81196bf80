/*
 * Builds the DevExpress report bindings for two sections of a code-check report, Section
 * Properties and Service Limit State, by pointing each sub-report at the shared GlobalDataSet and
 * binding table cells to columns reached through a chain of data relations. Each section's
 * BeforePrint handler decides from a show flag whether the section is visible and, if so, calls
 * the matching SetDataBinding method. The DataMember paths nest: the service-limit sub-reports
 * extend the path of ServiceLimitStateReport one relation deeper, so their rows follow the current
 * parent row. Cell-level BeforePrint handlers then pass each cell to the shared CheckCell helpers,
 * which rework the bound value before it prints.
 */
namespace LBSExReports
{
    partial class CodeCheckerTubReports
    {    
        /// <summary>
        /// Section Properties
        /// </summary>
        private void SetDataBindingForSectionProperties()
        {
            // Checks visibility first, so a section hidden by DetailReport2_BeforePrint gets no
            // data source and no bindings.
            if (!SectionPropertiesReport.Visible || !showReport2)
                return;

            SectionPropertiesReport.DataSource = GlobalDataSet;
            // The DataMember is a relation path of the form
            // "GirderTable.GirderPOI.POISectionProp", so the report prints one band per
            // section-properties row under each point of interest of each girder. The table and
            // relation names are looked up in the DataSet, and a missing table or relation yields
            // null, which makes the TableName or RelationName access throw.
            SectionPropertiesReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POISectionProp"].RelationName;

            // A null data source makes each binding use the report's own DataSource. Its member is
            // the report path plus a column name, so the cell follows the current row of the
            // nested relation.
            xrCC_SP_CombName.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".CombinationName");
            xrCC_SP_CombType.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".CombinationTypeName");

            // The format "{0:#0.000}" always shows three decimals and at least one integer digit,
            // so 12.3456 prints as "12.346" and 0.5 as "0.500".
            xrCC_SP_EffSlabWidth.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".EffSlabWidth", "{0:#0.000}");
            xrCC_SP_ModularRatio.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".ModularRatio", "{0:#0.000}");
            xrCC_SP_ISect.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".ISect", "{0:#0.000}");
            xrCC_SP_YBottom.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YBottom", "{0:#0.000}");
            xrCC_SP_YTop.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YTop", "{0:#0.000}");
            xrCC_SP_SSteelTop.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelTop", "{0:#0.000}");
            xrCC_SP_SSteelBottom.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelBottom", "{0:#0.000}");
            xrCC_SP_ISectYY.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".ISectYY", "{0:#0.000}");
            xrCC_SP_SyTop.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SyTop", "{0:#0.000}");
            xrCC_SP_SyBottom.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SyBottom", "{0:#0.000}");
            xrCC_SP_IyFlangeTop.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".IyFlangeTop", "{0:#0.000}");
            xrCC_SP_IyFlangeBot.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".IyFlangeBottom", "{0:#0.000}");
            xrCC_SP_SSectArea.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SectArea", "{0:#0.000}");
            xrCC_SP_Ao.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".Ao", "{0:#0.000}");
            xrCC_SP_ISectN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".ISectN", "{0:#0.000}");
            xrCC_SP_YBottomN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YBottomN", "{0:#0.000}");
            xrCC_SP_YTopN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YTopN", "{0:#0.000}");
            xrCC_SP_SSteelTopN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelTopN", "{0:#0.000}");
            xrCC_SP_SSteelBottomN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelBottomN", "{0:#0.000}");
            xrCC_SP_SSteelTopConcN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelTopConcN", "{0:#0.000}");
            // The cell named SSectHeightN is bound to the column SectHeight, with no N suffix;
            // cell names and column names do not match one for one here.
            xrCC_SP_SSectHeightN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SectHeight", "{0:#0.000}");
            xrCC_SP_AoN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".AoN", "{0:#0.000}");
            xrCC_SP_ISect3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".ISect3N", "{0:#0.000}");
            xrCC_SP_YBottom3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YBottom3N", "{0:#0.000}");
            xrCC_SP_YTop3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YTop3N", "{0:#0.000}");
            xrCC_SP_SSteelTop3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelTop3N", "{0:#0.000}");
            xrCC_SP_SSteelBottom3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelBottom3N", "{0:#0.000}");
            xrCC_SP_SSteelTopConc3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelTopConc3N", "{0:#0.000}");
            xrCC_SP_Ao3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".Ao3N", "{0:#0.000}");
            xrCC_SP_ISectLRN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".ISectLRN", "{0:#0.000}");
            xrCC_SP_YBottomLRN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YBottomLRN", "{0:#0.000}");
            xrCC_SP_YTopLRN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YTopLRN", "{0:#0.000}");
            xrCC_SP_SSteelTopLRN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelTopLRN", "{0:#0.000}");
            xrCC_SP_SSteelBottomLRN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelBottomLRN", "{0:#0.000}");
            xrCC_SP_AoLRN.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".AoLRN", "{0:#0.000}");
            xrCC_SP_ISectLR3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".ISectLR3N", "{0:#0.000}");
            xrCC_SP_YBottomLR3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YBottomLR3N", "{0:#0.000}");
            xrCC_SP_YTopLR3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".YTopLR3N", "{0:#0.000}");
            xrCC_SP_SSteelTopLR3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelTopLR3N", "{0:#0.000}");
            xrCC_SP_SSteelBottomLR3N.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".SSteelBottomLR3N", "{0:#0.000}");
            // This binding has no format string, so the cell gets the raw HaunchSecProp text,
            // which xrIncludeHaunchTableCell_BeforePrint turns into a sentence.
            xrIncludeHaunchTableCell.DataBindings.Add("Text", null, SectionPropertiesReport.DataMember + ".HaunchSecProp");
        }

        /// <summary>
        /// Despite the handler name, it controls SectionPropertiesReport and its bindings, not
        /// DetailReport2.
        /// </summary>
        private void DetailReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Visibility is reset to true on every print pass before showReport2 is tested, so the
            // visibility check inside SetDataBindingForSectionProperties sees true whenever the
            // flag is set.
            SectionPropertiesReport.Visible = true;

            if (!showReport2)
            {
                SectionPropertiesReport.Visible = false;
                return;
            }

            // The binding method adds new bindings each time it runs and does not clear earlier
            // ones.
            SetDataBindingForSectionProperties();
        }

        /// <summary>
        /// The cast requires this handler to be attached only to XRTableCell controls, otherwise it
        /// throws InvalidCastException.
        /// </summary>
        private void xrCC_SP_BeforePrint_NullableParameter(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellParameter((DevExpress.XtraReports.UI.XRTableCell)sender);
        }

        private void xrIncludeHaunchTableCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Only the exact text "1" counts as including the haunch. Any other value, such as
            // "0", "True" or an empty string, gives the "do not include" sentence.
            if (xrIncludeHaunchTableCell.Text.Equals("1"))
                xrIncludeHaunchTableCell.Text = "Section properties include haunch concrete";
            else
                xrIncludeHaunchTableCell.Text = "Section properties do not include haunch concrete";

        }

        /// <summary>
        /// Service Limit State
        /// </summary>
        private void LoadPicturesForServiceLimitState() 
        {
            // Image files are looked up in a "Reports" folder beside the executing assembly. The
            // trailing separator lets the file names below be appended by plain string
            // concatenation.
            string ExePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            ExePath = System.IO.Path.Combine(ExePath, "Reports") + System.IO.Path.DirectorySeparatorChar;

            // Each table's cell changes are bracketed by BeginInit and EndInit, so the table takes
            // in its changes together when EndInit runs, after the cell has been passed to
            // ConvertCellToPictureBox with its .wmf path.
            xrTable203.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610421_1Image, ExePath + @"SlabEffectiveNegative.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_610421_2Image, ExePath + @"ContinuousShearConnectors.wmf");
            xrTable203.EndInit();

            xrTable307.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610421_5Image, ExePath + @"fslabLessThan09fr.wmf");
            xrTable307.EndInit();

            xrTable305.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610421_3Image, ExePath + @"Is6.10.1.7met.wmf");
            xrTable305.EndInit();

            xrTable204.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610421_4Image, ExePath + @"fslabLessThan2fr.wmf");
            xrTable204.EndInit();

            xrTable209.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610422_1Image, ExePath + @"IsSectionComposite.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_610422_2Image, ExePath + @"IsFlexureNegative.wmf");
            ConvertCellToPictureBox(xrCC_SeLS_610422_3Image, ExePath + @"Is6.11.2.1.2met.wmf");
            xrTable209.EndInit();

            xrTable210.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6104221Image, ExePath + @"6.10.4.2.2-1.wmf");
            xrTable210.EndInit();

            xrTable211.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6104222Image, ExePath + @"6.10.4.2.2-2.wmf");
            xrTable211.EndInit();

            xrTable212.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_6104224Image, ExePath + @"6.10.4.2.2-4.wmf");
            xrTable212.EndInit();

            xrTable283.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610162Image, ExePath + @"6.10.1.6-2.wmf");
            xrTable283.EndInit();

            xrTable284.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610164Image, ExePath + @"6.10.1.6-4.wmf");
            xrTable284.EndInit();

            xrTable285.BeginInit();
            ConvertCellToPictureBox(xrCC_SeLS_610161Image, ExePath + @"6.10.1.6-1.wmf");
            xrTable285.EndInit();
        }

        /// <summary>
        /// Sets the same data source and DataMember paths as SetDataBindingForServiceLimitState,
        /// but binds only the negative-flexure flag cell's Tag. It sets up only what that flag
        /// needs.
        /// </summary>
        private void SetServiceLimitStateFlags()
        {
            // As in the section-properties method, a hidden report gets no bindings.
            if (!ServiceLimitStateReport.Visible)
                return;

            ServiceLimitStateReport.DataSource = GlobalDataSet;
            ServiceLimitStateReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName;

            DetailReport2.DataSource = GlobalDataSet;
            // DetailReport2's path goes one relation deeper than ServiceLimitStateReport's,
            // through SeLSBH, so its rows are the children of the current service-limit-state row.
            DetailReport2.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName + "." + GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSBH"].RelationName;
            xrCC_SeLS_F_IsNegFlexure.DataBindings.Add("Tag", null, DetailReport2.DataMember + ".isFlexureNegative");

        }

        /// <summary>
        /// Wires three nested detail reports under ServiceLimitStateReport: DetailReport2 through
        /// SeLSBH for the combination header and flags, DetailReport3 through SeLSB1 for the slab
        /// checks, and DetailReport4 through SeLSB2 for the flange checks. All three paths start
        /// with the same GirderTable, GirderPOI and POIServiceLS chain.
        /// </summary>
        private void SetDataBindingForServiceLimitState()
        {
            if (!ServiceLimitStateReport.Visible)
                return;

            ServiceLimitStateReport.DataSource = GlobalDataSet;
            ServiceLimitStateReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName;

            DetailReport2.DataSource = GlobalDataSet;
            DetailReport2.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName + "." + GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSBH"].RelationName;
            xrCC_SeLS_CombName.DataBindings.Add("Text", null, DetailReport2.DataMember + ".CombinationName");
            xrCC_SeLS_CombType.DataBindings.Add("Text", null, DetailReport2.DataMember + ".CombinationTypeName");
            xrCC_SeLS_CombStage.DataBindings.Add("Text", null, DetailReport2.DataMember + "." + "StageName");
            // Flag columns are bound to Tag rather than Text, so the cell keeps the raw value and
            // a BeforePrint handler such as xrCC_SeLS_BeforePrint_FlagTF or FlagYN decides what
            // text to show.
            xrCC_SeLS_F_IsNegFlexure.DataBindings.Add("Tag", null, DetailReport2.DataMember + ".isFlexureNegative");
            // The same isFlexureNegative column feeds two cells, so both show the same row's
            // value.
            xrTableCell1330.DataBindings.Add("Tag", null, DetailReport2.DataMember + ".isFlexureNegative");

            DetailReport3.DataSource = GlobalDataSet;
            DetailReport3.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName + "." + GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSB1"].RelationName;

            // Result cells take the checked value in Tag. The format string is still passed even
            // where the column holds a flag rather than a number.
            xrCC_SeLS_610421_1R.DataBindings.Add("Tag", null, DetailReport3.DataMember + ".slabEffectiveNegative", "{0:#0.000}");
            xrCC_SeLS_610421_2R.DataBindings.Add("Tag", null, DetailReport3.DataMember + ".continuousShearConnectors", "{0:#0.000}");

            // Cells ending P1 and P2 show the compared quantities as text. Those ending PR and R
            // both receive the ratio column in Tag, so one ratio drives both the printed ratio and
            // the result cell.
            xrCC_SeLS_610421_5P1.DataBindings.Add("Text", null, DetailReport3.DataMember + ".FtSlab", "{0:#0.000}");
            xrCC_SeLS_610421_5P2.DataBindings.Add("Text", null, DetailReport3.DataMember + ".Fr09", "{0:#0.000}");
            xrCC_SeLS_610421_5PR.DataBindings.Add("Tag", null, DetailReport3.DataMember + ".FtSlabRatio1", "{0:#0.000}");
            xrCC_SeLS_610421_5R.DataBindings.Add("Tag", null, DetailReport3.DataMember + ".FtSlabRatio1", "{0:#0.000}");
            xrCC_SeLS_610421_3R.DataBindings.Add("Tag", null, DetailReport3.DataMember + ".is61017Met", "{0:#0.000}");
            
            // FtSlab is bound again here for the second slab check, so P1 in both checks shows the
            // same column, compared once against Fr09 and once against Fr2.
            xrCC_SeLS_610421_4P1.DataBindings.Add("Text", null, DetailReport3.DataMember + ".FtSlab", "{0:#0.000}");
            xrCC_SeLS_610421_4P2.DataBindings.Add("Text", null, DetailReport3.DataMember + ".Fr2", "{0:#0.000}");
            // This check uses FtSlabRatio, while the check above uses FtSlabRatio1. The two checks
            // depend on different ratio columns.
            xrCC_SeLS_610421_4PR.DataBindings.Add("Tag", null, DetailReport3.DataMember + ".FtSlabRatio", "{0:#0.000}");
            xrCC_SeLS_610421_4R.DataBindings.Add("Tag", null, DetailReport3.DataMember + ".FtSlabRatio", "{0:#0.000}");

            DetailReport4.DataSource = GlobalDataSet;
            DetailReport4.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIServiceLS"].RelationName + "." + GlobalDataSet.Tables["ServiceLimitStateTable"].ChildRelations["SeLSB2"].RelationName;

            xrCC_SeLS_610422_1R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".isSectionComposite", "{0:#0.000}");
            // This is a second isFlexureNegative binding, read from the SeLSB2 child rows rather
            // than from the SeLSBH rows used in DetailReport2.
            xrCC_SeLS_610422_2R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".isFlexureNegative", "{0:#0.000}");
            xrCC_SeLS_610422_3R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".is611212Met", "{0:#0.000}");

            xrCC_SeLS_6104221P1.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FfTop", "{0:#0.000}");
            xrCC_SeLS_6104221P2.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Check6104221", "{0:#0.000}");
            xrCC_SeLS_6104221PR.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104221Ratio", "{0:#0.000}");
            xrCC_SeLS_6104221R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104221Ratio", "{0:#0.000}");

            // Check 6104222 has three displayed parameters, FfBottom, FlBottom and Check6104222,
            // while the other flange checks have two.
            xrCC_SeLS_6104222P1.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FfBottom", "{0:#0.000}");
            xrCC_SeLS_6104222P2.DataBindings.Add("Text", null, DetailReport4.DataMember + ".FlBottom", "{0:#0.000}");
            xrCC_SeLS_6104222P3.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Check6104222", "{0:#0.000}");
            xrCC_SeLS_6104222PR.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104222Ratio", "{0:#0.000}");
            xrCC_SeLS_6104222R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104222Ratio", "{0:#0.000}");

            xrCC_SeLS_6104224P1.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Fc_6104224", "{0:#0.000}");
            xrCC_SeLS_6104224P2.DataBindings.Add("Text", null, DetailReport4.DataMember + ".Check6104224", "{0:#0.000}");
            xrCC_SeLS_6104224PR.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104224Ratio", "{0:#0.000}");
            xrCC_SeLS_6104224R.DataBindings.Add("Tag", null, DetailReport4.DataMember + ".Check6104224Ratio", "{0:#0.000}");
        }

        /// <summary>
        /// Follows the same pattern as DetailReport2_BeforePrint: it forces visibility on, hides
        /// the section and returns when showServiceLimitStateReport is false, and otherwise binds
        /// the data.
        /// </summary>
        private void ServiceLimitStateReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            ServiceLimitStateReport.Visible = true;

            if (!showServiceLimitStateReport)
            {
                ServiceLimitStateReport.Visible = false;
                return;
            }

            SetDataBindingForServiceLimitState();
        }
        /// <summary>
        /// Each print of DetailReport3 hides DetailReport40.
        /// </summary>
        private void DetailReport3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DetailReport40.Visible = false;
        }


        /// <summary>
        /// DetailReport40 hides itself in its own BeforePrint, so every time it is about to print
        /// it ends up hidden.
        /// </summary>
        private void DetailReport40_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DetailReport40.Visible = false;
        }

        private void DetailReport4_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            
        }

        /// <summary>
        /// Works like xrCC_SP_BeforePrint_NullableParameter and uses the same CheckCellParameter
        /// helper for service-limit-state cells.
        /// </summary>
        private void xrCC_SeLS_BeforePrint_NullableParameter(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.CheckCellParameter((DevExpress.XtraReports.UI.XRTableCell)sender);
        }

        /// <summary>
        /// Used on the PR cells, whose Tag holds a ratio column. CheckCellRatio receives the whole
        /// cell and forms its text from it.
        /// </summary>
        private void xrCC_SeLS_BeforePrint_PerfRatio(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.CheckCellRatio((DevExpress.XtraReports.UI.XRTableCell)sender);
        }

        private void xrCC_SeLS_BeforePrint_ResultPF(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Prints "Passed" or "Failed" and passes OrangeRed as the highlight color. The last
            // argument is false in both result handlers.
            this.CheckCellResult((DevExpress.XtraReports.UI.XRTableCell)sender, 1.0005, "Passed", "Failed", System.Drawing.Color.OrangeRed, false);
        }

        private void xrCC_SeLS_BeforePrint_ResultTF(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Uses the same threshold as the Passed/Failed handler and differs only in its labels
            // and its transparent color, so a True/False result gets no highlight.
            this.CheckCellResult((DevExpress.XtraReports.UI.XRTableCell)sender, 1.0005, "True", "False", System.Drawing.Color.Transparent, false);
        }

        private void xrCC_SeLS_BeforePrint_FlagTF(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // For flag cells bound to Tag, it passes the "True"/"False" labels to CheckCellFlag
            // with a transparent color.
            this.CheckCellFlag((DevExpress.XtraReports.UI.XRTableCell)sender , "True", "False", System.Drawing.Color.Transparent);
        }

        private void xrCC_SeLS_BeforePrint_FlagYN(object sender, System.Drawing.Printing.PrintEventArgs e) 
        {
            // Same as the True/False flag handler except for the labels: the same flag value
            // prints as "Yes" or "No".
            this.CheckCellFlag((DevExpress.XtraReports.UI.XRTableCell)sender, "Yes", "No", System.Drawing.Color.Transparent);
        }
    }
}
