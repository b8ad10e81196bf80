/*
 * Lays out the concrete-deck and shear check tables: cell sizes, borders, default "---" text and
 * BeforePrint handlers.
 */
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using System.Collections.Generic;
namespace LBSExReports
{
	public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
	{
        private void InitializeComponentPart13()
        {
            // 
            // xrTable309
            // 
            this.xrTable309.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable309.StylePriority.UseBorders = false;
            this.xrTable309.StylePriority.UseTextAlignment = false;
            this.xrTable309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow760
            // 
            this.xrTableRow760.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1281,
            this.xrTableCell1286,
            this.xrCC_SeLS_610324_2Image});
            this.xrTableRow760.Dpi = 100F;
            this.xrTableRow760.Name = "xrTableRow760";
            this.xrTableRow760.Weight = 1;
            // 
            // xrTableCell1281
            // 
            this.xrTableCell1281.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1281.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell1281.Dpi = 100F;
            this.xrTableCell1281.Multiline = true;
            this.xrTableCell1281.Name = "xrTableCell1281";
            this.xrTableCell1281.StylePriority.UseBackColor = false;
            this.xrTableCell1281.StylePriority.UseBorders = false;
            this.xrTableCell1281.Weight = 0.81885853852650176;
            // 
            // xrTableCell1286
            // 
            this.xrTableCell1286.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1286.Dpi = 100F;
            this.xrTableCell1286.Name = "xrTableCell1286";
            this.xrTableCell1286.StylePriority.UseBorders = false;
            this.xrTableCell1286.Weight = 0.59553352026548413;
            // 
            // xrCC_SeLS_610324_2Image
            // 
            this.xrCC_SeLS_610324_2Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_SeLS_610324_2Image.Dpi = 100F;
            this.xrCC_SeLS_610324_2Image.Name = "xrCC_SeLS_610324_2Image";
            this.xrCC_SeLS_610324_2Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610324_2Image.Weight = 1.5856079412080137;
            // 
            // xrTable239
            // 
            this.xrTable239.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable239.Dpi = 100F;
            this.xrTable239.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable239.Name = "xrTable239";
            this.xrTable239.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow627});
            this.xrTable239.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable239.StylePriority.UseBorders = false;
            this.xrTable239.StylePriority.UseTextAlignment = false;
            this.xrTable239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow627
            // 
            this.xrTableRow627.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610324_1PR,
            this.xrCC_SeLS_610324_1R});
            this.xrTableRow627.Dpi = 100F;
            this.xrTableRow627.Name = "xrTableRow627";
            this.xrTableRow627.Weight = 1;
            // 
            // xrCC_SeLS_610324_1PR
            // 
            this.xrCC_SeLS_610324_1PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610324_1PR.CanGrow = false;
            this.xrCC_SeLS_610324_1PR.Dpi = 100F;
            this.xrCC_SeLS_610324_1PR.Name = "xrCC_SeLS_610324_1PR";
            this.xrCC_SeLS_610324_1PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610324_1PR.Text = "---";
            this.xrCC_SeLS_610324_1PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_610324_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_610324_1R
            // 
            this.xrCC_SeLS_610324_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610324_1R.CanGrow = false;
            this.xrCC_SeLS_610324_1R.Dpi = 100F;
            this.xrCC_SeLS_610324_1R.Name = "xrCC_SeLS_610324_1R";
            this.xrCC_SeLS_610324_1R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610324_1R.Text = "---";
            this.xrCC_SeLS_610324_1R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_610324_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            // 
            // xrTable238
            // 
            this.xrTable238.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable238.Dpi = 100F;
            this.xrTable238.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable238.Name = "xrTable238";
            this.xrTable238.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow759,
            this.xrTableRow625,
            this.xrTableRow626});
            this.xrTable238.SizeF = new System.Drawing.SizeF(138F, 75F);
            this.xrTable238.StylePriority.UseBorders = false;
            // 
            // xrTableRow759
            // 
            this.xrTableRow759.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145,
            this.xrTableCell1272});
            this.xrTableRow759.Dpi = 100F;
            this.xrTableRow759.Name = "xrTableRow759";
            this.xrTableRow759.Weight = 1;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.Dpi = 100F;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.Weight = 1.5217391539873935;
            // 
            // xrTableCell1272
            // 
            this.xrTableCell1272.Dpi = 100F;
            this.xrTableCell1272.Name = "xrTableCell1272";
            this.xrTableCell1272.Weight = 1.4782608460126065;
            // 
            // xrTableRow625
            // 
            this.xrTableRow625.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1114,
            this.xrCC_SeLS_610324_1P1});
            this.xrTableRow625.Dpi = 100F;
            this.xrTableRow625.Name = "xrTableRow625";
            this.xrTableRow625.Weight = 1;
            // 
            // xrTableCell1114
            // 
            this.xrTableCell1114.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1114.Dpi = 100F;
            this.xrTableCell1114.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1114.Name = "xrTableCell1114";
            this.xrTableCell1114.StylePriority.UseBorders = false;
            this.xrTableCell1114.StylePriority.UseFont = false;
            this.xrTableCell1114.StylePriority.UseTextAlignment = false;
            this.xrTableCell1114.Text = "fslab";
            this.xrTableCell1114.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1114.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_610324_1P1
            // 
            this.xrCC_SeLS_610324_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610324_1P1.CanGrow = false;
            this.xrCC_SeLS_610324_1P1.Dpi = 100F;
            this.xrCC_SeLS_610324_1P1.Name = "xrCC_SeLS_610324_1P1";
            this.xrCC_SeLS_610324_1P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610324_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610324_1P1.Text = "---";
            this.xrCC_SeLS_610324_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610324_1P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_610324_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow626
            // 
            this.xrTableRow626.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1116,
            this.xrCC_SeLS_610324_1P2});
            this.xrTableRow626.Dpi = 100F;
            this.xrTableRow626.Name = "xrTableRow626";
            this.xrTableRow626.Weight = 1;
            // 
            // xrTableCell1116
            // 
            this.xrTableCell1116.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1116.Dpi = 100F;
            this.xrTableCell1116.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1116.Name = "xrTableCell1116";
            this.xrTableCell1116.StylePriority.UseBorders = false;
            this.xrTableCell1116.StylePriority.UseFont = false;
            this.xrTableCell1116.StylePriority.UseTextAlignment = false;
            this.xrTableCell1116.Text = "0.9 fr";
            this.xrTableCell1116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1116.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_610324_1P2
            // 
            this.xrCC_SeLS_610324_1P2.CanGrow = false;
            this.xrCC_SeLS_610324_1P2.Dpi = 100F;
            this.xrCC_SeLS_610324_1P2.Name = "xrCC_SeLS_610324_1P2";
            this.xrCC_SeLS_610324_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610324_1P2.Text = "---";
            this.xrCC_SeLS_610324_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610324_1P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_610324_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTable237
            // 
            this.xrTable237.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable237.Dpi = 100F;
            this.xrTable237.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable237.Name = "xrTable237";
            this.xrTable237.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow624});
            this.xrTable237.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable237.StylePriority.UseBorders = false;
            this.xrTable237.StylePriority.UseTextAlignment = false;
            this.xrTable237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow624
            // 
            this.xrTableRow624.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1111,
            this.xrTableCell1112,
            this.xrCC_SeLS_610324_1Image});
            this.xrTableRow624.Dpi = 100F;
            this.xrTableRow624.Name = "xrTableRow624";
            this.xrTableRow624.Weight = 1;
            // 
            // xrTableCell1111
            // 
            this.xrTableCell1111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1111.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1111.Dpi = 100F;
            this.xrTableCell1111.Name = "xrTableCell1111";
            this.xrTableCell1111.StylePriority.UseBackColor = false;
            this.xrTableCell1111.StylePriority.UseBorders = false;
            this.xrTableCell1111.Weight = 0.81885856878825144;
            // 
            // xrTableCell1112
            // 
            this.xrTableCell1112.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1112.Dpi = 100F;
            this.xrTableCell1112.Name = "xrTableCell1112";
            this.xrTableCell1112.StylePriority.UseBorders = false;
            this.xrTableCell1112.Weight = 0.59553350423495783;
            // 
            // xrCC_SeLS_610324_1Image
            // 
            this.xrCC_SeLS_610324_1Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_SeLS_610324_1Image.Dpi = 100F;
            this.xrCC_SeLS_610324_1Image.Name = "xrCC_SeLS_610324_1Image";
            this.xrCC_SeLS_610324_1Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610324_1Image.Weight = 1.5856079269767904;
            // 
            // xrTable236
            // 
            this.xrTable236.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable236.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable236.Dpi = 100F;
            this.xrTable236.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable236.Name = "xrTable236";
            this.xrTable236.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow623});
            this.xrTable236.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable236.StylePriority.UseBackColor = false;
            this.xrTable236.StylePriority.UseBorders = false;
            // 
            // xrTableRow623
            // 
            this.xrTableRow623.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1110});
            this.xrTableRow623.Dpi = 100F;
            this.xrTableRow623.Name = "xrTableRow623";
            this.xrTableRow623.Weight = 1;
            // 
            // xrTableCell1110
            // 
            this.xrTableCell1110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1110.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1110.Dpi = 100F;
            this.xrTableCell1110.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1110.Name = "xrTableCell1110";
            this.xrTableCell1110.StylePriority.UseBackColor = false;
            this.xrTableCell1110.StylePriority.UseBorders = false;
            this.xrTableCell1110.StylePriority.UseFont = false;
            this.xrTableCell1110.StylePriority.UseTextAlignment = false;
            this.xrTableCell1110.Text = "6.10.3.2.4 – Concrete Deck";
            this.xrTableCell1110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1110.Weight = 2.9999999999999996;
            // 
            // DetailReport32
            // 
            this.DetailReport32.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail44});
            this.DetailReport32.Dpi = 100F;
            this.DetailReport32.Level = 9;
            this.DetailReport32.Name = "DetailReport32";
            this.DetailReport32.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport32.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport32_BeforePrint);
            // 
            // Detail44
            // 
            this.Detail44.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable251,
            this.xrTable250,
            this.xrTable249,
            this.xrTable248,
            this.xrTable247,
            this.xrTable246,
            this.xrTable245,
            this.xrTable244,
            this.xrTable243,
            this.xrTable242,
            this.xrTable241,
            this.xrTable240});
            this.Detail44.Dpi = 100F;
            this.Detail44.HeightF = 475F;
            this.Detail44.Name = "Detail44";
            // 
            // xrTable251
            // 
            this.xrTable251.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable251.Dpi = 100F;
            this.xrTable251.LocationFloat = new DevExpress.Utils.PointFloat(541F, 375F);
            this.xrTable251.Name = "xrTable251";
            this.xrTable251.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow670});
            this.xrTable251.SizeF = new System.Drawing.SizeF(146F, 100F);
            this.xrTable251.StylePriority.UseBorders = false;
            this.xrTable251.StylePriority.UseTextAlignment = false;
            this.xrTable251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow670
            // 
            this.xrTableRow670.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1213,
            this.xrTableCell1214});
            this.xrTableRow670.Dpi = 100F;
            this.xrTableRow670.Name = "xrTableRow670";
            this.xrTableRow670.Weight = 1;
            // 
            // xrTableCell1213
            // 
            this.xrTableCell1213.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1213.Dpi = 100F;
            this.xrTableCell1213.Name = "xrTableCell1213";
            this.xrTableCell1213.StylePriority.UseBorders = false;
            this.xrTableCell1213.Weight = 1.6438356035012018;
            // 
            // xrTableCell1214
            // 
            this.xrTableCell1214.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1214.CanGrow = false;
            this.xrTableCell1214.Dpi = 100F;
            this.xrTableCell1214.Name = "xrTableCell1214";
            this.xrTableCell1214.StylePriority.UseBorders = false;
            this.xrTableCell1214.Weight = 1.3561643964987982;
            // 
            // xrTable250
            // 
            this.xrTable250.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable250.Dpi = 100F;
            this.xrTable250.LocationFloat = new DevExpress.Utils.PointFloat(541F, 350F);
            this.xrTable250.Name = "xrTable250";
            this.xrTable250.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow669});
            this.xrTable250.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable250.StylePriority.UseBorders = false;
            this.xrTable250.StylePriority.UseTextAlignment = false;
            this.xrTable250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow669
            // 
            this.xrTableRow669.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1211,
            this.xrTableCell1212});
            this.xrTableRow669.Dpi = 100F;
            this.xrTableRow669.Name = "xrTableRow669";
            this.xrTableRow669.Weight = 1;
            // 
            // xrTableCell1211
            // 
            this.xrTableCell1211.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1211.Dpi = 100F;
            this.xrTableCell1211.Name = "xrTableCell1211";
            this.xrTableCell1211.StylePriority.UseBorders = false;
            this.xrTableCell1211.Weight = 1.6438356035012018;
            // 
            // xrTableCell1212
            // 
            this.xrTableCell1212.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1212.CanGrow = false;
            this.xrTableCell1212.Dpi = 100F;
            this.xrTableCell1212.Name = "xrTableCell1212";
            this.xrTableCell1212.StylePriority.UseBorders = false;
            this.xrTableCell1212.Weight = 1.3561643964987982;
            // 
            // xrTable249
            // 
            this.xrTable249.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable249.Dpi = 100F;
            this.xrTable249.LocationFloat = new DevExpress.Utils.PointFloat(541F, 150F);
            this.xrTable249.Name = "xrTable249";
            this.xrTable249.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow667,
            this.xrTableRow668});
            this.xrTable249.SizeF = new System.Drawing.SizeF(146F, 200F);
            this.xrTable249.StylePriority.UseBorders = false;
            this.xrTable249.StylePriority.UseTextAlignment = false;
            this.xrTable249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow667
            // 
            this.xrTableRow667.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1207,
            this.xrTableCell1208});
            this.xrTableRow667.Dpi = 100F;
            this.xrTableRow667.Name = "xrTableRow667";
            this.xrTableRow667.Weight = 1;
            // 
            // xrTableCell1207
            // 
            this.xrTableCell1207.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1207.Dpi = 100F;
            this.xrTableCell1207.Name = "xrTableCell1207";
            this.xrTableCell1207.StylePriority.UseBorders = false;
            this.xrTableCell1207.Weight = 1.6438356035012018;
            // 
            // xrTableCell1208
            // 
            this.xrTableCell1208.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1208.CanGrow = false;
            this.xrTableCell1208.Dpi = 100F;
            this.xrTableCell1208.Name = "xrTableCell1208";
            this.xrTableCell1208.StylePriority.UseBorders = false;
            this.xrTableCell1208.Weight = 1.3561643964987982;
            // 
            // xrTableRow668
            // 
            this.xrTableRow668.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1209,
            this.xrTableCell1210});
            this.xrTableRow668.Dpi = 100F;
            this.xrTableRow668.Name = "xrTableRow668";
            this.xrTableRow668.Weight = 1;
            // 
            // xrTableCell1209
            // 
            this.xrTableCell1209.Dpi = 100F;
            this.xrTableCell1209.Name = "xrTableCell1209";
            this.xrTableCell1209.Weight = 1.6438356035012018;
            // 
            // xrTableCell1210
            // 
            this.xrTableCell1210.Dpi = 100F;
            this.xrTableCell1210.Name = "xrTableCell1210";
            this.xrTableCell1210.Weight = 1.3561643964987982;
            // 
            // xrTable248
            // 
            this.xrTable248.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable248.Dpi = 100F;
            this.xrTable248.LocationFloat = new DevExpress.Utils.PointFloat(541F, 75F);
            this.xrTable248.Name = "xrTable248";
            this.xrTable248.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow664,
            this.xrTableRow665,
            this.xrTableRow666});
            this.xrTable248.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable248.StylePriority.UseBorders = false;
            this.xrTable248.StylePriority.UseTextAlignment = false;
            this.xrTable248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow664
            // 
            this.xrTableRow664.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1201,
            this.xrTableCell1202});
            this.xrTableRow664.Dpi = 100F;
            this.xrTableRow664.Name = "xrTableRow664";
            this.xrTableRow664.Weight = 1;
            // 
            // xrTableCell1201
            // 
            this.xrTableCell1201.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1201.Dpi = 100F;
            this.xrTableCell1201.Name = "xrTableCell1201";
            this.xrTableCell1201.StylePriority.UseBorders = false;
            this.xrTableCell1201.Weight = 1.6438356035012018;
            // 
            // xrTableCell1202
            // 
            this.xrTableCell1202.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1202.CanGrow = false;
            this.xrTableCell1202.Dpi = 100F;
            this.xrTableCell1202.Name = "xrTableCell1202";
            this.xrTableCell1202.StylePriority.UseBorders = false;
            this.xrTableCell1202.Weight = 1.3561643964987982;
            // 
            // xrTableRow665
            // 
            this.xrTableRow665.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1203,
            this.xrTableCell1204});
            this.xrTableRow665.Dpi = 100F;
            this.xrTableRow665.Name = "xrTableRow665";
            this.xrTableRow665.Weight = 1;
            // 
            // xrTableCell1203
            // 
            this.xrTableCell1203.Dpi = 100F;
            this.xrTableCell1203.Name = "xrTableCell1203";
            this.xrTableCell1203.Weight = 1.6438356035012018;
            // 
            // xrTableCell1204
            // 
            this.xrTableCell1204.Dpi = 100F;
            this.xrTableCell1204.Name = "xrTableCell1204";
            this.xrTableCell1204.Weight = 1.3561643964987982;
            // 
            // xrTableRow666
            // 
            this.xrTableRow666.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1205,
            this.xrTableCell1206});
            this.xrTableRow666.Dpi = 100F;
            this.xrTableRow666.Name = "xrTableRow666";
            this.xrTableRow666.Weight = 1;
            // 
            // xrTableCell1205
            // 
            this.xrTableCell1205.Dpi = 100F;
            this.xrTableCell1205.Name = "xrTableCell1205";
            this.xrTableCell1205.Weight = 1.6438356035012018;
            // 
            // xrTableCell1206
            // 
            this.xrTableCell1206.Dpi = 100F;
            this.xrTableCell1206.Name = "xrTableCell1206";
            this.xrTableCell1206.Weight = 1.3561643964987982;
            // 
            // xrTable247
            // 
            this.xrTable247.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable247.Dpi = 100F;
            this.xrTable247.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable247.Name = "xrTable247";
            this.xrTable247.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow661});
            this.xrTable247.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable247.StylePriority.UseBorders = false;
            this.xrTable247.StylePriority.UseTextAlignment = false;
            this.xrTable247.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow661
            // 
            this.xrTableRow661.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610331PR,
            this.xrCC_SeLS_610331R});
            this.xrTableRow661.Dpi = 100F;
            this.xrTableRow661.Name = "xrTableRow661";
            this.xrTableRow661.Weight = 1;
            // 
            // xrCC_SeLS_610331PR
            // 
            this.xrCC_SeLS_610331PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610331PR.CanGrow = false;
            this.xrCC_SeLS_610331PR.Dpi = 100F;
            this.xrCC_SeLS_610331PR.Name = "xrCC_SeLS_610331PR";
            this.xrCC_SeLS_610331PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610331PR.Text = "---";
            this.xrCC_SeLS_610331PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_610331PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_610331R
            // 
            this.xrCC_SeLS_610331R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610331R.CanGrow = false;
            this.xrCC_SeLS_610331R.Dpi = 100F;
            this.xrCC_SeLS_610331R.Name = "xrCC_SeLS_610331R";
            this.xrCC_SeLS_610331R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610331R.Text = "---";
            this.xrCC_SeLS_610331R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_610331R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_610331R_BeforePrint);
            // 
            // xrTable246
            // 
            this.xrTable246.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable246.Dpi = 100F;
            this.xrTable246.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable246.Name = "xrTable246";
            this.xrTable246.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow639,
            this.xrTableRow640,
            this.xrTableRow645,
            this.xrTableRow646,
            this.xrTableRow647,
            this.xrTableRow648,
            this.xrTableRow649,
            this.xrTableRow650,
            this.xrTableRow651,
            this.xrTableRow652,
            this.xrTableRow653,
            this.xrTableRow654,
            this.xrTableRow655,
            this.xrTableRow656,
            this.xrTableRow657,
            this.xrTableRow658,
            this.xrTableRow659,
            this.xrTableRow660});
            this.xrTable246.SizeF = new System.Drawing.SizeF(138F, 450F);
            this.xrTable246.StylePriority.UseBorders = false;
            // 
            // xrTableRow639
            // 
            this.xrTableRow639.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1151,
            this.xrCC_SeLS_610331P1});
            this.xrTableRow639.Dpi = 100F;
            this.xrTableRow639.Name = "xrTableRow639";
            this.xrTableRow639.Weight = 1;
            // 
            // xrTableCell1151
            // 
            this.xrTableCell1151.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1151.Dpi = 100F;
            this.xrTableCell1151.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1151.Name = "xrTableCell1151";
            this.xrTableCell1151.StylePriority.UseBorders = false;
            this.xrTableCell1151.StylePriority.UseFont = false;
            this.xrTableCell1151.StylePriority.UseTextAlignment = false;
            this.xrTableCell1151.Text = "Vu";
            this.xrTableCell1151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1151.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_610331P1
            // 
            this.xrCC_SeLS_610331P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610331P1.CanGrow = false;
            this.xrCC_SeLS_610331P1.Dpi = 100F;
            this.xrCC_SeLS_610331P1.Name = "xrCC_SeLS_610331P1";
            this.xrCC_SeLS_610331P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610331P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610331P1.Text = "---";
            this.xrCC_SeLS_610331P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610331P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_610331P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow640
            // 
            this.xrTableRow640.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1153,
            this.xrCC_SeLS_610331P2});
            this.xrTableRow640.Dpi = 100F;
            this.xrTableRow640.Name = "xrTableRow640";
            this.xrTableRow640.Weight = 1;
            // 
            // xrTableCell1153
            // 
            this.xrTableCell1153.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1153.Dpi = 100F;
            this.xrTableCell1153.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1153.Name = "xrTableCell1153";
            this.xrTableCell1153.StylePriority.UseBorders = false;
            this.xrTableCell1153.StylePriority.UseFont = false;
            this.xrTableCell1153.StylePriority.UseTextAlignment = false;
            this.xrTableCell1153.Text = "ΦvVcr";
            this.xrTableCell1153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1153.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_610331P2
            // 
            this.xrCC_SeLS_610331P2.CanGrow = false;
            this.xrCC_SeLS_610331P2.Dpi = 100F;
            this.xrCC_SeLS_610331P2.Name = "xrCC_SeLS_610331P2";
            this.xrCC_SeLS_610331P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610331P2.Text = "---";
            this.xrCC_SeLS_610331P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610331P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_610331P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow645
            // 
            this.xrTableRow645.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1163,
            this.xrCC_SeLS_6109331P1});
            this.xrTableRow645.Dpi = 100F;
            this.xrTableRow645.Name = "xrTableRow645";
            this.xrTableRow645.Weight = 1;
            // 
            // xrTableCell1163
            // 
            this.xrTableCell1163.Dpi = 100F;
            this.xrTableCell1163.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1163.Name = "xrTableCell1163";
            this.xrTableCell1163.StylePriority.UseFont = false;
            this.xrTableCell1163.StylePriority.UseTextAlignment = false;
            this.xrTableCell1163.Text = "Vn";
            this.xrTableCell1163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1163.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6109331P1
            // 
            this.xrCC_SeLS_6109331P1.CanGrow = false;
            this.xrCC_SeLS_6109331P1.Dpi = 100F;
            this.xrCC_SeLS_6109331P1.Name = "xrCC_SeLS_6109331P1";
            this.xrCC_SeLS_6109331P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6109331P1.Text = "---";
            this.xrCC_SeLS_6109331P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6109331P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6109331P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow646
            // 
            this.xrTableRow646.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1165,
            this.xrCC_SeLS_6109332P1});
            this.xrTableRow646.Dpi = 100F;
            this.xrTableRow646.Name = "xrTableRow646";
            this.xrTableRow646.Weight = 1;
            // 
            // xrTableCell1165
            // 
            this.xrTableCell1165.Dpi = 100F;
            this.xrTableCell1165.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1165.Name = "xrTableCell1165";
            this.xrTableCell1165.StylePriority.UseFont = false;
            this.xrTableCell1165.StylePriority.UseTextAlignment = false;
            this.xrTableCell1165.Text = "Vp";
            this.xrTableCell1165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1165.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6109332P1
            // 
            this.xrCC_SeLS_6109332P1.CanGrow = false;
            this.xrCC_SeLS_6109332P1.Dpi = 100F;
            this.xrCC_SeLS_6109332P1.Name = "xrCC_SeLS_6109332P1";
            this.xrCC_SeLS_6109332P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6109332P1.Text = "---";
            this.xrCC_SeLS_6109332P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6109332P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6109332P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow647
            // 
            this.xrTableRow647.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1167,
            this.xrCC_SeLS_6109324P1});
            this.xrTableRow647.Dpi = 100F;
            this.xrTableRow647.Name = "xrTableRow647";
            this.xrTableRow647.Weight = 1;
            // 
            // xrTableCell1167
            // 
            this.xrTableCell1167.Dpi = 100F;
            this.xrTableCell1167.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1167.Name = "xrTableCell1167";
            this.xrTableCell1167.StylePriority.UseFont = false;
            this.xrTableCell1167.StylePriority.UseTextAlignment = false;
            this.xrTableCell1167.Text = "C";
            this.xrTableCell1167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1167.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6109324P1
            // 
            this.xrCC_SeLS_6109324P1.CanGrow = false;
            this.xrCC_SeLS_6109324P1.Dpi = 100F;
            this.xrCC_SeLS_6109324P1.Name = "xrCC_SeLS_6109324P1";
            this.xrCC_SeLS_6109324P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6109324P1.Text = "---";
            this.xrCC_SeLS_6109324P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6109324P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6109324P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_6109324P1);
            // 
            // xrTableRow648
            // 
            this.xrTableRow648.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1169,
            this.xrTableCell1170});
            this.xrTableRow648.Dpi = 100F;
            this.xrTableRow648.Name = "xrTableRow648";
            this.xrTableRow648.Weight = 1;
            // 
            // xrTableCell1169
            // 
            this.xrTableCell1169.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1169.Dpi = 100F;
            this.xrTableCell1169.Name = "xrTableCell1169";
            this.xrTableCell1169.StylePriority.UseBorders = false;
            this.xrTableCell1169.StylePriority.UseTextAlignment = false;
            this.xrTableCell1169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1169.Weight = 1.5217391539873935;
            // 
            // xrTableCell1170
            // 
            this.xrTableCell1170.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1170.CanGrow = false;
            this.xrTableCell1170.Dpi = 100F;
            this.xrTableCell1170.Name = "xrTableCell1170";
            this.xrTableCell1170.StylePriority.UseBorders = false;
            this.xrTableCell1170.StylePriority.UseTextAlignment = false;
            this.xrTableCell1170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1170.Weight = 1.4782608460126065;
            // 
            // xrTableRow649
            // 
            this.xrTableRow649.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1171,
            this.xrCC_SeLS_6109325P1});
            this.xrTableRow649.Dpi = 100F;
            this.xrTableRow649.Name = "xrTableRow649";
            this.xrTableRow649.Weight = 1;
            // 
            // xrTableCell1171
            // 
            this.xrTableCell1171.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1171.Dpi = 100F;
            this.xrTableCell1171.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1171.Name = "xrTableCell1171";
            this.xrTableCell1171.StylePriority.UseBorders = false;
            this.xrTableCell1171.StylePriority.UseFont = false;
            this.xrTableCell1171.StylePriority.UseTextAlignment = false;
            this.xrTableCell1171.Text = "C";
            this.xrTableCell1171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell1171.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6109325P1
            // 
            this.xrCC_SeLS_6109325P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SeLS_6109325P1.CanGrow = false;
            this.xrCC_SeLS_6109325P1.Dpi = 100F;
            this.xrCC_SeLS_6109325P1.Name = "xrCC_SeLS_6109325P1";
            this.xrCC_SeLS_6109325P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6109325P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6109325P1.Text = "---";
            this.xrCC_SeLS_6109325P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SeLS_6109325P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6109325P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_6109325P1);
            // 
            // xrTableRow650
            // 
            this.xrTableRow650.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1173,
            this.xrTableCell1174});
            this.xrTableRow650.Dpi = 100F;
            this.xrTableRow650.Name = "xrTableRow650";
            this.xrTableRow650.Weight = 1;
            // 
            // xrTableCell1173
            // 
            this.xrTableCell1173.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1173.Dpi = 100F;
            this.xrTableCell1173.Name = "xrTableCell1173";
            this.xrTableCell1173.StylePriority.UseBorders = false;
            this.xrTableCell1173.StylePriority.UseTextAlignment = false;
            this.xrTableCell1173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1173.Weight = 1.5217391539873935;
            // 
            // xrTableCell1174
            // 
            this.xrTableCell1174.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1174.CanGrow = false;
            this.xrTableCell1174.Dpi = 100F;
            this.xrTableCell1174.Name = "xrTableCell1174";
            this.xrTableCell1174.StylePriority.UseBorders = false;
            this.xrTableCell1174.StylePriority.UseTextAlignment = false;
            this.xrTableCell1174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1174.Weight = 1.4782608460126065;
            // 
            // xrTableRow651
            // 
            this.xrTableRow651.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1175,
            this.xrTableCell1176});
            this.xrTableRow651.Dpi = 100F;
            this.xrTableRow651.Name = "xrTableRow651";
            this.xrTableRow651.Weight = 1;
            // 
            // xrTableCell1175
            // 
            this.xrTableCell1175.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1175.Dpi = 100F;
            this.xrTableCell1175.Name = "xrTableCell1175";
            this.xrTableCell1175.StylePriority.UseBorders = false;
            this.xrTableCell1175.StylePriority.UseTextAlignment = false;
            this.xrTableCell1175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1175.Weight = 1.5217391539873935;
            // 
            // xrTableCell1176
            // 
            this.xrTableCell1176.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1176.CanGrow = false;
            this.xrTableCell1176.Dpi = 100F;
            this.xrTableCell1176.Name = "xrTableCell1176";
            this.xrTableCell1176.StylePriority.UseBorders = false;
            this.xrTableCell1176.StylePriority.UseTextAlignment = false;
            this.xrTableCell1176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1176.Weight = 1.4782608460126065;
            // 
            // xrTableRow652
            // 
            this.xrTableRow652.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1177,
            this.xrTableCell1178});
            this.xrTableRow652.Dpi = 100F;
            this.xrTableRow652.Name = "xrTableRow652";
            this.xrTableRow652.Weight = 1;
            // 
            // xrTableCell1177
            // 
            this.xrTableCell1177.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1177.Dpi = 100F;
            this.xrTableCell1177.Name = "xrTableCell1177";
            this.xrTableCell1177.StylePriority.UseBorders = false;
            this.xrTableCell1177.StylePriority.UseTextAlignment = false;
            this.xrTableCell1177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1177.Weight = 1.5217391539873935;
            // 
            // xrTableCell1178
            // 
            this.xrTableCell1178.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1178.CanGrow = false;
            this.xrTableCell1178.Dpi = 100F;
            this.xrTableCell1178.Name = "xrTableCell1178";
            this.xrTableCell1178.StylePriority.UseBorders = false;
            this.xrTableCell1178.StylePriority.UseTextAlignment = false;
            this.xrTableCell1178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1178.Weight = 1.4782608460126065;
            // 
            // xrTableRow653
            // 
            this.xrTableRow653.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1179,
            this.xrCC_SeLS_6109326P1});
            this.xrTableRow653.Dpi = 100F;
            this.xrTableRow653.Name = "xrTableRow653";
            this.xrTableRow653.Weight = 1;
            // 
            // xrTableCell1179
            // 
            this.xrTableCell1179.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1179.Dpi = 100F;
            this.xrTableCell1179.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1179.Name = "xrTableCell1179";
            this.xrTableCell1179.StylePriority.UseBorders = false;
            this.xrTableCell1179.StylePriority.UseFont = false;
            this.xrTableCell1179.StylePriority.UseTextAlignment = false;
            this.xrTableCell1179.Text = "C";
            this.xrTableCell1179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell1179.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6109326P1
            // 
            this.xrCC_SeLS_6109326P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SeLS_6109326P1.CanGrow = false;
            this.xrCC_SeLS_6109326P1.Dpi = 100F;
            this.xrCC_SeLS_6109326P1.Name = "xrCC_SeLS_6109326P1";
            this.xrCC_SeLS_6109326P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6109326P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6109326P1.Text = "---";
            this.xrCC_SeLS_6109326P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SeLS_6109326P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6109326P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_6109326P1);
            // 
            // xrTableRow654
            // 
            this.xrTableRow654.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1181,
            this.xrTableCell1182});
            this.xrTableRow654.Dpi = 100F;
            this.xrTableRow654.Name = "xrTableRow654";
            this.xrTableRow654.Weight = 1;
        }
    }
}
