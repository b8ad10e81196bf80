/*
 * Sets text, fonts, alignment and widths of report table cells, rows and bands, and attaches two
 * BeforePrint handlers.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Security.Cryptography;
using System.Collections.Generic;


namespace LBSExReports
{
   public partial class CodeCheckerTestReports : XtraReport
   {

      #region InitializeComponent()

      /// <summary>
      /// Cell weights split a row's width proportionally; 1.517 and 1.483 give about 51% and 49%.
      /// </summary>
      private void InitializeComponentPart9() {
         // 
         // xrTableCell565
         // 
         this.xrTableCell565.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell565.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp3CP1
         // 
         this.xrCC_CSPL_FlangeProp3CP1.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp3CP1.Name = "xrCC_CSPL_FlangeProp3CP1";
         this.xrCC_CSPL_FlangeProp3CP1.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp3CP1.Text = "---";
         this.xrCC_CSPL_FlangeProp3CP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp3CP1.Weight = 1.4827745692315182D;
         // 
         // xrTableRow152
         // 
         this.xrTableRow152.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell567,
            this.xrCC_CSPL_FlangeProp3CP2});
         this.xrTableRow152.Dpi = 100F;
         this.xrTableRow152.Name = "xrTableRow152";
         this.xrTableRow152.Weight = 1D;
         // 
         // xrTableCell567
         // 
         this.xrTableCell567.Dpi = 100F;
         this.xrTableCell567.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
         this.xrTableCell567.Name = "xrTableCell567";
         this.xrTableCell567.StylePriority.UseFont = false;
         this.xrTableCell567.StylePriority.UseTextAlignment = false;
         this.xrTableCell567.Text = "tw";
         this.xrTableCell567.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell567.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp3CP2
         // 
         this.xrCC_CSPL_FlangeProp3CP2.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp3CP2.Name = "xrCC_CSPL_FlangeProp3CP2";
         this.xrCC_CSPL_FlangeProp3CP2.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp3CP2.Text = "---";
         this.xrCC_CSPL_FlangeProp3CP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp3CP2.Weight = 1.4827745692315182D;
         // 
         // xrTableRow153
         // 
         this.xrTableRow153.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell569,
            this.xrCC_CSPL_FlangeProp4CP1});
         this.xrTableRow153.Dpi = 100F;
         this.xrTableRow153.Name = "xrTableRow153";
         this.xrTableRow153.Weight = 1D;
         // 
         // xrTableCell569
         // 
         this.xrTableCell569.Dpi = 100F;
         this.xrTableCell569.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
         this.xrTableCell569.Name = "xrTableCell569";
         this.xrTableCell569.StylePriority.UseFont = false;
         this.xrTableCell569.StylePriority.UseTextAlignment = false;
         this.xrTableCell569.Text = "Iyc";
         this.xrTableCell569.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell569.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp4CP1
         // 
         this.xrCC_CSPL_FlangeProp4CP1.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp4CP1.Name = "xrCC_CSPL_FlangeProp4CP1";
         this.xrCC_CSPL_FlangeProp4CP1.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp4CP1.Text = "---";
         this.xrCC_CSPL_FlangeProp4CP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp4CP1.Weight = 1.4827745692315182D;
         // 
         // xrTableRow154
         // 
         this.xrTableRow154.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell571,
            this.xrCC_CSPL_FlangeProp4CP2});
         this.xrTableRow154.Dpi = 100F;
         this.xrTableRow154.Name = "xrTableRow154";
         this.xrTableRow154.Weight = 1D;
         // 
         // xrTableCell571
         // 
         this.xrTableCell571.Dpi = 100F;
         this.xrTableCell571.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
         this.xrTableCell571.Name = "xrTableCell571";
         this.xrTableCell571.StylePriority.UseFont = false;
         this.xrTableCell571.StylePriority.UseTextAlignment = false;
         this.xrTableCell571.Text = "Iyt";
         this.xrTableCell571.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell571.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp4CP2
         // 
         this.xrCC_CSPL_FlangeProp4CP2.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp4CP2.Name = "xrCC_CSPL_FlangeProp4CP2";
         this.xrCC_CSPL_FlangeProp4CP2.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp4CP2.Text = "---";
         this.xrCC_CSPL_FlangeProp4CP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp4CP2.Weight = 1.4827745692315182D;
         // 
         // xrTableRow155
         // 
         this.xrTableRow155.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell573,
            this.xrCC_CSPL_FlangeProp1TP1});
         this.xrTableRow155.Dpi = 100F;
         this.xrTableRow155.Name = "xrTableRow155";
         this.xrTableRow155.Weight = 1D;
         // 
         // xrTableCell573
         // 
         this.xrTableCell573.Dpi = 100F;
         this.xrTableCell573.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
         this.xrTableCell573.Name = "xrTableCell573";
         this.xrTableCell573.StylePriority.UseFont = false;
         this.xrTableCell573.StylePriority.UseTextAlignment = false;
         this.xrTableCell573.Text = "bf";
         this.xrTableCell573.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell573.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp1TP1
         // 
         this.xrCC_CSPL_FlangeProp1TP1.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp1TP1.Name = "xrCC_CSPL_FlangeProp1TP1";
         this.xrCC_CSPL_FlangeProp1TP1.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp1TP1.Text = "---";
         this.xrCC_CSPL_FlangeProp1TP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp1TP1.Weight = 1.4827745692315182D;
         // 
         // xrTableRow156
         // 
         this.xrTableRow156.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell575,
            this.xrCC_CSPL_FlangeProp1TP2});
         this.xrTableRow156.Dpi = 100F;
         this.xrTableRow156.Name = "xrTableRow156";
         this.xrTableRow156.Weight = 1D;
         // 
         // xrTableCell575
         // 
         this.xrTableCell575.Dpi = 100F;
         this.xrTableCell575.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
         this.xrTableCell575.Name = "xrTableCell575";
         this.xrTableCell575.StylePriority.UseFont = false;
         this.xrTableCell575.StylePriority.UseTextAlignment = false;
         this.xrTableCell575.Text = "tf";
         this.xrTableCell575.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell575.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp1TP2
         // 
         this.xrCC_CSPL_FlangeProp1TP2.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp1TP2.Name = "xrCC_CSPL_FlangeProp1TP2";
         this.xrCC_CSPL_FlangeProp1TP2.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp1TP2.Text = "---";
         this.xrCC_CSPL_FlangeProp1TP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp1TP2.Weight = 1.4827745692315182D;
         // 
         // xrTableRow157
         // 
         this.xrTableRow157.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell577,
            this.xrCC_CSPL_FlangeProp2TP1});
         this.xrTableRow157.Dpi = 100F;
         this.xrTableRow157.Name = "xrTableRow157";
         this.xrTableRow157.Weight = 1D;
         // 
         // xrTableCell577
         // 
         this.xrTableCell577.Dpi = 100F;
         this.xrTableCell577.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
         this.xrTableCell577.Name = "xrTableCell577";
         this.xrTableCell577.StylePriority.UseFont = false;
         this.xrTableCell577.StylePriority.UseTextAlignment = false;
         this.xrTableCell577.Text = "bf";
         this.xrTableCell577.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell577.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp2TP1
         // 
         this.xrCC_CSPL_FlangeProp2TP1.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp2TP1.Name = "xrCC_CSPL_FlangeProp2TP1";
         this.xrCC_CSPL_FlangeProp2TP1.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp2TP1.Text = "---";
         this.xrCC_CSPL_FlangeProp2TP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp2TP1.Weight = 1.4827745692315182D;
         // 
         // xrTableRow158
         // 
         this.xrTableRow158.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell579,
            this.xrCC_CSPL_FlangeProp2TP2});
         this.xrTableRow158.Dpi = 100F;
         this.xrTableRow158.Name = "xrTableRow158";
         this.xrTableRow158.Weight = 1D;
         // 
         // xrTableCell579
         // 
         this.xrTableCell579.Dpi = 100F;
         this.xrTableCell579.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
         this.xrTableCell579.Name = "xrTableCell579";
         this.xrTableCell579.StylePriority.UseFont = false;
         this.xrTableCell579.StylePriority.UseTextAlignment = false;
         this.xrTableCell579.Text = "D";
         this.xrTableCell579.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell579.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp2TP2
         // 
         this.xrCC_CSPL_FlangeProp2TP2.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp2TP2.Name = "xrCC_CSPL_FlangeProp2TP2";
         this.xrCC_CSPL_FlangeProp2TP2.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp2TP2.Text = "---";
         this.xrCC_CSPL_FlangeProp2TP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp2TP2.Weight = 1.4827745692315182D;
         // 
         // xrTableRow159
         // 
         this.xrTableRow159.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell581,
            this.xrCC_CSPL_FlangeProp3TP1});
         this.xrTableRow159.Dpi = 100F;
         this.xrTableRow159.Name = "xrTableRow159";
         this.xrTableRow159.Weight = 1D;
         // 
         // xrTableCell581
         // 
         this.xrTableCell581.Dpi = 100F;
         this.xrTableCell581.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
         this.xrTableCell581.Name = "xrTableCell581";
         this.xrTableCell581.StylePriority.UseFont = false;
         this.xrTableCell581.StylePriority.UseTextAlignment = false;
         this.xrTableCell581.Text = "tf";
         this.xrTableCell581.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell581.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp3TP1
         // 
         this.xrCC_CSPL_FlangeProp3TP1.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp3TP1.Name = "xrCC_CSPL_FlangeProp3TP1";
         this.xrCC_CSPL_FlangeProp3TP1.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp3TP1.Text = "---";
         this.xrCC_CSPL_FlangeProp3TP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp3TP1.Weight = 1.4827745692315182D;
         // 
         // xrTableRow160
         // 
         this.xrTableRow160.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell583,
            this.xrCC_CSPL_FlangeProp3TP2});
         this.xrTableRow160.Dpi = 100F;
         this.xrTableRow160.Name = "xrTableRow160";
         this.xrTableRow160.Weight = 1D;
         // 
         // xrTableCell583
         // 
         this.xrTableCell583.Dpi = 100F;
         this.xrTableCell583.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
         this.xrTableCell583.Name = "xrTableCell583";
         this.xrTableCell583.StylePriority.UseFont = false;
         this.xrTableCell583.StylePriority.UseTextAlignment = false;
         this.xrTableCell583.Text = "tw";
         this.xrTableCell583.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell583.Weight = 1.5172254307684818D;
         // 
         // xrCC_CSPL_FlangeProp3TP2
         // 
         this.xrCC_CSPL_FlangeProp3TP2.Dpi = 100F;
         this.xrCC_CSPL_FlangeProp3TP2.Name = "xrCC_CSPL_FlangeProp3TP2";
         this.xrCC_CSPL_FlangeProp3TP2.StylePriority.UseTextAlignment = false;
         this.xrCC_CSPL_FlangeProp3TP2.Text = "---";
         this.xrCC_CSPL_FlangeProp3TP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrCC_CSPL_FlangeProp3TP2.Weight = 1.4827745692315182D;
         // 
         // xrTable16
         // 
         this.xrTable16.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.xrTable16.Dpi = 100F;
         this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(38F, 0F);
         this.xrTable16.Name = "xrTable16";
         this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow131,
            this.xrTableRow132});
         this.xrTable16.SizeF = new System.Drawing.SizeF(612.0523F, 50F);
         this.xrTable16.StylePriority.UseBackColor = false;
         // 
         // xrTableRow131
         // 
         this.xrTableRow131.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell524,
            this.xrTableCell1340});
         this.xrTableRow131.Dpi = 100F;
         this.xrTableRow131.Name = "xrTableRow131";
         this.xrTableRow131.Weight = 1D;
         // 
         // xrTableCell524
         // 
         this.xrTableCell524.BackColor = System.Drawing.Color.Transparent;
         this.xrTableCell524.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
         this.xrTableCell524.Dpi = 100F;
         this.xrTableCell524.Font = new System.Drawing.Font("Times New Roman", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
         this.xrTableCell524.Name = "xrTableCell524";
         this.xrTableCell524.StylePriority.UseBackColor = false;
         this.xrTableCell524.StylePriority.UseBorders = false;
         this.xrTableCell524.StylePriority.UseFont = false;
         this.xrTableCell524.StylePriority.UseTextAlignment = false;
         this.xrTableCell524.Text = "Cross Section Proportion Limits";
         this.xrTableCell524.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell524.Weight = 2.2743154200819418D;
         // 
         // xrTableCell1340
         // 
         this.xrTableCell1340.BackColor = System.Drawing.Color.Transparent;
         this.xrTableCell1340.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
         this.xrTableCell1340.Dpi = 100F;
         this.xrTableCell1340.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
         this.xrTableCell1340.Name = "xrTableCell1340";
         this.xrTableCell1340.StylePriority.UseBackColor = false;
         this.xrTableCell1340.StylePriority.UseBorders = false;
         this.xrTableCell1340.StylePriority.UseFont = false;
         this.xrTableCell1340.StylePriority.UseTextAlignment = false;
         this.xrTableCell1340.Text = "Flexure ---";
         this.xrTableCell1340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell1340.Weight = 0.7256845799180583D;
         this.xrTableCell1340.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellFlexure_BeforePrint);
         // 
         // xrTableRow132
         // 
         this.xrTableRow132.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell527,
            this.xrTableCell528,
            this.xrTableCell525,
            this.xrTableCell526,
            this.xrTableCell530,
            this.xrTableCell529});
         this.xrTableRow132.Dpi = 100F;
         this.xrTableRow132.Name = "xrTableRow132";
         this.xrTableRow132.Weight = 1D;
         // 
         // xrTableCell527
         // 
         this.xrTableCell527.Dpi = 100F;
         this.xrTableCell527.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
         this.xrTableCell527.Name = "xrTableCell527";
         this.xrTableCell527.StylePriority.UseFont = false;
         this.xrTableCell527.StylePriority.UseTextAlignment = false;
         this.xrTableCell527.Text = "Article";
         this.xrTableCell527.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell527.Weight = 0.661708125308827D;
         // 
         // xrTableCell528
         // 
         this.xrTableCell528.Dpi = 100F;
         this.xrTableCell528.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
         this.xrTableCell528.Name = "xrTableCell528";
         this.xrTableCell528.StylePriority.UseFont = false;
         this.xrTableCell528.StylePriority.UseTextAlignment = false;
         this.xrTableCell528.Text = "Equation";
         this.xrTableCell528.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell528.Weight = 0.8724744250146964D;
         // 
         // xrTableCell525
         // 
         this.xrTableCell525.Dpi = 100F;
         this.xrTableCell525.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
         this.xrTableCell525.Name = "xrTableCell525";
         this.xrTableCell525.StylePriority.UseFont = false;
         this.xrTableCell525.StylePriority.UseTextAlignment = false;
         this.xrTableCell525.Text = "Parameter";
         this.xrTableCell525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell525.Weight = 0.3725171684102249D;
         // 
         // xrTableCell526
         // 
         this.xrTableCell526.Dpi = 100F;
         this.xrTableCell526.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
         this.xrTableCell526.Name = "xrTableCell526";
         this.xrTableCell526.StylePriority.UseFont = false;
         this.xrTableCell526.StylePriority.UseTextAlignment = false;
         this.xrTableCell526.Text = "Value";
         this.xrTableCell526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell526.Weight = 0.3635873949739052D;
         // 
         // xrTableCell530
         // 
         this.xrTableCell530.Dpi = 100F;
         this.xrTableCell530.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
         this.xrTableCell530.Name = "xrTableCell530";
         this.xrTableCell530.StylePriority.UseFont = false;
         this.xrTableCell530.StylePriority.UseTextAlignment = false;
         this.xrTableCell530.Text = "Perf. Ratio";
         this.xrTableCell530.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell530.Weight = 0.36271411274982257D;
         // 
         // xrTableCell529
         // 
         this.xrTableCell529.Dpi = 100F;
         this.xrTableCell529.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
         this.xrTableCell529.Name = "xrTableCell529";
         this.xrTableCell529.StylePriority.UseFont = false;
         this.xrTableCell529.StylePriority.UseTextAlignment = false;
         this.xrTableCell529.Text = "Pass/Fail";
         this.xrTableCell529.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         this.xrTableCell529.Weight = 0.36699877354252375D;
         // 
         // FactoredForcesReport
         // 
         this.FactoredForcesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.ReportHeader2,
            this.GroupHeader4});
         this.FactoredForcesReport.Dpi = 100F;
         this.FactoredForcesReport.Expanded = false;
         this.FactoredForcesReport.Level = 4;
         this.FactoredForcesReport.Name = "FactoredForcesReport";
         this.FactoredForcesReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
         this.FactoredForcesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FactoredForcesReport_BeforePrint);
         // 
         // Detail6
         // 
         this.Detail6.Borders = DevExpress.XtraPrinting.BorderSide.All;
         this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
         this.Detail6.Dpi = 100F;
         this.Detail6.HeightF = 200F;
         this.Detail6.Name = "Detail6";
         this.Detail6.StylePriority.UseBorders = false;
         this.Detail6.StylePriority.UseTextAlignment = false;
         this.Detail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
         // 
         // xrTable1
         // 
         this.xrTable1.Dpi = 100F;
         this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
         this.xrTable1.Name = "xrTable1";
         this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow752,
            this.xrTableRow751,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow766});
         this.xrTable1.SizeF = new System.Drawing.SizeF(686.9998F, 200F);
         this.xrTable1.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
         // 
         // xrTableRow1
         // 
         this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrCC_FF_CombNameDC1,
            this.xrCC_FF_CombTypeDC1,
            this.xrCC_FF_CombFactorDC1,
            this.xrCC_FF_MxDC1,
            this.xrCC_FF_MyDC1,
            this.xrCC_FF_MzDC1,
            this.xrCC_FF_FxDC1,
            this.xrCC_FF_FyDC1,
            this.xrCC_FF_FzDC1});
         this.xrTableRow1.Dpi = 100F;
         this.xrTableRow1.Name = "xrTableRow1";
         this.xrTableRow1.Weight = 1D;
         // 
         // xrTableCell1
         // 
         this.xrTableCell1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.xrTableCell1.Dpi = 100F;
         this.xrTableCell1.Name = "xrTableCell1";
         this.xrTableCell1.StylePriority.UseBackColor = false;
         this.xrTableCell1.Text = "DC1";
         this.xrTableCell1.Weight = 0.2556028357762379D;
         // 
         // xrCC_FF_CombNameDC1
         // 
         this.xrCC_FF_CombNameDC1.Dpi = 100F;
         this.xrCC_FF_CombNameDC1.Name = "xrCC_FF_CombNameDC1";
         this.xrCC_FF_CombNameDC1.Text = " ";
         this.xrCC_FF_CombNameDC1.Weight = 0.40757855526570297D;
         // 
         // xrCC_FF_CombTypeDC1
         // 
         this.xrCC_FF_CombTypeDC1.CanGrow = false;
         this.xrCC_FF_CombTypeDC1.Dpi = 100F;
         this.xrCC_FF_CombTypeDC1.Name = "xrCC_FF_CombTypeDC1";
         this.xrCC_FF_CombTypeDC1.Text = " ";
         this.xrCC_FF_CombTypeDC1.Weight = 0.40757846376543727D;
         this.xrCC_FF_CombTypeDC1.WordWrap = false;
         // 
         // xrCC_FF_CombFactorDC1
         // 
         this.xrCC_FF_CombFactorDC1.CanGrow = false;
         this.xrCC_FF_CombFactorDC1.Dpi = 100F;
         this.xrCC_FF_CombFactorDC1.Name = "xrCC_FF_CombFactorDC1";
         this.xrCC_FF_CombFactorDC1.Text = " ";
         this.xrCC_FF_CombFactorDC1.Weight = 0.24080463503746485D;
         this.xrCC_FF_CombFactorDC1.WordWrap = false;
         // 
         // xrCC_FF_MxDC1
         // 
         this.xrCC_FF_MxDC1.CanGrow = false;
         this.xrCC_FF_MxDC1.Dpi = 100F;
         this.xrCC_FF_MxDC1.Name = "xrCC_FF_MxDC1";
         this.xrCC_FF_MxDC1.Text = " ";
         this.xrCC_FF_MxDC1.Weight = 0.28165946761134286D;
         this.xrCC_FF_MxDC1.WordWrap = false;
         // 
         // xrCC_FF_MyDC1
         // 
         this.xrCC_FF_MyDC1.CanGrow = false;
         this.xrCC_FF_MyDC1.Dpi = 100F;
         this.xrCC_FF_MyDC1.Name = "xrCC_FF_MyDC1";
         this.xrCC_FF_MyDC1.Text = " ";
         this.xrCC_FF_MyDC1.Weight = 0.28165946690556914D;
         this.xrCC_FF_MyDC1.WordWrap = false;
         // 
         // xrCC_FF_MzDC1
         // 
         this.xrCC_FF_MzDC1.CanGrow = false;
         this.xrCC_FF_MzDC1.Dpi = 100F;
         this.xrCC_FF_MzDC1.Name = "xrCC_FF_MzDC1";
         this.xrCC_FF_MzDC1.Text = " ";
         this.xrCC_FF_MzDC1.Weight = 0.28165945886237004D;
         this.xrCC_FF_MzDC1.WordWrap = false;
         // 
         // xrCC_FF_FxDC1
         // 
         this.xrCC_FF_FxDC1.CanGrow = false;
         this.xrCC_FF_FxDC1.Dpi = 100F;
         this.xrCC_FF_FxDC1.Name = "xrCC_FF_FxDC1";
         this.xrCC_FF_FxDC1.Text = " ";
         this.xrCC_FF_FxDC1.Weight = 0.2816594709996603D;
         this.xrCC_FF_FxDC1.WordWrap = false;
         // 
         // xrCC_FF_FyDC1
         // 
         this.xrCC_FF_FyDC1.CanGrow = false;
         this.xrCC_FF_FyDC1.Dpi = 100F;
         this.xrCC_FF_FyDC1.Name = "xrCC_FF_FyDC1";
         this.xrCC_FF_FyDC1.Text = " ";
         this.xrCC_FF_FyDC1.Weight = 0.28165946373076595D;
         this.xrCC_FF_FyDC1.WordWrap = false;
         // 
         // xrCC_FF_FzDC1
         // 
         this.xrCC_FF_FzDC1.CanGrow = false;
         this.xrCC_FF_FzDC1.Dpi = 100F;
         this.xrCC_FF_FzDC1.Name = "xrCC_FF_FzDC1";
         this.xrCC_FF_FzDC1.Text = " ";
         this.xrCC_FF_FzDC1.Weight = 0.2801381820454489D;
         this.xrCC_FF_FzDC1.WordWrap = false;
         // 
         // xrTableRow2
         // 
         this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrCC_FF_CombNameDC2,
            this.xrCC_FF_CombTypeDC2,
            this.xrCC_FF_CombFactorDC2,
            this.xrCC_FF_MxDC2,
            this.xrCC_FF_MyDC2,
            this.xrCC_FF_MzDC2,
            this.xrCC_FF_FxDC2,
            this.xrCC_FF_FyDC2,
            this.xrCC_FF_FzDC2});
         this.xrTableRow2.Dpi = 100F;
         this.xrTableRow2.Name = "xrTableRow2";
         this.xrTableRow2.Weight = 1D;
         // 
         // xrTableCell11
         // 
         this.xrTableCell11.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.xrTableCell11.Dpi = 100F;
         this.xrTableCell11.Name = "xrTableCell11";
         this.xrTableCell11.StylePriority.UseBackColor = false;
         this.xrTableCell11.Text = "DC2";
         this.xrTableCell11.Weight = 0.2556028357762379D;
         // 
         // xrCC_FF_CombNameDC2
         // 
         this.xrCC_FF_CombNameDC2.Dpi = 100F;
         this.xrCC_FF_CombNameDC2.Name = "xrCC_FF_CombNameDC2";
         this.xrCC_FF_CombNameDC2.Text = " ";
         this.xrCC_FF_CombNameDC2.Weight = 0.40757855526570297D;
         // 
         // xrCC_FF_CombTypeDC2
         // 
         this.xrCC_FF_CombTypeDC2.CanGrow = false;
         this.xrCC_FF_CombTypeDC2.Dpi = 100F;
         this.xrCC_FF_CombTypeDC2.Name = "xrCC_FF_CombTypeDC2";
         this.xrCC_FF_CombTypeDC2.Text = " ";
         this.xrCC_FF_CombTypeDC2.Weight = 0.40757846376543727D;
         this.xrCC_FF_CombTypeDC2.WordWrap = false;
         // 
         // xrCC_FF_CombFactorDC2
         // 
         this.xrCC_FF_CombFactorDC2.CanGrow = false;
         this.xrCC_FF_CombFactorDC2.Dpi = 100F;
         this.xrCC_FF_CombFactorDC2.Name = "xrCC_FF_CombFactorDC2";
         this.xrCC_FF_CombFactorDC2.Text = " ";
         this.xrCC_FF_CombFactorDC2.Weight = 0.24080463503746485D;
         this.xrCC_FF_CombFactorDC2.WordWrap = false;
         // 
         // xrCC_FF_MxDC2
         // 
         this.xrCC_FF_MxDC2.CanGrow = false;
         this.xrCC_FF_MxDC2.Dpi = 100F;
         this.xrCC_FF_MxDC2.Name = "xrCC_FF_MxDC2";
         this.xrCC_FF_MxDC2.Text = " ";
         this.xrCC_FF_MxDC2.Weight = 0.28165946761134286D;
         this.xrCC_FF_MxDC2.WordWrap = false;
         // 
         // xrCC_FF_MyDC2
         // 
         this.xrCC_FF_MyDC2.CanGrow = false;
         this.xrCC_FF_MyDC2.Dpi = 100F;
         this.xrCC_FF_MyDC2.Name = "xrCC_FF_MyDC2";
         this.xrCC_FF_MyDC2.Text = " ";
         this.xrCC_FF_MyDC2.Weight = 0.28165946690556914D;
         this.xrCC_FF_MyDC2.WordWrap = false;
         // 
         // xrCC_FF_MzDC2
         // 
         this.xrCC_FF_MzDC2.CanGrow = false;
         this.xrCC_FF_MzDC2.Dpi = 100F;
         this.xrCC_FF_MzDC2.Name = "xrCC_FF_MzDC2";
         this.xrCC_FF_MzDC2.Text = " ";
         this.xrCC_FF_MzDC2.Weight = 0.28165945886237004D;
         this.xrCC_FF_MzDC2.WordWrap = false;
         // 
         // xrCC_FF_FxDC2
         // 
         this.xrCC_FF_FxDC2.CanGrow = false;
         this.xrCC_FF_FxDC2.Dpi = 100F;
         this.xrCC_FF_FxDC2.Name = "xrCC_FF_FxDC2";
         this.xrCC_FF_FxDC2.Text = " ";
         this.xrCC_FF_FxDC2.Weight = 0.2816594709996603D;
         this.xrCC_FF_FxDC2.WordWrap = false;
         // 
         // xrCC_FF_FyDC2
         // 
         this.xrCC_FF_FyDC2.CanGrow = false;
         this.xrCC_FF_FyDC2.Dpi = 100F;
         this.xrCC_FF_FyDC2.Name = "xrCC_FF_FyDC2";
         this.xrCC_FF_FyDC2.Text = " ";
         this.xrCC_FF_FyDC2.Weight = 0.28165946373076595D;
         this.xrCC_FF_FyDC2.WordWrap = false;
         // 
         // xrCC_FF_FzDC2
         // 
         this.xrCC_FF_FzDC2.CanGrow = false;
         this.xrCC_FF_FzDC2.Dpi = 100F;
         this.xrCC_FF_FzDC2.Name = "xrCC_FF_FzDC2";
         this.xrCC_FF_FzDC2.Text = " ";
         this.xrCC_FF_FzDC2.Weight = 0.2801381820454489D;
         this.xrCC_FF_FzDC2.WordWrap = false;
         // 
         // xrTableRow3
         // 
         this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrCC_FF_CombNameDW,
            this.xrCC_FF_CombTypeDW,
            this.xrCC_FF_CombFactorDW,
            this.xrCC_FF_MxDW,
            this.xrCC_FF_MyDW,
            this.xrCC_FF_MzDW,
            this.xrCC_FF_FxDW,
            this.xrCC_FF_FyDW,
            this.xrCC_FF_FzDW});
         this.xrTableRow3.Dpi = 100F;
         this.xrTableRow3.Name = "xrTableRow3";
         this.xrTableRow3.Weight = 1D;
         // 
         // xrTableCell21
         // 
         this.xrTableCell21.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.xrTableCell21.Dpi = 100F;
         this.xrTableCell21.Name = "xrTableCell21";
         this.xrTableCell21.StylePriority.UseBackColor = false;
         this.xrTableCell21.Text = "DW";
         this.xrTableCell21.Weight = 0.2556028357762379D;
         // 
         // xrCC_FF_CombNameDW
         // 
         this.xrCC_FF_CombNameDW.Dpi = 100F;
         this.xrCC_FF_CombNameDW.Name = "xrCC_FF_CombNameDW";
         this.xrCC_FF_CombNameDW.Text = " ";
         this.xrCC_FF_CombNameDW.Weight = 0.40757855526570297D;
         // 
         // xrCC_FF_CombTypeDW
         // 
         this.xrCC_FF_CombTypeDW.CanGrow = false;
         this.xrCC_FF_CombTypeDW.Dpi = 100F;
         this.xrCC_FF_CombTypeDW.Name = "xrCC_FF_CombTypeDW";
         this.xrCC_FF_CombTypeDW.Text = " ";
         this.xrCC_FF_CombTypeDW.Weight = 0.40757846376543727D;
         this.xrCC_FF_CombTypeDW.WordWrap = false;
         // 
         // xrCC_FF_CombFactorDW
         // 
         this.xrCC_FF_CombFactorDW.CanGrow = false;
         this.xrCC_FF_CombFactorDW.Dpi = 100F;
         this.xrCC_FF_CombFactorDW.Name = "xrCC_FF_CombFactorDW";
         this.xrCC_FF_CombFactorDW.Text = " ";
         this.xrCC_FF_CombFactorDW.Weight = 0.24080463503746485D;
         this.xrCC_FF_CombFactorDW.WordWrap = false;
         // 
         // xrCC_FF_MxDW
         // 
         this.xrCC_FF_MxDW.CanGrow = false;
         this.xrCC_FF_MxDW.Dpi = 100F;
         this.xrCC_FF_MxDW.Name = "xrCC_FF_MxDW";
         this.xrCC_FF_MxDW.Text = " ";
         this.xrCC_FF_MxDW.Weight = 0.28165946761134286D;
         this.xrCC_FF_MxDW.WordWrap = false;
         // 
         // xrCC_FF_MyDW
         // 
         this.xrCC_FF_MyDW.CanGrow = false;
         this.xrCC_FF_MyDW.Dpi = 100F;
         this.xrCC_FF_MyDW.Name = "xrCC_FF_MyDW";
         this.xrCC_FF_MyDW.Text = " ";
         this.xrCC_FF_MyDW.Weight = 0.28165946690556914D;
         this.xrCC_FF_MyDW.WordWrap = false;
         // 
         // xrCC_FF_MzDW
         // 
         this.xrCC_FF_MzDW.CanGrow = false;
         this.xrCC_FF_MzDW.Dpi = 100F;
         this.xrCC_FF_MzDW.Name = "xrCC_FF_MzDW";
         this.xrCC_FF_MzDW.Text = " ";
         this.xrCC_FF_MzDW.Weight = 0.28165945886237004D;
         this.xrCC_FF_MzDW.WordWrap = false;
         // 
         // xrCC_FF_FxDW
         // 
         this.xrCC_FF_FxDW.CanGrow = false;
         this.xrCC_FF_FxDW.Dpi = 100F;
         this.xrCC_FF_FxDW.Name = "xrCC_FF_FxDW";
         this.xrCC_FF_FxDW.Text = " ";
         this.xrCC_FF_FxDW.Weight = 0.2816594709996603D;
         this.xrCC_FF_FxDW.WordWrap = false;
         // 
         // xrCC_FF_FyDW
         // 
         this.xrCC_FF_FyDW.CanGrow = false;
         this.xrCC_FF_FyDW.Dpi = 100F;
         this.xrCC_FF_FyDW.Name = "xrCC_FF_FyDW";
         this.xrCC_FF_FyDW.Text = " ";
         this.xrCC_FF_FyDW.Weight = 0.28165946373076595D;
         this.xrCC_FF_FyDW.WordWrap = false;
         // 
         // xrCC_FF_FzDW
         // 
         this.xrCC_FF_FzDW.CanGrow = false;
         this.xrCC_FF_FzDW.Dpi = 100F;
         this.xrCC_FF_FzDW.Name = "xrCC_FF_FzDW";
         this.xrCC_FF_FzDW.Text = " ";
         this.xrCC_FF_FzDW.Weight = 0.2801381820454489D;
         this.xrCC_FF_FzDW.WordWrap = false;
         // 
         // xrTableRow752
         // 
         this.xrTableRow752.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1293,
            this.xrCC_FF_CombNameTMP,
            this.xrCC_FF_CombTypeTMP,
            this.xrCC_FF_CombFactorTMP,
            this.xrCC_FF_MxTMP,
            this.xrCC_FF_MyTMP,
            this.xrCC_FF_MzTMP,
            this.xrCC_FF_FxTMP,
            this.xrCC_FF_FyTMP,
            this.xrCC_FF_FzTMP});
         this.xrTableRow752.Dpi = 100F;
         this.xrTableRow752.Name = "xrTableRow752";
         this.xrTableRow752.Weight = 1D;
         // 
         // xrTableCell1293
         // 
         this.xrTableCell1293.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.xrTableCell1293.Dpi = 100F;
         this.xrTableCell1293.Name = "xrTableCell1293";
         this.xrTableCell1293.StylePriority.UseBackColor = false;
         this.xrTableCell1293.Text = "TEMP";
         this.xrTableCell1293.Weight = 0.2556028357762379D;
         // 
         // xrCC_FF_CombNameTMP
         // 
         this.xrCC_FF_CombNameTMP.Dpi = 100F;
         this.xrCC_FF_CombNameTMP.Name = "xrCC_FF_CombNameTMP";
         this.xrCC_FF_CombNameTMP.Weight = 0.40757855526570297D;
         // 
         // xrCC_FF_CombTypeTMP
         // 
         this.xrCC_FF_CombTypeTMP.CanGrow = false;
         this.xrCC_FF_CombTypeTMP.Dpi = 100F;
         this.xrCC_FF_CombTypeTMP.Name = "xrCC_FF_CombTypeTMP";
         this.xrCC_FF_CombTypeTMP.Weight = 0.40757846376543727D;
         this.xrCC_FF_CombTypeTMP.WordWrap = false;
         // 
         // xrCC_FF_CombFactorTMP
         // 
         this.xrCC_FF_CombFactorTMP.CanGrow = false;
         this.xrCC_FF_CombFactorTMP.Dpi = 100F;
         this.xrCC_FF_CombFactorTMP.Name = "xrCC_FF_CombFactorTMP";
         this.xrCC_FF_CombFactorTMP.Weight = 0.24080463503746485D;
         this.xrCC_FF_CombFactorTMP.WordWrap = false;
         // 
         // xrCC_FF_MxTMP
         // 
         this.xrCC_FF_MxTMP.CanGrow = false;
         this.xrCC_FF_MxTMP.Dpi = 100F;
         this.xrCC_FF_MxTMP.Name = "xrCC_FF_MxTMP";
         this.xrCC_FF_MxTMP.Weight = 0.28165946761134286D;
         this.xrCC_FF_MxTMP.WordWrap = false;
         // 
         // xrCC_FF_MyTMP
         // 
         this.xrCC_FF_MyTMP.CanGrow = false;
         this.xrCC_FF_MyTMP.Dpi = 100F;
         this.xrCC_FF_MyTMP.Name = "xrCC_FF_MyTMP";
         this.xrCC_FF_MyTMP.Weight = 0.28165946690556914D;
         this.xrCC_FF_MyTMP.WordWrap = false;
         // 
         // xrCC_FF_MzTMP
         // 
         this.xrCC_FF_MzTMP.CanGrow = false;
         this.xrCC_FF_MzTMP.Dpi = 100F;
         this.xrCC_FF_MzTMP.Name = "xrCC_FF_MzTMP";
         this.xrCC_FF_MzTMP.Weight = 0.28165945886237004D;
         this.xrCC_FF_MzTMP.WordWrap = false;
         // 
         // xrCC_FF_FxTMP
         // 
         this.xrCC_FF_FxTMP.CanGrow = false;
         this.xrCC_FF_FxTMP.Dpi = 100F;
         this.xrCC_FF_FxTMP.Name = "xrCC_FF_FxTMP";
         this.xrCC_FF_FxTMP.Weight = 0.2816594709996603D;
         this.xrCC_FF_FxTMP.WordWrap = false;
         // 
         // xrCC_FF_FyTMP
         // 
         this.xrCC_FF_FyTMP.CanGrow = false;
         this.xrCC_FF_FyTMP.Dpi = 100F;
         this.xrCC_FF_FyTMP.Name = "xrCC_FF_FyTMP";
         this.xrCC_FF_FyTMP.Weight = 0.28165946373076595D;
         this.xrCC_FF_FyTMP.WordWrap = false;
         // 
         // xrCC_FF_FzTMP
         // 
         this.xrCC_FF_FzTMP.CanGrow = false;
         this.xrCC_FF_FzTMP.Dpi = 100F;
         this.xrCC_FF_FzTMP.Name = "xrCC_FF_FzTMP";
         this.xrCC_FF_FzTMP.Weight = 0.2801381820454489D;
         this.xrCC_FF_FzTMP.WordWrap = false;
         // 
         // xrTableRow751
         // 
         this.xrTableRow751.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1198,
            this.xrCC_FF_CombNameWND,
            this.xrCC_FF_CombTypeWND,
            this.xrCC_FF_CombFactorWND,
            this.xrCC_FF_MxWND,
            this.xrCC_FF_MyWND,
            this.xrCC_FF_MzWND,
            this.xrCC_FF_FxWND,
            this.xrCC_FF_FyWND,
            this.xrCC_FF_FzWND});
         this.xrTableRow751.Dpi = 100F;
         this.xrTableRow751.Name = "xrTableRow751";
         this.xrTableRow751.Weight = 1D;
         // 
         // xrTableCell1198
         // 
         this.xrTableCell1198.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.xrTableCell1198.Dpi = 100F;
         this.xrTableCell1198.Name = "xrTableCell1198";
         this.xrTableCell1198.StylePriority.UseBackColor = false;
         this.xrTableCell1198.Text = "WIND";
         this.xrTableCell1198.Weight = 0.2556028357762379D;
         // 
         // xrCC_FF_CombNameWND
         // 
         this.xrCC_FF_CombNameWND.Dpi = 100F;
         this.xrCC_FF_CombNameWND.Name = "xrCC_FF_CombNameWND";
         this.xrCC_FF_CombNameWND.Weight = 0.40757855526570297D;
         // 
         // xrCC_FF_CombTypeWND
         // 
         this.xrCC_FF_CombTypeWND.CanGrow = false;
         this.xrCC_FF_CombTypeWND.Dpi = 100F;
         this.xrCC_FF_CombTypeWND.Name = "xrCC_FF_CombTypeWND";
         this.xrCC_FF_CombTypeWND.Weight = 0.40757846376543727D;
         this.xrCC_FF_CombTypeWND.WordWrap = false;
         // 
         // xrCC_FF_CombFactorWND
         // 
         this.xrCC_FF_CombFactorWND.CanGrow = false;
         this.xrCC_FF_CombFactorWND.Dpi = 100F;
         this.xrCC_FF_CombFactorWND.Name = "xrCC_FF_CombFactorWND";
         this.xrCC_FF_CombFactorWND.Weight = 0.24080463503746485D;
         this.xrCC_FF_CombFactorWND.WordWrap = false;
         // 
         // xrCC_FF_MxWND
         // 
         this.xrCC_FF_MxWND.CanGrow = false;
         this.xrCC_FF_MxWND.Dpi = 100F;
         this.xrCC_FF_MxWND.Name = "xrCC_FF_MxWND";
         this.xrCC_FF_MxWND.Weight = 0.28165946761134286D;
         this.xrCC_FF_MxWND.WordWrap = false;
         // 
         // xrCC_FF_MyWND
         // 
         this.xrCC_FF_MyWND.CanGrow = false;
         this.xrCC_FF_MyWND.Dpi = 100F;
         this.xrCC_FF_MyWND.Name = "xrCC_FF_MyWND";
         this.xrCC_FF_MyWND.Weight = 0.28165946690556914D;
         this.xrCC_FF_MyWND.WordWrap = false;
         // 
         // xrCC_FF_MzWND
         // 
         this.xrCC_FF_MzWND.CanGrow = false;
         this.xrCC_FF_MzWND.Dpi = 100F;
         this.xrCC_FF_MzWND.Name = "xrCC_FF_MzWND";
         this.xrCC_FF_MzWND.Weight = 0.28165945886237004D;
         this.xrCC_FF_MzWND.WordWrap = false;
         // 
         // xrCC_FF_FxWND
         // 
         this.xrCC_FF_FxWND.CanGrow = false;
         this.xrCC_FF_FxWND.Dpi = 100F;
         this.xrCC_FF_FxWND.Name = "xrCC_FF_FxWND";
         this.xrCC_FF_FxWND.Weight = 0.2816594709996603D;
         this.xrCC_FF_FxWND.WordWrap = false;
         // 
         // xrCC_FF_FyWND
         // 
         this.xrCC_FF_FyWND.CanGrow = false;
         this.xrCC_FF_FyWND.Dpi = 100F;
         this.xrCC_FF_FyWND.Name = "xrCC_FF_FyWND";
         this.xrCC_FF_FyWND.Weight = 0.28165946373076595D;
         this.xrCC_FF_FyWND.WordWrap = false;
         // 
         // xrCC_FF_FzWND
         // 
         this.xrCC_FF_FzWND.CanGrow = false;
         this.xrCC_FF_FzWND.Dpi = 100F;
         this.xrCC_FF_FzWND.Name = "xrCC_FF_FzWND";
         this.xrCC_FF_FzWND.Weight = 0.2801381820454489D;
         this.xrCC_FF_FzWND.WordWrap = false;
         // 
         // xrTableRow4
         // 
         this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31,
            this.xrCC_FF_CombNameLLIp,
            this.xrCC_FF_CombTypeLLIp,
            this.xrCC_FF_CombFactorLLIp,
            this.xrCC_FF_MxLLIp,
            this.xrCC_FF_MyLLIp,
            this.xrCC_FF_MzLLIp,
            this.xrCC_FF_FxLLIp,
            this.xrCC_FF_FyLLIp,
            this.xrCC_FF_FzLLIp});
         this.xrTableRow4.Dpi = 100F;
         this.xrTableRow4.Name = "xrTableRow4";
         this.xrTableRow4.Weight = 1D;
         // 
         // xrTableCell31
         // 
         this.xrTableCell31.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
         this.xrTableCell31.Dpi = 100F;
         this.xrTableCell31.Name = "xrTableCell31";
         this.xrTableCell31.StylePriority.UseBackColor = false;
         this.xrTableCell31.Text = "LL+I (+)";
         this.xrTableCell31.Weight = 0.2556028357762379D;
         // 
         // xrCC_FF_CombNameLLIp
         // 
         this.xrCC_FF_CombNameLLIp.Dpi = 100F;
         this.xrCC_FF_CombNameLLIp.Name = "xrCC_FF_CombNameLLIp";
         this.xrCC_FF_CombNameLLIp.Text = " ";
         this.xrCC_FF_CombNameLLIp.Weight = 0.40757855526570297D;
         // 
         // xrCC_FF_CombTypeLLIp
         // 
         this.xrCC_FF_CombTypeLLIp.CanGrow = false;
         this.xrCC_FF_CombTypeLLIp.Dpi = 100F;
         this.xrCC_FF_CombTypeLLIp.Name = "xrCC_FF_CombTypeLLIp";
         this.xrCC_FF_CombTypeLLIp.Text = " ";
         this.xrCC_FF_CombTypeLLIp.Weight = 0.40757846376543727D;
         this.xrCC_FF_CombTypeLLIp.WordWrap = false;
         // 
         // xrCC_FF_CombFactorLLIp
         // 
         this.xrCC_FF_CombFactorLLIp.CanGrow = false;
         this.xrCC_FF_CombFactorLLIp.Dpi = 100F;
         this.xrCC_FF_CombFactorLLIp.Name = "xrCC_FF_CombFactorLLIp";
         this.xrCC_FF_CombFactorLLIp.Text = " ";
         this.xrCC_FF_CombFactorLLIp.Weight = 0.24080463503746485D;
         this.xrCC_FF_CombFactorLLIp.WordWrap = false;
         // 
         // xrCC_FF_MxLLIp
         // 
         this.xrCC_FF_MxLLIp.CanGrow = false;
         this.xrCC_FF_MxLLIp.Dpi = 100F;
         this.xrCC_FF_MxLLIp.Name = "xrCC_FF_MxLLIp";
         this.xrCC_FF_MxLLIp.Text = " ";
         this.xrCC_FF_MxLLIp.Weight = 0.28165946761134286D;
         this.xrCC_FF_MxLLIp.WordWrap = false;
         // 
         // xrCC_FF_MyLLIp
         // 
         this.xrCC_FF_MyLLIp.CanGrow = false;
         this.xrCC_FF_MyLLIp.Dpi = 100F;
         this.xrCC_FF_MyLLIp.Name = "xrCC_FF_MyLLIp";
         this.xrCC_FF_MyLLIp.Text = " ";
         this.xrCC_FF_MyLLIp.Weight = 0.28165946690556914D;
         this.xrCC_FF_MyLLIp.WordWrap = false;
         // 
         // xrCC_FF_MzLLIp
         // 
         this.xrCC_FF_MzLLIp.CanGrow = false;
         this.xrCC_FF_MzLLIp.Dpi = 100F;
         this.xrCC_FF_MzLLIp.Name = "xrCC_FF_MzLLIp";
         this.xrCC_FF_MzLLIp.Text = " ";
         this.xrCC_FF_MzLLIp.Weight = 0.28165945886237004D;
         this.xrCC_FF_MzLLIp.WordWrap = false;
         // 
         // xrCC_FF_FxLLIp
         // 
         this.xrCC_FF_FxLLIp.CanGrow = false;
         this.xrCC_FF_FxLLIp.Dpi = 100F;
      }

      #endregion
   }
}
