/*
 * Builds the shear resistance section of the report. The BeforePrint handler for the section reads
 * three flags from the point-of-interest cells and decides which detail reports are visible. It
 * then calls the binding method, which skips hidden blocks, so visibility must be set before
 * binding. The binding method attaches each visible block to a relation path in GlobalDataSet and
 * puts formatted values into its cells. The equation images are loaded into their cells
 * separately. The smaller handlers run as cells print: they format ratio and result cells, and
 * they blank C values whose equation number is not named in the Tag of xrCC_SR_Eq_C.
 */
#pragma warning disable 1591

using System;

namespace LBSExReports
{
    partial class CodeCheckerTubReports
    {
        /// <summary>
        /// Puts the shear resistance equation and condition images into their cells. Each image is
        /// read from a file, so the files must be in a "Reports" folder next to the running
        /// assembly. Several files, such as d0LessThan1.5D.wmf and 6.10.9.3.2-4.wmf, are placed in
        /// cells of more than one table. Each of those tables has its own cell, so changing one
        /// file changes all of them.
        /// </summary>
        private void LoadPicturesForShearResistance()
        {
            // The folder comes from the executing assembly's location rather than the working
            // directory, so the images are found however the program was started.
            var exeDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            exeDirectory = System.IO.Path.Combine(exeDirectory, "Reports") + System.IO.Path.DirectorySeparatorChar;

            // Each table's cell replacements are wrapped in one BeginInit/EndInit pair on the
            // table that owns the cells. A new image cell should be converted inside the pair of
            // its own table.
            xrTable14.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_610911Image, exeDirectory + "6.10.9.1-1.wmf");
            xrTable14.EndInit();

            xrTable28.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_61092_1Image, exeDirectory + "d0LessThan1.5D.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_61092_2Image, exeDirectory + "d0LessThan3.0D.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_610921Image, exeDirectory + "6.10.9.2-1.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_610922Image, exeDirectory + "6.10.9.2-2.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109324_1Image, exeDirectory + "6.10.9.3.2-4.wmf");
            xrTable28.EndInit();

            xrTable193.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_6109325_1Image, exeDirectory + "6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109326_1Image, exeDirectory + "6.10.9.3.2-6.wmf");
            xrTable193.EndInit();

            xrTable190.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_61092_3Image, exeDirectory + "kEq5.wmf");
            xrTable190.EndInit();

            xrTable21.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_61093_1Image, exeDirectory + "d0LessThan1.5D.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_61093_2Image, exeDirectory + "d0LessThan3.0D.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109321Image, exeDirectory + "6.10.9.3.2-1.wmf");
            xrTable21.EndInit();
  
            xrTable195.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_6109322Image, exeDirectory + "6.10.9.3.2-2.wmf");
            xrTable195.EndInit();
  
            xrTable194.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_6109323Image, exeDirectory + "6.10.9.3.2-3.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109324_2Image, exeDirectory + "6.10.9.3.2-4.wmf");
            xrTable194.EndInit();
  
            xrTable189.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_6109325_2Image, exeDirectory + "6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109326_2Image, exeDirectory + "6.10.9.3.2-6.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109327_2Image, exeDirectory + "6.10.9.3.2-7.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109328_2Image, exeDirectory + "6.10.9.3.2-8.wmf");
            xrTable189.EndInit();

            xrTable25.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_61093_3Image, exeDirectory + "d0LessThan1.5D.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109331Image, exeDirectory + "6.10.9.3.3-1.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109332Image, exeDirectory + "6.10.9.3.3-2.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109324_3Image, exeDirectory + "6.10.9.3.2-4.wmf");
            xrTable25.EndInit();
  
            xrTable196.BeginInit();
            ConvertCellToPictureBox(this.xrCC_SR_6109325_3Image, exeDirectory + "6.10.9.3.2-5.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109326_3Image, exeDirectory + "6.10.9.3.2-6.wmf");
            ConvertCellToPictureBox(this.xrCC_SR_6109327_3Image, exeDirectory + "6.10.9.3.2-7.wmf");
            xrTable196.EndInit();
        }

        /// <summary>
        /// Binds every visible block of the section to rows reached through GlobalDataSet
        /// relations. It reads the Visible flags that ShearResistanceReport_BeforePrint sets just
        /// before calling it. The two bool arguments pick which of the paired d0/D rows gets live
        /// values and which shows placeholders. Bindings are added with DataBindings.Add. Only the
        /// cells of the unused row are cleared first.
        /// </summary>
        private void SetDataBindingForShearResistance(bool hasLongStiff, bool isInteriorPanel)
        {
            // A hidden section returns before any data source, data member or binding is set.
            if (!this.ShearResistanceReport.Visible)
                return;

            // Primary Data Source
            this.ShearResistanceReport.DataSource = this.GlobalDataSet;
            // When each name matches its key, this path is "GirderTable.GirderPOI.POIShearRes", so
            // each shear resistance row is reached from a point of interest on a girder. A missing
            // table or relation name makes its indexer return null, and this line then throws
            // NullReferenceException.
            this.ShearResistanceReport.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "."
                + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "."
                + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName;
            
            // Data Souce For Block H (Label)
            this.DetailReport14.DataSource = this.GlobalDataSet;
            // Extends the section path by the ShrResBH relation. The prefix must stay identical to
            // the section's DataMember, or the nested rows will not line up with their parent
            // rows.
            this.DetailReport14.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "."
                + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "."
                + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName + "."
                + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResBH"].RelationName;

            // The null data source makes the binding resolve against the report's data. The member
            // is the detail report's path plus a column name, so that column must exist in the
            // table reached by ShrResBH.
            this.xrCC_SR_CombName.DataBindings.Add("Text", null, this.DetailReport14.DataMember + "." + "CombinationName");
            this.xrCC_SR_CombType.DataBindings.Add("Text", null, this.DetailReport14.DataMember + "." + "CombinationTypeName");
            this.xrCC_SR_CombStage.DataBindings.Add("Text", null, this.DetailReport14.DataMember + "." + "StageName");
            // The equation text is bound to Tag, so it is carried but not printed. The C cell
            // handlers further down search this Tag for equation numbers.
            this.xrCC_SR_Eq_C.DataBindings.Add("Tag", null, this.DetailReport14.DataMember + "." + "Equation_C");

            // Data Source For Block B1
            this.DetailReport35.DataSource = this.GlobalDataSet;
            this.DetailReport35.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "."
                + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "."
                + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName + "."
                + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResB1"].RelationName;

            // With "{0:#0.000}", 12.3456 prints as "12.346" and 0.5 prints as "0.500". The leading
            // "#0" keeps at least one digit before the decimal point.
            this.xrCC_SR_610911P1.DataBindings.Add("Text", null, this.DetailReport35.DataMember + "." + "Vu", "{0:#0.000}");
            this.xrCC_SR_610911P2.DataBindings.Add("Text", null, this.DetailReport35.DataMember + "." + "VnPhiV", "{0:#0.000}");

            // The ratio and result cells both take Check_6_10_9_1 in Tag with four decimals. For
            // example, 0.98765 becomes "0.9877", and the print-time handlers work from that
            // string.
            this.xrCC_SR_610911PR.DataBindings.Add("Tag", null, this.DetailReport35.DataMember + "." + "Check_6_10_9_1", "{0:#0.0000}");
            this.xrCC_SR_610911PF.DataBindings.Add("Tag", null, this.DetailReport35.DataMember + "." + "Check_6_10_9_1", "{0:#0.0000}");

            if (this.DetailReport13.Visible)
            {
                this.DetailReport13.DataSource = this.GlobalDataSet;
                this.DetailReport13.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "."
                    + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "."
                    + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName + "."
                    + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResB2"].RelationName;

                // Row 1 is used when a longitudinal stiffener is present or the panel is not
                // interior. For example, hasLongStiff false and isInteriorPanel true goes to the
                // else branch, which binds row 2 with D0D_Ratio2.
                if (hasLongStiff || !isInteriorPanel)
                {
                    this.xrCC_SR_61092_1P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "d0", "{0:#0.000}");
                    this.xrCC_SR_61092_1P2.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "D", "{0:#0.000}");

                    this.xrCC_SR_61092_1PR.DataBindings.Add("Tag", null, this.DetailReport13.DataMember + "." + "D0D_Ratio1", "{0:#0.000}");
                    this.xrCC_SR_61092_1PF.DataBindings.Add("Tag", null, this.DetailReport13.DataMember + "." + "D0D_Ratio1", "{0:#0.000}");

                    // The unused row's bindings are cleared before fixed text is written, so that
                    // a binding left over from an earlier pass cannot replace the "---"
                    // placeholders. The result cell gets only the NA Tag and no Text.
                    foreach (DevExpress.XtraReports.UI.XRTableCell cell in new[] { this.xrCC_SR_61092_2P1, this.xrCC_SR_61092_2P2, this.xrCC_SR_61092_2PR, this.xrCC_SR_61092_2PF }) cell.DataBindings.Clear();
                    this.xrCC_SR_61092_2PR.Tag = Convert.ToString(NA);
                    this.xrCC_SR_61092_2P1.Text = "---";
                    this.xrCC_SR_61092_2P2.Text = "---";
                    this.xrCC_SR_61092_2PR.Text = "---";
                    this.xrCC_SR_61092_2PF.Tag = Convert.ToString(NA);
                }
                else
                {
                    this.xrCC_SR_61092_2P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "d0", "{0:#0.000}");
                    this.xrCC_SR_61092_2P2.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "D", "{0:#0.000}");

                    this.xrCC_SR_61092_2PR.DataBindings.Add("Tag", null, this.DetailReport13.DataMember + "." + "D0D_Ratio2", "{0:#0.000}");
                    this.xrCC_SR_61092_2PF.DataBindings.Add("Tag", null, this.DetailReport13.DataMember + "." + "D0D_Ratio2", "{0:#0.000}");

                    foreach (DevExpress.XtraReports.UI.XRTableCell cell in new[] { this.xrCC_SR_61092_1P1, this.xrCC_SR_61092_1P2, this.xrCC_SR_61092_1PR, this.xrCC_SR_61092_1PF }) cell.DataBindings.Clear();
                    this.xrCC_SR_61092_1PR.Tag = Convert.ToString(NA);
                    this.xrCC_SR_61092_1P1.Text = "---";
                    this.xrCC_SR_61092_1P2.Text = "---";
                    this.xrCC_SR_61092_1PR.Text = "---";
                    this.xrCC_SR_61092_1PF.Tag = Convert.ToString(NA);
                }
                // K, Vn, Vp and the three C cells are bound the same way whichever row was chosen
                // above.
                this.xrCC_SR_61092_3P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "K", "{0:#0.000}");

                this.xrCC_SR_610921P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "Vn", "{0:#0.000}");
                this.xrCC_SR_610922P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "Vp", "{0:#0.000}");
                // C is bound into three cells, one for each equation image. At print time, only
                // the cell whose equation number appears in xrCC_SR_Eq_C's Tag keeps its value.
                this.xrCC_SR_6109324_1P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "C", "{0:#0.000}");

                this.xrCC_SR_6109325_1P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "C", "{0:#0.000}");
                this.xrCC_SR_6109326_1P1.DataBindings.Add("Text", null, this.DetailReport13.DataMember + "." + "C", "{0:#0.000}");
            }
  
            // DetailReport15 is shown only for a stiffened interior panel, which needs cross
            // frames and isInteriorPanel true.
            if (this.DetailReport15.Visible)
            {
                // Data Source For Block B3 (Interior Panel Stiffened).
                this.DetailReport15.DataSource = this.GlobalDataSet;
                this.DetailReport15.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "."
                    + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "."
                    + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName + "."
                    + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResB3"].RelationName;

                if (hasLongStiff)
                {
                    this.xrCC_SR_61093_1P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "d0", "{0:#0.000}");
                    this.xrCC_SR_61093_1P2.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "D", "{0:#0.000}");

                    this.xrCC_SR_61093_1PR.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + "." + "D0D_Ratio1", "{0:#0.000}");
                    this.xrCC_SR_61093_1PF.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + "." + "D0D_Ratio1", "{0:#0.000}");

                    foreach (DevExpress.XtraReports.UI.XRTableCell cell in new[] { this.xrCC_SR_61093_2P1, this.xrCC_SR_61093_2P2, this.xrCC_SR_61093_2PR, this.xrCC_SR_61093_2PF }) cell.DataBindings.Clear();
                    this.xrCC_SR_61093_2PR.Tag = Convert.ToString(NA);
                    this.xrCC_SR_61093_2P1.Text = "---";
                    this.xrCC_SR_61093_2P2.Text = "---";
                    this.xrCC_SR_61093_2PR.Text = "---";
                    this.xrCC_SR_61093_2PF.Tag = Convert.ToString(NA);
                }
                else
                {
                    this.xrCC_SR_61093_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "d0", "{0:#0.000}");
                    this.xrCC_SR_61093_2P2.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "D", "{0:#0.000}");
                    this.xrCC_SR_61093_2PR.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + "." + "D0D_Ratio2", "{0:#0.000}");
                    this.xrCC_SR_61093_2PF.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + "." + "D0D_Ratio2", "{0:#0.000}");

                    foreach (DevExpress.XtraReports.UI.XRTableCell cell in new[] { this.xrCC_SR_61093_1P1, this.xrCC_SR_61093_1P2, this.xrCC_SR_61093_1PR, this.xrCC_SR_61093_1PF }) cell.DataBindings.Clear();
                    this.xrCC_SR_61093_1PR.Tag = Convert.ToString(NA);
                    this.xrCC_SR_61093_1P1.Text = "---";
                    this.xrCC_SR_61093_1P2.Text = "---";
                    this.xrCC_SR_61093_1PR.Text = "---";
                    this.xrCC_SR_61093_1PF.Tag = Convert.ToString(NA);
                }

                // The proportion value is printed as Text. Its ratio is carried in Tag for both
                // the ratio cell and the result cell.
                this.xrCC_SR_6109321P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "PanelProportioned", "{0:#0.000}");
                this.xrCC_SR_6109321PR.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + "." + "PanelProportionedRatio", "{0:#0.000}");
                this.xrCC_SR_6109321PF.DataBindings.Add("Tag", null, this.DetailReport15.DataMember + "." + "PanelProportionedRatio", "{0:#0.000}");
                this.xrCC_SR_6109322P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "Vn", "{0:#0.000}");
                this.xrCC_SR_6109323P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "Vp", "{0:#0.000}");
                this.xrCC_SR_6109324_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "C", "{0:#0.000}");

                this.xrCC_SR_6109325_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "C", "{0:#0.000}");
                this.xrCC_SR_6109326_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "C", "{0:#0.000}");
                this.xrCC_SR_6109327_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "K", "{0:#0.000}");
                this.xrCC_SR_6109328_2P1.DataBindings.Add("Text", null, this.DetailReport15.DataMember + "." + "Vn", "{0:#0.000}");
            }

            // DetailReport16 covers a stiffened end panel, which has cross frames and is not
            // interior. It always uses row 1 with D0D_Ratio1, so no row is cleared here.
            if (this.DetailReport16.Visible)
            {
                // Data Source For Block B4 (End Panel Stiffened).
                this.DetailReport16.DataSource = this.GlobalDataSet;
                this.DetailReport16.DataMember = GlobalDataSet.Tables["GirderTable"].TableName + "."
                    + GlobalDataSet.Tables["GirderTable"].ChildRelations["GirderPOI"].RelationName + "."
                    + GlobalDataSet.Tables["POITable"].ChildRelations["POIShearRes"].RelationName + "."
                    + GlobalDataSet.Tables["ShearResistanceTable"].ChildRelations["ShrResB4"].RelationName;
                
                this.xrCC_SR_61093_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + "." + "d0", "{0:#0.000}");
                this.xrCC_SR_61093_3P2.DataBindings.Add("Text", null, this.DetailReport16.DataMember + "." + "D", "{0:#0.000}");
                this.xrCC_SR_61093_3PR.DataBindings.Add("Tag", null, this.DetailReport16.DataMember + "." + "D0D_Ratio1", "{0:#0.000}");
                this.xrCC_SR_61093_3PF.DataBindings.Add("Tag", null, this.DetailReport16.DataMember + "." + "D0D_Ratio1", "{0:#0.000}");
                this.xrCC_SR_6109331P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + "." + "Vn", "{0:#0.000}");
                this.xrCC_SR_6109332P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + "." + "Vp", "{0:#0.000}");
                this.xrCC_SR_6109324_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + "." + "C", "{0:#0.000}");

                this.xrCC_SR_6109325_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + "." + "C", "{0:#0.000}");
                this.xrCC_SR_6109326_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + "." + "C", "{0:#0.000}");
                this.xrCC_SR_6109327_3P1.DataBindings.Add("Text", null, this.DetailReport16.DataMember + "." + "K", "{0:#0.000}");
            }
        }

        /// <summary>
        /// Runs before the section prints and works out its layout from the current point of
        /// interest. It must finish setting the detail report visibility before it calls the
        /// binding method.
        /// </summary>
        private void ShearResistanceReport_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            // The section is first made visible, then hidden if showShearResistanceReport is
            // false. This means an earlier hidden state never carries over to a print where the
            // flag is true.
            this.ShearResistanceReport.Visible = true;
            if (!showShearResistanceReport)
            {
                this.ShearResistanceReport.Visible = false;
                return;
            }

            // Each flag is true only when the cell text converts to exactly 1. Empty text fails
            // the conversion with FormatException, and any other number, such as 0 or 2, gives
            // false.
            bool hasCrossFrames = (1 == Convert.ToInt32(this.xrCCPOI_Stiff.Text));
            bool hasLongStiff = (1 == Convert.ToInt32(this.xrCCPOI_LongStiff.Text));
            bool isInteriorPanel = (1 == Convert.ToInt32(this.xrCCPOI_IntPanel.Text));

            // The two top blocks always print, and exactly one of blocks 13, 15 and 16 is shown.
            // For example, hasCrossFrames true and isInteriorPanel false shows only
            // DetailReport16.
            this.DetailReport14.Visible = true;
            this.DetailReport35.Visible = true;
            this.DetailReport13.Visible = !hasCrossFrames;
            this.DetailReport15.Visible = hasCrossFrames && isInteriorPanel;
            this.DetailReport16.Visible = hasCrossFrames && !isInteriorPanel;

            // This call must come after the Visible assignments, because the binding method skips
            // any block that is hidden.
            SetDataBindingForShearResistance(hasLongStiff, isInteriorPanel);
        }

        /// <summary>
        /// Shared by the ratio cells. The sender is cast to XRTableCell, so attaching this handler
        /// to any other control throws InvalidCastException.
        /// </summary>
        private void xrCC_SR_BeforePrint_PerfRatio(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            CheckCellRatio((DevExpress.XtraReports.UI.XRTableCell)sender);
        }

        private void xrCC_SR_BeforePrint_ResultPF(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            // The three result handlers pass the same 1.0005 threshold to CheckCellResult. They
            // differ only in the two labels they pass and the colour.
            CheckCellResult((DevExpress.XtraReports.UI.XRTableCell)sender, 1.0005, "Passed", "Failed", System.Drawing.Color.OrangeRed, false);
        }

        private void xrCC_SR_BeforePrint_ResultSU(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            // Labels the panel as "Stiffened" or "Unstiffened". It passes Transparent where the
            // pass/fail handler passes OrangeRed.
            CheckCellResult((DevExpress.XtraReports.UI.XRTableCell)sender, 1.0005, "Stiffened", "Unstiffened", System.Drawing.Color.Transparent, false);
        }

        private void xrCC_SR_BeforePrint_ResultVn(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            // Chooses between the Vn labels for equation 2 and equation 8, again with a
            // Transparent colour.
            CheckCellResult((DevExpress.XtraReports.UI.XRTableCell)sender, 1.0005, "Vn Use Eqn. 2", "Vn Use Eqn. 8", System.Drawing.Color.Transparent, false);
        }

        /// <summary>
        /// Keeps the C value only when xrCC_SR_Eq_C's Tag names equation 6.10.9.3.2-4, and
        /// otherwise shows "---". For example, a Tag naming "6.10.9.3.2-5" blanks the -4 and -6
        /// cells and keeps the -5 cell. The Tag must be set by the time this runs, because calling
        /// ToString on a null Tag throws.
        /// </summary>
        private void xrCC_SR_6109324_1P1_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1)
                this.xrCC_SR_6109324_1P1.Text = "---";
        }

        /// <summary>
        /// Same rule as the -4 handler, but tested against equation 6.10.9.3.2-5 for the first
        /// block's cell.
        /// </summary>
        private void xrCC_SR_6109325_1P1_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1)
                this.xrCC_SR_6109325_1P1.Text = "---";
        }

        /// <summary>
        /// Same rule, tested against 6.10.9.3.2-6.
        /// </summary>
        private void xrCC_SR_6109326_1P1_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1)
                this.xrCC_SR_6109326_1P1.Text = "---";
        }

        /// <summary>
        /// The handlers for the second C cell set do the same test for the cells of the interior
        /// panel block (DetailReport15). They still read the shared xrCC_SR_Eq_C Tag.
        /// </summary>
        private void xrCC_SR_6109324_2P1_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1)
                this.xrCC_SR_6109324_2P1.Text = "---";
        }

        private void xrCC_SR_6109325_2P1_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1)
                this.xrCC_SR_6109325_2P1.Text = "---";
        }

        private void xrCC_SR_6109326_2P1_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1)
                this.xrCC_SR_6109326_2P1.Text = "---";
        }

        /// <summary>
        /// The handlers for the third C cell set apply the same test to the end panel block
        /// (DetailReport16). Each handler changes only its own cell's Text.
        /// </summary>
        private void xrCC_SR_6109324_3P1_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-4") == -1)
                this.xrCC_SR_6109324_3P1.Text = "---";
        }

        private void xrCC_SR_6109325_3P1_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-5") == -1)
                this.xrCC_SR_6109325_3P1.Text = "---";
        }

        private void xrCC_SR_6109326_3P1_BeforePrint(
            object sender,
            System.Drawing.Printing.PrintEventArgs e)
        {
            if (this.xrCC_SR_Eq_C.Tag.ToString().IndexOf("6.10.9.3.2-6") == -1)
                this.xrCC_SR_6109326_3P1.Text = "---";
        }
    }
}

#pragma warning restore 1591
