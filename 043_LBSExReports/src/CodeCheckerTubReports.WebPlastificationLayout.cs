/*
 * Lays out report tables and detail bands; value cells start as "---" and get BeforePrint
 * handlers.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using DevExpress.XtraCharts;
using Bentley.Logging;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
		/// <summary>
		/// All controls referenced here must already be constructed.
		/// </summary>
		private void InitializeComponentPart32()
		{
			this.xrTableCell697.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell697.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_A6111_2P3
			// 
			this.xrCC_StLS_A6111_2P3.CanGrow = false;
			this.xrCC_StLS_A6111_2P3.Dpi = 100F;
			this.xrCC_StLS_A6111_2P3.Name = "xrCC_StLS_A6111_2P3";
			this.xrCC_StLS_A6111_2P3.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6111_2P3.Text = "---";
			this.xrCC_StLS_A6111_2P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6111_2P3.Weight = 1.4782608460126065;
			// 
			// xrTableRow372
			// 
			this.xrTableRow372.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell468,
			this.xrCC_StLS_A6111_2P4});
			this.xrTableRow372.Dpi = 100F;
			this.xrTableRow372.Name = "xrTableRow372";
			this.xrTableRow372.Weight = 1;
			// 
			// xrTableCell468
			// 
			this.xrTableCell468.Dpi = 100F;
			this.xrTableCell468.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell468.Name = "xrTableCell468";
			this.xrTableCell468.StylePriority.UseFont = false;
			this.xrTableCell468.StylePriority.UseTextAlignment = false;
			this.xrTableCell468.Text = "Φf Mnc";
			this.xrTableCell468.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell468.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_A6111_2P4
			// 
			this.xrCC_StLS_A6111_2P4.CanGrow = false;
			this.xrCC_StLS_A6111_2P4.Dpi = 100F;
			this.xrCC_StLS_A6111_2P4.Name = "xrCC_StLS_A6111_2P4";
			this.xrCC_StLS_A6111_2P4.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6111_2P4.Text = "---";
			this.xrCC_StLS_A6111_2P4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6111_2P4.Weight = 1.4782608460126065;
			this.xrCC_StLS_A6111_2P4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTable82
			// 
			this.xrTable82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTable82.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable82.Dpi = 100F;
			this.xrTable82.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable82.Name = "xrTable82";
			this.xrTable82.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow363});
			this.xrTable82.SizeF = new System.Drawing.SizeF(686.9997F, 24.99998F);
			this.xrTable82.StylePriority.UseBackColor = false;
			this.xrTable82.StylePriority.UseBorders = false;
			// 
			// xrTableRow363
			// 
			this.xrTableRow363.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell218});
			this.xrTableRow363.Dpi = 100F;
			this.xrTableRow363.Name = "xrTableRow363";
			this.xrTableRow363.Weight = 1;
			// 
			// xrTableCell218
			// 
			this.xrTableCell218.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell218.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTableCell218.Dpi = 100F;
			this.xrTableCell218.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrTableCell218.Name = "xrTableCell218";
			this.xrTableCell218.StylePriority.UseBackColor = false;
			this.xrTableCell218.StylePriority.UseBorders = false;
			this.xrTableCell218.StylePriority.UseFont = false;
			this.xrTableCell218.StylePriority.UseTextAlignment = false;
			this.xrTableCell218.Text = "A6.1.1 – Sections with Discretely Braced Compression Flanges";
			this.xrTableCell218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell218.Weight = 3.001522358472821;
			// 
			// DetailReport24
			// 
			this.DetailReport24.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail27});
			this.DetailReport24.Dpi = 100F;
			this.DetailReport24.Expanded = false;
			this.DetailReport24.Level = 19;
			this.DetailReport24.Name = "DetailReport24";
			this.DetailReport24.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailReport24.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport24_BeforePrint);
			// 
			// Detail27
			// 
			this.Detail27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable121,
			this.xrTable120,
			this.xrTable119,
			this.xrTable118,
			this.xrTable117,
			this.xrTable116,
			this.xrTable115,
			this.xrTable114,
			this.xrTable113,
			this.xrTable112});
			this.Detail27.Dpi = 100F;
			this.Detail27.HeightF = 350.0002F;
			this.Detail27.Name = "Detail27";
			// 
			// xrTable121
			// 
			this.xrTable121.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable121.Dpi = 100F;
			this.xrTable121.LocationFloat = new DevExpress.Utils.PointFloat(541F, 200F);
			this.xrTable121.Name = "xrTable121";
			this.xrTable121.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow410,
			this.xrTableRow417,
			this.xrTableRow421});
			this.xrTable121.SizeF = new System.Drawing.SizeF(146F, 150F);
			this.xrTable121.StylePriority.UseBorders = false;
			this.xrTable121.StylePriority.UseTextAlignment = false;
			this.xrTable121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow410
			// 
			this.xrTableRow410.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell800,
			this.xrTableCell801});
			this.xrTableRow410.Dpi = 100F;
			this.xrTableRow410.Name = "xrTableRow410";
			this.xrTableRow410.Weight = 1D;
			// 
			// xrTableCell800
			// 
			this.xrTableCell800.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell800.Dpi = 100F;
			this.xrTableCell800.Name = "xrTableCell800";
			this.xrTableCell800.StylePriority.UseBorders = false;
			this.xrTableCell800.Weight = 1.6438356035012018;
			// 
			// xrTableCell801
			// 
			this.xrTableCell801.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell801.Dpi = 100F;
			this.xrTableCell801.Name = "xrTableCell801";
			this.xrTableCell801.StylePriority.UseBorders = false;
			this.xrTableCell801.Weight = 1.3561643964987982;
			// 
			// xrTableRow417
			// 
			this.xrTableRow417.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell812,
			this.xrTableCell813});
			this.xrTableRow417.Dpi = 100F;
			this.xrTableRow417.Name = "xrTableRow417";
			this.xrTableRow417.Weight = 1D;
			// 
			// xrTableCell812
			// 
			this.xrTableCell812.Dpi = 100F;
			this.xrTableCell812.Name = "xrTableCell812";
			this.xrTableCell812.Weight = 1.6438356035012018;
			// 
			// xrTableCell813
			// 
			this.xrTableCell813.Dpi = 100F;
			this.xrTableCell813.Name = "xrTableCell813";
			this.xrTableCell813.Weight = 1.3561643964987982;
			// 
			// xrTableRow421
			// 
			this.xrTableRow421.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell814,
			this.xrTableCell815});
			this.xrTableRow421.Dpi = 100F;
			this.xrTableRow421.Name = "xrTableRow421";
			this.xrTableRow421.Weight = 1D;
			// 
			// xrTableCell814
			// 
			this.xrTableCell814.Dpi = 100F;
			this.xrTableCell814.Name = "xrTableCell814";
			this.xrTableCell814.Weight = 1.6438356035012018;
			// 
			// xrTableCell815
			// 
			this.xrTableCell815.Dpi = 100F;
			this.xrTableCell815.Name = "xrTableCell815";
			this.xrTableCell815.Weight = 1.3561643964987982;
			// 
			// xrTable120
			// 
			this.xrTable120.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable120.Dpi = 100F;
			this.xrTable120.LocationFloat = new DevExpress.Utils.PointFloat(403F, 200F);
			this.xrTable120.Name = "xrTable120";
			this.xrTable120.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow409,
			this.xrTableRow413,
			this.xrTableRow414});
			this.xrTable120.SizeF = new System.Drawing.SizeF(138F, 150F);
			this.xrTable120.StylePriority.UseBorders = false;
			// 
			// xrTableRow409
			// 
			this.xrTableRow409.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell798,
			this.xrCC_StLS_A6213P1});
			this.xrTableRow409.Dpi = 100F;
			this.xrTableRow409.Name = "xrTableRow409";
			this.xrTableRow409.Weight = 1D;
			// 
			// xrTableCell798
			// 
			this.xrTableCell798.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTableCell798.Dpi = 100F;
			this.xrTableCell798.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell798.Name = "xrTableCell798";
			this.xrTableCell798.StylePriority.UseBorders = false;
			this.xrTableCell798.StylePriority.UseFont = false;
			this.xrTableCell798.StylePriority.UseTextAlignment = false;
			this.xrTableCell798.Text = "λrw";
			this.xrTableCell798.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell798.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_A6213P1
			// 
			this.xrCC_StLS_A6213P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrCC_StLS_A6213P1.CanGrow = false;
			this.xrCC_StLS_A6213P1.Dpi = 100F;
			this.xrCC_StLS_A6213P1.Name = "xrCC_StLS_A6213P1";
			this.xrCC_StLS_A6213P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6213P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6213P1.Text = "---";
			this.xrCC_StLS_A6213P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6213P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_A6213P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow413
			// 
			this.xrTableRow413.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell808,
			this.xrCC_StLS_A6214P1});
			this.xrTableRow413.Dpi = 100F;
			this.xrTableRow413.Name = "xrTableRow413";
			this.xrTableRow413.Weight = 1D;
			// 
			// xrTableCell808
			// 
			this.xrTableCell808.Dpi = 100F;
			this.xrTableCell808.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell808.Name = "xrTableCell808";
			this.xrTableCell808.StylePriority.UseFont = false;
			this.xrTableCell808.StylePriority.UseTextAlignment = false;
			this.xrTableCell808.Text = "Rpc";
			this.xrTableCell808.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell808.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_A6214P1
			// 
			this.xrCC_StLS_A6214P1.CanGrow = false;
			this.xrCC_StLS_A6214P1.Dpi = 100F;
			this.xrCC_StLS_A6214P1.Name = "xrCC_StLS_A6214P1";
			this.xrCC_StLS_A6214P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6214P1.Text = "---";
			this.xrCC_StLS_A6214P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6214P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_A6214P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow414
			// 
			this.xrTableRow414.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell810,
			this.xrCC_StLS_A6215P1});
			this.xrTableRow414.Dpi = 100F;
			this.xrTableRow414.Name = "xrTableRow414";
			this.xrTableRow414.Weight = 1D;
			// 
			// xrTableCell810
			// 
			this.xrTableCell810.Dpi = 100F;
			this.xrTableCell810.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell810.Name = "xrTableCell810";
			this.xrTableCell810.StylePriority.UseFont = false;
			this.xrTableCell810.StylePriority.UseTextAlignment = false;
			this.xrTableCell810.Text = "Rpt";
			this.xrTableCell810.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell810.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_A6215P1
			// 
			this.xrCC_StLS_A6215P1.CanGrow = false;
			this.xrCC_StLS_A6215P1.Dpi = 100F;
			this.xrCC_StLS_A6215P1.Name = "xrCC_StLS_A6215P1";
			this.xrCC_StLS_A6215P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6215P1.Text = "---";
			this.xrCC_StLS_A6215P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6215P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_A6215P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTable119
			// 
			this.xrTable119.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable119.Dpi = 100F;
			this.xrTable119.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200F);
			this.xrTable119.Name = "xrTable119";
			this.xrTable119.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow408,
			this.xrTableRow411,
			this.xrTableRow412});
			this.xrTable119.SizeF = new System.Drawing.SizeF(403F, 150F);
			this.xrTable119.StylePriority.UseBorders = false;
			this.xrTable119.StylePriority.UseTextAlignment = false;
			this.xrTable119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow408
			// 
			this.xrTableRow408.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell795,
			this.xrTableCell796,
			this.xrCC_StLS_A6213Image});
			this.xrTableRow408.Dpi = 100F;
			this.xrTableRow408.Name = "xrTableRow408";
			this.xrTableRow408.Weight = 1.4999975967394392;
			// 
			// xrTableCell795
			// 
			this.xrTableCell795.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell795.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell795.Dpi = 100F;
			this.xrTableCell795.Name = "xrTableCell795";
			this.xrTableCell795.StylePriority.UseBackColor = false;
			this.xrTableCell795.StylePriority.UseBorders = false;
			this.xrTableCell795.Weight = 0.818858536866189;
			// 
			// xrTableCell796
			// 
			this.xrTableCell796.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell796.Dpi = 100F;
			this.xrTableCell796.Name = "xrTableCell796";
			this.xrTableCell796.StylePriority.UseBorders = false;
			this.xrTableCell796.Text = "A6.2.1-3";
			this.xrTableCell796.Weight = 0.5955335265705469;
			// 
			// xrCC_StLS_A6213Image
			// 
			this.xrCC_StLS_A6213Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_A6213Image.Dpi = 100F;
			this.xrCC_StLS_A6213Image.Name = "xrCC_StLS_A6213Image";
			this.xrCC_StLS_A6213Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6213Image.Weight = 1.585607936563264;
			// 
			// xrTableRow411
			// 
			this.xrTableRow411.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell802,
			this.xrTableCell803,
			this.xrCC_StLS_A6214Image});
			this.xrTableRow411.Dpi = 100F;
			this.xrTableRow411.Name = "xrTableRow411";
			this.xrTableRow411.Weight = 1.4999975967394392;
			// 
			// xrTableCell802
			// 
			this.xrTableCell802.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell802.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell802.Dpi = 100F;
			this.xrTableCell802.Name = "xrTableCell802";
			this.xrTableCell802.StylePriority.UseBackColor = false;
			this.xrTableCell802.StylePriority.UseBorders = false;
			this.xrTableCell802.Weight = 0.818858536866189;
			// 
			// xrTableCell803
			// 
			this.xrTableCell803.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell803.Dpi = 100F;
			this.xrTableCell803.Name = "xrTableCell803";
			this.xrTableCell803.StylePriority.UseBorders = false;
			this.xrTableCell803.Text = "A6.2.1-4";
			this.xrTableCell803.Weight = 0.5955335265705469;
			// 
			// xrCC_StLS_A6214Image
			// 
			this.xrCC_StLS_A6214Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_A6214Image.Dpi = 100F;
			this.xrCC_StLS_A6214Image.Name = "xrCC_StLS_A6214Image";
			this.xrCC_StLS_A6214Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6214Image.Weight = 1.585607936563264;
			// 
			// xrTableRow412
			// 
			this.xrTableRow412.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell805,
			this.xrTableCell806,
			this.xrCC_StLS_A6215Image});
			this.xrTableRow412.Dpi = 100F;
			this.xrTableRow412.Name = "xrTableRow412";
			this.xrTableRow412.Weight = 1.4999975967394392;
			// 
			// xrTableCell805
			// 
			this.xrTableCell805.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell805.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell805.Dpi = 100F;
			this.xrTableCell805.Name = "xrTableCell805";
			this.xrTableCell805.StylePriority.UseBackColor = false;
			this.xrTableCell805.StylePriority.UseBorders = false;
			this.xrTableCell805.Weight = 0.818858536866189;
			// 
			// xrTableCell806
			// 
			this.xrTableCell806.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell806.Dpi = 100F;
			this.xrTableCell806.Name = "xrTableCell806";
			this.xrTableCell806.StylePriority.UseBorders = false;
			this.xrTableCell806.Text = "A6.2.1-5";
			this.xrTableCell806.Weight = 0.5955335265705469;
			// 
			// xrCC_StLS_A6215Image
			// 
			this.xrCC_StLS_A6215Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_A6215Image.Dpi = 100F;
			this.xrCC_StLS_A6215Image.Name = "xrCC_StLS_A6215Image";
			this.xrCC_StLS_A6215Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6215Image.Weight = 1.585607936563264;
			// 
			// xrTable118
			// 
			this.xrTable118.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable118.Dpi = 100F;
			this.xrTable118.LocationFloat = new DevExpress.Utils.PointFloat(541F, 100F);
			this.xrTable118.Name = "xrTable118";
			this.xrTable118.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow407});
			this.xrTable118.SizeF = new System.Drawing.SizeF(146F, 100F);
			this.xrTable118.StylePriority.UseBorders = false;
			this.xrTable118.StylePriority.UseTextAlignment = false;
			this.xrTable118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow407
			// 
			this.xrTableRow407.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell793,
			this.xrTableCell794});
			this.xrTableRow407.Dpi = 100F;
			this.xrTableRow407.Name = "xrTableRow407";
			this.xrTableRow407.Weight = 1D;
			// 
			// xrTableCell793
			// 
			this.xrTableCell793.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell793.Dpi = 100F;
			this.xrTableCell793.Name = "xrTableCell793";
			this.xrTableCell793.StylePriority.UseBorders = false;
			this.xrTableCell793.Weight = 1.6438356035012018;
			// 
			// xrTableCell794
			// 
			this.xrTableCell794.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell794.Dpi = 100F;
			this.xrTableCell794.Name = "xrTableCell794";
			this.xrTableCell794.StylePriority.UseBorders = false;
			this.xrTableCell794.Weight = 1.3561643964987982;
			// 
			// xrTable117
			// 
			this.xrTable117.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable117.Dpi = 100F;
			this.xrTable117.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
			this.xrTable117.Name = "xrTable117";
			this.xrTable117.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow406});
			this.xrTable117.SizeF = new System.Drawing.SizeF(403F, 100F);
			this.xrTable117.StylePriority.UseBorders = false;
			this.xrTable117.StylePriority.UseTextAlignment = false;
			this.xrTable117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow406
			// 
			this.xrTableRow406.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell790,
			this.xrTableCell791,
			this.xrCC_StLS_A6212Image});
			this.xrTableRow406.Dpi = 100F;
			this.xrTableRow406.Name = "xrTableRow406";
			this.xrTableRow406.Weight = 1.4999975967394392;
			// 
			// xrTableCell790
			// 
			this.xrTableCell790.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell790.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell790.Dpi = 100F;
			this.xrTableCell790.Name = "xrTableCell790";
			this.xrTableCell790.StylePriority.UseBackColor = false;
			this.xrTableCell790.StylePriority.UseBorders = false;
			this.xrTableCell790.Weight = 0.818858536866189;
			// 
			// xrTableCell791
			// 
			this.xrTableCell791.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell791.Dpi = 100F;
			this.xrTableCell791.Name = "xrTableCell791";
			this.xrTableCell791.StylePriority.UseBorders = false;
			this.xrTableCell791.Text = "A6.2.1-2";
			this.xrTableCell791.Weight = 0.5955335265705469;
			// 
			// xrCC_StLS_A6212Image
			// 
			this.xrCC_StLS_A6212Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_A6212Image.Dpi = 100F;
			this.xrCC_StLS_A6212Image.Name = "xrCC_StLS_A6212Image";
			this.xrCC_StLS_A6212Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6212Image.Weight = 1.585607936563264;
			// 
			// xrTable116
			// 
			this.xrTable116.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable116.Dpi = 100F;
			this.xrTable116.LocationFloat = new DevExpress.Utils.PointFloat(403F, 100F);
			this.xrTable116.Name = "xrTable116";
			this.xrTable116.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow401,
			this.xrTableRow403,
			this.xrTableRow404,
			this.xrTableRow405});
			this.xrTable116.SizeF = new System.Drawing.SizeF(138F, 100F);
			this.xrTable116.StylePriority.UseBorders = false;
			// 
			// xrTableRow401
			// 
			this.xrTableRow401.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell780,
			this.xrCC_StLS_A6212P1});
			this.xrTableRow401.Dpi = 100F;
			this.xrTableRow401.Name = "xrTableRow401";
			this.xrTableRow401.Weight = 1D;
			// 
			// xrTableCell780
			// 
			this.xrTableCell780.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTableCell780.Dpi = 100F;
			this.xrTableCell780.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell780.Name = "xrTableCell780";
			this.xrTableCell780.StylePriority.UseBorders = false;
			this.xrTableCell780.StylePriority.UseFont = false;
			this.xrTableCell780.StylePriority.UseTextAlignment = false;
			this.xrTableCell780.Text = "λpw Dcp";
			this.xrTableCell780.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell780.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_A6212P1
			// 
			this.xrCC_StLS_A6212P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrCC_StLS_A6212P1.CanGrow = false;
			this.xrCC_StLS_A6212P1.Dpi = 100F;
			this.xrCC_StLS_A6212P1.Name = "xrCC_StLS_A6212P1";
			this.xrCC_StLS_A6212P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6212P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6212P1.Text = "---";
			this.xrCC_StLS_A6212P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6212P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_A6212P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow403
			// 
			this.xrTableRow403.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell784,
			this.xrCC_StLS_A6212P2});
			this.xrTableRow403.Dpi = 100F;
			this.xrTableRow403.Name = "xrTableRow403";
			this.xrTableRow403.Weight = 1D;
			// 
			// xrTableCell784
			// 
			this.xrTableCell784.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell784.Dpi = 100F;
			this.xrTableCell784.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell784.Name = "xrTableCell784";
			this.xrTableCell784.StylePriority.UseBorders = false;
			this.xrTableCell784.StylePriority.UseFont = false;
			this.xrTableCell784.StylePriority.UseTextAlignment = false;
			this.xrTableCell784.Text = "Dcp";
			this.xrTableCell784.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell784.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_A6212P2
			// 
			this.xrCC_StLS_A6212P2.CanGrow = false;
			this.xrCC_StLS_A6212P2.Dpi = 100F;
			this.xrCC_StLS_A6212P2.Name = "xrCC_StLS_A6212P2";
			this.xrCC_StLS_A6212P2.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6212P2.Text = "---";
			this.xrCC_StLS_A6212P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6212P2.Weight = 1.4782608460126065;
			// 
			// xrTableRow404
			// 
			this.xrTableRow404.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell786,
			this.xrCC_StLS_A6212P3});
			this.xrTableRow404.Dpi = 100F;
			this.xrTableRow404.Name = "xrTableRow404";
			this.xrTableRow404.Weight = 1D;
			// 
			// xrTableCell786
			// 
			this.xrTableCell786.Dpi = 100F;
			this.xrTableCell786.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell786.Name = "xrTableCell786";
			this.xrTableCell786.StylePriority.UseFont = false;
			this.xrTableCell786.StylePriority.UseTextAlignment = false;
			this.xrTableCell786.Text = "Dc";
			this.xrTableCell786.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell786.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_A6212P3
			// 
			this.xrCC_StLS_A6212P3.CanGrow = false;
			this.xrCC_StLS_A6212P3.Dpi = 100F;
			this.xrCC_StLS_A6212P3.Name = "xrCC_StLS_A6212P3";
			this.xrCC_StLS_A6212P3.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6212P3.Text = "---";
			this.xrCC_StLS_A6212P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6212P3.Weight = 1.4782608460126065;
			// 
			// xrTableRow405
			// 
			this.xrTableRow405.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell788,
			this.xrTableCell789});
			this.xrTableRow405.Dpi = 100F;
			this.xrTableRow405.Name = "xrTableRow405";
			this.xrTableRow405.Weight = 1D;
			// 
			// xrTableCell788
			// 
			this.xrTableCell788.Dpi = 100F;
			this.xrTableCell788.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell788.Name = "xrTableCell788";
			this.xrTableCell788.StylePriority.UseFont = false;
			this.xrTableCell788.StylePriority.UseTextAlignment = false;
			this.xrTableCell788.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell788.Weight = 1.5217391539873935;
			// 
			// xrTableCell789
			// 
			this.xrTableCell789.CanGrow = false;
			this.xrTableCell789.Dpi = 100F;
			this.xrTableCell789.Name = "xrTableCell789";
			this.xrTableCell789.StylePriority.UseTextAlignment = false;
			this.xrTableCell789.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell789.Weight = 1.4782608460126065;
			// 
			// xrTable115
			// 
			this.xrTable115.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable115.Dpi = 100F;
			this.xrTable115.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
			this.xrTable115.Name = "xrTable115";
			this.xrTable115.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow402});
			this.xrTable115.SizeF = new System.Drawing.SizeF(146F, 50F);
			this.xrTable115.StylePriority.UseBorders = false;
			this.xrTable115.StylePriority.UseTextAlignment = false;
			this.xrTable115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow402
			// 
			this.xrTableRow402.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrCC_StLS_A6211PR,
			this.xrCC_StLS_A6211R});
			this.xrTableRow402.Dpi = 100F;
			this.xrTableRow402.Name = "xrTableRow402";
			this.xrTableRow402.Weight = 1D;
			// 
			// xrCC_StLS_A6211PR
			// 
			this.xrCC_StLS_A6211PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_A6211PR.Dpi = 100F;
			this.xrCC_StLS_A6211PR.Name = "xrCC_StLS_A6211PR";
			this.xrCC_StLS_A6211PR.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6211PR.Text = "---";
			this.xrCC_StLS_A6211PR.Weight = 1.6438356035012018;
			this.xrCC_StLS_A6211PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
			// 
			// xrCC_StLS_A6211R
			// 
			this.xrCC_StLS_A6211R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrCC_StLS_A6211R.Dpi = 100F;
			this.xrCC_StLS_A6211R.Name = "xrCC_StLS_A6211R";
			this.xrCC_StLS_A6211R.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6211R.Text = "---";
			this.xrCC_StLS_A6211R.Weight = 1.3561643964987982;
			this.xrCC_StLS_A6211R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultCN);
			// 
			// xrTable114
			// 
			this.xrTable114.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable114.Dpi = 100F;
			this.xrTable114.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
			this.xrTable114.Name = "xrTable114";
			this.xrTable114.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow400});
			this.xrTable114.SizeF = new System.Drawing.SizeF(138F, 50F);
			this.xrTable114.StylePriority.UseBorders = false;
			// 
			// xrTableRow400
			// 
			this.xrTableRow400.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell778,
			this.xrCC_StLS_A6211P1});
			this.xrTableRow400.Dpi = 100F;
			this.xrTableRow400.Name = "xrTableRow400";
			this.xrTableRow400.Weight = 1D;
			// 
			// xrTableCell778
			// 
			this.xrTableCell778.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTableCell778.Dpi = 100F;
			this.xrTableCell778.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell778.Name = "xrTableCell778";
			this.xrTableCell778.StylePriority.UseBorders = false;
			this.xrTableCell778.StylePriority.UseFont = false;
			this.xrTableCell778.StylePriority.UseTextAlignment = false;
			this.xrTableCell778.Text = "2Dcp / tw";
			this.xrTableCell778.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell778.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_A6211P1
			// 
			this.xrCC_StLS_A6211P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrCC_StLS_A6211P1.CanGrow = false;
			this.xrCC_StLS_A6211P1.Dpi = 100F;
			this.xrCC_StLS_A6211P1.Name = "xrCC_StLS_A6211P1";
			this.xrCC_StLS_A6211P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6211P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_A6211P1.Text = "---";
			this.xrCC_StLS_A6211P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_A6211P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_A6211P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTable113
			// 
			this.xrTable113.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable113.Dpi = 100F;
			this.xrTable113.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
			this.xrTable113.Name = "xrTable113";
			this.xrTable113.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow399});
			this.xrTable113.SizeF = new System.Drawing.SizeF(403F, 50F);
			this.xrTable113.StylePriority.UseBorders = false;
			this.xrTable113.StylePriority.UseTextAlignment = false;
			this.xrTable113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow399
			// 
			this.xrTableRow399.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell775,
			this.xrTableCell776,
			this.xrCC_StLS_A6211Image});
			this.xrTableRow399.Dpi = 100F;
			this.xrTableRow399.Name = "xrTableRow399";
			this.xrTableRow399.Weight = 1.4999975967394392;
			// 
			// xrTableCell775
			// 
			this.xrTableCell775.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell775.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell775.Dpi = 100F;
			this.xrTableCell775.Name = "xrTableCell775";
			this.xrTableCell775.StylePriority.UseBackColor = false;
			this.xrTableCell775.StylePriority.UseBorders = false;
			this.xrTableCell775.Weight = 0.818858536866189;
			// 
			// xrTableCell776
			// 
			this.xrTableCell776.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell776.Dpi = 100F;
			this.xrTableCell776.Name = "xrTableCell776";
			this.xrTableCell776.StylePriority.UseBorders = false;
			this.xrTableCell776.Text = "A6.2.1-1";
			this.xrTableCell776.Weight = 0.5955335265705469;
			// 
			// xrCC_StLS_A6211Image
			// 
			this.xrCC_StLS_A6211Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_A6211Image.Dpi = 100F;
			this.xrCC_StLS_A6211Image.Name = "xrCC_StLS_A6211Image";
			this.xrCC_StLS_A6211Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_A6211Image.Weight = 1.585607936563264;
			// 
			// xrTable112
			// 
			this.xrTable112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTable112.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable112.Dpi = 100F;
			this.xrTable112.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable112.Name = "xrTable112";
			this.xrTable112.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow397,
			this.xrTableRow398});
			this.xrTable112.SizeF = new System.Drawing.SizeF(686.9997F, 49.99996F);
			this.xrTable112.StylePriority.UseBackColor = false;
			this.xrTable112.StylePriority.UseBorders = false;
			// 
			// xrTableRow397
			// 
			this.xrTableRow397.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell773});
			this.xrTableRow397.Dpi = 100F;
			this.xrTableRow397.Name = "xrTableRow397";
			this.xrTableRow397.Weight = 1D;
			// 
			// xrTableCell773
			// 
			this.xrTableCell773.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell773.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrTableCell773.Dpi = 100F;
			this.xrTableCell773.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrTableCell773.Name = "xrTableCell773";
			this.xrTableCell773.StylePriority.UseBackColor = false;
			this.xrTableCell773.StylePriority.UseBorders = false;
			this.xrTableCell773.StylePriority.UseFont = false;
			this.xrTableCell773.StylePriority.UseTextAlignment = false;
			this.xrTableCell773.Text = "A6.2 – Web Plastification Factors";
			this.xrTableCell773.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell773.Weight = 3.001522358472821;
			// 
			// xrTableRow398
			// 
			this.xrTableRow398.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell774});
			this.xrTableRow398.Dpi = 100F;
			this.xrTableRow398.Name = "xrTableRow398";
			this.xrTableRow398.Weight = 1D;
			// 
			// xrTableCell774
			// 
			this.xrTableCell774.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell774.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom));
			this.xrTableCell774.Dpi = 100F;
			this.xrTableCell774.Name = "xrTableCell774";
			this.xrTableCell774.StylePriority.UseBackColor = false;
			this.xrTableCell774.StylePriority.UseBorders = false;
			this.xrTableCell774.StylePriority.UseTextAlignment = false;
			this.xrTableCell774.Text = "A6.2.1 – Compact Web Sections";
			this.xrTableCell774.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell774.Weight = 3.001522358472821;
			// 
			// DetailReport25
			// 
			this.DetailReport25.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail28});
			this.DetailReport25.Dpi = 100F;
			this.DetailReport25.Expanded = false;
			this.DetailReport25.Level = 20;
			this.DetailReport25.Name = "DetailReport25";
			this.DetailReport25.ReportPrintOptions.PrintOnEmptyDataSource = false;
			this.DetailReport25.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport25_BeforePrint);
			// 
			// Detail28
			// 
			this.Detail28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable128,
			this.xrTable127,
			this.xrTable126,
			this.xrTable124,
			this.xrTable125,
			this.xrTable123,
			this.xrTable122});
			this.Detail28.Dpi = 100F;
			this.Detail28.HeightF = 300.0003F;
			this.Detail28.Name = "Detail28";
			// 
			// xrTable128
			// 
			this.xrTable128.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
			| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTable128.Dpi = 100F;
			this.xrTable128.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
			this.xrTable128.Name = "xrTable128";
			this.xrTable128.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow443,
			this.xrTableRow444,
			this.xrTableRow445,
			this.xrTableRow446,
			this.xrTableRow447});
			this.xrTable128.SizeF = new System.Drawing.SizeF(146F, 250F);
			this.xrTable128.StylePriority.UseBorders = false;
			this.xrTable128.StylePriority.UseTextAlignment = false;
			this.xrTable128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow443
			// 
			this.xrTableRow443.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell851,
			this.xrTableCell852});
			this.xrTableRow443.Dpi = 100F;
			this.xrTableRow443.Name = "xrTableRow443";
			this.xrTableRow443.Weight = 1D;
			// 
			// xrTableCell851
			// 
			this.xrTableCell851.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell851.Dpi = 100F;
			this.xrTableCell851.Name = "xrTableCell851";
			this.xrTableCell851.StylePriority.UseBorders = false;
			this.xrTableCell851.Weight = 1.6438356035012018;
			// 
			// xrTableCell852
			// 
			this.xrTableCell852.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell852.Dpi = 100F;
			this.xrTableCell852.Name = "xrTableCell852";
			this.xrTableCell852.StylePriority.UseBorders = false;
			this.xrTableCell852.Weight = 1.3561643964987982;
			// 
			// xrTableRow444
			// 
			this.xrTableRow444.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell853,
			this.xrTableCell854});
			this.xrTableRow444.Dpi = 100F;
			this.xrTableRow444.Name = "xrTableRow444";
			this.xrTableRow444.Weight = 1D;
			// 
			// xrTableCell853
			// 
			this.xrTableCell853.Dpi = 100F;
			this.xrTableCell853.Name = "xrTableCell853";
			this.xrTableCell853.Weight = 1.6438356035012018;
			// 
			// xrTableCell854
			// 
			this.xrTableCell854.Dpi = 100F;
			this.xrTableCell854.Name = "xrTableCell854";
			this.xrTableCell854.Weight = 1.3561643964987982;
			// 
			// xrTableRow445
			// 
			this.xrTableRow445.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell855,
			this.xrTableCell856});
			this.xrTableRow445.Dpi = 100F;
			this.xrTableRow445.Name = "xrTableRow445";
			this.xrTableRow445.Weight = 1D;
			// 
			// xrTableCell855
			// 
			this.xrTableCell855.Dpi = 100F;
			this.xrTableCell855.Name = "xrTableCell855";
			this.xrTableCell855.Weight = 1.6438356035012018;
			// 
			// xrTableCell856
			// 
			this.xrTableCell856.Dpi = 100F;
			this.xrTableCell856.Name = "xrTableCell856";
			this.xrTableCell856.Weight = 1.3561643964987982;
			// 
			// xrTableRow446
			// 
			this.xrTableRow446.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell857,
			this.xrTableCell858});
			this.xrTableRow446.Dpi = 100F;
			this.xrTableRow446.Name = "xrTableRow446";
			this.xrTableRow446.Weight = 1D;
			// 
			// xrTableCell857
			// 
			this.xrTableCell857.Dpi = 100F;
			this.xrTableCell857.Name = "xrTableCell857";
			this.xrTableCell857.Weight = 1.6438356035012018;
			// 
			// xrTableCell858
			// 
			this.xrTableCell858.Dpi = 100F;
			this.xrTableCell858.Name = "xrTableCell858";
		}
    }
}
