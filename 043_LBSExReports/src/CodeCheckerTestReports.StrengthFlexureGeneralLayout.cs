/*
 * Builds flexure-check report bands of fixed tables whose result cells are filled by BeforePrint
 * handlers.
 */
namespace LBSExReports {
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraCharts;
    
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Every control used here must already be constructed before this method runs.
        /// </summary>
        private void InitializeComponentPart22() {
            this.xrCC_StLS_F_IsCompact.Name = "xrCC_StLS_F_IsCompact";
            this.xrCC_StLS_F_IsCompact.Weight = 0.21834060066781558D;
            this.xrCC_StLS_F_IsComposite.Dpi = 100F;
            this.xrCC_StLS_F_IsComposite.Name = "xrCC_StLS_F_IsComposite";
            this.xrCC_StLS_F_IsComposite.Weight = 0.21834060601076366D;
            this.xrCC_StLS_F_IsNegFlexure.Dpi = 100F;
            this.xrCC_StLS_F_IsNegFlexure.Name = "xrCC_StLS_F_IsNegFlexure";
            this.xrCC_StLS_F_IsNegFlexure.Weight = 0.8180427331259383D;
            // 
            // DetailReport9
            // 
            this.DetailReport9.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail19});
            this.DetailReport9.Dpi = 100F;
            this.DetailReport9.Level = 1;
            this.DetailReport9.Name = "DetailReport9";
            this.DetailReport9.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail19
            // 
            this.Detail19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable32,
            this.xrTable31,
            this.xrTable30,
            this.xrTable9});
            this.Detail19.Dpi = 100F;
            this.Detail19.HeightF = 125F;
            this.Detail19.Name = "Detail19";
            // 
            // xrTable32
            // 
            this.xrTable32.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable32.Dpi = 100F;
            this.xrTable32.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable32.Name = "xrTable32";
            this.xrTable32.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65});
            this.xrTable32.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable32.StylePriority.UseBorders = false;
            this.xrTable32.StylePriority.UseTextAlignment = false;
            this.xrTable32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow65
            // 
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell208,
            this.xrTableCell209,
            this.xrCC_StLS_610181Image});
            this.xrTableRow65.Dpi = 100F;
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 1D;
            // 
            // xrTableCell208
            // 
            this.xrTableCell208.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell208.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell208.Dpi = 100F;
            this.xrTableCell208.Multiline = true;
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.StylePriority.UseBackColor = false;
            this.xrTableCell208.StylePriority.UseBorders = false;
            this.xrTableCell208.Weight = 1.7357410474010775D;
            // 
            // xrTableCell209
            // 
            this.xrTableCell209.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell209.Dpi = 100F;
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.StylePriority.UseBorders = false;
            this.xrTableCell209.Text = "6.10.1.8-1";
            this.xrTableCell209.Weight = 1.262357107291817D;
            // 
            // xrCC_StLS_610181Image
            // 
            this.xrCC_StLS_610181Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610181Image.Dpi = 100F;
            this.xrCC_StLS_610181Image.Name = "xrCC_StLS_610181Image";
            this.xrCC_StLS_610181Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610181Image.Weight = 3.3610260418362676D;
            // 
            // xrTable31
            // 
            this.xrTable31.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable31.Dpi = 100F;
            this.xrTable31.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable31.Name = "xrTable31";
            this.xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow64});
            this.xrTable31.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable31.StylePriority.UseBorders = false;
            this.xrTable31.StylePriority.UseTextAlignment = false;
            this.xrTable31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow64
            // 
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell202,
            this.xrTableCell205});
            this.xrTableRow64.Dpi = 100F;
            this.xrTableRow64.Name = "xrTableRow64";
            this.xrTableRow64.Weight = 1D;
            // 
            // xrTableCell202
            // 
            this.xrTableCell202.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell202.Dpi = 100F;
            this.xrTableCell202.Name = "xrTableCell202";
            this.xrTableCell202.StylePriority.UseBorders = false;
            this.xrTableCell202.Text = "---";
            this.xrTableCell202.Weight = 1.6438356035012018D;
            // 
            // xrTableCell205
            // 
            this.xrTableCell205.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell205.Dpi = 100F;
            this.xrTableCell205.Name = "xrTableCell205";
            this.xrTableCell205.StylePriority.UseBorders = false;
            this.xrTableCell205.Text = "---";
            this.xrTableCell205.Weight = 1.3561643964987982D;
            // 
            // xrTable30
            // 
            this.xrTable30.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable30.Dpi = 100F;
            this.xrTable30.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable30.Name = "xrTable30";
            this.xrTable30.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow61,
            this.xrTableRow62,
            this.xrTableRow63});
            this.xrTable30.SizeF = new System.Drawing.SizeF(138F, 75F);
            this.xrTable30.StylePriority.UseBorders = false;
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell181,
            this.xrTableCell184});
            this.xrTableRow61.Dpi = 100F;
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 1D;
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell181.Dpi = 100F;
            this.xrTableCell181.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.StylePriority.UseBorders = false;
            this.xrTableCell181.StylePriority.UseFont = false;
            this.xrTableCell181.StylePriority.UseTextAlignment = false;
            this.xrTableCell181.Text = "ft";
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell181.Weight = 1.5217391539873935D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell184.Dpi = 100F;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.StylePriority.UseBorders = false;
            this.xrTableCell184.StylePriority.UseTextAlignment = false;
            this.xrTableCell184.Text = "---";
            this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell184.Weight = 1.4782608460126065D;
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell187,
            this.xrTableCell193});
            this.xrTableRow62.Dpi = 100F;
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 1D;
            // 
            // xrTableCell187
            // 
            this.xrTableCell187.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell187.Dpi = 100F;
            this.xrTableCell187.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StylePriority.UseBorders = false;
            this.xrTableCell187.StylePriority.UseFont = false;
            this.xrTableCell187.StylePriority.UseTextAlignment = false;
            this.xrTableCell187.Text = "An";
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell187.Weight = 1.5217391539873935D;
            // 
            // xrTableCell193
            // 
            this.xrTableCell193.Dpi = 100F;
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.StylePriority.UseTextAlignment = false;
            this.xrTableCell193.Text = "---";
            this.xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell193.Weight = 1.4782608460126065D;
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell196,
            this.xrTableCell199});
            this.xrTableRow63.Dpi = 100F;
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 1D;
            // 
            // xrTableCell196
            // 
            this.xrTableCell196.Dpi = 100F;
            this.xrTableCell196.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.StylePriority.UseFont = false;
            this.xrTableCell196.StylePriority.UseTextAlignment = false;
            this.xrTableCell196.Text = "Ag";
            this.xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell196.Weight = 1.5217391539873935D;
            // 
            // xrTableCell199
            // 
            this.xrTableCell199.Dpi = 100F;
            this.xrTableCell199.Name = "xrTableCell199";
            this.xrTableCell199.StylePriority.UseTextAlignment = false;
            this.xrTableCell199.Text = "---";
            this.xrTableCell199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell199.Weight = 1.4782608460126065D;
            // 
            // xrTable9
            // 
            this.xrTable9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable9.Dpi = 100F;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow59,
            this.xrTableRow60});
            this.xrTable9.SizeF = new System.Drawing.SizeF(687F, 49.99997F);
            this.xrTable9.StylePriority.UseBackColor = false;
            this.xrTable9.StylePriority.UseBorders = false;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell146});
            this.xrTableRow59.Dpi = 100F;
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 1D;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell146.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell146.Dpi = 100F;
            this.xrTableCell146.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseBackColor = false;
            this.xrTableCell146.StylePriority.UseBorders = false;
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.Text = "6.10.6.2 – Flexure";
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell146.Weight = 2.9999999999999996D;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell190});
            this.xrTableRow60.Dpi = 100F;
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 1D;
            // 
            // xrTableCell190
            // 
            this.xrTableCell190.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell190.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell190.Dpi = 100F;
            this.xrTableCell190.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.StylePriority.UseBackColor = false;
            this.xrTableCell190.StylePriority.UseBorders = false;
            this.xrTableCell190.StylePriority.UseFont = false;
            this.xrTableCell190.StylePriority.UseTextAlignment = false;
            this.xrTableCell190.Text = "6.10.6.2.1 – General  ";
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell190.Weight = 3D;
            // 
            // DetailReport17
            // 
            this.DetailReport17.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail20});
            this.DetailReport17.Dpi = 100F;
            this.DetailReport17.Level = 2;
            this.DetailReport17.Name = "DetailReport17";
            this.DetailReport17.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport17.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport17_BeforePrint);
            // 
            // Detail20
            // 
            this.Detail20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable38,
            this.xrTable37,
            this.xrTable36,
            this.xrTable35,
            this.xrTable34,
            this.xrTable33});
            this.Detail20.Dpi = 100F;
            this.Detail20.HeightF = 250F;
            this.Detail20.Name = "Detail20";
            // 
            // xrTable38
            // 
            this.xrTable38.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable38.Dpi = 100F;
            this.xrTable38.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable38.Name = "xrTable38";
            this.xrTable38.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow84,
            this.xrTableRow89});
            this.xrTable38.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable38.StylePriority.UseBorders = false;
            this.xrTable38.StylePriority.UseTextAlignment = false;
            this.xrTable38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow84
            // 
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell248,
            this.xrTableCell249,
            this.xrCC_StLS_610622_1Image});
            this.xrTableRow84.Dpi = 100F;
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 1D;
            // 
            // xrTableCell248
            // 
            this.xrTableCell248.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell248.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell248.Dpi = 100F;
            this.xrTableCell248.Multiline = true;
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.StylePriority.UseBackColor = false;
            this.xrTableCell248.StylePriority.UseBorders = false;
            this.xrTableCell248.Weight = 0.8188585385265018D;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell249.Dpi = 100F;
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.StylePriority.UseBorders = false;
            this.xrTableCell249.Weight = 0.5955335202654841D;
            // 
            // xrCC_StLS_610622_1Image
            // 
            this.xrCC_StLS_610622_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610622_1Image.Dpi = 100F;
            this.xrCC_StLS_610622_1Image.Name = "xrCC_StLS_610622_1Image";
            this.xrCC_StLS_610622_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622_1Image.Weight = 1.5856079412080137D;
            // 
            // xrTableRow89
            // 
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell258,
            this.xrTableCell259,
            this.xrCC_StLS_610622_2Image});
            this.xrTableRow89.Dpi = 100F;
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 1D;
            // 
            // xrTableCell258
            // 
            this.xrTableCell258.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell258.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell258.Dpi = 100F;
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.StylePriority.UseBackColor = false;
            this.xrTableCell258.StylePriority.UseBorders = false;
            this.xrTableCell258.Weight = 0.8188585383291552D;
            // 
            // xrTableCell259
            // 
            this.xrTableCell259.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell259.Dpi = 100F;
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StylePriority.UseBorders = false;
            this.xrTableCell259.Weight = 0.5955335204628132D;
            // 
            // xrCC_StLS_610622_2Image
            // 
            this.xrCC_StLS_610622_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610622_2Image.Dpi = 100F;
            this.xrCC_StLS_610622_2Image.Name = "xrCC_StLS_610622_2Image";
            this.xrCC_StLS_610622_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622_2Image.Weight = 1.585607941208031D;
            // 
            // xrTable37
            // 
            this.xrTable37.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable37.Dpi = 100F;
            this.xrTable37.LocationFloat = new DevExpress.Utils.PointFloat(0F, 99.99997F);
            this.xrTable37.Name = "xrTable37";
            this.xrTable37.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow85,
            this.xrTableRow86,
            this.xrTableRow88});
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
            this.xrTableCell251.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell251.Dpi = 100F;
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.StylePriority.UseBorders = false;
            this.xrTableCell251.Text = "6.10.6.2.2";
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
            this.xrTableCell253.Text = "6.10.2.1.1-1";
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
            // xrTableRow88
            // 
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell256,
            this.xrTableCell257,
            this.xrCC_StLS_6106221Image});
            this.xrTableRow88.Dpi = 100F;
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 1D;
            // 
            // xrTableCell256
            // 
            this.xrTableCell256.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell256.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell256.Dpi = 100F;
            this.xrTableCell256.Name = "xrTableCell256";
            this.xrTableCell256.StylePriority.UseBackColor = false;
            this.xrTableCell256.StylePriority.UseBorders = false;
            this.xrTableCell256.Weight = 0.8188585687882514D;
            // 
            // xrTableCell257
            // 
            this.xrTableCell257.Dpi = 100F;
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.Text = "6.10.6.2.2-1";
            this.xrTableCell257.Weight = 0.5955335044321854D;
            // 
            // xrCC_StLS_6106221Image
            // 
            this.xrCC_StLS_6106221Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6106221Image.Dpi = 100F;
            this.xrCC_StLS_6106221Image.Name = "xrCC_StLS_6106221Image";
            this.xrCC_StLS_6106221Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6106221Image.Weight = 1.5856079267795626D;
            // 
            // xrTable36
            // 
            this.xrTable36.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable36.Dpi = 100F;
            this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(541F, 100F);
            this.xrTable36.Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow80,
            this.xrTableRow81,
            this.xrTableRow83});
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
            this.xrCC_StLS_610622PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610622PR.Dpi = 100F;
            this.xrCC_StLS_610622PR.Name = "xrCC_StLS_610622PR";
            this.xrCC_StLS_610622PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_610622PR.Text = "---";
            this.xrCC_StLS_610622PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_610622PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_610622R
            // 
            this.xrCC_StLS_610622R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            // xrTableRow83
            // 
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6106221PR,
            this.xrCC_StLS_6106221R});
            this.xrTableRow83.Dpi = 100F;
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 1D;
            // 
            // xrCC_StLS_6106221PR
            // 
            this.xrCC_StLS_6106221PR.Dpi = 100F;
            this.xrCC_StLS_6106221PR.Name = "xrCC_StLS_6106221PR";
            this.xrCC_StLS_6106221PR.Text = "---";
            this.xrCC_StLS_6106221PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6106221PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6106221R
            // 
            this.xrCC_StLS_6106221R.CanGrow = false;
            this.xrCC_StLS_6106221R.Dpi = 100F;
            this.xrCC_StLS_6106221R.Name = "xrCC_StLS_6106221R";
            this.xrCC_StLS_6106221R.Text = "---";
            this.xrCC_StLS_6106221R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6106221R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
            // 
            // xrTable35
            // 
            this.xrTable35.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.xrTableCell219.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell219.Dpi = 100F;
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.StylePriority.UseBorders = false;
            this.xrTableCell219.Weight = 1.6474888145665423D;
            // 
            // xrCC_StLS_610622_1R
            // 
            this.xrCC_StLS_610622_1R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.xrTableCell221.Weight = 1.6593265142795088D;
            // 
            // xrCC_StLS_610622_2R
            // 
            this.xrCC_StLS_610622_2R.CanGrow = false;
            this.xrCC_StLS_610622_2R.Dpi = 100F;
            this.xrCC_StLS_610622_2R.Name = "xrCC_StLS_610622_2R";
            this.xrCC_StLS_610622_2R.Text = "---";
            this.xrCC_StLS_610622_2R.Weight = 1.347340634358138D;
            this.xrCC_StLS_610622_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610622_2R_BeforePrint);
            // 
            // xrTable34
            // 
            this.xrTable34.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableRow78,
            this.xrTableRow79});
            this.xrTable34.SizeF = new System.Drawing.SizeF(138F, 200F);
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
            this.xrTableCell212.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell212.Dpi = 100F;
            this.xrTableCell212.Name = "xrTableCell212";
            this.xrTableCell212.StylePriority.UseBorders = false;
            this.xrTableCell212.StylePriority.UseTextAlignment = false;
            this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell212.Weight = 1.5217391539873935D;
            // 
            // xrTableCell214
            // 
            this.xrTableCell214.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.xrTableCell215.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCell233.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.xrCC_StLS_6106221P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.xrTableCell235.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell235.Dpi = 100F;
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.StylePriority.UseBorders = false;
            this.xrTableCell235.StylePriority.UseTextAlignment = false;
            this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell235.Weight = 1.5217391539873935D;
            // 
            // xrTableCell236
            // 
            this.xrTableCell236.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.xrTable33.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCell210.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell210.Dpi = 100F;
            this.xrTableCell210.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell210.Name = "xrTableCell210";
        }
    }
}
