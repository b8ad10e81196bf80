/*
 * Lays out flexure check tables whose "---" value cells are filled by BeforePrint handlers.
 */
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    /// <summary>
    /// Report for a selected checks after code checking.
    /// </summary>
    public partial class CodeCheckerTubReports : XtraReport
    {
        private void InitializeComponentPart25()
        {
            this.xrCC_StLS_610622_2Image.Name = "xrCC_StLS_610622_2Image";
            this.xrCC_StLS_610622_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622_2Image.Weight = 1.585607941208031;
            // 
            // xrTable37
            // 
            this.xrTable37.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable37.Dpi = 100F;
            this.xrTable37.LocationFloat = new DevExpress.Utils.PointFloat(0F, 99.99997F);
            this.xrTable37.Name = "xrTable37";
            this.xrTable37.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow85,
            this.xrTableRow86,
            this.xrTableRow538});
            this.xrTable37.SizeF = new System.Drawing.SizeF(403F, 150F);
            this.xrTable37.StylePriority.UseBorders = false;
            this.xrTable37.StylePriority.UseTextAlignment = false;
            this.xrTable37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow85
            // 
            this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell250,
            this.xrTableCell251,
            this.xrCC_StLS_610622Image});
            this.xrTableRow85.Dpi = 100F;
            this.xrTableRow85.Name = "xrTableRow85";
            this.xrTableRow85.Weight = 1D;
            // 
            // xrTableCell250
            // 
            this.xrTableCell250.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell250.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell250.Dpi = 100F;
            this.xrTableCell250.Name = "xrTableCell250";
            this.xrTableCell250.StylePriority.UseBackColor = false;
            this.xrTableCell250.StylePriority.UseBorders = false;
            this.xrTableCell250.Weight = 0.8188585687882514D;
            // 
            // xrTableCell251
            // 
            this.xrTableCell251.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell251.Dpi = 100F;
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.StylePriority.UseBorders = false;
            this.xrTableCell251.Text = "6.11.6.2.2";
            this.xrTableCell251.Weight = 0.5955335042349578D;
            // 
            // xrCC_StLS_610622Image
            // 
            this.xrCC_StLS_610622Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610622Image.Dpi = 100F;
            this.xrCC_StLS_610622Image.Name = "xrCC_StLS_610622Image";
            this.xrCC_StLS_610622Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622Image.Weight = 1.5856079269767904D;
            // 
            // xrTableRow86
            // 
            this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell252,
            this.xrTableCell253,
            this.xrCC_StLS_6102111Image});
            this.xrTableRow86.Dpi = 100F;
            this.xrTableRow86.Name = "xrTableRow86";
            this.xrTableRow86.Weight = 1D;
            // 
            // xrTableCell252
            // 
            this.xrTableCell252.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell252.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell252.Dpi = 100F;
            this.xrTableCell252.Name = "xrTableCell252";
            this.xrTableCell252.StylePriority.UseBackColor = false;
            this.xrTableCell252.StylePriority.UseBorders = false;
            this.xrTableCell252.Weight = 0.8188585687882514D;
            // 
            // xrTableCell253
            // 
            this.xrTableCell253.Dpi = 100F;
            this.xrTableCell253.Name = "xrTableCell253";
            this.xrTableCell253.Text = "6.11.2.1.2-1";
            this.xrTableCell253.Weight = 0.5955335042349579D;
            // 
            // xrCC_StLS_6102111Image
            // 
            this.xrCC_StLS_6102111Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6102111Image.Dpi = 100F;
            this.xrCC_StLS_6102111Image.Name = "xrCC_StLS_6102111Image";
            this.xrCC_StLS_6102111Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6102111Image.Weight = 1.5856079269767902D;
            // 
            // xrTableRow538
            // 
            this.xrTableRow538.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell470,
            this.xrTableCell554,
            this.xrCC_StLS_6112131Image});
            this.xrTableRow538.Dpi = 100F;
            this.xrTableRow538.Name = "xrTableRow538";
            this.xrTableRow538.Weight = 1D;
            // 
            // xrTableCell470
            // 
            this.xrTableCell470.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell470.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell470.Dpi = 100F;
            this.xrTableCell470.Name = "xrTableCell470";
            this.xrTableCell470.StylePriority.UseBackColor = false;
            this.xrTableCell470.StylePriority.UseBorders = false;
            this.xrTableCell470.Weight = 0.8188585687882514D;
            // 
            // xrTableCell554
            // 
            this.xrTableCell554.Dpi = 100F;
            this.xrTableCell554.Name = "xrTableCell554";
            this.xrTableCell554.Text = "6.11.2.1.3-1";
            this.xrTableCell554.Weight = 0.5955335042349579D;
            // 
            // xrCC_StLS_6112131Image
            // 
            this.xrCC_StLS_6112131Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6112131Image.Dpi = 100F;
            this.xrCC_StLS_6112131Image.Name = "xrCC_StLS_6112131Image";
            this.xrCC_StLS_6112131Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6112131Image.Weight = 1.5856079269767902D;
            // 
            // xrTable36
            // 
            this.xrTable36.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable36.Dpi = 100F;
            this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(541F, 100F);
            this.xrTable36.Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow80,
            this.xrTableRow81,
            this.xrTableRow577});
            this.xrTable36.SizeF = new System.Drawing.SizeF(146F, 150F);
            this.xrTable36.StylePriority.UseBorders = false;
            this.xrTable36.StylePriority.UseTextAlignment = false;
            this.xrTable36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow80
            // 
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_610622PR,
            this.xrCC_StLS_610622R});
            this.xrTableRow80.Dpi = 100F;
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 1D;
            // 
            // xrCC_StLS_610622PR
            // 
            this.xrCC_StLS_610622PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610622PR.Dpi = 100F;
            this.xrCC_StLS_610622PR.Name = "xrCC_StLS_610622PR";
            this.xrCC_StLS_610622PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622PR.Text = "---";
            this.xrCC_StLS_610622PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_610622PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_610622R
            // 
            this.xrCC_StLS_610622R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610622R.CanGrow = false;
            this.xrCC_StLS_610622R.Dpi = 100F;
            this.xrCC_StLS_610622R.Name = "xrCC_StLS_610622R";
            this.xrCC_StLS_610622R.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622R.Text = "---";
            this.xrCC_StLS_610622R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_610622R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
            // 
            // xrTableRow81
            // 
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6102111PR,
            this.xrCC_StLS_6102111R});
            this.xrTableRow81.Dpi = 100F;
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1D;
            // 
            // xrCC_StLS_6102111PR
            // 
            this.xrCC_StLS_6102111PR.Dpi = 100F;
            this.xrCC_StLS_6102111PR.Name = "xrCC_StLS_6102111PR";
            this.xrCC_StLS_6102111PR.Text = "---";
            this.xrCC_StLS_6102111PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6102111PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6102111R
            // 
            this.xrCC_StLS_6102111R.CanGrow = false;
            this.xrCC_StLS_6102111R.Dpi = 100F;
            this.xrCC_StLS_6102111R.Name = "xrCC_StLS_6102111R";
            this.xrCC_StLS_6102111R.Text = "---";
            this.xrCC_StLS_6102111R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6102111R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
            // 
            // xrTableRow577
            // 
            this.xrTableRow577.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6112131PR,
            this.xrCC_StLS_6112131R});
            this.xrTableRow577.Dpi = 100F;
            this.xrTableRow577.Name = "xrTableRow577";
            this.xrTableRow577.Weight = 1D;
            // 
            // xrCC_StLS_6112131PR
            // 
            this.xrCC_StLS_6112131PR.Dpi = 100F;
            this.xrCC_StLS_6112131PR.Name = "xrCC_StLS_6112131PR";
            this.xrCC_StLS_6112131PR.Text = "---";
            this.xrCC_StLS_6112131PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6112131PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6112131R
            // 
            this.xrCC_StLS_6112131R.Dpi = 100F;
            this.xrCC_StLS_6112131R.Name = "xrCC_StLS_6112131R";
            this.xrCC_StLS_6112131R.Text = "---";
            this.xrCC_StLS_6112131R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6112131R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
            // 
            // xrTable35
            // 
            this.xrTable35.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable35.Dpi = 100F;
            this.xrTable35.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable35.Name = "xrTable35";
            this.xrTable35.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow71,
            this.xrTableRow72});
            this.xrTable35.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable35.StylePriority.UseBorders = false;
            this.xrTable35.StylePriority.UseTextAlignment = false;
            this.xrTable35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell219,
            this.xrCC_StLS_610622_1R});
            this.xrTableRow71.Dpi = 100F;
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1D;
            // 
            // xrTableCell219
            // 
            this.xrTableCell219.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell219.Dpi = 100F;
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.StylePriority.UseBorders = false;
            this.xrTableCell219.Weight = 1.6474888145665423D;
            // 
            // xrCC_StLS_610622_1R
            // 
            this.xrCC_StLS_610622_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610622_1R.CanGrow = false;
            this.xrCC_StLS_610622_1R.Dpi = 100F;
            this.xrCC_StLS_610622_1R.Name = "xrCC_StLS_610622_1R";
            this.xrCC_StLS_610622_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622_1R.Text = "---";
            this.xrCC_StLS_610622_1R.Weight = 1.3591783340711046D;
            this.xrCC_StLS_610622_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610622_1R_BeforePrint);
            // 
            // xrTableRow72
            // 
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell221,
            this.xrCC_StLS_610622_2R});
            this.xrTableRow72.Dpi = 100F;
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1D;
            // 
            // xrTableCell221
            // 
            this.xrTableCell221.Dpi = 100F;
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.Weight = 1.6474888647130776D;
            // 
            // xrCC_StLS_610622_2R
            // 
            this.xrCC_StLS_610622_2R.CanGrow = false;
            this.xrCC_StLS_610622_2R.Dpi = 100F;
            this.xrCC_StLS_610622_2R.Name = "xrCC_StLS_610622_2R";
            this.xrCC_StLS_610622_2R.Text = "---";
            this.xrCC_StLS_610622_2R.Weight = 1.3591782839245692D;
            this.xrCC_StLS_610622_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610622_2R_BeforePrint);
            // 
            // xrTable34
            // 
            this.xrTable34.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable34.Dpi = 100F;
            this.xrTable34.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable34.Name = "xrTable34";
            this.xrTable34.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow68,
            this.xrTableRow69,
            this.xrTableRow70,
            this.xrTableRow73,
            this.xrTableRow74,
            this.xrTableRow75,
            this.xrTableRow564,
            this.xrTableRow565,
            this.xrTableRow88,
            this.xrTableRow78,
            this.xrTableRow79});
            this.xrTable34.SizeF = new System.Drawing.SizeF(138F, 275F);
            this.xrTable34.StylePriority.UseBorders = false;
            // 
            // xrTableRow68
            // 
            this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell212,
            this.xrTableCell214});
            this.xrTableRow68.Dpi = 100F;
            this.xrTableRow68.Name = "xrTableRow68";
            this.xrTableRow68.Weight = 1D;
            // 
            // xrTableCell212
            // 
            this.xrTableCell212.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell212.Dpi = 100F;
            this.xrTableCell212.Name = "xrTableCell212";
            this.xrTableCell212.StylePriority.UseBorders = false;
            this.xrTableCell212.StylePriority.UseTextAlignment = false;
            this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell212.Weight = 1.5217391539873935D;
            // 
            // xrTableCell214
            // 
            this.xrTableCell214.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell214.CanGrow = false;
            this.xrTableCell214.Dpi = 100F;
            this.xrTableCell214.Name = "xrTableCell214";
            this.xrTableCell214.StylePriority.UseBorders = false;
            this.xrTableCell214.StylePriority.UseTextAlignment = false;
            this.xrTableCell214.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell214.Weight = 1.4782608460126065D;
            // 
            // xrTableRow69
            // 
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell215,
            this.xrTableCell216});
            this.xrTableRow69.Dpi = 100F;
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 1D;
            // 
            // xrTableCell215
            // 
            this.xrTableCell215.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell215.Dpi = 100F;
            this.xrTableCell215.Name = "xrTableCell215";
            this.xrTableCell215.StylePriority.UseBorders = false;
            this.xrTableCell215.StylePriority.UseTextAlignment = false;
            this.xrTableCell215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell215.Weight = 1.5217391539873935D;
            // 
            // xrTableCell216
            // 
            this.xrTableCell216.CanGrow = false;
            this.xrTableCell216.Dpi = 100F;
            this.xrTableCell216.Name = "xrTableCell216";
            this.xrTableCell216.StylePriority.UseTextAlignment = false;
            this.xrTableCell216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell216.Weight = 1.4782608460126065D;
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell217,
            this.xrCC_StLS_610622P1});
            this.xrTableRow70.Dpi = 100F;
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 1D;
            // 
            // xrTableCell217
            // 
            this.xrTableCell217.Dpi = 100F;
            this.xrTableCell217.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell217.Name = "xrTableCell217";
            this.xrTableCell217.StylePriority.UseFont = false;
            this.xrTableCell217.StylePriority.UseTextAlignment = false;
            this.xrTableCell217.Text = "Fyt";
            this.xrTableCell217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell217.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_610622P1
            // 
            this.xrCC_StLS_610622P1.CanGrow = false;
            this.xrCC_StLS_610622P1.Dpi = 100F;
            this.xrCC_StLS_610622P1.Name = "xrCC_StLS_610622P1";
            this.xrCC_StLS_610622P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610622P1.Text = "---";
            this.xrCC_StLS_610622P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610622P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow73
            // 
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell223,
            this.xrCC_StLS_610622P2});
            this.xrTableRow73.Dpi = 100F;
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1D;
            // 
            // xrTableCell223
            // 
            this.xrTableCell223.Dpi = 100F;
            this.xrTableCell223.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.StylePriority.UseFont = false;
            this.xrTableCell223.StylePriority.UseTextAlignment = false;
            this.xrTableCell223.Text = "Fyb";
            this.xrTableCell223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell223.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_610622P2
            // 
            this.xrCC_StLS_610622P2.CanGrow = false;
            this.xrCC_StLS_610622P2.Dpi = 100F;
            this.xrCC_StLS_610622P2.Name = "xrCC_StLS_610622P2";
            this.xrCC_StLS_610622P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610622P2.Text = "---";
            this.xrCC_StLS_610622P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610622P2.Weight = 1.4782608460126065D;
            // 
            // xrTableRow74
            // 
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell225,
            this.xrCC_StLS_6102111P1});
            this.xrTableRow74.Dpi = 100F;
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 1D;
            // 
            // xrTableCell225
            // 
            this.xrTableCell225.Dpi = 100F;
            this.xrTableCell225.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell225.Name = "xrTableCell225";
            this.xrTableCell225.StylePriority.UseFont = false;
            this.xrTableCell225.StylePriority.UseTextAlignment = false;
            this.xrTableCell225.Text = "D";
            this.xrTableCell225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell225.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6102111P1
            // 
            this.xrCC_StLS_6102111P1.CanGrow = false;
            this.xrCC_StLS_6102111P1.Dpi = 100F;
            this.xrCC_StLS_6102111P1.Name = "xrCC_StLS_6102111P1";
            this.xrCC_StLS_6102111P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6102111P1.Text = "---";
            this.xrCC_StLS_6102111P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6102111P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow75
            // 
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell227,
            this.xrCC_StLS_6102111P2});
            this.xrTableRow75.Dpi = 100F;
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 1D;
            // 
            // xrTableCell227
            // 
            this.xrTableCell227.Dpi = 100F;
            this.xrTableCell227.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell227.Name = "xrTableCell227";
            this.xrTableCell227.StylePriority.UseFont = false;
            this.xrTableCell227.StylePriority.UseTextAlignment = false;
            this.xrTableCell227.Text = "tw";
            this.xrTableCell227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell227.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6102111P2
            // 
            this.xrCC_StLS_6102111P2.CanGrow = false;
            this.xrCC_StLS_6102111P2.Dpi = 100F;
            this.xrCC_StLS_6102111P2.Name = "xrCC_StLS_6102111P2";
            this.xrCC_StLS_6102111P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6102111P2.Text = "---";
            this.xrCC_StLS_6102111P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6102111P2.Weight = 1.4782608460126065D;
            // 
            // xrTableRow564
            // 
            this.xrTableRow564.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell605,
            this.xrCC_StLS_6112131P1});
            this.xrTableRow564.Dpi = 100F;
            this.xrTableRow564.Name = "xrTableRow564";
            this.xrTableRow564.Weight = 1D;
            // 
            // xrTableCell605
            // 
            this.xrTableCell605.Dpi = 100F;
            this.xrTableCell605.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell605.Name = "xrTableCell605";
            this.xrTableCell605.StylePriority.UseFont = false;
            this.xrTableCell605.StylePriority.UseTextAlignment = false;
            this.xrTableCell605.Text = "D";
            this.xrTableCell605.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell605.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6112131P1
            // 
            this.xrCC_StLS_6112131P1.Dpi = 100F;
            this.xrCC_StLS_6112131P1.Name = "xrCC_StLS_6112131P1";
            this.xrCC_StLS_6112131P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6112131P1.Text = "---";
            this.xrCC_StLS_6112131P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6112131P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow565
            // 
            this.xrTableRow565.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell687,
            this.xrCC_StLS_6112131P2});
            this.xrTableRow565.Dpi = 100F;
            this.xrTableRow565.Name = "xrTableRow565";
            this.xrTableRow565.Weight = 1D;
            // 
            // xrTableCell687
            // 
            this.xrTableCell687.Dpi = 100F;
            this.xrTableCell687.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell687.Name = "xrTableCell687";
            this.xrTableCell687.StylePriority.UseFont = false;
            this.xrTableCell687.StylePriority.UseTextAlignment = false;
            this.xrTableCell687.Text = "tw";
            this.xrTableCell687.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell687.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6112131P2
            // 
            this.xrCC_StLS_6112131P2.Dpi = 100F;
            this.xrCC_StLS_6112131P2.Name = "xrCC_StLS_6112131P2";
            this.xrCC_StLS_6112131P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6112131P2.Text = "---";
            this.xrCC_StLS_6112131P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6112131P2.Weight = 1.4782608460126065D;
            // 
            // xrTableRow88
            // 
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell256,
            this.xrTableCell257});
            this.xrTableRow88.Dpi = 100F;
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 1D;
            // 
            // xrTableCell256
            // 
            this.xrTableCell256.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell256.Dpi = 100F;
            this.xrTableCell256.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell256.Name = "xrTableCell256";
            this.xrTableCell256.StylePriority.UseBorders = false;
            this.xrTableCell256.StylePriority.UseFont = false;
            this.xrTableCell256.StylePriority.UseTextAlignment = false;
            this.xrTableCell256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell256.Weight = 1.5217391539873935D;
            // 
            // xrTableCell257
            // 
            this.xrTableCell257.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell257.Dpi = 100F;
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.StylePriority.UseBorders = false;
            this.xrTableCell257.StylePriority.UseTextAlignment = false;
            this.xrTableCell257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell257.Weight = 1.4782608460126065D;
            // 
            // xrTableRow78
            // 
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell233,
            this.xrCC_StLS_6106221P1});
            this.xrTableRow78.Dpi = 100F;
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 1D;
            // 
            // xrTableCell233
            // 
            this.xrTableCell233.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell233.Dpi = 100F;
            this.xrTableCell233.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell233.Name = "xrTableCell233";
            this.xrTableCell233.StylePriority.UseBorders = false;
            this.xrTableCell233.StylePriority.UseFont = false;
            this.xrTableCell233.StylePriority.UseTextAlignment = false;
            this.xrTableCell233.Text = "Dcp";
            this.xrTableCell233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell233.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6106221P1
            // 
            this.xrCC_StLS_6106221P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_StLS_6106221P1.CanGrow = false;
            this.xrCC_StLS_6106221P1.Dpi = 100F;
            this.xrCC_StLS_6106221P1.Name = "xrCC_StLS_6106221P1";
            this.xrCC_StLS_6106221P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6106221P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6106221P1.Text = "---";
            this.xrCC_StLS_6106221P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_StLS_6106221P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow79
            // 
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell235,
            this.xrTableCell236});
            this.xrTableRow79.Dpi = 100F;
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 1D;
            // 
            // xrTableCell235
            // 
            this.xrTableCell235.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell235.Dpi = 100F;
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.StylePriority.UseBorders = false;
            this.xrTableCell235.StylePriority.UseTextAlignment = false;
            this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell235.Weight = 1.5217391539873935D;
            // 
            // xrTableCell236
            // 
            this.xrTableCell236.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell236.CanGrow = false;
            this.xrTableCell236.Dpi = 100F;
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.StylePriority.UseBorders = false;
            this.xrTableCell236.StylePriority.UseTextAlignment = false;
            this.xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell236.Weight = 1.4782608460126065D;
            // 
            // xrTable33
            // 
            this.xrTable33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable33.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable33.Dpi = 100F;
            this.xrTable33.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable33.Name = "xrTable33";
            this.xrTable33.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow66,
            this.xrTableRow67});
            this.xrTable33.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable33.StylePriority.UseBackColor = false;
            this.xrTable33.StylePriority.UseBorders = false;
            // 
            // xrTableRow66
            // 
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell210});
            this.xrTableRow66.Dpi = 100F;
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.Weight = 1D;
            // 
            // xrTableCell210
            // 
            this.xrTableCell210.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell210.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell210.Dpi = 100F;
            this.xrTableCell210.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.StylePriority.UseBackColor = false;
            this.xrTableCell210.StylePriority.UseBorders = false;
            this.xrTableCell210.StylePriority.UseFont = false;
            this.xrTableCell210.StylePriority.UseTextAlignment = false;
            this.xrTableCell210.Text = "6.11.6.2 – Flexure";
            this.xrTableCell210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell210.Weight = 2.9999999999999996D;
            // 
            // xrTableRow67
            // 
            this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell211});
            this.xrTableRow67.Dpi = 100F;
            this.xrTableRow67.Name = "xrTableRow67";
            this.xrTableRow67.Weight = 1D;
            // 
            // xrTableCell211
            // 
            this.xrTableCell211.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell211.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell211.Dpi = 100F;
            this.xrTableCell211.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.StylePriority.UseBackColor = false;
            this.xrTableCell211.StylePriority.UseBorders = false;
            this.xrTableCell211.StylePriority.UseFont = false;
            this.xrTableCell211.StylePriority.UseTextAlignment = false;
            this.xrTableCell211.Text = "6.11.6.2.2 – Sections in Positive Flexure";
            this.xrTableCell211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell211.Weight = 3D;
            // 
            // DetailReport18
            // 
            this.DetailReport18.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail21});
            this.DetailReport18.Dpi = 100F;
            this.DetailReport18.Level = 4;
            this.DetailReport18.Name = "DetailReport18";
            this.DetailReport18.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport18.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport18_BeforePrint);
            // 
            // Detail21
            // 
            this.Detail21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable57,
            this.xrTable55,
            this.xrTable56,
            this.xrTable54,
            this.xrTable48,
            this.xrTable47,
            this.xrTable46,
            this.xrTable45,
            this.xrTable40,
            this.xrTable39});
            this.Detail21.Dpi = 100F;
            this.Detail21.HeightF = 250F;
            this.Detail21.Name = "Detail21";
            // 
            // xrTable57
            // 
            this.xrTable57.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable57.Dpi = 100F;
            this.xrTable57.LocationFloat = new DevExpress.Utils.PointFloat(0.0001525879F, 200F);
            this.xrTable57.Name = "xrTable57";
            this.xrTable57.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow300});
            this.xrTable57.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable57.StylePriority.UseBorders = false;
            this.xrTable57.StylePriority.UseTextAlignment = false;
            this.xrTable57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow300
            // 
            this.xrTableRow300.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell330,
            this.xrTableCell332,
            this.xrCC_StLS_6107123Image});
            this.xrTableRow300.Dpi = 100F;
            this.xrTableRow300.Name = "xrTableRow300";
            this.xrTableRow300.Weight = 1D;
            // 
            // xrTableCell330
            // 
            this.xrTableCell330.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell330.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell330.Dpi = 100F;
            this.xrTableCell330.Name = "xrTableCell330";
            this.xrTableCell330.StylePriority.UseBackColor = false;
            this.xrTableCell330.StylePriority.UseBorders = false;
            this.xrTableCell330.Weight = 0.8221931141405339D;
            // 
            // xrTableCell332
            // 
            this.xrTableCell332.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell332.Dpi = 100F;
            this.xrTableCell332.Name = "xrTableCell332";
            this.xrTableCell332.StylePriority.UseBorders = false;
            this.xrTableCell332.Text = "6.10.7.1.2-3";
            this.xrTableCell332.Weight = 0.5979586531784142D;
            // 
            // xrCC_StLS_6107123Image
            // 
            this.xrCC_StLS_6107123Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107123Image.Dpi = 100F;
            this.xrCC_StLS_6107123Image.Name = "xrCC_StLS_6107123Image";
            this.xrCC_StLS_6107123Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107123Image.Weight = 1.5920648973493372D;
            // 
            // xrTable55
            // 
            this.xrTable55.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable55.Dpi = 100F;
            this.xrTable55.LocationFloat = new DevExpress.Utils.PointFloat(0.0005086263F, 75F);
            this.xrTable55.Name = "xrTable55";
            this.xrTable55.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow298});
            this.xrTable55.SizeF = new System.Drawing.SizeF(402.9F, 25F);
            this.xrTable55.StylePriority.UseBorders = false;
            this.xrTable55.StylePriority.UseTextAlignment = false;
            this.xrTable55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow298
            // 
            this.xrTableRow298.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell326,
            this.xrTableCell327,
            this.xrCC_StLS_6107121Image});
            this.xrTableRow298.Dpi = 100F;
            this.xrTableRow298.Name = "xrTableRow298";
            this.xrTableRow298.Weight = 1D;
            // 
            // xrTableCell326
            // 
            this.xrTableCell326.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell326.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell326.Dpi = 100F;
            this.xrTableCell326.Name = "xrTableCell326";
            this.xrTableCell326.StylePriority.UseBackColor = false;
            this.xrTableCell326.StylePriority.UseBorders = false;
            this.xrTableCell326.Weight = 0.8313845130395213D;
            // 
            // xrTableCell327
            // 
            this.xrTableCell327.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell327.Dpi = 100F;
            this.xrTableCell327.Name = "xrTableCell327";
            this.xrTableCell327.StylePriority.UseBorders = false;
            this.xrTableCell327.Text = "6.10.7.1.2-1";
            this.xrTableCell327.Weight = 0.604643271062089D;
            // 
            // xrCC_StLS_6107121Image
            // 
            this.xrCC_StLS_6107121Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107121Image.Dpi = 100F;
            this.xrCC_StLS_6107121Image.Name = "xrCC_StLS_6107121Image";
            this.xrCC_StLS_6107121Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107121Image.Weight = 1.6098627167538373D;
            // 
            // xrTable56
            // 
            this.xrTable56.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable56.Dpi = 100F;
            this.xrTable56.LocationFloat = new DevExpress.Utils.PointFloat(0.0001373291F, 100F);
            this.xrTable56.Name = "xrTable56";
            this.xrTable56.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow299});
            this.xrTable56.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable56.StylePriority.UseBorders = false;
            this.xrTable56.StylePriority.UseTextAlignment = false;
            this.xrTable56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow299
            // 
            this.xrTableRow299.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell328,
            this.xrTableCell329,
            this.xrCC_StLS_6107122Image});
            this.xrTableRow299.Dpi = 100F;
            this.xrTableRow299.Name = "xrTableRow299";
            this.xrTableRow299.Weight = 1D;
            // 
            // xrTableCell328
            // 
            this.xrTableCell328.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell328.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell328.Dpi = 100F;
            this.xrTableCell328.Name = "xrTableCell328";
            this.xrTableCell328.StylePriority.UseBackColor = false;
            this.xrTableCell328.StylePriority.UseBorders = false;
            this.xrTableCell328.Weight = 0.8313844903019235D;
            // 
            // xrTableCell329
            // 
            this.xrTableCell329.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell329.Dpi = 100F;
            this.xrTableCell329.Name = "xrTableCell329";
            this.xrTableCell329.StylePriority.UseBorders = false;
            this.xrTableCell329.Text = "6.10.7.1.2-2";
            this.xrTableCell329.Weight = 0.6046433244887972D;
            // 
            // xrCC_StLS_6107122Image
            // 
            this.xrCC_StLS_6107122Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107122Image.Dpi = 100F;
            this.xrCC_StLS_6107122Image.Name = "xrCC_StLS_6107122Image";
            this.xrCC_StLS_6107122Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107122Image.Weight = 1.6098628116153748D;
            // 
            // xrTable54
            // 
            this.xrTable54.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable54.Dpi = 100F;
            this.xrTable54.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable54.Name = "xrTable54";
            this.xrTable54.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow297});
            this.xrTable54.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable54.StylePriority.UseBorders = false;
            this.xrTable54.StylePriority.UseTextAlignment = false;
            this.xrTable54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow297
            // 
            this.xrTableRow297.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell323,
            this.xrTableCell324,
            this.xrCC_StLS_6107111Image});
            this.xrTableRow297.Dpi = 100F;
            this.xrTableRow297.Name = "xrTableRow297";
            this.xrTableRow297.Weight = 1D;
            // 
            // xrTableCell323
            // 
            this.xrTableCell323.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell323.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell323.Dpi = 100F;
            this.xrTableCell323.Name = "xrTableCell323";
            this.xrTableCell323.StylePriority.UseBackColor = false;
            this.xrTableCell323.StylePriority.UseBorders = false;
            this.xrTableCell323.Weight = 0.722897648838066D;
            // 
            // xrTableCell324
            // 
            this.xrTableCell324.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell324.Dpi = 100F;
            this.xrTableCell324.Name = "xrTableCell324";
            this.xrTableCell324.StylePriority.UseBorders = false;
            this.xrTableCell324.Text = "6.11.7.1.1-1";
            this.xrTableCell324.Weight = 0.5257437846065574D;
            // 
            // xrCC_StLS_6107111Image
            // 
            this.xrCC_StLS_6107111Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107111Image.Dpi = 100F;
            this.xrCC_StLS_6107111Image.Name = "xrCC_StLS_6107111Image";
            this.xrCC_StLS_6107111Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107111Image.Weight = 1.399792764418238D;
            // 
            // xrTable48
            // 
            this.xrTable48.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable48.Dpi = 100F;
            this.xrTable48.LocationFloat = new DevExpress.Utils.PointFloat(541F, 200F);
            this.xrTable48.Name = "xrTable48";
            this.xrTable48.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow291});
            this.xrTable48.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable48.StylePriority.UseBorders = false;
            this.xrTable48.StylePriority.UseTextAlignment = false;
            this.xrTable48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow291
            // 
            this.xrTableRow291.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6107123PR,
            this.xrCC_StLS_6107123R});
            this.xrTableRow291.Dpi = 100F;
            this.xrTableRow291.Name = "xrTableRow291";
            this.xrTableRow291.Weight = 1D;
            // 
            // xrCC_StLS_6107123PR
            // 
            this.xrCC_StLS_6107123PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6107123PR.Dpi = 100F;
            this.xrCC_StLS_6107123PR.Name = "xrCC_StLS_6107123PR";
            this.xrCC_StLS_6107123PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107123PR.Weight = 1.6438356035012018D;
            // 
            // xrCC_StLS_6107123R
            // 
            this.xrCC_StLS_6107123R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6107123R.Dpi = 100F;
            this.xrCC_StLS_6107123R.Name = "xrCC_StLS_6107123R";
            this.xrCC_StLS_6107123R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107123R.Weight = 1.3561643964987982D;
            // 
            // xrTable47
            // 
            this.xrTable47.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable47.Dpi = 100F;
        }
    }
}
