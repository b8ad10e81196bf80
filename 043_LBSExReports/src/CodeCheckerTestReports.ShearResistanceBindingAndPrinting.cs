/*
 * Binds and formats the shear resistance section of a code-check report built on DevExpress
 * XtraReports. When the section's band is about to print, its BeforePrint handler reads stiffener
 * and panel flags from POI cells elsewhere in the report, makes exactly one of three alternative
 * sub-bands visible, and then calls the binding method, which points each visible sub-band and its
 * cells at a nested relation path in GlobalDataSet. Cells that do not apply to the current case
 * lose their bindings and show "---" or an NA tag instead. Per-cell BeforePrint handlers then turn
 * ratio tags into display text through shared helpers, and blank the C value cells whose equation
 * reference is absent from the Equation_C tag.
 */
namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Parent detail band for the whole section; its Visible flag is set in
        /// ShearResistanceReport_BeforePrint and read first by SetDataBindingForShearResistance,
        /// which does nothing while it is hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ShearResistanceReport;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_CombType;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_CombStage;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_CombName;
        /// <summary>
        /// Sub-band fed by the ShrResB2 relation; shown only when the POI has no stiffener.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport13;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61092_1P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61092_1P2;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61092_2P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61092_2P2;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610921P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610922P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109324_1P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109325_1P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109326_1P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61092_3P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61092_1PR;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61092_1PF;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61092_2PR;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61092_2PF;
        /// <summary>
        /// Sub-band fed by the ShrResBH relation; always shown, it carries the combination name,
        /// type, stage and the Equation_C tag.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport14;
        /// <summary>
        /// Sub-band fed by the ShrResB3 relation; shown for a stiffened interior panel.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport15;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_1P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_1P2;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_2P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_2P2;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109321P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109322P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109323P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109324_2P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109325_2P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109326_2P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109327_2P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109328_2P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_1PR;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_1PF;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_2PR;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_2PF;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109321PR;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109321PF;
        /// <summary>
        /// Sub-band fed by the ShrResB4 relation; shown for a stiffened panel that is not interior.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport16;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_3P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_3P2;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109331P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109332P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109324_3P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109325_3P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109326_3P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109327_3P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_3PR;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_3PF;
        /// <summary>
        /// Holds Equation_C from the ShrResBH row in its Tag rather than its Text, so it prints
        /// nothing itself; the C-cell BeforePrint handlers search this tag for an equation
        /// reference.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_Eq_C;
        /// <summary>
        /// Sub-band fed by the ShrResB1 relation; always shown, it carries Vu, VnPhiV and the
        /// Check_6_10_9_1 ratio.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport35;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610911PR;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610911PF;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610911P1;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610911P2;
        /// <summary>
        /// Wires every visible shear resistance sub-band to GlobalDataSet. It must run after the
        /// Visible flags are set, because it reads them to skip hidden sub-bands. hasLongStiff and
        /// isInteriorPanel decide which of the two alternative d0/D rows in DetailReport13 and
        /// DetailReport15 is bound and which is blanked.
        /// </summary>
        private void SetDataBindingForShearResistance(bool hasLongStiff, bool isInteriorPanel)
        {
            // A hidden section needs no bindings, so all of the work below is skipped.
            if (!this.ShearResistanceReport.Visible) return;
            this.ShearResistanceReport.DataSource = GlobalDataSet;
            // DevExpress resolves a nested DataMember as a dotted chain starting with a table name
            // and followed by relation names, so this walks GirderTable to its POIs and then to
            // each POI's shear resistance rows. The relation names are read from the DataSet
            // itself rather than typed in.
            this.ShearResistanceReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                        "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName;

            this.DetailReport14.DataSource = GlobalDataSet;
            // Each sub-band extends its parent's path by one more relation from
            // ShearResistanceTable, so its rows are the children of the shear resistance row being
            // printed.
            this.DetailReport14.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                        "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName +
                        "." + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResBH"].RelationName;

            // Binding with a null data source makes each cell inherit the report's source, and the
            // path given here picks the column under DetailReport14's member.
            this.xrCC_SR_CombName.DataBindings.Add("Text", null, this.DetailReport14.DataMember + ".CombinationName");
            this.xrCC_SR_CombType.DataBindings.Add("Text", null, this.DetailReport14.DataMember + ".CombinationTypeName");
            this.xrCC_SR_CombStage.DataBindings.Add("Text", null, this.DetailReport14.DataMember + ".StageName");
            // Bound to Tag, not Text, so the equation string can be read in code without being
            // printed.
            this.xrCC_SR_Eq_C.DataBindings.Add("Tag", null, this.DetailReport14.DataMember + ".Equation_C");

            this.DetailReport35.DataSource = GlobalDataSet;
            this.DetailReport35.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                        "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName +
                        "." + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResB1"].RelationName;
            // "{0:#0.000}" prints three decimals with at least one integer digit, e.g. 0.12345
            // prints as "0.123" and 12.3 as "12.300".
            this.xrCC_SR_610911P1.DataBindings.Add("Text", null, this.DetailReport35.DataMember + ".Vu", "{0:#0.000}");
            this.xrCC_SR_610911P2.DataBindings.Add("Text", null, this.DetailReport35.DataMember + ".VnPhiV", "{0:#0.000}");
            // The R and F cells share one source column, and both bind it to Tag so their own
            // BeforePrint handlers can build the shown text from the number. Four decimals are
            // used here, e.g. 0.98765 gives "0.9877".
            this.xrCC_SR_610911PR.DataBindings.Add("Tag", null, this.DetailReport35.DataMember + ".Check_6_10_9_1", "{0:#0.0000}");
            this.xrCC_SR_610911PF.DataBindings.Add("Tag", null, this.DetailReport35.DataMember + ".Check_6_10_9_1", "{0:#0.0000}");

            // DetailReport13, 15 and 16 are mutually exclusive, so at most one of the three blocks
            // below runs on a given call.
            if (this.DetailReport13.Visible)
            {
                this.DetailReport13.DataSource = GlobalDataSet;
                this.DetailReport13.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                            "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName +
                            "." + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResB2"].RelationName;
                // Row 1 applies when a longitudinal stiffener is present or the panel is not
                // interior, and row 2 applies to an interior panel with no longitudinal stiffener.
                // Only the chosen row is bound to the same d0 and D columns, while the other row
                // is blanked.
                if (hasLongStiff || !isInteriorPanel)
                {
                    this.xrCC_SR_61092_1P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".d0", "{0:#0.000}");
                    this.xrCC_SR_61092_1P2.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".D", "{0:#0.000}");
                    this.xrCC_SR_61092_1PR.DataBindings.Add("Tag", null, this.DetailReport13.DataMember + ".D0D_Ratio1", "{0:#0.000}");
                    this.xrCC_SR_61092_1PF.DataBindings.Add("Tag", null, this.DetailReport13.DataMember + ".D0D_Ratio1", "{0:#0.000}");

                    // Clearing first removes any binding added to these cells on an earlier pass
                    // through the other branch; otherwise that binding would overwrite the fixed
                    // "---" text and NA tags set next.
                    foreach (DevExpress.XtraReports.UI.XRTableCell cell in new[] { this.xrCC_SR_61092_2P1, this.xrCC_SR_61092_2P2, this.xrCC_SR_61092_2PR, this.xrCC_SR_61092_2PF }) cell.DataBindings.Clear();
                    // Only the R and F cells of the unused row get NA in their Tag, since those
                    // are the cells whose printed text comes from the tag.
                    this.xrCC_SR_61092_2PR.Tag = System.Convert.ToString(NA);
                    this.xrCC_SR_61092_2P1.Text = "---";
                    this.xrCC_SR_61092_2P2.Text = "---";
                    this.xrCC_SR_61092_2PR.Text = "---";
                    this.xrCC_SR_61092_2PF.Tag = System.Convert.ToString(NA);
                }
                else
                {
                    this.xrCC_SR_61092_2P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".d0", "{0:#0.000}");
                    this.xrCC_SR_61092_2P2.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".D", "{0:#0.000}");
                    this.xrCC_SR_61092_2PR.DataBindings.Add("Tag", null, this.DetailReport13.DataMember + ".D0D_Ratio2", "{0:#0.000}");
                    this.xrCC_SR_61092_2PF.DataBindings.Add("Tag", null, this.DetailReport13.DataMember + ".D0D_Ratio2", "{0:#0.000}");

                    // Mirror of the branch above: row 1 is unbound and blanked while row 2 carries
                    // the data, including D0D_Ratio2 in place of D0D_Ratio1.
                    foreach (DevExpress.XtraReports.UI.XRTableCell cell in new[] { this.xrCC_SR_61092_1P1, this.xrCC_SR_61092_1P2, this.xrCC_SR_61092_1PR, this.xrCC_SR_61092_1PF }) cell.DataBindings.Clear();
                    this.xrCC_SR_61092_1PR.Tag = System.Convert.ToString(NA);
                    this.xrCC_SR_61092_1P1.Text = "---";
                    this.xrCC_SR_61092_1P2.Text = "---";
                    this.xrCC_SR_61092_1PR.Text = "---";
                    this.xrCC_SR_61092_1PF.Tag = System.Convert.ToString(NA);
                }

                this.xrCC_SR_61092_3P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".K", "{0:#0.000}");
                this.xrCC_SR_610921P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".Vn", "{0:#0.000}");
                this.xrCC_SR_610922P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".Vp", "{0:#0.000}");
                // The three C cells all show the same column; their BeforePrint handlers later
                // replace with "---" every one whose equation reference is not named in
                // Equation_C, so in most cases only one keeps the number.
                this.xrCC_SR_6109324_1P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".C", "{0:#0.000}");
                this.xrCC_SR_6109325_1P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".C", "{0:#0.000}");
                this.xrCC_SR_6109326_1P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + ".C", "{0:#0.000}");
            }
            // This block runs only for an interior panel with a stiffener, so isInteriorPanel is
            // true here whenever the call comes from ShearResistanceReport_BeforePrint, and the
            // choice between rows depends on hasLongStiff alone.
            if (this.DetailReport15.Visible)
            {
                this.DetailReport15.DataSource = GlobalDataSet;
                this.DetailReport15.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                            "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName +
                            "." + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResB3"].RelationName;
                if (hasLongStiff)
                {
                    this.xrCC_SR_61093_1P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".d0", "{0:#0.000}");
                    this.xrCC_SR_61093_1P2.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".D", "{0:#0.000}");
                    this.xrCC_SR_61093_1PR.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + ".D0D_Ratio1", "{0:#0.000}");
                    this.xrCC_SR_61093_1PF.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + ".D0D_Ratio1", "{0:#0.000}");

                    // As in DetailReport13, the unused row is unbound before getting "---" text
                    // and NA tags so that bindings left by an earlier record cannot refill it.
                    foreach (DevExpress.XtraReports.UI.XRTableCell cell in new[] { this.xrCC_SR_61093_2P1, this.xrCC_SR_61093_2P2, this.xrCC_SR_61093_2PR, this.xrCC_SR_61093_2PF }) cell.DataBindings.Clear();
                    this.xrCC_SR_61093_2PR.Tag = System.Convert.ToString(NA);
                    this.xrCC_SR_61093_2P1.Text = "---";
                    this.xrCC_SR_61093_2P2.Text = "---";
                    this.xrCC_SR_61093_2PR.Text = "---";
                    this.xrCC_SR_61093_2PF.Tag = System.Convert.ToString(NA);
                }
                else
                {
                    this.xrCC_SR_61093_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".d0", "{0:#0.000}");
                    this.xrCC_SR_61093_2P2.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".D", "{0:#0.000}");
                    this.xrCC_SR_61093_2PR.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + ".D0D_Ratio2", "{0:#0.000}");
                    this.xrCC_SR_61093_2PF.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + ".D0D_Ratio2", "{0:#0.000}");

                    foreach (DevExpress.XtraReports.UI.XRTableCell cell in new[] { this.xrCC_SR_61093_1P1, this.xrCC_SR_61093_1P2, this.xrCC_SR_61093_1PR, this.xrCC_SR_61093_1PF }) cell.DataBindings.Clear();
                    this.xrCC_SR_61093_1PR.Tag = System.Convert.ToString(NA);
                    this.xrCC_SR_61093_1P1.Text = "---";
                    this.xrCC_SR_61093_1P2.Text = "---";
                    this.xrCC_SR_61093_1PR.Text = "---";
                    this.xrCC_SR_61093_1PF.Tag = System.Convert.ToString(NA);
                }

                // PanelProportioned is printed as a value, and PanelProportionedRatio feeds the
                // Tag of both the R and F cells, following the same pattern as the d0/D ratio.
                this.xrCC_SR_6109321P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".PanelProportioned", "{0:#0.000}");
                this.xrCC_SR_6109321PR.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + ".PanelProportionedRatio", "{0:#0.000}");
                this.xrCC_SR_6109321PF.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + ".PanelProportionedRatio", "{0:#0.000}");
                this.xrCC_SR_6109322P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".Vn", "{0:#0.000}");
                this.xrCC_SR_6109323P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".Vp", "{0:#0.000}");
                // The same C column appears three times for the three equation references; the
                // matching BeforePrint handlers decide which one stays visible.
                this.xrCC_SR_6109324_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".C", "{0:#0.000}");
                this.xrCC_SR_6109325_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".C", "{0:#0.000}");
                this.xrCC_SR_6109326_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".C", "{0:#0.000}");
                this.xrCC_SR_6109327_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".K", "{0:#0.000}");
                this.xrCC_SR_6109328_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + ".Vn", "{0:#0.000}");
            }
            // The non-interior stiffened case has one fixed d0/D row, so no branch or blanking is
            // needed here.
            if (this.DetailReport16.Visible)
            {
                this.DetailReport16.DataSource = GlobalDataSet;
                this.DetailReport16.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "." + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName +
                            "." + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName +
                            "." + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResB4"].RelationName;

                this.xrCC_SR_61093_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + ".d0", "{0:#0.000}");
                this.xrCC_SR_61093_3P2.DataBindings.Add("Text", null, this.DetailReport16.DataMember + ".D", "{0:#0.000}");
                this.xrCC_SR_61093_3PR.DataBindings.Add("Tag", null, this.DetailReport16.DataMember + ".D0D_Ratio1", "{0:#0.000}");
                this.xrCC_SR_61093_3PF.DataBindings.Add("Tag", null, this.DetailReport16.DataMember + ".D0D_Ratio1", "{0:#0.000}");
                this.xrCC_SR_6109331P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + ".Vn", "{0:#0.000}");
                this.xrCC_SR_6109332P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + ".Vp", "{0:#0.000}");
                this.xrCC_SR_6109324_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + ".C", "{0:#0.000}");
                this.xrCC_SR_6109325_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + ".C", "{0:#0.000}");
                this.xrCC_SR_6109326_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + ".C", "{0:#0.000}");
                this.xrCC_SR_6109327_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + ".K", "{0:#0.000}");
            }

        }

        /// <summary>
        /// Runs before the section prints for each record, so visibility is worked out from the
        /// current POI. Visible is reset to true first so that a section hidden for one POI is not
        /// left hidden for the next.
        /// </summary>
        private void ShearResistanceReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.ShearResistanceReport.Visible = true;
            if (false == showShearResistanceReport)
            {
                this.ShearResistanceReport.Visible = false;
                return;
            }
            // The flags come from text already shown in the POI cells: "1" gives true and any
            // other whole number gives false. Text that is not a valid integer makes
            // Convert.ToInt32 throw.
            bool hasStiff = 1 == System.Convert.ToInt32(this.xrCCPOI_Stiff.Text);
            bool longStiff = 1 == System.Convert.ToInt32(this.xrCCPOI_LongStiff.Text);
            bool intPanel = 1 == System.Convert.ToInt32(this.xrCCPOI_IntPanel.Text);

            this.DetailReport14.Visible = true;
            this.DetailReport35.Visible = true;
            // The three conditions split on hasStiff and intPanel without overlap: no stiffener
            // shows 13, a stiffened interior panel shows 15, and a stiffened non-interior panel
            // shows 16, so exactly one of them is visible.
            this.DetailReport13.Visible = !hasStiff;
            this.DetailReport15.Visible = hasStiff && intPanel;
            this.DetailReport16.Visible = hasStiff && !intPanel;

            // Called only after the Visible flags above are set, because the binding method binds
            // only the sub-bands that are visible.
            SetDataBindingForShearResistance(longStiff, intPanel);
        }

        /// <summary>
        /// Shared handler for the ratio cells; the sender is cast to a table cell, so it must be
        /// attached only to XRTableCell controls.
        /// </summary>
        private void xrCC_SR_BeforePrint_PerfRatio(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellRatio((DevExpress.XtraReports.UI.XRTableCell)sender);
        }
        /// <summary>
        /// Pass/fail result cells use the 1.0005 threshold, "Passed"/"Failed" labels and OrangeRed
        /// colour.
        /// </summary>
        private void xrCC_SR_BeforePrint_ResultPF(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((DevExpress.XtraReports.UI.XRTableCell)sender, 1.0005, "Passed", "Failed", System.Drawing.Color.OrangeRed, false);
        }
        /// <summary>
        /// Uses the same threshold as the pass/fail cells, but with "Stiffened"/"Unstiffened"
        /// labels and a transparent colour.
        /// </summary>
        private void xrCC_SR_BeforePrint_ResultSU(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((DevExpress.XtraReports.UI.XRTableCell)sender, 1.0005, "Stiffened", "Unstiffened", System.Drawing.Color.Transparent, false);
        }
        /// <summary>
        /// Same threshold again, here choosing between the two Vn equation labels with a
        /// transparent colour.
        /// </summary>
        private void xrCC_SR_BeforePrint_ResultVn(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellResult((DevExpress.XtraReports.UI.XRTableCell)sender, 1.0005, "Vn Use Eqn. 2", "Vn Use Eqn. 8", System.Drawing.Color.Transparent, false);
        }

        /// <summary>
        /// IndexOf does a substring search, so a tag such as "6.10.9.3.2-5" leaves this cell
        /// showing "---" while the -5 cell keeps its C value. The check reads xrCC_SR_Eq_C, so it
        /// relies on that cell's Tag having been filled from the current ShrResBH row.
        /// </summary>
        private void xrCC_SR_6109324_1P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1) xrCC_SR_6109324_1P1.Text = ("---");
        }

        private void xrCC_SR_6109325_1P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1) xrCC_SR_6109325_1P1.Text = ("---");
        }

        private void xrCC_SR_6109326_1P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1) xrCC_SR_6109326_1P1.Text = ("---");
        }
        /// <summary>
        /// Same test as the first C-cell handler, applied to the C cell in DetailReport15.
        /// </summary>
        private void xrCC_SR_6109324_2P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1) xrCC_SR_6109324_2P1.Text = ("---");
        }

        private void xrCC_SR_6109325_2P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1) xrCC_SR_6109325_2P1.Text = ("---");
        }

        private void xrCC_SR_6109326_2P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1) xrCC_SR_6109326_2P1.Text = ("---");
        }
        /// <summary>
        /// Same test again, applied to the C cells in DetailReport16, the stiffened non-interior
        /// case.
        /// </summary>
        private void xrCC_SR_6109324_3P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1) xrCC_SR_6109324_3P1.Text = ("---");
        }

        private void xrCC_SR_6109325_3P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1) xrCC_SR_6109325_3P1.Text = ("---");
        }

        /// <summary>
        /// Last of the nine C-cell handlers: each pairs one of the three sub-bands with one of the
        /// -4, -5 and -6 references, and the whole set is kept in step by hand.
        /// </summary>
        private void xrCC_SR_6109326_3P1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1) xrCC_SR_6109326_3P1.Text = ("---");
        }
    }
}
