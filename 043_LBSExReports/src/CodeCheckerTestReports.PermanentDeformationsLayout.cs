/*
 * Lays out the Permanent Deformations report tables, whose value cells show "---" until their
 * BeforePrint handlers run at print time.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraCharts;
using System.Data.SQLite;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
       
      /// <summary>
      /// DetailReport4 is set not to print when its data source is empty.
      /// </summary>
      private void InitializeComponentPart19()
      {
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell171,
            this.xrTableCell173,
            this.xrCC_SeLS_610421_2Image});
            this.xrTableRow52.Dpi = 100F;
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell171.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell171.Dpi = 100F;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StylePriority.UseBackColor = false;
            this.xrTableCell171.StylePriority.UseBorders = false;
            this.xrTableCell171.Weight = 0.81885853832915521;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell173.Dpi = 100F;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.StylePriority.UseBorders = false;
            this.xrTableCell173.Weight = 0.59553352046281322;
            // 
            // xrCC_SeLS_610421_2Image
            // 
            this.xrCC_SeLS_610421_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_2Image.Dpi = 100F;
            this.xrCC_SeLS_610421_2Image.Name = "xrCC_SeLS_610421_2Image";
            this.xrCC_SeLS_610421_2Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_2Image.Weight = 1.5856079412080304;
            // 
            // xrTable7
            // 
            this.xrTable7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable7.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable7.Dpi = 100F;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow49,
            this.xrTableRow50});
            this.xrTable7.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable7.StylePriority.UseBackColor = false;
            this.xrTable7.StylePriority.UseBorders = false;
            
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148});
            this.xrTableRow49.Dpi = 100F;
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 1;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell148.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell148.Dpi = 100F;
            this.xrTableCell148.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StylePriority.UseBackColor = false;
            this.xrTableCell148.StylePriority.UseBorders = false;
            this.xrTableCell148.StylePriority.UseFont = false;
            this.xrTableCell148.StylePriority.UseTextAlignment = false;
            this.xrTableCell148.Text = "6.10.4.2 – Permanent Deformations";
            this.xrTableCell148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell148.Weight = 2.9999999999999996;
            // 
            // xrTableRow50
            // 
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell151});
            this.xrTableRow50.Dpi = 100F;
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 1;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell151.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell151.Dpi = 100F;
            this.xrTableCell151.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StylePriority.UseBackColor = false;
            this.xrTableCell151.StylePriority.UseBorders = false;
            this.xrTableCell151.StylePriority.UseFont = false;
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.Text = "6.10.4.2.1 – General";
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell151.Weight = 3;
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail37});
            this.DetailReport4.Dpi = 100F;
            this.DetailReport4.Level = 6;
            this.DetailReport4.Name = "DetailReport4";
            this.DetailReport4.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport4_BeforePrint);
            // 
            // Detail37
            // 
            this.Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable217,
            this.xrTable216,
            this.xrTable215,
            this.xrTable214,
            this.xrTable213,
            this.xrTable212,
            this.xrTable211,
            this.xrTable210,
            this.xrTable209,
            this.xrTable208});
            this.Detail37.Dpi = 100F;
            this.Detail37.HeightF = 400F;
            this.Detail37.Name = "Detail37";
            // 
            // xrTable217
            // 
            this.xrTable217.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable217.Dpi = 100F;
            this.xrTable217.LocationFloat = new DevExpress.Utils.PointFloat(541F, 350F);
            this.xrTable217.Name = "xrTable217";
            this.xrTable217.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow588});
            this.xrTable217.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable217.StylePriority.UseBorders = false;
            this.xrTable217.StylePriority.UseTextAlignment = false;
            this.xrTable217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow588
            // 
            this.xrTableRow588.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6104224PR,
            this.xrCC_SeLS_6104224R});
            this.xrTableRow588.Dpi = 100F;
            this.xrTableRow588.Name = "xrTableRow588";
            this.xrTableRow588.Weight = 1;
            // 
            // xrCC_SeLS_6104224PR
            // 
            this.xrCC_SeLS_6104224PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104224PR.CanGrow = false;
            this.xrCC_SeLS_6104224PR.Dpi = 100F;
            this.xrCC_SeLS_6104224PR.Name = "xrCC_SeLS_6104224PR";
            this.xrCC_SeLS_6104224PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104224PR.Text = "---";
            this.xrCC_SeLS_6104224PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_6104224PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6104224R
            // 
            this.xrCC_SeLS_6104224R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104224R.CanGrow = false;
            this.xrCC_SeLS_6104224R.Dpi = 100F;
            this.xrCC_SeLS_6104224R.Name = "xrCC_SeLS_6104224R";
            this.xrCC_SeLS_6104224R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104224R.Text = "---";
            this.xrCC_SeLS_6104224R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_6104224R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultPF);
            // 
            // xrTable216
            // 
            this.xrTable216.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable216.Dpi = 100F;
            this.xrTable216.LocationFloat = new DevExpress.Utils.PointFloat(541F, 125F);
            this.xrTable216.Name = "xrTable216";
            this.xrTable216.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow585,
            this.xrTableRow586,
            this.xrTableRow587});
            this.xrTable216.SizeF = new System.Drawing.SizeF(146F, 225F);
            this.xrTable216.StylePriority.UseBorders = false;
            this.xrTable216.StylePriority.UseTextAlignment = false;
            this.xrTable216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow585
            // 
            this.xrTableRow585.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6104222PR,
            this.xrCC_SeLS_6104222R});
            this.xrTableRow585.Dpi = 100F;
            this.xrTableRow585.Name = "xrTableRow585";
            this.xrTableRow585.Weight = 1;
            // 
            // xrCC_SeLS_6104222PR
            // 
            this.xrCC_SeLS_6104222PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104222PR.CanGrow = false;
            this.xrCC_SeLS_6104222PR.Dpi = 100F;
            this.xrCC_SeLS_6104222PR.Name = "xrCC_SeLS_6104222PR";
            this.xrCC_SeLS_6104222PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104222PR.Text = "---";
            this.xrCC_SeLS_6104222PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_6104222PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6104222R
            // 
            this.xrCC_SeLS_6104222R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104222R.CanGrow = false;
            this.xrCC_SeLS_6104222R.Dpi = 100F;
            this.xrCC_SeLS_6104222R.Name = "xrCC_SeLS_6104222R";
            this.xrCC_SeLS_6104222R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104222R.Text = "---";
            this.xrCC_SeLS_6104222R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_6104222R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultPF);
            // 
            // xrTableRow586
            // 
            this.xrTableRow586.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6104223_1PR,
            this.xrCC_SeLS_6104223_1R});
            this.xrTableRow586.Dpi = 100F;
            this.xrTableRow586.Name = "xrTableRow586";
            this.xrTableRow586.Weight = 1;
            // 
            // xrCC_SeLS_6104223_1PR
            // 
            this.xrCC_SeLS_6104223_1PR.CanGrow = false;
            this.xrCC_SeLS_6104223_1PR.Dpi = 100F;
            this.xrCC_SeLS_6104223_1PR.Name = "xrCC_SeLS_6104223_1PR";
            this.xrCC_SeLS_6104223_1PR.Text = "---";
            this.xrCC_SeLS_6104223_1PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_6104223_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6104223_1R
            // 
            this.xrCC_SeLS_6104223_1R.CanGrow = false;
            this.xrCC_SeLS_6104223_1R.Dpi = 100F;
            this.xrCC_SeLS_6104223_1R.Name = "xrCC_SeLS_6104223_1R";
            this.xrCC_SeLS_6104223_1R.Text = "---";
            this.xrCC_SeLS_6104223_1R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_6104223_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultPF);
            // 
            // xrTableRow587
            // 
            this.xrTableRow587.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6104223_2PR,
            this.xrCC_SeLS_6104223_2R});
            this.xrTableRow587.Dpi = 100F;
            this.xrTableRow587.Name = "xrTableRow587";
            this.xrTableRow587.Weight = 1;
            // 
            // xrCC_SeLS_6104223_2PR
            // 
            this.xrCC_SeLS_6104223_2PR.CanGrow = false;
            this.xrCC_SeLS_6104223_2PR.Dpi = 100F;
            this.xrCC_SeLS_6104223_2PR.Name = "xrCC_SeLS_6104223_2PR";
            this.xrCC_SeLS_6104223_2PR.Text = "---";
            this.xrCC_SeLS_6104223_2PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_6104223_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6104223_2R
            // 
            this.xrCC_SeLS_6104223_2R.CanGrow = false;
            this.xrCC_SeLS_6104223_2R.Dpi = 100F;
            this.xrCC_SeLS_6104223_2R.Name = "xrCC_SeLS_6104223_2R";
            this.xrCC_SeLS_6104223_2R.Text = "---";
            this.xrCC_SeLS_6104223_2R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_6104223_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultPF);
            // 
            // xrTable215
            // 
            this.xrTable215.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable215.Dpi = 100F;
            this.xrTable215.LocationFloat = new DevExpress.Utils.PointFloat(541F, 75F);
            this.xrTable215.Name = "xrTable215";
            this.xrTable215.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow584});
            this.xrTable215.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable215.StylePriority.UseBorders = false;
            this.xrTable215.StylePriority.UseTextAlignment = false;
            this.xrTable215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow584
            // 
            this.xrTableRow584.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6104221PR,
            this.xrCC_SeLS_6104221R});
            this.xrTableRow584.Dpi = 100F;
            this.xrTableRow584.Name = "xrTableRow584";
            this.xrTableRow584.Weight = 1;
            // 
            // xrCC_SeLS_6104221PR
            // 
            this.xrCC_SeLS_6104221PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104221PR.CanGrow = false;
            this.xrCC_SeLS_6104221PR.Dpi = 100F;
            this.xrCC_SeLS_6104221PR.Name = "xrCC_SeLS_6104221PR";
            this.xrCC_SeLS_6104221PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104221PR.Text = "---";
            this.xrCC_SeLS_6104221PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_6104221PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6104221R
            // 
            this.xrCC_SeLS_6104221R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104221R.CanGrow = false;
            this.xrCC_SeLS_6104221R.Dpi = 100F;
            this.xrCC_SeLS_6104221R.Name = "xrCC_SeLS_6104221R";
            this.xrCC_SeLS_6104221R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104221R.Text = "---";
            this.xrCC_SeLS_6104221R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_6104221R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultPF);
            // 
            // xrTable214
            // 
            this.xrTable214.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable214.Dpi = 100F;
            this.xrTable214.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable214.Name = "xrTable214";
            this.xrTable214.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow582,
            this.xrTableRow583});
            this.xrTable214.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable214.StylePriority.UseBorders = false;
            // 
            // xrTableRow582
            // 
            this.xrTableRow582.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell766,
            this.xrCC_SeLS_610422_1R});
            this.xrTableRow582.Dpi = 100F;
            this.xrTableRow582.Name = "xrTableRow582";
            this.xrTableRow582.Weight = 1;
            // 
            // xrTableCell766
            // 
            this.xrTableCell766.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell766.Dpi = 100F;
            this.xrTableCell766.Name = "xrTableCell766";
            this.xrTableCell766.StylePriority.UseBorders = false;
            this.xrTableCell766.StylePriority.UseTextAlignment = false;
            this.xrTableCell766.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell766.Weight = 1.6438355422947297;
            // 
            // xrCC_SeLS_610422_1R
            // 
            this.xrCC_SeLS_610422_1R.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610422_1R.CanGrow = false;
            this.xrCC_SeLS_610422_1R.Dpi = 100F;
            this.xrCC_SeLS_610422_1R.Name = "xrCC_SeLS_610422_1R";
            this.xrCC_SeLS_610422_1R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610422_1R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610422_1R.Text = "---";
            this.xrCC_SeLS_610422_1R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610422_1R.Weight = 1.3561644577052703;
            this.xrCC_SeLS_610422_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            // 
            // xrTableRow583
            // 
            this.xrTableRow583.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell770,
            this.xrCC_SeLS_610422_2R});
            this.xrTableRow583.Dpi = 100F;
            this.xrTableRow583.Name = "xrTableRow583";
            this.xrTableRow583.Weight = 1;
            // 
            // xrTableCell770
            // 
            this.xrTableCell770.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell770.Dpi = 100F;
            this.xrTableCell770.Name = "xrTableCell770";
            this.xrTableCell770.StylePriority.UseBorders = false;
            this.xrTableCell770.StylePriority.UseTextAlignment = false;
            this.xrTableCell770.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell770.Weight = 1.6438355422947297;
            // 
            // xrCC_SeLS_610422_2R
            // 
            this.xrCC_SeLS_610422_2R.CanGrow = false;
            this.xrCC_SeLS_610422_2R.Dpi = 100F;
            this.xrCC_SeLS_610422_2R.Name = "xrCC_SeLS_610422_2R";
            this.xrCC_SeLS_610422_2R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610422_2R.Text = "---";
            this.xrCC_SeLS_610422_2R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610422_2R.Weight = 1.3561644577052703;
            this.xrCC_SeLS_610422_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            // 
            // xrTable213
            // 
            this.xrTable213.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable213.Dpi = 100F;
            this.xrTable213.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable213.Name = "xrTable213";
            this.xrTable213.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow567,
            this.xrTableRow568,
            this.xrTableRow569,
            this.xrTableRow570,
            this.xrTableRow571,
            this.xrTableRow572,
            this.xrTableRow573,
            this.xrTableRow574,
            this.xrTableRow575,
            this.xrTableRow577,
            this.xrTableRow576,
            this.xrTableRow578,
            this.xrTableRow579,
            this.xrTableRow580,
            this.xrTableRow581});
            this.xrTable213.SizeF = new System.Drawing.SizeF(138F, 375F);
            this.xrTable213.StylePriority.UseBorders = false;
            // 
            // xrTableRow567
            // 
            this.xrTableRow567.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell322,
            this.xrTableCell337});
            this.xrTableRow567.Dpi = 100F;
            this.xrTableRow567.Name = "xrTableRow567";
            this.xrTableRow567.Weight = 1;
            // 
            // xrTableCell322
            // 
            this.xrTableCell322.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell322.Dpi = 100F;
            this.xrTableCell322.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.StylePriority.UseBorders = false;
            this.xrTableCell322.StylePriority.UseFont = false;
            this.xrTableCell322.StylePriority.UseTextAlignment = false;
            this.xrTableCell322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell322.Weight = 1.5217391539873935;
            // 
            // xrTableCell337
            // 
            this.xrTableCell337.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell337.CanGrow = false;
            this.xrTableCell337.Dpi = 100F;
            this.xrTableCell337.Name = "xrTableCell337";
            this.xrTableCell337.StylePriority.UseBorders = false;
            this.xrTableCell337.StylePriority.UseTextAlignment = false;
            this.xrTableCell337.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell337.Weight = 1.4782608460126065;
            // 
            // xrTableRow568
            // 
            this.xrTableRow568.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell384,
            this.xrTableCell441});
            this.xrTableRow568.Dpi = 100F;
            this.xrTableRow568.Name = "xrTableRow568";
            this.xrTableRow568.Weight = 1;
            // 
            // xrTableCell384
            // 
            this.xrTableCell384.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell384.Dpi = 100F;
            this.xrTableCell384.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell384.Name = "xrTableCell384";
            this.xrTableCell384.StylePriority.UseBorders = false;
            this.xrTableCell384.StylePriority.UseFont = false;
            this.xrTableCell384.StylePriority.UseTextAlignment = false;
            this.xrTableCell384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell384.Weight = 1.5217391539873935;
            // 
            // xrTableCell441
            // 
            this.xrTableCell441.CanGrow = false;
            this.xrTableCell441.Dpi = 100F;
            this.xrTableCell441.Name = "xrTableCell441";
            this.xrTableCell441.StylePriority.UseTextAlignment = false;
            this.xrTableCell441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell441.Weight = 1.4782608460126065;
            // 
            // xrTableRow569
            // 
            this.xrTableRow569.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell445,
            this.xrCC_SeLS_6104221P1});
            this.xrTableRow569.Dpi = 100F;
            this.xrTableRow569.Name = "xrTableRow569";
            this.xrTableRow569.Weight = 1;
            // 
            // xrTableCell445
            // 
            this.xrTableCell445.Dpi = 100F;
            this.xrTableCell445.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell445.Name = "xrTableCell445";
            this.xrTableCell445.StylePriority.UseFont = false;
            this.xrTableCell445.StylePriority.UseTextAlignment = false;
            this.xrTableCell445.Text = "ff";
            this.xrTableCell445.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell445.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104221P1
            // 
            this.xrCC_SeLS_6104221P1.CanGrow = false;
            this.xrCC_SeLS_6104221P1.Dpi = 100F;
            this.xrCC_SeLS_6104221P1.Name = "xrCC_SeLS_6104221P1";
            this.xrCC_SeLS_6104221P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104221P1.Text = "---";
            this.xrCC_SeLS_6104221P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104221P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104221P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow570
            // 
            this.xrTableRow570.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell452,
            this.xrCC_SeLS_6104221P2});
            this.xrTableRow570.Dpi = 100F;
            this.xrTableRow570.Name = "xrTableRow570";
            this.xrTableRow570.Weight = 1;
            // 
            // xrTableCell452
            // 
            this.xrTableCell452.Dpi = 100F;
            this.xrTableCell452.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell452.Name = "xrTableCell452";
            this.xrTableCell452.StylePriority.UseFont = false;
            this.xrTableCell452.StylePriority.UseTextAlignment = false;
            this.xrTableCell452.Text = "0.95Rh*Fyf";
            this.xrTableCell452.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell452.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104221P2
            // 
            this.xrCC_SeLS_6104221P2.CanGrow = false;
            this.xrCC_SeLS_6104221P2.Dpi = 100F;
            this.xrCC_SeLS_6104221P2.Name = "xrCC_SeLS_6104221P2";
            this.xrCC_SeLS_6104221P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104221P2.Text = "---";
            this.xrCC_SeLS_6104221P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104221P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104221P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow571
            // 
            this.xrTableRow571.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell459,
            this.xrCC_SeLS_6104222P1});
            this.xrTableRow571.Dpi = 100F;
            this.xrTableRow571.Name = "xrTableRow571";
            this.xrTableRow571.Weight = 1;
            // 
            // xrTableCell459
            // 
            this.xrTableCell459.Dpi = 100F;
            this.xrTableCell459.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell459.Name = "xrTableCell459";
            this.xrTableCell459.StylePriority.UseFont = false;
            this.xrTableCell459.StylePriority.UseTextAlignment = false;
            this.xrTableCell459.Text = "ff";
            this.xrTableCell459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell459.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104222P1
            // 
            this.xrCC_SeLS_6104222P1.CanGrow = false;
            this.xrCC_SeLS_6104222P1.Dpi = 100F;
            this.xrCC_SeLS_6104222P1.Name = "xrCC_SeLS_6104222P1";
            this.xrCC_SeLS_6104222P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104222P1.Text = "---";
            this.xrCC_SeLS_6104222P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104222P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104222P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow572
            // 
            this.xrTableRow572.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell611,
            this.xrCC_SeLS_6104222P2});
            this.xrTableRow572.Dpi = 100F;
            this.xrTableRow572.Name = "xrTableRow572";
            this.xrTableRow572.Weight = 1;
            // 
            // xrTableCell611
            // 
            this.xrTableCell611.Dpi = 100F;
            this.xrTableCell611.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell611.Name = "xrTableCell611";
            this.xrTableCell611.StylePriority.UseFont = false;
            this.xrTableCell611.StylePriority.UseTextAlignment = false;
            this.xrTableCell611.Text = "fl";
            this.xrTableCell611.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell611.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104222P2
            // 
            this.xrCC_SeLS_6104222P2.CanGrow = false;
            this.xrCC_SeLS_6104222P2.Dpi = 100F;
            this.xrCC_SeLS_6104222P2.Name = "xrCC_SeLS_6104222P2";
            this.xrCC_SeLS_6104222P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104222P2.Text = "---";
            this.xrCC_SeLS_6104222P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104222P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104222P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow573
            // 
            this.xrTableRow573.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell613,
            this.xrCC_SeLS_6104222P3});
            this.xrTableRow573.Dpi = 100F;
            this.xrTableRow573.Name = "xrTableRow573";
            this.xrTableRow573.Weight = 1;
            // 
            // xrTableCell613
            // 
            this.xrTableCell613.Dpi = 100F;
            this.xrTableCell613.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell613.Name = "xrTableCell613";
            this.xrTableCell613.StylePriority.UseFont = false;
            this.xrTableCell613.StylePriority.UseTextAlignment = false;
            this.xrTableCell613.Text = "0.95Rh*Fyf";
            this.xrTableCell613.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell613.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104222P3
            // 
            this.xrCC_SeLS_6104222P3.CanGrow = false;
            this.xrCC_SeLS_6104222P3.Dpi = 100F;
            this.xrCC_SeLS_6104222P3.Name = "xrCC_SeLS_6104222P3";
            this.xrCC_SeLS_6104222P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104222P3.Text = "---";
            this.xrCC_SeLS_6104222P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104222P3.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104222P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow574
            // 
            this.xrTableRow574.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell615,
            this.xrCC_SeLS_6104223_1P1});
            this.xrTableRow574.Dpi = 100F;
            this.xrTableRow574.Name = "xrTableRow574";
            this.xrTableRow574.Weight = 1;
            // 
            // xrTableCell615
            // 
            this.xrTableCell615.Dpi = 100F;
            this.xrTableCell615.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell615.Name = "xrTableCell615";
            this.xrTableCell615.StylePriority.UseFont = false;
            this.xrTableCell615.StylePriority.UseTextAlignment = false;
            this.xrTableCell615.Text = "ff";
            this.xrTableCell615.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell615.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104223_1P1
            // 
            this.xrCC_SeLS_6104223_1P1.CanGrow = false;
            this.xrCC_SeLS_6104223_1P1.Dpi = 100F;
            this.xrCC_SeLS_6104223_1P1.Name = "xrCC_SeLS_6104223_1P1";
            this.xrCC_SeLS_6104223_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104223_1P1.Text = "---";
            this.xrCC_SeLS_6104223_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104223_1P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104223_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow575
            // 
            this.xrTableRow575.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell617,
            this.xrCC_SeLS_6104223_1P2});
            this.xrTableRow575.Dpi = 100F;
            this.xrTableRow575.Name = "xrTableRow575";
            this.xrTableRow575.Weight = 1;
            // 
            // xrTableCell617
            // 
            this.xrTableCell617.Dpi = 100F;
            this.xrTableCell617.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell617.Name = "xrTableCell617";
            this.xrTableCell617.StylePriority.UseFont = false;
            this.xrTableCell617.StylePriority.UseTextAlignment = false;
            this.xrTableCell617.Text = "fl";
            this.xrTableCell617.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell617.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104223_1P2
            // 
            this.xrCC_SeLS_6104223_1P2.CanGrow = false;
            this.xrCC_SeLS_6104223_1P2.Dpi = 100F;
            this.xrCC_SeLS_6104223_1P2.Name = "xrCC_SeLS_6104223_1P2";
            this.xrCC_SeLS_6104223_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104223_1P2.Text = "---";
            this.xrCC_SeLS_6104223_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104223_1P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104223_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow577
            // 
            this.xrTableRow577.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell621,
            this.xrCC_SeLS_6104223_1P3});
            this.xrTableRow577.Dpi = 100F;
            this.xrTableRow577.Name = "xrTableRow577";
            this.xrTableRow577.Weight = 1;
            // 
            // xrTableCell621
            // 
            this.xrTableCell621.Dpi = 100F;
            this.xrTableCell621.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell621.Name = "xrTableCell621";
            this.xrTableCell621.StylePriority.UseFont = false;
            this.xrTableCell621.StylePriority.UseTextAlignment = false;
            this.xrTableCell621.Text = "0.8*Rh*Fyf";
            this.xrTableCell621.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell621.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104223_1P3
            // 
            this.xrCC_SeLS_6104223_1P3.CanGrow = false;
            this.xrCC_SeLS_6104223_1P3.Dpi = 100F;
            this.xrCC_SeLS_6104223_1P3.Name = "xrCC_SeLS_6104223_1P3";
            this.xrCC_SeLS_6104223_1P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104223_1P3.Text = "---";
            this.xrCC_SeLS_6104223_1P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104223_1P3.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104223_1P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow576
            // 
            this.xrTableRow576.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell619,
            this.xrCC_SeLS_6104223_2P1});
            this.xrTableRow576.Dpi = 100F;
            this.xrTableRow576.Name = "xrTableRow576";
            this.xrTableRow576.Weight = 1;
            // 
            // xrTableCell619
            // 
            this.xrTableCell619.Dpi = 100F;
            this.xrTableCell619.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell619.Name = "xrTableCell619";
            this.xrTableCell619.StylePriority.UseFont = false;
            this.xrTableCell619.StylePriority.UseTextAlignment = false;
            this.xrTableCell619.Text = "ff";
            this.xrTableCell619.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell619.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104223_2P1
            // 
            this.xrCC_SeLS_6104223_2P1.CanGrow = false;
            this.xrCC_SeLS_6104223_2P1.Dpi = 100F;
            this.xrCC_SeLS_6104223_2P1.Name = "xrCC_SeLS_6104223_2P1";
            this.xrCC_SeLS_6104223_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104223_2P1.Text = "---";
            this.xrCC_SeLS_6104223_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104223_2P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104223_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow578
            // 
            this.xrTableRow578.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell699,
            this.xrCC_SeLS_6104223_2P2});
            this.xrTableRow578.Dpi = 100F;
            this.xrTableRow578.Name = "xrTableRow578";
            this.xrTableRow578.Weight = 1;
            // 
            // xrTableCell699
            // 
            this.xrTableCell699.Dpi = 100F;
            this.xrTableCell699.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell699.Name = "xrTableCell699";
            this.xrTableCell699.StylePriority.UseFont = false;
            this.xrTableCell699.StylePriority.UseTextAlignment = false;
            this.xrTableCell699.Text = "fl";
            this.xrTableCell699.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell699.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104223_2P2
            // 
            this.xrCC_SeLS_6104223_2P2.CanGrow = false;
            this.xrCC_SeLS_6104223_2P2.Dpi = 100F;
            this.xrCC_SeLS_6104223_2P2.Name = "xrCC_SeLS_6104223_2P2";
            this.xrCC_SeLS_6104223_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104223_2P2.Text = "---";
            this.xrCC_SeLS_6104223_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104223_2P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104223_2P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow579
            // 
            this.xrTableRow579.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell701,
            this.xrCC_SeLS_6104223_2P3});
            this.xrTableRow579.Dpi = 100F;
            this.xrTableRow579.Name = "xrTableRow579";
            this.xrTableRow579.Weight = 1;
            // 
            // xrTableCell701
            // 
            this.xrTableCell701.Dpi = 100F;
            this.xrTableCell701.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell701.Name = "xrTableCell701";
            this.xrTableCell701.StylePriority.UseFont = false;
            this.xrTableCell701.StylePriority.UseTextAlignment = false;
            this.xrTableCell701.Text = "0.8*Rh*Fyf";
            this.xrTableCell701.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell701.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104223_2P3
            // 
            this.xrCC_SeLS_6104223_2P3.CanGrow = false;
            this.xrCC_SeLS_6104223_2P3.Dpi = 100F;
            this.xrCC_SeLS_6104223_2P3.Name = "xrCC_SeLS_6104223_2P3";
            this.xrCC_SeLS_6104223_2P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104223_2P3.Text = "---";
            this.xrCC_SeLS_6104223_2P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104223_2P3.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104223_2P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow580
            // 
            this.xrTableRow580.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell751,
            this.xrCC_SeLS_6104224P1});
            this.xrTableRow580.Dpi = 100F;
            this.xrTableRow580.Name = "xrTableRow580";
            this.xrTableRow580.Weight = 1;
            // 
            // xrTableCell751
            // 
            this.xrTableCell751.Dpi = 100F;
            this.xrTableCell751.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell751.Name = "xrTableCell751";
            this.xrTableCell751.StylePriority.UseFont = false;
            this.xrTableCell751.StylePriority.UseTextAlignment = false;
            this.xrTableCell751.Text = "fc";
            this.xrTableCell751.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell751.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104224P1
            // 
            this.xrCC_SeLS_6104224P1.CanGrow = false;
            this.xrCC_SeLS_6104224P1.Dpi = 100F;
            this.xrCC_SeLS_6104224P1.Name = "xrCC_SeLS_6104224P1";
            this.xrCC_SeLS_6104224P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104224P1.Text = "---";
            this.xrCC_SeLS_6104224P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104224P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104224P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow581
            // 
            this.xrTableRow581.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell760,
            this.xrCC_SeLS_6104224P2});
            this.xrTableRow581.Dpi = 100F;
            this.xrTableRow581.Name = "xrTableRow581";
            this.xrTableRow581.Weight = 1;
            // 
            // xrTableCell760
            // 
            this.xrTableCell760.Dpi = 100F;
            this.xrTableCell760.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell760.Name = "xrTableCell760";
            this.xrTableCell760.StylePriority.UseFont = false;
            this.xrTableCell760.StylePriority.UseTextAlignment = false;
            this.xrTableCell760.Text = "Fcrw";
            this.xrTableCell760.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell760.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6104224P2
            // 
            this.xrCC_SeLS_6104224P2.CanGrow = false;
            this.xrCC_SeLS_6104224P2.Dpi = 100F;
            this.xrCC_SeLS_6104224P2.Name = "xrCC_SeLS_6104224P2";
            this.xrCC_SeLS_6104224P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104224P2.Text = "---";
            this.xrCC_SeLS_6104224P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104224P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6104224P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTable212
            // 
            this.xrTable212.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable212.Dpi = 100F;
            this.xrTable212.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350F);
            this.xrTable212.Name = "xrTable212";
            this.xrTable212.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow566});
            this.xrTable212.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable212.StylePriority.UseBorders = false;
            this.xrTable212.StylePriority.UseTextAlignment = false;
            this.xrTable212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow566
            // 
            this.xrTableRow566.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell317,
            this.xrTableCell318,
            this.xrCC_SeLS_6104224Image});
            this.xrTableRow566.Dpi = 100F;
            this.xrTableRow566.Name = "xrTableRow566";
            this.xrTableRow566.Weight = 1;
            // 
            // xrTableCell317
            // 
            this.xrTableCell317.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell317.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell317.Dpi = 100F;
            this.xrTableCell317.Name = "xrTableCell317";
            this.xrTableCell317.StylePriority.UseBackColor = false;
            this.xrTableCell317.StylePriority.UseBorders = false;
            this.xrTableCell317.Weight = 0.81885856878825144;
            // 
            // xrTableCell318
            // 
            this.xrTableCell318.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell318.Dpi = 100F;
        }
    }
}
