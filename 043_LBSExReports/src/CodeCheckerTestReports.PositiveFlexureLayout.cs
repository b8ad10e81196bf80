/*
 * Lays out two detail bands of code-check tables; each value cell shows "---" until its
 * BeforePrint handler runs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using System.Data.SqlClient;
using System.Data.SQLite;
using Bentley.Logging;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Both detail reports print nothing when their data source is empty.
        /// </summary>
        private void InitializeComponentPart23()
        {
            this.xrTableCell210.StylePriority.UseBackColor = false;
            this.xrTableCell210.StylePriority.UseBorders = false;
            this.xrTableCell210.StylePriority.UseFont = false;
            this.xrTableCell210.StylePriority.UseTextAlignment = false;
            this.xrTableCell210.Text = "6.10.6.2 – Flexure";
            this.xrTableCell210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell210.Weight = 2.9999999999999996;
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
            this.xrTableCell211.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell211.Dpi = 100F;
            this.xrTableCell211.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.StylePriority.UseBackColor = false;
            this.xrTableCell211.StylePriority.UseBorders = false;
            this.xrTableCell211.StylePriority.UseFont = false;
            this.xrTableCell211.StylePriority.UseTextAlignment = false;
            this.xrTableCell211.Text = "6.10.6.2.2 – Composite Sections in Positive Flexure";
            this.xrTableCell211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell211.Weight = 3D;
            // 
            // DetailReport18
            // 
            this.DetailReport18.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail21});
            this.DetailReport18.Dpi = 100F;
            this.DetailReport18.Level = 3;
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
            this.Detail21.HeightF = 300F;
            this.Detail21.Name = "Detail21";
            // 
            // xrTable57
            // 
            this.xrTable57.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable57.Dpi = 100F;
            this.xrTable57.LocationFloat = new DevExpress.Utils.PointFloat(0.0001525879F, 250F);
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
            this.xrTableCell330.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTable55.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable55.Dpi = 100F;
            this.xrTable55.LocationFloat = new DevExpress.Utils.PointFloat(0.0005086263F, 125F);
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
            this.xrTableCell326.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.xrTable56.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable56.Dpi = 100F;
            this.xrTable56.LocationFloat = new DevExpress.Utils.PointFloat(0.0001373291F, 150F);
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
            this.xrTableCell328.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.xrTable54.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable54.Dpi = 100F;
            this.xrTable54.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable54.Name = "xrTable54";
            this.xrTable54.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow297});
            this.xrTable54.SizeF = new System.Drawing.SizeF(403F, 100F);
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
            this.xrTableCell323.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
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
            this.xrTableCell324.Text = "6.10.7.1.1-1";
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
            this.xrTable48.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable48.Dpi = 100F;
            this.xrTable48.LocationFloat = new DevExpress.Utils.PointFloat(541F, 250F);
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
            this.xrCC_StLS_6107123PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107123PR.Dpi = 100F;
            this.xrCC_StLS_6107123PR.Name = "xrCC_StLS_6107123PR";
            this.xrCC_StLS_6107123PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107123PR.Weight = 1.6438356035012018D;
            // 
            // xrCC_StLS_6107123R
            // 
            this.xrCC_StLS_6107123R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107123R.Dpi = 100F;
            this.xrCC_StLS_6107123R.Name = "xrCC_StLS_6107123R";
            this.xrCC_StLS_6107123R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107123R.Weight = 1.3561643964987982D;
            // 
            // xrTable47
            // 
            this.xrTable47.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable47.Dpi = 100F;
            this.xrTable47.LocationFloat = new DevExpress.Utils.PointFloat(541F, 150F);
            this.xrTable47.Name = "xrTable47";
            this.xrTable47.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow290});
            this.xrTable47.SizeF = new System.Drawing.SizeF(146F, 100F);
            this.xrTable47.StylePriority.UseBorders = false;
            this.xrTable47.StylePriority.UseTextAlignment = false;
            this.xrTable47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow290
            // 
            this.xrTableRow290.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell308,
            this.xrTableCell309});
            this.xrTableRow290.Dpi = 100F;
            this.xrTableRow290.Name = "xrTableRow290";
            this.xrTableRow290.Weight = 1D;
            // 
            // xrTableCell308
            // 
            this.xrTableCell308.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell308.Dpi = 100F;
            this.xrTableCell308.Name = "xrTableCell308";
            this.xrTableCell308.StylePriority.UseBorders = false;
            this.xrTableCell308.Weight = 1.6438356035012018D;
            // 
            // xrTableCell309
            // 
            this.xrTableCell309.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell309.Dpi = 100F;
            this.xrTableCell309.Name = "xrTableCell309";
            this.xrTableCell309.StylePriority.UseBorders = false;
            this.xrTableCell309.Weight = 1.3561643964987982D;
            // 
            // xrTable46
            // 
            this.xrTable46.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable46.Dpi = 100F;
            this.xrTable46.LocationFloat = new DevExpress.Utils.PointFloat(541F, 125F);
            this.xrTable46.Name = "xrTable46";
            this.xrTable46.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow289});
            this.xrTable46.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable46.StylePriority.UseBorders = false;
            this.xrTable46.StylePriority.UseTextAlignment = false;
            this.xrTable46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow289
            // 
            this.xrTableRow289.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell305,
            this.xrTableCell306});
            this.xrTableRow289.Dpi = 100F;
            this.xrTableRow289.Name = "xrTableRow289";
            this.xrTableRow289.Weight = 1D;
            // 
            // xrTableCell305
            // 
            this.xrTableCell305.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell305.Dpi = 100F;
            this.xrTableCell305.Name = "xrTableCell305";
            this.xrTableCell305.StylePriority.UseBorders = false;
            this.xrTableCell305.Weight = 1.6438356035012018D;
            // 
            // xrTableCell306
            // 
            this.xrTableCell306.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell306.Dpi = 100F;
            this.xrTableCell306.Name = "xrTableCell306";
            this.xrTableCell306.StylePriority.UseBorders = false;
            this.xrTableCell306.Weight = 1.3561643964987982D;
            // 
            // xrTable45
            // 
            this.xrTable45.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable45.Dpi = 100F;
            this.xrTable45.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable45.Name = "xrTable45";
            this.xrTable45.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow288});
            this.xrTable45.SizeF = new System.Drawing.SizeF(146F, 100F);
            this.xrTable45.StylePriority.UseBorders = false;
            this.xrTable45.StylePriority.UseTextAlignment = false;
            this.xrTable45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow288
            // 
            this.xrTableRow288.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6107111PR,
            this.xrCC_StLS_6107111R});
            this.xrTableRow288.Dpi = 100F;
            this.xrTableRow288.Name = "xrTableRow288";
            this.xrTableRow288.Weight = 1D;
            // 
            // xrCC_StLS_6107111PR
            // 
            this.xrCC_StLS_6107111PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107111PR.Dpi = 100F;
            this.xrCC_StLS_6107111PR.Name = "xrCC_StLS_6107111PR";
            this.xrCC_StLS_6107111PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107111PR.Text = "---";
            this.xrCC_StLS_6107111PR.Weight = 1.647486842547467D;
            this.xrCC_StLS_6107111PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6107111R
            // 
            this.xrCC_StLS_6107111R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107111R.Dpi = 100F;
            this.xrCC_StLS_6107111R.Name = "xrCC_StLS_6107111R";
            this.xrCC_StLS_6107111R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107111R.Text = "---";
            this.xrCC_StLS_6107111R.Weight = 1.3591766867606039D;
            this.xrCC_StLS_6107111R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            // 
            // xrTable40
            // 
            this.xrTable40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable40.Dpi = 100F;
            this.xrTable40.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable40.Name = "xrTable40";
            this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow91,
            this.xrTableRow92,
            this.xrTableRow93,
            this.xrTableRow94,
            this.xrTableRow246,
            this.xrTableRow247,
            this.xrTableRow267,
            this.xrTableRow274,
            this.xrTableRow82,
            this.xrTableRow275,
            this.xrTableRow276});
            this.xrTable40.SizeF = new System.Drawing.SizeF(138F, 275F);
            this.xrTable40.StylePriority.UseBorders = false;
            // 
            // xrTableRow91
            // 
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell261,
            this.xrCC_StLS_6107111P1});
            this.xrTableRow91.Dpi = 100F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 1D;
            // 
            // xrTableCell261
            // 
            this.xrTableCell261.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell261.Dpi = 100F;
            this.xrTableCell261.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell261.Name = "xrTableCell261";
            this.xrTableCell261.StylePriority.UseBorders = false;
            this.xrTableCell261.StylePriority.UseFont = false;
            this.xrTableCell261.StylePriority.UseTextAlignment = false;
            this.xrTableCell261.Text = "Mu";
            this.xrTableCell261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell261.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107111P1
            // 
            this.xrCC_StLS_6107111P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107111P1.CanGrow = false;
            this.xrCC_StLS_6107111P1.Dpi = 100F;
            this.xrCC_StLS_6107111P1.Name = "xrCC_StLS_6107111P1";
            this.xrCC_StLS_6107111P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107111P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107111P1.Text = "---";
            this.xrCC_StLS_6107111P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107111P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107111P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell263,
            this.xrCC_StLS_6107111P2});
            this.xrTableRow92.Dpi = 100F;
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 1D;
            // 
            // xrTableCell263
            // 
            this.xrTableCell263.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell263.Dpi = 100F;
            this.xrTableCell263.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell263.Name = "xrTableCell263";
            this.xrTableCell263.StylePriority.UseBorders = false;
            this.xrTableCell263.StylePriority.UseFont = false;
            this.xrTableCell263.StylePriority.UseTextAlignment = false;
            this.xrTableCell263.Text = "fl";
            this.xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell263.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107111P2
            // 
            this.xrCC_StLS_6107111P2.CanGrow = false;
            this.xrCC_StLS_6107111P2.Dpi = 100F;
            this.xrCC_StLS_6107111P2.Name = "xrCC_StLS_6107111P2";
            this.xrCC_StLS_6107111P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107111P2.Text = "---";
            this.xrCC_StLS_6107111P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107111P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107111P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow93
            // 
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell265,
            this.xrCC_StLS_6107111P3});
            this.xrTableRow93.Dpi = 100F;
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 1D;
            // 
            // xrTableCell265
            // 
            this.xrTableCell265.Dpi = 100F;
            this.xrTableCell265.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell265.Name = "xrTableCell265";
            this.xrTableCell265.StylePriority.UseFont = false;
            this.xrTableCell265.StylePriority.UseTextAlignment = false;
            this.xrTableCell265.Text = "Sxt";
            this.xrTableCell265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell265.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107111P3
            // 
            this.xrCC_StLS_6107111P3.CanGrow = false;
            this.xrCC_StLS_6107111P3.Dpi = 100F;
            this.xrCC_StLS_6107111P3.Name = "xrCC_StLS_6107111P3";
            this.xrCC_StLS_6107111P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107111P3.Text = "---";
            this.xrCC_StLS_6107111P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107111P3.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107111P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow94
            // 
            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell267,
            this.xrCC_StLS_6107111P4});
            this.xrTableRow94.Dpi = 100F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 1D;
            // 
            // xrTableCell267
            // 
            this.xrTableCell267.Dpi = 100F;
            this.xrTableCell267.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell267.Name = "xrTableCell267";
            this.xrTableCell267.StylePriority.UseFont = false;
            this.xrTableCell267.StylePriority.UseTextAlignment = false;
            this.xrTableCell267.Text = "Φf Mn";
            this.xrTableCell267.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell267.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107111P4
            // 
            this.xrCC_StLS_6107111P4.CanGrow = false;
            this.xrCC_StLS_6107111P4.Dpi = 100F;
            this.xrCC_StLS_6107111P4.Name = "xrCC_StLS_6107111P4";
            this.xrCC_StLS_6107111P4.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107111P4.Text = "---";
            this.xrCC_StLS_6107111P4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107111P4.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107111P4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow246
            // 
            this.xrTableRow246.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell269,
            this.xrCC_StLS_6107121P1});
            this.xrTableRow246.Dpi = 100F;
            this.xrTableRow246.Name = "xrTableRow246";
            this.xrTableRow246.Weight = 1D;
            // 
            // xrTableCell269
            // 
            this.xrTableCell269.Dpi = 100F;
            this.xrTableCell269.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.StylePriority.UseFont = false;
            this.xrTableCell269.StylePriority.UseTextAlignment = false;
            this.xrTableCell269.Text = "Mp";
            this.xrTableCell269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell269.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107121P1
            // 
            this.xrCC_StLS_6107121P1.CanGrow = false;
            this.xrCC_StLS_6107121P1.Dpi = 100F;
            this.xrCC_StLS_6107121P1.Name = "xrCC_StLS_6107121P1";
            this.xrCC_StLS_6107121P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107121P1.Text = "---";
            this.xrCC_StLS_6107121P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107121P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107121P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow247
            // 
            this.xrTableRow247.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell271,
            this.xrCC_StLS_6107122P1});
            this.xrTableRow247.Dpi = 100F;
            this.xrTableRow247.Name = "xrTableRow247";
            this.xrTableRow247.Weight = 1D;
            // 
            // xrTableCell271
            // 
            this.xrTableCell271.Dpi = 100F;
            this.xrTableCell271.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell271.Name = "xrTableCell271";
            this.xrTableCell271.StylePriority.UseFont = false;
            this.xrTableCell271.StylePriority.UseTextAlignment = false;
            this.xrTableCell271.Text = "Mn";
            this.xrTableCell271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell271.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107122P1
            // 
            this.xrCC_StLS_6107122P1.CanGrow = false;
            this.xrCC_StLS_6107122P1.Dpi = 100F;
            this.xrCC_StLS_6107122P1.Name = "xrCC_StLS_6107122P1";
            this.xrCC_StLS_6107122P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107122P1.Text = "---";
            this.xrCC_StLS_6107122P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107122P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107122P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow267
            // 
            this.xrTableRow267.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell273,
            this.xrCC_StLS_6107122P2});
            this.xrTableRow267.Dpi = 100F;
            this.xrTableRow267.Name = "xrTableRow267";
            this.xrTableRow267.Weight = 1D;
            // 
            // xrTableCell273
            // 
            this.xrTableCell273.Dpi = 100F;
            this.xrTableCell273.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell273.Name = "xrTableCell273";
            this.xrTableCell273.StylePriority.UseFont = false;
            this.xrTableCell273.StylePriority.UseTextAlignment = false;
            this.xrTableCell273.Text = "Mp";
            this.xrTableCell273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell273.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107122P2
            // 
            this.xrCC_StLS_6107122P2.CanGrow = false;
            this.xrCC_StLS_6107122P2.Dpi = 100F;
            this.xrCC_StLS_6107122P2.Name = "xrCC_StLS_6107122P2";
            this.xrCC_StLS_6107122P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107122P2.Text = "---";
            this.xrCC_StLS_6107122P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107122P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107122P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow274
            // 
            this.xrTableRow274.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell275,
            this.xrCC_StLS_6107122P3});
            this.xrTableRow274.Dpi = 100F;
            this.xrTableRow274.Name = "xrTableRow274";
            this.xrTableRow274.Weight = 1D;
            // 
            // xrTableCell275
            // 
            this.xrTableCell275.Dpi = 100F;
            this.xrTableCell275.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell275.Name = "xrTableCell275";
            this.xrTableCell275.StylePriority.UseFont = false;
            this.xrTableCell275.StylePriority.UseTextAlignment = false;
            this.xrTableCell275.Text = "Dp";
            this.xrTableCell275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell275.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107122P3
            // 
            this.xrCC_StLS_6107122P3.CanGrow = false;
            this.xrCC_StLS_6107122P3.Dpi = 100F;
            this.xrCC_StLS_6107122P3.Name = "xrCC_StLS_6107122P3";
            this.xrCC_StLS_6107122P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107122P3.Text = "---";
            this.xrCC_StLS_6107122P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107122P3.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107122P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow82
            // 
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrCC_StLS_6107122P4});
            this.xrTableRow82.Dpi = 100F;
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Dt";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107122P4
            // 
            this.xrCC_StLS_6107122P4.Dpi = 100F;
            this.xrCC_StLS_6107122P4.Name = "xrCC_StLS_6107122P4";
            this.xrCC_StLS_6107122P4.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107122P4.Text = "---";
            this.xrCC_StLS_6107122P4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107122P4.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107122P4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow275
            // 
            this.xrTableRow275.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell277,
            this.xrCC_StLS_6107123P1});
            this.xrTableRow275.Dpi = 100F;
            this.xrTableRow275.Name = "xrTableRow275";
            this.xrTableRow275.Weight = 1D;
            // 
            // xrTableCell277
            // 
            this.xrTableCell277.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell277.Dpi = 100F;
            this.xrTableCell277.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell277.Name = "xrTableCell277";
            this.xrTableCell277.StylePriority.UseBorders = false;
            this.xrTableCell277.StylePriority.UseFont = false;
            this.xrTableCell277.StylePriority.UseTextAlignment = false;
            this.xrTableCell277.Text = "1.3RhMy";
            this.xrTableCell277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell277.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107123P1
            // 
            this.xrCC_StLS_6107123P1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCC_StLS_6107123P1.CanGrow = false;
            this.xrCC_StLS_6107123P1.Dpi = 100F;
            this.xrCC_StLS_6107123P1.Name = "xrCC_StLS_6107123P1";
            this.xrCC_StLS_6107123P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107123P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107123P1.Text = "---";
            this.xrCC_StLS_6107123P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107123P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107123P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow276
            // 
            this.xrTableRow276.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell279,
            this.xrCC_StLS_6107123P2});
            this.xrTableRow276.Dpi = 100F;
            this.xrTableRow276.Name = "xrTableRow276";
            this.xrTableRow276.Weight = 1D;
            // 
            // xrTableCell279
            // 
            this.xrTableCell279.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell279.Dpi = 100F;
            this.xrTableCell279.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell279.Name = "xrTableCell279";
            this.xrTableCell279.StylePriority.UseBorders = false;
            this.xrTableCell279.StylePriority.UseFont = false;
            this.xrTableCell279.StylePriority.UseTextAlignment = false;
            this.xrTableCell279.Text = "My";
            this.xrTableCell279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell279.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107123P2
            // 
            this.xrCC_StLS_6107123P2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107123P2.CanGrow = false;
            this.xrCC_StLS_6107123P2.Dpi = 100F;
            this.xrCC_StLS_6107123P2.Name = "xrCC_StLS_6107123P2";
            this.xrCC_StLS_6107123P2.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107123P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107123P2.Text = "---";
            this.xrCC_StLS_6107123P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107123P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107123P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTable39
            // 
            this.xrTable39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable39.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable39.Dpi = 100F;
            this.xrTable39.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable39.Name = "xrTable39";
            this.xrTable39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow90});
            this.xrTable39.SizeF = new System.Drawing.SizeF(686.6516F, 24.99998F);
            this.xrTable39.StylePriority.UseBackColor = false;
            this.xrTable39.StylePriority.UseBorders = false;
            // 
            // xrTableRow90
            // 
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell260});
            this.xrTableRow90.Dpi = 100F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 1D;
            // 
            // xrTableCell260
            // 
            this.xrTableCell260.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell260.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell260.Dpi = 100F;
            this.xrTableCell260.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell260.Name = "xrTableCell260";
            this.xrTableCell260.StylePriority.UseBackColor = false;
            this.xrTableCell260.StylePriority.UseBorders = false;
            this.xrTableCell260.StylePriority.UseFont = false;
            this.xrTableCell260.StylePriority.UseTextAlignment = false;
            this.xrTableCell260.Text = "6.10.7.1 – Compact Sections";
            this.xrTableCell260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell260.Weight = 3.001522091673229D;
            // 
            // DetailReport19
            // 
            this.DetailReport19.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail22});
            this.DetailReport19.Dpi = 100F;
            this.DetailReport19.Level = 6;
            this.DetailReport19.Name = "DetailReport19";
            this.DetailReport19.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport19.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport19_BeforePrint);
            // 
            // Detail22
            // 
            this.Detail22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable68,
            this.xrTable67,
            this.xrTable66,
            this.xrTable65,
            this.xrTable64,
            this.xrTable63});
            this.Detail22.Dpi = 100F;
            this.Detail22.HeightF = 300F;
            this.Detail22.Name = "Detail22";
            // 
            // xrTable68
            // 
            this.xrTable68.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable68.Dpi = 100F;
            this.xrTable68.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.xrTable68.Name = "xrTable68";
            this.xrTable68.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow331,
            this.xrTableRow332,
            this.xrTableRow333});
            this.xrTable68.SizeF = new System.Drawing.SizeF(403F, 150F);
            this.xrTable68.StylePriority.UseBorders = false;
            this.xrTable68.StylePriority.UseTextAlignment = false;
            this.xrTable68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow331
            // 
            this.xrTableRow331.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell398,
            this.xrTableCell399,
            this.xrCC_StLS_610623_6Image});
            this.xrTableRow331.Dpi = 100F;
            this.xrTableRow331.Name = "xrTableRow331";
            this.xrTableRow331.Weight = 1D;
            // 
            // xrTableCell398
            // 
            this.xrTableCell398.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell398.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell398.Dpi = 100F;
            this.xrTableCell398.Name = "xrTableCell398";
            this.xrTableCell398.StylePriority.UseBackColor = false;
            this.xrTableCell398.StylePriority.UseBorders = false;
            this.xrTableCell398.Weight = 0.8188585330702388D;
            // 
            // xrTableCell399
            // 
            this.xrTableCell399.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell399.Dpi = 100F;
            this.xrTableCell399.Name = "xrTableCell399";
            this.xrTableCell399.StylePriority.UseBorders = false;
            this.xrTableCell399.Weight = 0.5955334923030863D;
            // 
            // xrCC_StLS_610623_6Image
            // 
            this.xrCC_StLS_610623_6Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_6Image.Dpi = 100F;
            this.xrCC_StLS_610623_6Image.Name = "xrCC_StLS_610623_6Image";
            this.xrCC_StLS_610623_6Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_6Image.Weight = 1.5856079746266745D;
            // 
            // xrTableRow332
            // 
            this.xrTableRow332.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell400,
            this.xrTableCell401,
            this.xrCC_StLS_6106231Image});
            this.xrTableRow332.Dpi = 100F;
            this.xrTableRow332.Name = "xrTableRow332";
            this.xrTableRow332.Weight = 1D;
            // 
            // xrTableCell400
            // 
            this.xrTableCell400.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell400.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell400.Dpi = 100F;
            this.xrTableCell400.Name = "xrTableCell400";
            this.xrTableCell400.StylePriority.UseBackColor = false;
            this.xrTableCell400.StylePriority.UseBorders = false;
            this.xrTableCell400.Weight = 0.8188585330702388D;
            // 
            // xrTableCell401
            // 
            this.xrTableCell401.Dpi = 100F;
            this.xrTableCell401.Name = "xrTableCell401";
            this.xrTableCell401.Text = "6.10.6.2.3-1";
            this.xrTableCell401.Weight = 0.5955334923030863D;
        }
    }
}
