/*
 * Configures the cells, rows and tables of a report section, which has section-check rows, a
 * header table and a factored-forces subreport with rows DC1, DC2, DW and TEMP.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Drawing;
using DevExpress.XtraPrinting;
using System.Collections.Generic;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Value cells start as "---" or blank text, and each cell's width within its row follows
        /// its Weight relative to the other cells.
        /// </summary>
        private void InitializeComponentPart9() {

            xrTableRow136.Weight = 1;
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell537)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell537)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell537)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell537)).Name = "xrTableCell537";
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell537)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell537)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell537)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell537)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell537.Weight = 1.2939297300285232;
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell538)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell538)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell538)).Name = "xrTableCell538";
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell538)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(xrTableCell538)).Text = "6.11.2.1.3-1";
            xrTableCell538.Weight = 0.71884983147136109;
            ((DevExpress.XtraReports.UI.XRControl)(xrCC_CSPL_WebDepthPerThick1Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(xrCC_CSPL_WebDepthPerThick1Image)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(xrCC_CSPL_WebDepthPerThick1Image)).Name = "xrCC_CSPL_WebDepthPerThick1Image";
            ((DevExpress.XtraReports.UI.XRControl)(xrCC_CSPL_WebDepthPerThick1Image)).StylePriority.UseBorders = false;
            xrCC_CSPL_WebDepthPerThick1Image.Weight = 0.98722043850011498;
            // 
            // xrTableRow137
            // 
            this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell539,
            this.xrTableCell540,
            this.xrCC_CSPL_FlangeProp1CImage});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow137)).Dpi = 100F;
            this.xrTableRow137.Name = "xrTableRow137";
            this.xrTableRow137.Weight = 1;
            // 
            // xrTableCell539
            // 
            this.xrTableCell539.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell539.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell539)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell539)).Multiline = true;
            this.xrTableCell539.Name = "xrTableCell539";
            this.xrTableCell539.StylePriority.UseBackColor = false;
            this.xrTableCell539.StylePriority.UseBorders = false;
            this.xrTableCell539.Weight = 1.2939297300285232D;
            // 
            // xrTableCell540
            // 
            this.xrTableCell540.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell540)).Dpi = 100F;
            this.xrTableCell540.Name = "xrTableCell540";
            this.xrTableCell540.StylePriority.UseBorders = false;
            this.xrTableCell540.Text = "6.11.2.2-1";
            this.xrTableCell540.Weight = 0.71884983147136109D;
            // 
            // xrCC_CSPL_FlangeProp1CImage
            // 
            this.xrCC_CSPL_FlangeProp1CImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1CImage)).Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1CImage.Name = "xrCC_CSPL_FlangeProp1CImage";
            this.xrCC_CSPL_FlangeProp1CImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp1CImage.Weight = 0.98722043850011498D;
            // 
            // xrTableRow138
            // 
            this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell541,
            this.xrTableCell542,
            this.xrCC_CSPL_FlangeProp2CImage});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow138)).Dpi = 100F;
            this.xrTableRow138.Name = "xrTableRow138";
            this.xrTableRow138.Weight = 1;
            // 
            // xrTableCell541
            // 
            this.xrTableCell541.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell541.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell541)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell541)).Multiline = true;
            this.xrTableCell541.Name = "xrTableCell541";
            this.xrTableCell541.StylePriority.UseBackColor = false;
            this.xrTableCell541.StylePriority.UseBorders = false;
            this.xrTableCell541.StylePriority.UseTextAlignment = false;
            this.xrTableCell541.Text = "6.11.2.2\r\nFlange Proportions\r\nTop flange";
            this.xrTableCell541.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell541.Weight = 1.2939297300285232D;
            // 
            // xrTableCell542
            // 
            this.xrTableCell542.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell542)).Dpi = 100F;
            this.xrTableCell542.Name = "xrTableCell542";
            this.xrTableCell542.StylePriority.UseBorders = false;
            this.xrTableCell542.Text = "6.11.2.2-2";
            this.xrTableCell542.Weight = 0.71884983147136109D;
            // 
            // xrCC_CSPL_FlangeProp2CImage
            // 
            this.xrCC_CSPL_FlangeProp2CImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2CImage)).Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2CImage.Name = "xrCC_CSPL_FlangeProp2CImage";
            this.xrCC_CSPL_FlangeProp2CImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp2CImage.Weight = 0.98722043850011498D;
            // 
            // xrTableRow140
            // 
            this.xrTableRow140.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell543,
            this.xrTableCell544,
            this.xrCC_CSPL_FlangeProp3CImage});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow140)).Dpi = 100F;
            this.xrTableRow140.Name = "xrTableRow140";
            this.xrTableRow140.Weight = 1;
            // 
            // xrTableCell543
            // 
            this.xrTableCell543.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell543.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell543)).Dpi = 100F;
            this.xrTableCell543.Name = "xrTableCell543";
            this.xrTableCell543.StylePriority.UseBackColor = false;
            this.xrTableCell543.StylePriority.UseBorders = false;
            this.xrTableCell543.StylePriority.UseTextAlignment = false;
            this.xrTableCell543.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell543.Weight = 1.2939297300285232D;
            // 
            // xrTableCell544
            // 
            this.xrTableCell544.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell544)).Dpi = 100F;
            this.xrTableCell544.Name = "xrTableCell544";
            this.xrTableCell544.StylePriority.UseBorders = false;
            this.xrTableCell544.Text = "6.11.2.2-3";
            this.xrTableCell544.Weight = 0.71884983147136109D;
            // 
            // xrCC_CSPL_FlangeProp3CImage
            // 
            this.xrCC_CSPL_FlangeProp3CImage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3CImage)).Dpi = 100F;
            this.xrCC_CSPL_FlangeProp3CImage.Name = "xrCC_CSPL_FlangeProp3CImage";
            this.xrCC_CSPL_FlangeProp3CImage.StylePriority.UseBorders = false;
            this.xrCC_CSPL_FlangeProp3CImage.Weight = 0.98722043850011498D;
            // 
            // xrTable17
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable17)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable17)).LocationFloat = new DevExpress.Utils.PointFloat(351F, 74.99951F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow133,
            this.xrTableRow134,
            this.xrTableRow145,
            this.xrTableRow146,
            this.xrTableRow147,
            this.xrTableRow148,
            this.xrTableRow149,
            this.xrTableRow150,
            this.xrTableRow151,
            this.xrTableRow152});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable17)).SizeF = new System.Drawing.SizeF(150.2743F, 250F);
            // 
            // xrTableRow133
            // 
            this.xrTableRow133.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell531,
            this.xrCC_CSPL_WebDepthPerThickP1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow133)).Dpi = 100F;
            this.xrTableRow133.Name = "xrTableRow133";
            this.xrTableRow133.Weight = 1;
            // 
            // xrTableCell531
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell531)).Dpi = 100F;
            this.xrTableCell531.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell531.Name = "xrTableCell531";
            this.xrTableCell531.StylePriority.UseFont = false;
            this.xrTableCell531.StylePriority.UseTextAlignment = false;
            this.xrTableCell531.Text = "D";
            this.xrTableCell531.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell531.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_WebDepthPerThickP1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickP1)).Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThickP1.Name = "xrCC_CSPL_WebDepthPerThickP1";
            this.xrCC_CSPL_WebDepthPerThickP1.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_WebDepthPerThickP1.Text = "---";
            this.xrCC_CSPL_WebDepthPerThickP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_WebDepthPerThickP1.Weight = 1.4827745692315182D;
            // 
            // xrTableRow134
            // 
            this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell533,
            this.xrCC_CSPL_WebDepthPerThickP2});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow134)).Dpi = 100F;
            this.xrTableRow134.Name = "xrTableRow134";
            this.xrTableRow134.Weight = 1;
            // 
            // xrTableCell533
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell533)).Dpi = 100F;
            this.xrTableCell533.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell533.Name = "xrTableCell533";
            this.xrTableCell533.StylePriority.UseFont = false;
            this.xrTableCell533.StylePriority.UseTextAlignment = false;
            this.xrTableCell533.Text = "tw";
            this.xrTableCell533.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell533.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_WebDepthPerThickP2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThickP2)).Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThickP2.Name = "xrCC_CSPL_WebDepthPerThickP2";
            this.xrCC_CSPL_WebDepthPerThickP2.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_WebDepthPerThickP2.Text = "---";
            this.xrCC_CSPL_WebDepthPerThickP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_WebDepthPerThickP2.Weight = 1.4827745692315182D;
            // 
            // xrTableRow145
            // 
            this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell553,
            this.xrCC_CSPL_WebDepthPerThick1P1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow145)).Dpi = 100F;
            this.xrTableRow145.Name = "xrTableRow145";
            this.xrTableRow145.Weight = 1;
            // 
            // xrTableCell553
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell553)).Dpi = 100F;
            this.xrTableCell553.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell553.Name = "xrTableCell553";
            this.xrTableCell553.StylePriority.UseFont = false;
            this.xrTableCell553.StylePriority.UseTextAlignment = false;
            this.xrTableCell553.Text = "D";
            this.xrTableCell553.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell553.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_WebDepthPerThick1P1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1P1)).Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThick1P1.Name = "xrCC_CSPL_WebDepthPerThick1P1";
            this.xrCC_CSPL_WebDepthPerThick1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_WebDepthPerThick1P1.Text = "---";
            this.xrCC_CSPL_WebDepthPerThick1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_WebDepthPerThick1P1.Weight = 1.4827745692315182D;
            // 
            // xrTableRow146
            // 
            this.xrTableRow146.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell555,
            this.xrCC_CSPL_WebDepthPerThick1P2});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow146)).Dpi = 100F;
            this.xrTableRow146.Name = "xrTableRow146";
            this.xrTableRow146.Weight = 1;
            // 
            // xrTableCell555
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell555)).Dpi = 100F;
            this.xrTableCell555.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell555.Name = "xrTableCell555";
            this.xrTableCell555.StylePriority.UseFont = false;
            this.xrTableCell555.StylePriority.UseTextAlignment = false;
            this.xrTableCell555.Text = "tw";
            this.xrTableCell555.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell555.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_WebDepthPerThick1P2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_WebDepthPerThick1P2)).Dpi = 100F;
            this.xrCC_CSPL_WebDepthPerThick1P2.Name = "xrCC_CSPL_WebDepthPerThick1P2";
            this.xrCC_CSPL_WebDepthPerThick1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_WebDepthPerThick1P2.Text = "---";
            this.xrCC_CSPL_WebDepthPerThick1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_WebDepthPerThick1P2.Weight = 1.4827745692315182D;
            // 
            // xrTableRow147
            // 
            this.xrTableRow147.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell557,
            this.xrCC_CSPL_FlangeProp1CP1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow147)).Dpi = 100F;
            this.xrTableRow147.Name = "xrTableRow147";
            this.xrTableRow147.Weight = 1;
            // 
            // xrTableCell557
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell557)).Dpi = 100F;
            this.xrTableCell557.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell557.Name = "xrTableCell557";
            this.xrTableCell557.StylePriority.UseFont = false;
            this.xrTableCell557.StylePriority.UseTextAlignment = false;
            this.xrTableCell557.Text = "bf";
            this.xrTableCell557.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell557.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_FlangeProp1CP1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1CP1)).Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1CP1.Name = "xrCC_CSPL_FlangeProp1CP1";
            this.xrCC_CSPL_FlangeProp1CP1.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_FlangeProp1CP1.Text = "---";
            this.xrCC_CSPL_FlangeProp1CP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_FlangeProp1CP1.Weight = 1.4827745692315182D;
            // 
            // xrTableRow148
            // 
            this.xrTableRow148.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell559,
            this.xrCC_CSPL_FlangeProp1CP2});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow148)).Dpi = 100F;
            this.xrTableRow148.Name = "xrTableRow148";
            this.xrTableRow148.Weight = 1;
            // 
            // xrTableCell559
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell559)).Dpi = 100F;
            this.xrTableCell559.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell559.Name = "xrTableCell559";
            this.xrTableCell559.StylePriority.UseFont = false;
            this.xrTableCell559.StylePriority.UseTextAlignment = false;
            this.xrTableCell559.Text = "tf";
            this.xrTableCell559.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell559.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_FlangeProp1CP2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp1CP2)).Dpi = 100F;
            this.xrCC_CSPL_FlangeProp1CP2.Name = "xrCC_CSPL_FlangeProp1CP2";
            this.xrCC_CSPL_FlangeProp1CP2.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_FlangeProp1CP2.Text = "---";
            this.xrCC_CSPL_FlangeProp1CP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_FlangeProp1CP2.Weight = 1.4827745692315182D;
            // 
            // xrTableRow149
            // 
            this.xrTableRow149.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell561,
            this.xrCC_CSPL_FlangeProp2CP1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow149)).Dpi = 100F;
            this.xrTableRow149.Name = "xrTableRow149";
            this.xrTableRow149.Weight = 1;
            // 
            // xrTableCell561
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell561)).Dpi = 100F;
            this.xrTableCell561.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell561.Name = "xrTableCell561";
            this.xrTableCell561.StylePriority.UseFont = false;
            this.xrTableCell561.StylePriority.UseTextAlignment = false;
            this.xrTableCell561.Text = "bf";
            this.xrTableCell561.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell561.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_FlangeProp2CP1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2CP1)).Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2CP1.Name = "xrCC_CSPL_FlangeProp2CP1";
            this.xrCC_CSPL_FlangeProp2CP1.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_FlangeProp2CP1.Text = "---";
            this.xrCC_CSPL_FlangeProp2CP1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_FlangeProp2CP1.Weight = 1.4827745692315182D;
            // 
            // xrTableRow150
            // 
            this.xrTableRow150.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell563,
            this.xrCC_CSPL_FlangeProp2CP2});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow150)).Dpi = 100F;
            this.xrTableRow150.Name = "xrTableRow150";
            this.xrTableRow150.Weight = 1;
            // 
            // xrTableCell563
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell563)).Dpi = 100F;
            this.xrTableCell563.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell563.Name = "xrTableCell563";
            this.xrTableCell563.StylePriority.UseFont = false;
            this.xrTableCell563.StylePriority.UseTextAlignment = false;
            this.xrTableCell563.Text = "D";
            this.xrTableCell563.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell563.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_FlangeProp2CP2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp2CP2)).Dpi = 100F;
            this.xrCC_CSPL_FlangeProp2CP2.Name = "xrCC_CSPL_FlangeProp2CP2";
            this.xrCC_CSPL_FlangeProp2CP2.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_FlangeProp2CP2.Text = "---";
            this.xrCC_CSPL_FlangeProp2CP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_FlangeProp2CP2.Weight = 1.4827745692315182D;
            // 
            // xrTableRow151
            // 
            this.xrTableRow151.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell565,
            this.xrCC_CSPL_FlangeProp3CP1});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow151)).Dpi = 100F;
            this.xrTableRow151.Name = "xrTableRow151";
            this.xrTableRow151.Weight = 1;
            // 
            // xrTableCell565
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell565)).Dpi = 100F;
            this.xrTableCell565.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell565.Name = "xrTableCell565";
            this.xrTableCell565.StylePriority.UseFont = false;
            this.xrTableCell565.StylePriority.UseTextAlignment = false;
            this.xrTableCell565.Text = "tf";
            this.xrTableCell565.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell565.Weight = 1.5172254307684818D;
            // 
            // xrCC_CSPL_FlangeProp3CP1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3CP1)).Dpi = 100F;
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow152)).Dpi = 100F;
            this.xrTableRow152.Name = "xrTableRow152";
            this.xrTableRow152.Weight = 1;
            // 
            // xrTableCell567
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell567)).Dpi = 100F;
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_CSPL_FlangeProp3CP2)).Dpi = 100F;
            this.xrCC_CSPL_FlangeProp3CP2.Name = "xrCC_CSPL_FlangeProp3CP2";
            this.xrCC_CSPL_FlangeProp3CP2.StylePriority.UseTextAlignment = false;
            this.xrCC_CSPL_FlangeProp3CP2.Text = "---";
            this.xrCC_CSPL_FlangeProp3CP2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_CSPL_FlangeProp3CP2.Weight = 1.4827745692315182D;
            // 
            // xrTable16
            // 
            this.xrTable16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable16)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable16)).LocationFloat = new DevExpress.Utils.PointFloat(38F, 0F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow131,
            this.xrTableRow132});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable16)).SizeF = new System.Drawing.SizeF(612.0523F, 50F);
            this.xrTable16.StylePriority.UseBackColor = false;
            // 
            // xrTableRow131
            // 
            this.xrTableRow131.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell524,
            this.xrTableCell1340});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow131)).Dpi = 100F;
            this.xrTableRow131.Name = "xrTableRow131";
            this.xrTableRow131.Weight = 1;
            // 
            // xrTableCell524
            // 
            this.xrTableCell524.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell524.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell524)).Dpi = 100F;
            this.xrTableCell524.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold
                        | System.Drawing.FontStyle.Underline))));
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1340)).Dpi = 100F;
            this.xrTableCell1340.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1340.Name = "xrTableCell1340";
            this.xrTableCell1340.StylePriority.UseBackColor = false;
            this.xrTableCell1340.StylePriority.UseBorders = false;
            this.xrTableCell1340.StylePriority.UseFont = false;
            this.xrTableCell1340.StylePriority.UseTextAlignment = false;
            this.xrTableCell1340.Text = "Flexure ---";
            this.xrTableCell1340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1340.Weight = 0.72568457991805825D;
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow132)).Dpi = 100F;
            this.xrTableRow132.Name = "xrTableRow132";
            this.xrTableRow132.Weight = 1;
            // 
            // xrTableCell527
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell527)).Dpi = 100F;
            this.xrTableCell527.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell527.Name = "xrTableCell527";
            this.xrTableCell527.StylePriority.UseFont = false;
            this.xrTableCell527.StylePriority.UseTextAlignment = false;
            this.xrTableCell527.Text = "Article";
            this.xrTableCell527.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell527.Weight = 0.66170812530882699D;
            // 
            // xrTableCell528
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell528)).Dpi = 100F;
            this.xrTableCell528.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell528.Name = "xrTableCell528";
            this.xrTableCell528.StylePriority.UseFont = false;
            this.xrTableCell528.StylePriority.UseTextAlignment = false;
            this.xrTableCell528.Text = "Equation";
            this.xrTableCell528.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell528.Weight = 0.87247442501469638D;
            // 
            // xrTableCell525
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell525)).Dpi = 100F;
            this.xrTableCell525.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell525.Name = "xrTableCell525";
            this.xrTableCell525.StylePriority.UseFont = false;
            this.xrTableCell525.StylePriority.UseTextAlignment = false;
            this.xrTableCell525.Text = "Parameter";
            this.xrTableCell525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell525.Weight = 0.37251716841022488D;
            // 
            // xrTableCell526
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell526)).Dpi = 100F;
            this.xrTableCell526.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell526.Name = "xrTableCell526";
            this.xrTableCell526.StylePriority.UseFont = false;
            this.xrTableCell526.StylePriority.UseTextAlignment = false;
            this.xrTableCell526.Text = "Value";
            this.xrTableCell526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell526.Weight = 0.36358739497390523D;
            // 
            // xrTableCell530
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell530)).Dpi = 100F;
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell529)).Dpi = 100F;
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
            ((DevExpress.XtraReports.UI.XRControl)(this.FactoredForcesReport)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.Band)(this.FactoredForcesReport)).Expanded = false;
            this.FactoredForcesReport.Level = 4;
            ((DevExpress.XtraReports.UI.XRControl)(this.FactoredForcesReport)).Name = "FactoredForcesReport";
            this.FactoredForcesReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.FactoredForcesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FactoredForcesReport_BeforePrint);
            // 
            // Detail6
            // 
            this.Detail6.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail6)).Dpi = 100F;
            this.Detail6.HeightF = 200F;
            this.Detail6.Name = "Detail6";
            this.Detail6.StylePriority.UseBorders = false;
            this.Detail6.StylePriority.UseTextAlignment = false;
            this.Detail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable1)).SizeF = new System.Drawing.SizeF(686.9998F, 200F);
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow1)).Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1)).Dpi = 100F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.Text = "DC1";
            this.xrTableCell1.Weight = 0.25560283577623792D;
            // 
            // xrCC_FF_CombNameDC1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombNameDC1)).Dpi = 100F;
            this.xrCC_FF_CombNameDC1.Name = "xrCC_FF_CombNameDC1";
            this.xrCC_FF_CombNameDC1.Text = " ";
            this.xrCC_FF_CombNameDC1.Weight = 0.40757855526570297D;
            // 
            // xrCC_FF_CombTypeDC1
            // 
            this.xrCC_FF_CombTypeDC1.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombTypeDC1)).Dpi = 100F;
            this.xrCC_FF_CombTypeDC1.Name = "xrCC_FF_CombTypeDC1";
            this.xrCC_FF_CombTypeDC1.Text = " ";
            this.xrCC_FF_CombTypeDC1.Weight = 0.40757846376543727D;
            this.xrCC_FF_CombTypeDC1.WordWrap = false;
            // 
            // xrCC_FF_CombFactorDC1
            // 
            this.xrCC_FF_CombFactorDC1.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombFactorDC1)).Dpi = 100F;
            this.xrCC_FF_CombFactorDC1.Name = "xrCC_FF_CombFactorDC1";
            this.xrCC_FF_CombFactorDC1.Text = " ";
            this.xrCC_FF_CombFactorDC1.Weight = 0.24080463503746485D;
            this.xrCC_FF_CombFactorDC1.WordWrap = false;
            // 
            // xrCC_FF_MxDC1
            // 
            this.xrCC_FF_MxDC1.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_MxDC1)).Dpi = 100F;
            this.xrCC_FF_MxDC1.Name = "xrCC_FF_MxDC1";
            this.xrCC_FF_MxDC1.Text = " ";
            this.xrCC_FF_MxDC1.Weight = 0.28165946761134286D;
            this.xrCC_FF_MxDC1.WordWrap = false;
            // 
            // xrCC_FF_MyDC1
            // 
            this.xrCC_FF_MyDC1.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_MyDC1)).Dpi = 100F;
            this.xrCC_FF_MyDC1.Name = "xrCC_FF_MyDC1";
            this.xrCC_FF_MyDC1.Text = " ";
            this.xrCC_FF_MyDC1.Weight = 0.28165946690556914D;
            this.xrCC_FF_MyDC1.WordWrap = false;
            // 
            // xrCC_FF_MzDC1
            // 
            this.xrCC_FF_MzDC1.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_MzDC1)).Dpi = 100F;
            this.xrCC_FF_MzDC1.Name = "xrCC_FF_MzDC1";
            this.xrCC_FF_MzDC1.Text = " ";
            this.xrCC_FF_MzDC1.Weight = 0.28165945886237004D;
            this.xrCC_FF_MzDC1.WordWrap = false;
            // 
            // xrCC_FF_FxDC1
            // 
            this.xrCC_FF_FxDC1.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_FxDC1)).Dpi = 100F;
            this.xrCC_FF_FxDC1.Name = "xrCC_FF_FxDC1";
            this.xrCC_FF_FxDC1.Text = " ";
            this.xrCC_FF_FxDC1.Weight = 0.2816594709996603D;
            this.xrCC_FF_FxDC1.WordWrap = false;
            // 
            // xrCC_FF_FyDC1
            // 
            this.xrCC_FF_FyDC1.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_FyDC1)).Dpi = 100F;
            this.xrCC_FF_FyDC1.Name = "xrCC_FF_FyDC1";
            this.xrCC_FF_FyDC1.Text = " ";
            this.xrCC_FF_FyDC1.Weight = 0.28165946373076595D;
            this.xrCC_FF_FyDC1.WordWrap = false;
            // 
            // xrCC_FF_FzDC1
            // 
            this.xrCC_FF_FzDC1.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_FzDC1)).Dpi = 100F;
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow2)).Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell11)).Dpi = 100F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseBackColor = false;
            this.xrTableCell11.Text = "DC2";
            this.xrTableCell11.Weight = 0.25560283577623792D;
            // 
            // xrCC_FF_CombNameDC2
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombNameDC2)).Dpi = 100F;
            this.xrCC_FF_CombNameDC2.Name = "xrCC_FF_CombNameDC2";
            this.xrCC_FF_CombNameDC2.Text = " ";
            this.xrCC_FF_CombNameDC2.Weight = 0.40757855526570297D;
            // 
            // xrCC_FF_CombTypeDC2
            // 
            this.xrCC_FF_CombTypeDC2.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombTypeDC2)).Dpi = 100F;
            this.xrCC_FF_CombTypeDC2.Name = "xrCC_FF_CombTypeDC2";
            this.xrCC_FF_CombTypeDC2.Text = " ";
            this.xrCC_FF_CombTypeDC2.Weight = 0.40757846376543727D;
            this.xrCC_FF_CombTypeDC2.WordWrap = false;
            // 
            // xrCC_FF_CombFactorDC2
            // 
            this.xrCC_FF_CombFactorDC2.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombFactorDC2)).Dpi = 100F;
            this.xrCC_FF_CombFactorDC2.Name = "xrCC_FF_CombFactorDC2";
            this.xrCC_FF_CombFactorDC2.Text = " ";
            this.xrCC_FF_CombFactorDC2.Weight = 0.24080463503746485D;
            this.xrCC_FF_CombFactorDC2.WordWrap = false;
            // 
            // xrCC_FF_MxDC2
            // 
            this.xrCC_FF_MxDC2.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_MxDC2)).Dpi = 100F;
            this.xrCC_FF_MxDC2.Name = "xrCC_FF_MxDC2";
            this.xrCC_FF_MxDC2.Text = " ";
            this.xrCC_FF_MxDC2.Weight = 0.28165946761134286D;
            this.xrCC_FF_MxDC2.WordWrap = false;
            // 
            // xrCC_FF_MyDC2
            // 
            this.xrCC_FF_MyDC2.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_MyDC2)).Dpi = 100F;
            this.xrCC_FF_MyDC2.Name = "xrCC_FF_MyDC2";
            this.xrCC_FF_MyDC2.Text = " ";
            this.xrCC_FF_MyDC2.Weight = 0.28165946690556914D;
            this.xrCC_FF_MyDC2.WordWrap = false;
            // 
            // xrCC_FF_MzDC2
            // 
            this.xrCC_FF_MzDC2.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_MzDC2)).Dpi = 100F;
            this.xrCC_FF_MzDC2.Name = "xrCC_FF_MzDC2";
            this.xrCC_FF_MzDC2.Text = " ";
            this.xrCC_FF_MzDC2.Weight = 0.28165945886237004D;
            this.xrCC_FF_MzDC2.WordWrap = false;
            // 
            // xrCC_FF_FxDC2
            // 
            this.xrCC_FF_FxDC2.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_FxDC2)).Dpi = 100F;
            this.xrCC_FF_FxDC2.Name = "xrCC_FF_FxDC2";
            this.xrCC_FF_FxDC2.Text = " ";
            this.xrCC_FF_FxDC2.Weight = 0.2816594709996603D;
            this.xrCC_FF_FxDC2.WordWrap = false;
            // 
            // xrCC_FF_FyDC2
            // 
            this.xrCC_FF_FyDC2.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_FyDC2)).Dpi = 100F;
            this.xrCC_FF_FyDC2.Name = "xrCC_FF_FyDC2";
            this.xrCC_FF_FyDC2.Text = " ";
            this.xrCC_FF_FyDC2.Weight = 0.28165946373076595D;
            this.xrCC_FF_FyDC2.WordWrap = false;
            // 
            // xrCC_FF_FzDC2
            // 
            this.xrCC_FF_FzDC2.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_FzDC2)).Dpi = 100F;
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow3)).Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell21)).Dpi = 100F;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBackColor = false;
            this.xrTableCell21.Text = "DW";
            this.xrTableCell21.Weight = 0.25560283577623792D;
            // 
            // xrCC_FF_CombNameDW
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombNameDW)).Dpi = 100F;
            this.xrCC_FF_CombNameDW.Name = "xrCC_FF_CombNameDW";
            this.xrCC_FF_CombNameDW.Text = " ";
            this.xrCC_FF_CombNameDW.Weight = 0.40757855526570297D;
            // 
            // xrCC_FF_CombTypeDW
            // 
            this.xrCC_FF_CombTypeDW.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombTypeDW)).Dpi = 100F;
            this.xrCC_FF_CombTypeDW.Name = "xrCC_FF_CombTypeDW";
            this.xrCC_FF_CombTypeDW.Text = " ";
            this.xrCC_FF_CombTypeDW.Weight = 0.40757846376543727D;
            this.xrCC_FF_CombTypeDW.WordWrap = false;
            // 
            // xrCC_FF_CombFactorDW
            // 
            this.xrCC_FF_CombFactorDW.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombFactorDW)).Dpi = 100F;
            this.xrCC_FF_CombFactorDW.Name = "xrCC_FF_CombFactorDW";
            this.xrCC_FF_CombFactorDW.Text = " ";
            this.xrCC_FF_CombFactorDW.Weight = 0.24080463503746485D;
            this.xrCC_FF_CombFactorDW.WordWrap = false;
            // 
            // xrCC_FF_MxDW
            // 
            this.xrCC_FF_MxDW.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_MxDW)).Dpi = 100F;
            this.xrCC_FF_MxDW.Name = "xrCC_FF_MxDW";
            this.xrCC_FF_MxDW.Text = " ";
            this.xrCC_FF_MxDW.Weight = 0.28165946761134286D;
            this.xrCC_FF_MxDW.WordWrap = false;
            // 
            // xrCC_FF_MyDW
            // 
            this.xrCC_FF_MyDW.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_MyDW)).Dpi = 100F;
            this.xrCC_FF_MyDW.Name = "xrCC_FF_MyDW";
            this.xrCC_FF_MyDW.Text = " ";
            this.xrCC_FF_MyDW.Weight = 0.28165946690556914D;
            this.xrCC_FF_MyDW.WordWrap = false;
            // 
            // xrCC_FF_MzDW
            // 
            this.xrCC_FF_MzDW.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_MzDW)).Dpi = 100F;
            this.xrCC_FF_MzDW.Name = "xrCC_FF_MzDW";
            this.xrCC_FF_MzDW.Text = " ";
            this.xrCC_FF_MzDW.Weight = 0.28165945886237004D;
            this.xrCC_FF_MzDW.WordWrap = false;
            // 
            // xrCC_FF_FxDW
            // 
            this.xrCC_FF_FxDW.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_FxDW)).Dpi = 100F;
            this.xrCC_FF_FxDW.Name = "xrCC_FF_FxDW";
            this.xrCC_FF_FxDW.Text = " ";
            this.xrCC_FF_FxDW.Weight = 0.2816594709996603D;
            this.xrCC_FF_FxDW.WordWrap = false;
            // 
            // xrCC_FF_FyDW
            // 
            this.xrCC_FF_FyDW.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_FyDW)).Dpi = 100F;
            this.xrCC_FF_FyDW.Name = "xrCC_FF_FyDW";
            this.xrCC_FF_FyDW.Text = " ";
            this.xrCC_FF_FyDW.Weight = 0.28165946373076595D;
            this.xrCC_FF_FyDW.WordWrap = false;
            // 
            // xrCC_FF_FzDW
            // 
            this.xrCC_FF_FzDW.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_FzDW)).Dpi = 100F;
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
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow752)).Dpi = 100F;
            this.xrTableRow752.Name = "xrTableRow752";
            this.xrTableRow752.Weight = 1;
            // 
            // xrTableCell1293
            // 
            this.xrTableCell1293.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1293)).Dpi = 100F;
            this.xrTableCell1293.Name = "xrTableCell1293";
            this.xrTableCell1293.StylePriority.UseBackColor = false;
            this.xrTableCell1293.Text = "TEMP";
            this.xrTableCell1293.Weight = 0.25560283577623792D;
            // 
            // xrCC_FF_CombNameTMP
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombNameTMP)).Dpi = 100F;
            this.xrCC_FF_CombNameTMP.Name = "xrCC_FF_CombNameTMP";
            this.xrCC_FF_CombNameTMP.Weight = 0.40757855526570297D;
            // 
            // xrCC_FF_CombTypeTMP
            // 
            this.xrCC_FF_CombTypeTMP.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombTypeTMP)).Dpi = 100F;
            this.xrCC_FF_CombTypeTMP.Name = "xrCC_FF_CombTypeTMP";
            this.xrCC_FF_CombTypeTMP.Weight = 0.40757846376543727D;
            this.xrCC_FF_CombTypeTMP.WordWrap = false;
            // 
            // xrCC_FF_CombFactorTMP
            // 
            this.xrCC_FF_CombFactorTMP.CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_FF_CombFactorTMP)).Dpi = 100F;
            this.xrCC_FF_CombFactorTMP.Name = "xrCC_FF_CombFactorTMP";
            this.xrCC_FF_CombFactorTMP.Weight = 0.24080463503746485D;
            this.xrCC_FF_CombFactorTMP.WordWrap = false;
            // 
            // xrCC_FF_MxTMP
            // 
            this.xrCC_FF_MxTMP.CanGrow = false;
        }
    }
}
