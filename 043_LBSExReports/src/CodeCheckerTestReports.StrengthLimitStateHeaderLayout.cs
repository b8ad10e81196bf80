/*
 * Lays out the strength limit state report's tables, cells and bands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Value cells start as "---" and attach BeforePrint handlers.
        /// </summary>
        private void InitializeComponentPart21()
        { 
            this.xrTableCell1406.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_610421_5P1.Dpi = 100F;
            this.xrCC_SeLS_610421_5P1.Name = "xrCC_SeLS_610421_5P1";
            this.xrCC_SeLS_610421_5P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_5P1.Text = "---";
            this.xrCC_SeLS_610421_5P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_5P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610421_5P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow548
            // 
            this.xrTableRow548.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1411,
            this.xrCC_SeLS_610421_5P2});
            this.xrTableRow548.Dpi = 100F;
            this.xrTableRow548.Name = "xrTableRow548";
            this.xrTableRow548.Weight = 1D;
            // 
            // xrTableCell1411
            // 
            this.xrTableCell1411.Dpi = 100F;
            this.xrTableCell1411.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1411.Name = "xrTableCell1411";
            this.xrTableCell1411.StylePriority.UseFont = false;
            this.xrTableCell1411.StylePriority.UseTextAlignment = false;
            this.xrTableCell1411.Text = "0.9 fr";
            this.xrTableCell1411.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1411.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610421_5P2
            // 
            this.xrCC_SeLS_610421_5P2.Dpi = 100F;
            this.xrCC_SeLS_610421_5P2.Name = "xrCC_SeLS_610421_5P2";
            this.xrCC_SeLS_610421_5P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_5P2.Text = "---";
            this.xrCC_SeLS_610421_5P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_5P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610421_5P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow753
            // 
            this.xrTableRow753.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1413,
            this.xrTableCell1414});
            this.xrTableRow753.Dpi = 100F;
            this.xrTableRow753.Name = "xrTableRow753";
            this.xrTableRow753.Weight = 1D;
            // 
            // xrTableCell1413
            // 
            this.xrTableCell1413.Dpi = 100F;
            this.xrTableCell1413.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1413.Name = "xrTableCell1413";
            this.xrTableCell1413.StylePriority.UseFont = false;
            this.xrTableCell1413.StylePriority.UseTextAlignment = false;
            this.xrTableCell1413.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1413.Weight = 1.5217391539873935D;
            // 
            // xrTableCell1414
            // 
            this.xrTableCell1414.CanGrow = false;
            this.xrTableCell1414.Dpi = 100F;
            this.xrTableCell1414.Name = "xrTableCell1414";
            this.xrTableCell1414.StylePriority.UseTextAlignment = false;
            this.xrTableCell1414.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1414.Weight = 1.4782608460126065D;
            // 
            // xrTable308
            // 
            this.xrTable308.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable308.Dpi = 100F;
            this.xrTable308.LocationFloat = new DevExpress.Utils.PointFloat(541.0008F, 0F);
            this.xrTable308.Name = "xrTable308";
            this.xrTable308.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow758});
            this.xrTable308.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable308.StylePriority.UseBorders = false;
            this.xrTable308.StylePriority.UseTextAlignment = false;
            this.xrTable308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow758
            // 
            this.xrTableRow758.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610421_5PR,
            this.xrCC_SeLS_610421_5R});
            this.xrTableRow758.Dpi = 100F;
            this.xrTableRow758.Name = "xrTableRow758";
            this.xrTableRow758.Weight = 1D;
            // 
            // xrCC_SeLS_610421_5PR
            // 
            this.xrCC_SeLS_610421_5PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_5PR.CanGrow = false;
            this.xrCC_SeLS_610421_5PR.Dpi = 100F;
            this.xrCC_SeLS_610421_5PR.Name = "xrCC_SeLS_610421_5PR";
            this.xrCC_SeLS_610421_5PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_5PR.Text = "---";
            this.xrCC_SeLS_610421_5PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_610421_5PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_610421_5R
            // 
            this.xrCC_SeLS_610421_5R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_5R.CanGrow = false;
            this.xrCC_SeLS_610421_5R.Dpi = 100F;
            this.xrCC_SeLS_610421_5R.Name = "xrCC_SeLS_610421_5R";
            this.xrCC_SeLS_610421_5R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_5R.Text = "---";
            this.xrCC_SeLS_610421_5R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_610421_5R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultTF);
            // 
            // xrTable306
            // 
            this.xrTable306.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable306.Dpi = 100F;
            this.xrTable306.LocationFloat = new DevExpress.Utils.PointFloat(541.0008F, 50F);
            this.xrTable306.Name = "xrTable306";
            this.xrTable306.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow53});
            this.xrTable306.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable306.StylePriority.UseBorders = false;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell175,
            this.xrCC_SeLS_610421_3R});
            this.xrTableRow53.Dpi = 100F;
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1D;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell175.Dpi = 100F;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.StylePriority.UseBorders = false;
            this.xrTableCell175.StylePriority.UseTextAlignment = false;
            this.xrTableCell175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell175.Weight = 1.6438355422947297D;
            // 
            // xrCC_SeLS_610421_3R
            // 
            this.xrCC_SeLS_610421_3R.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_3R.CanGrow = false;
            this.xrCC_SeLS_610421_3R.Dpi = 100F;
            this.xrCC_SeLS_610421_3R.Name = "xrCC_SeLS_610421_3R";
            this.xrCC_SeLS_610421_3R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_3R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_3R.Text = "---";
            this.xrCC_SeLS_610421_3R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_3R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610421_3R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            // 
            // xrTable307
            // 
            this.xrTable307.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable307.Dpi = 100F;
            this.xrTable307.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable307.Name = "xrTable307";
            this.xrTable307.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow556});
            this.xrTable307.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable307.StylePriority.UseBorders = false;
            this.xrTable307.StylePriority.UseTextAlignment = false;
            this.xrTable307.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow556
            // 
            this.xrTableRow556.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell176,
            this.xrTableCell203,
            this.xrCC_SeLS_610421_5Image});
            this.xrTableRow556.Dpi = 100F;
            this.xrTableRow556.Name = "xrTableRow556";
            this.xrTableRow556.Weight = 1D;
            // 
            // xrTableCell176
            // 
            this.xrTableCell176.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell176.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell176.Dpi = 100F;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.StylePriority.UseBackColor = false;
            this.xrTableCell176.StylePriority.UseBorders = false;
            this.xrTableCell176.Weight = 0.8188585687882514D;
            // 
            // xrTableCell203
            // 
            this.xrTableCell203.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell203.Dpi = 100F;
            this.xrTableCell203.Name = "xrTableCell203";
            this.xrTableCell203.StylePriority.UseBorders = false;
            this.xrTableCell203.Weight = 0.5955335042349578D;
            // 
            // xrCC_SeLS_610421_5Image
            // 
            this.xrCC_SeLS_610421_5Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_5Image.Dpi = 100F;
            this.xrCC_SeLS_610421_5Image.Name = "xrCC_SeLS_610421_5Image";
            this.xrCC_SeLS_610421_5Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_5Image.Weight = 1.5856079269767904D;
            // 
            // xrTable305
            // 
            this.xrTable305.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable305.Dpi = 100F;
            this.xrTable305.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable305.Name = "xrTable305";
            this.xrTable305.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow757});
            this.xrTable305.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable305.StylePriority.UseBorders = false;
            this.xrTable305.StylePriority.UseTextAlignment = false;
            this.xrTable305.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow757
            // 
            this.xrTableRow757.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1274,
            this.xrTableCell1279,
            this.xrCC_SeLS_610421_3Image});
            this.xrTableRow757.Dpi = 100F;
            this.xrTableRow757.Name = "xrTableRow757";
            this.xrTableRow757.Weight = 1D;
            // 
            // xrTableCell1274
            // 
            this.xrTableCell1274.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1274.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1274.Dpi = 100F;
            this.xrTableCell1274.Multiline = true;
            this.xrTableCell1274.Name = "xrTableCell1274";
            this.xrTableCell1274.StylePriority.UseBackColor = false;
            this.xrTableCell1274.StylePriority.UseBorders = false;
            this.xrTableCell1274.Weight = 0.8188585385265018D;
            // 
            // xrTableCell1279
            // 
            this.xrTableCell1279.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1279.Dpi = 100F;
            this.xrTableCell1279.Name = "xrTableCell1279";
            this.xrTableCell1279.StylePriority.UseBorders = false;
            this.xrTableCell1279.Weight = 0.5955335202654841D;
            // 
            // xrCC_SeLS_610421_3Image
            // 
            this.xrCC_SeLS_610421_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_3Image.Dpi = 100F;
            this.xrCC_SeLS_610421_3Image.Name = "xrCC_SeLS_610421_3Image";
            this.xrCC_SeLS_610421_3Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_3Image.Weight = 1.5856079412080137D;

            // 
            // DetailReport47
            // 
            this.DetailReport47.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail62});
            this.DetailReport47.Dpi = 100F;
            this.DetailReport47.Level = 3;
            this.DetailReport47.Name = "DetailReport47";
            // 
            // Detail62
            // 
            this.Detail62.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable186,
            this.xrTable338,
            this.xrTable339});
            this.Detail62.Dpi = 100F;
            this.Detail62.HeightF = 25F;
            this.Detail62.Name = "Detail62";
            // 
            // xrTable186
            // 
            this.xrTable186.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable186.Dpi = 100F;
            this.xrTable186.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable186.Name = "xrTable186";
            this.xrTable186.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow240});
            this.xrTable186.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable186.StylePriority.UseBorders = false;
            this.xrTable186.StylePriority.UseTextAlignment = false;
            this.xrTable186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow240
            // 
            this.xrTableRow240.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell131,
            this.xrTableCell188,
            this.xrTableCell189});
            this.xrTableRow240.Dpi = 100F;
            this.xrTableRow240.Name = "xrTableRow240";
            this.xrTableRow240.Weight = 1D;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell131.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell131.Dpi = 100F;
            this.xrTableCell131.Multiline = true;
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StylePriority.UseBackColor = false;
            this.xrTableCell131.StylePriority.UseBorders = false;
            this.xrTableCell131.Weight = 0.8188585385265018D;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell188.Dpi = 100F;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StylePriority.UseBorders = false;
            this.xrTableCell188.Weight = 0.5955335202654841D;
            // 
            // xrTableCell189
            // 
            this.xrTableCell189.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell189.Dpi = 100F;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StylePriority.UseBorders = false;
            this.xrTableCell189.Weight = 1.5856079412080137D;
            // 
            // xrTable338
            // 
            this.xrTable338.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable338.Dpi = 100F;
            this.xrTable338.LocationFloat = new DevExpress.Utils.PointFloat(403F, 0F);
            this.xrTable338.Name = "xrTable338";
            this.xrTable338.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow538});
            this.xrTable338.SizeF = new System.Drawing.SizeF(138F, 25F);
            this.xrTable338.StylePriority.UseBorders = false;
            // 
            // xrTableRow538
            // 
            this.xrTableRow538.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1389,
            this.xrTableCell1396});
            this.xrTableRow538.Dpi = 100F;
            this.xrTableRow538.Name = "xrTableRow538";
            this.xrTableRow538.Weight = 1D;
            // 
            // xrTableCell1389
            // 
            this.xrTableCell1389.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell1389.Dpi = 100F;
            this.xrTableCell1389.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1389.Name = "xrTableCell1389";
            this.xrTableCell1389.StylePriority.UseBorders = false;
            this.xrTableCell1389.StylePriority.UseFont = false;
            this.xrTableCell1389.StylePriority.UseTextAlignment = false;
            this.xrTableCell1389.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1389.Weight = 1.5217391539873935D;
            // 
            // xrTableCell1396
            // 
            this.xrTableCell1396.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell1396.CanGrow = false;
            this.xrTableCell1396.Dpi = 100F;
            this.xrTableCell1396.Name = "xrTableCell1396";
            this.xrTableCell1396.StylePriority.UseBorders = false;
            this.xrTableCell1396.StylePriority.UseTextAlignment = false;
            this.xrTableCell1396.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1396.Weight = 1.4782608460126065D;
            // 
            // xrTable339
            // 
            this.xrTable339.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable339.Dpi = 100F;
            this.xrTable339.LocationFloat = new DevExpress.Utils.PointFloat(541.0008F, 0F);
            this.xrTable339.Name = "xrTable339";
            this.xrTable339.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow540});
            this.xrTable339.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable339.StylePriority.UseBorders = false;
            // 
            // xrTableRow540
            // 
            this.xrTableRow540.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1402,
            this.xrCC_SeLS_610421_6R});
            this.xrTableRow540.Dpi = 100F;
            this.xrTableRow540.Name = "xrTableRow540";
            this.xrTableRow540.Weight = 1D;
            // 
            // xrTableCell1402
            // 
            this.xrTableCell1402.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1402.Dpi = 100F;
            this.xrTableCell1402.Name = "xrTableCell1402";
            this.xrTableCell1402.StylePriority.UseBorders = false;
            this.xrTableCell1402.StylePriority.UseTextAlignment = false;
            this.xrTableCell1402.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1402.Weight = 1.6438355422947297D;
            // 
            // xrCC_SeLS_610421_6R
            // 
            this.xrCC_SeLS_610421_6R.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_6R.CanGrow = false;
            this.xrCC_SeLS_610421_6R.Dpi = 100F;
            this.xrCC_SeLS_610421_6R.Name = "xrCC_SeLS_610421_6R";
            this.xrCC_SeLS_610421_6R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_6R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_6R.Text = "---";
            this.xrCC_SeLS_610421_6R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_6R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610421_6R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagPF);

            // 
            // DetailReport48
            // 
            this.DetailReport48.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail63});
            this.DetailReport48.Dpi = 100F;
            this.DetailReport48.Level = 4;
            this.DetailReport48.Name = "DetailReport48";
            // 
            // Detail63
            // 
            this.Detail63.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable184,
            this.xrTable204,
            this.xrTable207});
            this.Detail63.Dpi = 100F;
            this.Detail63.HeightF = 50F;
            this.Detail63.Name = "Detail63";
            // 
            // xrTable184
            // 
            this.xrTable184.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable184.Dpi = 100F;
            this.xrTable184.LocationFloat = new DevExpress.Utils.PointFloat(403.0008F, 0F);
            this.xrTable184.Name = "xrTable184";
            this.xrTable184.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow803,
            this.xrTableRow804});
            this.xrTable184.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable184.StylePriority.UseBorders = false;
            // 
            // xrTableRow803
            // 
            this.xrTableRow803.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1426,
            this.xrCC_SeLS_610421_4P1});
            this.xrTableRow803.Dpi = 100F;
            this.xrTableRow803.Name = "xrTableRow803";
            this.xrTableRow803.Weight = 1D;
            // 
            // xrTableCell1426
            // 
            this.xrTableCell1426.Dpi = 100F;
            this.xrTableCell1426.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1426.Name = "xrTableCell1426";
            this.xrTableCell1426.StylePriority.UseFont = false;
            this.xrTableCell1426.StylePriority.UseTextAlignment = false;
            this.xrTableCell1426.Text = "fslab";
            this.xrTableCell1426.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1426.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610421_4P1
            // 
            this.xrCC_SeLS_610421_4P1.CanGrow = false;
            this.xrCC_SeLS_610421_4P1.Dpi = 100F;
            this.xrCC_SeLS_610421_4P1.Name = "xrCC_SeLS_610421_4P1";
            this.xrCC_SeLS_610421_4P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_4P1.Text = "---";
            this.xrCC_SeLS_610421_4P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_4P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610421_4P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow804
            // 
            this.xrTableRow804.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1428,
            this.xrCC_SeLS_610421_4P2});
            this.xrTableRow804.Dpi = 100F;
            this.xrTableRow804.Name = "xrTableRow804";
            this.xrTableRow804.Weight = 1D;
            // 
            // xrTableCell1428
            // 
            this.xrTableCell1428.Dpi = 100F;
            this.xrTableCell1428.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1428.Name = "xrTableCell1428";
            this.xrTableCell1428.StylePriority.UseFont = false;
            this.xrTableCell1428.StylePriority.UseTextAlignment = false;
            this.xrTableCell1428.Text = "2 fr";
            this.xrTableCell1428.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1428.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610421_4P2
            // 
            this.xrCC_SeLS_610421_4P2.CanGrow = false;
            this.xrCC_SeLS_610421_4P2.Dpi = 100F;
            this.xrCC_SeLS_610421_4P2.Name = "xrCC_SeLS_610421_4P2";
            this.xrCC_SeLS_610421_4P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_4P2.Text = "---";
            this.xrCC_SeLS_610421_4P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_4P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610421_4P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTable204
            // 
            this.xrTable204.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable204.Dpi = 100F;
            this.xrTable204.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable204.Name = "xrTable204";
            this.xrTable204.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow54});
            this.xrTable204.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable204.StylePriority.UseBorders = false;
            this.xrTable204.StylePriority.UseTextAlignment = false;
            this.xrTable204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell178,
            this.xrTableCell179,
            this.xrCC_SeLS_610421_4Image});
            this.xrTableRow54.Dpi = 100F;
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1D;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell178.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell178.Dpi = 100F;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.StylePriority.UseBackColor = false;
            this.xrTableCell178.StylePriority.UseBorders = false;
            this.xrTableCell178.Weight = 0.8188585687882514D;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell179.Dpi = 100F;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.StylePriority.UseBorders = false;
            this.xrTableCell179.Weight = 0.5955335042349578D;
            // 
            // xrCC_SeLS_610421_4Image
            // 
            this.xrCC_SeLS_610421_4Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_4Image.Dpi = 100F;
            this.xrCC_SeLS_610421_4Image.Name = "xrCC_SeLS_610421_4Image";
            this.xrCC_SeLS_610421_4Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_4Image.Weight = 1.5856079269767904D;
            // 
            // xrTable207
            // 
            this.xrTable207.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable207.Dpi = 100F;
            this.xrTable207.LocationFloat = new DevExpress.Utils.PointFloat(541.0008F, 0F);
            this.xrTable207.Name = "xrTable207";
            this.xrTable207.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow558});
            this.xrTable207.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable207.StylePriority.UseBorders = false;
            this.xrTable207.StylePriority.UseTextAlignment = false;
            this.xrTable207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow558
            // 
            this.xrTableRow558.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610421_4PR,
            this.xrCC_SeLS_610421_4R});
            this.xrTableRow558.Dpi = 100F;
            this.xrTableRow558.Name = "xrTableRow558";
            this.xrTableRow558.Weight = 1D;
            // 
            // xrCC_SeLS_610421_4PR
            // 
            this.xrCC_SeLS_610421_4PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_4PR.CanGrow = false;
            this.xrCC_SeLS_610421_4PR.Dpi = 100F;
            this.xrCC_SeLS_610421_4PR.Name = "xrCC_SeLS_610421_4PR";
            this.xrCC_SeLS_610421_4PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_4PR.Text = "---";
            this.xrCC_SeLS_610421_4PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_610421_4PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_610421_4R
            // 
            this.xrCC_SeLS_610421_4R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_4R.CanGrow = false;
            this.xrCC_SeLS_610421_4R.Dpi = 100F;
            this.xrCC_SeLS_610421_4R.Name = "xrCC_SeLS_610421_4R";
            this.xrCC_SeLS_610421_4R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_4R.Text = "---";
            this.xrCC_SeLS_610421_4R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_610421_4R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultTF);

            // 
            // StrengthLimitStateReport
            // 
            this.StrengthLimitStateReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10,
            this.ReportHeader6,
            this.DetailReport8,
            this.DetailReport9,
            this.DetailReport17,
            this.DetailReport18,
            this.DetailReport19,
            this.DetailReport20,
            this.DetailReport21,
            this.DetailReport22,
            this.DetailReport23,
            this.DetailReport24,
            this.DetailReport25,
            this.DetailReport26,
            this.DetailReport27,
            this.DetailReport28,
            this.DetailReport29,
            this.DetailReport30,
            this.DetailReport31,
            this.DetailReport36,
            this.DetailReport37,
            this.DetailReport38,
            this.DetailReport43,
            this.DetailReport44,
            this.DetailReport45});
            this.StrengthLimitStateReport.Dpi = 100F;
            this.StrengthLimitStateReport.Level = 7;
            this.StrengthLimitStateReport.Name = "StrengthLimitStateReport";
            this.StrengthLimitStateReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.StrengthLimitStateReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.StrengthLimitState_BeforePrint);
            // 
            // Detail10
            // 
            this.Detail10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Detail10.Dpi = 100F;
            this.Detail10.Expanded = false;
            this.Detail10.HeightF = 0F;
            this.Detail10.Name = "Detail10";
            this.Detail10.StylePriority.UseBorders = false;
            // 
            // ReportHeader6
            // 
            this.ReportHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel239});
            this.ReportHeader6.Dpi = 100F;
            this.ReportHeader6.HeightF = 22.99995F;
            this.ReportHeader6.Name = "ReportHeader6";
            // 
            // xrLabel239
            // 
            this.xrLabel239.Dpi = 100F;
            this.xrLabel239.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel239.LocationFloat = new DevExpress.Utils.PointFloat(0.3482183F, 0F);
            this.xrLabel239.Name = "xrLabel239";
            this.xrLabel239.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel239.SizeF = new System.Drawing.SizeF(686.6518F, 22.99995F);
            this.xrLabel239.StylePriority.UseFont = false;
            this.xrLabel239.StylePriority.UseTextAlignment = false;
            this.xrLabel239.Text = "Strength Limit State (Article 6.10.6)";
            this.xrLabel239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 
            // DetailReport8
            // 
            this.DetailReport8.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11});
            this.DetailReport8.Dpi = 100F;
            this.DetailReport8.Level = 0;
            this.DetailReport8.Name = "DetailReport8";
            this.DetailReport8.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail11
            // 
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8,
            this.xrTable201});
            this.Detail11.Dpi = 100F;
            this.Detail11.HeightF = 60F;
            this.Detail11.Name = "Detail11";
            // 
            // xrTable8
            // 
            this.xrTable8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable8.Dpi = 100F;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow57,
            this.xrTableRow58});
            this.xrTable8.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable8.StylePriority.UseBackColor = false;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_CombName,
            this.xrCC_StLS_CombType,
            this.xrCC_StLS_CombStage,
            this.xrTableCell1316});
            this.xrTableRow57.Dpi = 100F;
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 1D;
            // 
            // xrCC_StLS_CombName
            // 
            this.xrCC_StLS_CombName.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_StLS_CombName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_StLS_CombName.Dpi = 100F;
            this.xrCC_StLS_CombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_StLS_CombName.Name = "xrCC_StLS_CombName";
            this.xrCC_StLS_CombName.StylePriority.UseBackColor = false;
            this.xrCC_StLS_CombName.StylePriority.UseBorders = false;
            this.xrCC_StLS_CombName.StylePriority.UseFont = false;
            this.xrCC_StLS_CombName.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_CombName.Text = "Combination:";
            this.xrCC_StLS_CombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_StLS_CombName.Weight = 0.9856712166372669D;
            // 
            // xrCC_StLS_CombType
            // 
            this.xrCC_StLS_CombType.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_StLS_CombType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_StLS_CombType.Dpi = 100F;
            this.xrCC_StLS_CombType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_StLS_CombType.Name = "xrCC_StLS_CombType";
            this.xrCC_StLS_CombType.StylePriority.UseBackColor = false;
            this.xrCC_StLS_CombType.StylePriority.UseBorders = false;
            this.xrCC_StLS_CombType.StylePriority.UseFont = false;
            this.xrCC_StLS_CombType.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_CombType.Text = "Type:";
            this.xrCC_StLS_CombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_StLS_CombType.Weight = 0.9642959518551473D;
            // 
            // xrCC_StLS_CombStage
            // 
            this.xrCC_StLS_CombStage.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_StLS_CombStage.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_StLS_CombStage.Dpi = 100F;
            this.xrCC_StLS_CombStage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_StLS_CombStage.Name = "xrCC_StLS_CombStage";
            this.xrCC_StLS_CombStage.StylePriority.UseBackColor = false;
            this.xrCC_StLS_CombStage.StylePriority.UseBorders = false;
            this.xrCC_StLS_CombStage.StylePriority.UseFont = false;
            this.xrCC_StLS_CombStage.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_CombStage.Text = "Stage:";
            this.xrCC_StLS_CombStage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_StLS_CombStage.Weight = 0.5250164157537929D;
            // 
            // xrTableCell1316
            // 
            this.xrTableCell1316.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell1316.Dpi = 100F;
            this.xrTableCell1316.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1316.Name = "xrTableCell1316";
            this.xrTableCell1316.StylePriority.UseBackColor = false;
            this.xrTableCell1316.StylePriority.UseFont = false;
            this.xrTableCell1316.StylePriority.UseTextAlignment = false;
            this.xrTableCell1316.Text = "Flexure ---";
            this.xrTableCell1316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1316.Weight = 0.5250164157537929D;
            this.xrTableCell1316.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellFlexure_BeforePrint);
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell54,
            this.xrTableCell59,
            this.xrTableCell65,
            this.xrTableCell102,
            this.xrTableCell141,
            this.xrTableCell143});
            this.xrTableRow58.Dpi = 100F;
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 1D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell54.Dpi = 100F;
            this.xrTableCell54.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.StylePriority.UseBorders = false;
            this.xrTableCell54.StylePriority.UseFont = false;
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "Article";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell54.Weight = 0.48034933082473386D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell59.Dpi = 100F;
            this.xrTableCell59.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.StylePriority.UseBorders = false;
            this.xrTableCell59.StylePriority.UseFont = false;
            this.xrTableCell59.StylePriority.UseTextAlignment = false;
            this.xrTableCell59.Text = "Equation";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell59.Weight = 1.2794759477834332D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell65.Dpi = 100F;
            this.xrTableCell65.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.StylePriority.UseFont = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            this.xrTableCell65.Text = "Parameter";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell65.Weight = 0.30567686544858264D;
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell102.Dpi = 100F;
            this.xrTableCell102.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.StylePriority.UseBorders = false;
            this.xrTableCell102.StylePriority.UseFont = false;
            this.xrTableCell102.StylePriority.UseTextAlignment = false;
            this.xrTableCell102.Text = "Value";
            this.xrTableCell102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell102.Weight = 0.2969432191002714D;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell141.Dpi = 100F;
            this.xrTableCell141.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StylePriority.UseBorders = false;
            this.xrTableCell141.StylePriority.UseFont = false;
            this.xrTableCell141.StylePriority.UseTextAlignment = false;
            this.xrTableCell141.Text = "Perf. Ratio";
            this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell141.Weight = 0.3493449639163369D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell143.Dpi = 100F;
            this.xrTableCell143.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.StylePriority.UseBorders = false;
            this.xrTableCell143.StylePriority.UseFont = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.Text = "Result";
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell143.Weight = 0.2882096729266417D;
            // 
            // xrTable201
            // 
            this.xrTable201.Dpi = 100F;
            this.xrTable201.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable201.Name = "xrTable201";
            this.xrTable201.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow185});
            this.xrTable201.SizeF = new System.Drawing.SizeF(687F, 10F);
            // 
            // xrTableRow185
            // 
            this.xrTableRow185.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_Eq_Fnc,
            this.xrCC_StLS_Eq_FncLocal,
            this.xrCC_StLS_Eq_CbStress,
            this.xrCC_StLS_Eq_M1,
            this.xrCC_StLS_Eq_CbF1,
            this.xrCC_StLS_Eq_Mnc,
            this.xrCC_StLS_Eq_CbMoments,
            this.xrCC_StLS_Eq_C,
            this.xrCC_StLS_F_IsCompact,
            this.xrCC_StLS_F_IsComposite,
            this.xrCC_StLS_F_IsNegFlexure});
            this.xrTableRow185.Dpi = 100F;
            this.xrTableRow185.Name = "xrTableRow185";
            this.xrTableRow185.Weight = 1D;
            // 
            // xrCC_StLS_Eq_Fnc
            // 
            this.xrCC_StLS_Eq_Fnc.Dpi = 100F;
            this.xrCC_StLS_Eq_Fnc.Name = "xrCC_StLS_Eq_Fnc";
            this.xrCC_StLS_Eq_Fnc.Weight = 0.21813365048927852D;
            // 
            // xrCC_StLS_Eq_FncLocal
            // 
            this.xrCC_StLS_Eq_FncLocal.Dpi = 100F;
            this.xrCC_StLS_Eq_FncLocal.Name = "xrCC_StLS_Eq_FncLocal";
            this.xrCC_StLS_Eq_FncLocal.Weight = 0.2181336172047239D;
            // 
            // xrCC_StLS_Eq_CbStress
            // 
            this.xrCC_StLS_Eq_CbStress.Dpi = 100F;
            this.xrCC_StLS_Eq_CbStress.Name = "xrCC_StLS_Eq_CbStress";
            this.xrCC_StLS_Eq_CbStress.Weight = 0.21813361165729828D;
            // 
            // xrCC_StLS_Eq_M1
            // 
            this.xrCC_StLS_Eq_M1.Dpi = 100F;
            this.xrCC_StLS_Eq_M1.Name = "xrCC_StLS_Eq_M1";
            this.xrCC_StLS_Eq_M1.Weight = 0.21813370041611013D;
            // 
            // xrCC_StLS_Eq_CbF1
            // 
            this.xrCC_StLS_Eq_CbF1.Dpi = 100F;
            this.xrCC_StLS_Eq_CbF1.Multiline = true;
            this.xrCC_StLS_Eq_CbF1.Name = "xrCC_StLS_Eq_CbF1";
            this.xrCC_StLS_Eq_CbF1.Text = "\r\n";
            this.xrCC_StLS_Eq_CbF1.Weight = 0.21813361165729828D;
            // 
            // xrCC_StLS_Eq_Mnc
            // 
            this.xrCC_StLS_Eq_Mnc.Dpi = 100F;
            this.xrCC_StLS_Eq_Mnc.Name = "xrCC_StLS_Eq_Mnc";
            this.xrCC_StLS_Eq_Mnc.Weight = 0.21813363384700124D;
            // 
            // xrCC_StLS_Eq_CbMoments
            // 
            this.xrCC_StLS_Eq_CbMoments.Dpi = 100F;
            this.xrCC_StLS_Eq_CbMoments.Name = "xrCC_StLS_Eq_CbMoments";
            this.xrCC_StLS_Eq_CbMoments.Weight = 0.21813364494185272D;
            // 
            // xrCC_StLS_Eq_C
            // 
            this.xrCC_StLS_Eq_C.Dpi = 100F;
            this.xrCC_StLS_Eq_C.Name = "xrCC_StLS_Eq_C";
            this.xrCC_StLS_Eq_C.Weight = 0.2183405899819192D;
            // 
            // xrCC_StLS_F_IsCompact
            // 
            this.xrCC_StLS_F_IsCompact.Dpi = 100F;
        }
    }
}
