/*
 * Lays out two DevExpress subreports, right girder overload slip and flange fatigue forces, each
 * with header tables and a detail row.
 */
namespace LBSExReports {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Detail cells start as "---", and all of them share the xrTFG_Max_BeforePrint handler.
        /// </summary>
        private void InitializeComponentPart10() {
            this.xrTableCell254.Text = "(kips)";
            this.xrTableCell254.Weight = 0.21428558407079779D;
            //
            // xrTableCell255
            //
            this.xrTableCell255.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell255.Dpi = 100F;
            this.xrTableCell255.Name = "xrTableCell255";
            this.xrTableCell255.StylePriority.UseBorders = false;
            this.xrTableCell255.Text = "(kips)";
            this.xrTableCell255.Weight = 0.21428570802426183D;
            //
            // xrTableCell256
            //
            this.xrTableCell256.Dpi = 100F;
            this.xrTableCell256.Name = "xrTableCell256";
            this.xrTableCell256.Text = "(kips)";
            this.xrTableCell256.Weight = 0.21428569682518767D;
            //
            // xrTableCell257
            //
            this.xrTableCell257.Dpi = 100F;
            this.xrTableCell257.Name = "xrTableCell257";
            this.xrTableCell257.Text = "(k-ft)";
            this.xrTableCell257.Weight = 0.21428570466597513D;
            //
            // xrTableCell258
            //
            this.xrTableCell258.Dpi = 100F;
            this.xrTableCell258.Name = "xrTableCell258";
            this.xrTableCell258.Text = "(ksi)";
            this.xrTableCell258.Weight = 0.2142857210142658D;
            //
            // xrTableCell259
            //
            this.xrTableCell259.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell259.Dpi = 100F;
            this.xrTableCell259.Name = "xrTableCell259";
            this.xrTableCell259.StylePriority.UseBorders = false;
            this.xrTableCell259.Weight = 0.21428549477663106D;
            //
            // xrTableCell260
            //
            this.xrTableCell260.Dpi = 100F;
            this.xrTableCell260.Name = "xrTableCell260";
            this.xrTableCell260.Text = "(sq-in)";
            this.xrTableCell260.Weight = 0.2142857069801709D;
            //
            // xrTableCell261
            //
            this.xrTableCell261.Dpi = 100F;
            this.xrTableCell261.Name = "xrTableCell261";
            this.xrTableCell261.Text = "(kips)";
            this.xrTableCell261.Weight = 0.214286166070083D;
            //
            // xrTableCell262
            //
            this.xrTableCell262.Dpi = 100F;
            this.xrTableCell262.Name = "xrTableCell262";
            this.xrTableCell262.Text = "(kips)";
            this.xrTableCell262.Weight = 0.21428550226622273D;
            //
            // xrTableCell263
            //
            this.xrTableCell263.Dpi = 100F;
            this.xrTableCell263.Name = "xrTableCell263";
            this.xrTableCell263.Text = "(kips)";
            this.xrTableCell263.Weight = 0.21428572505241547D;
            //
            // xrTableCell264
            //
            this.xrTableCell264.Dpi = 100F;
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.Text = "(k-ft)";
            this.xrTableCell264.Weight = 0.2142857250524155D;
            //
            // xrTable61
            //
            this.xrTable61.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable61.Dpi = 100F;
            this.xrTable61.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable61.LocationFloat = new DevExpress.Utils.PointFloat(27.00005F, 0F);
            this.xrTable61.Name = "xrTable61";
            this.xrTable61.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow67});
            this.xrTable61.SizeF = new System.Drawing.SizeF(151F, 75F);
            this.xrTable61.StylePriority.UseBorders = false;
            this.xrTable61.StylePriority.UseFont = false;
            //
            // xrTableRow67
            //
            this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell215});
            this.xrTableRow67.Dpi = 100F;
            this.xrTableRow67.Name = "xrTableRow67";
            this.xrTableRow67.Weight = 1D;
            //
            // xrTableCell215
            //
            this.xrTableCell215.Dpi = 100F;
            this.xrTableCell215.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell215.Name = "xrTableCell215";
            this.xrTableCell215.StylePriority.UseFont = false;
            this.xrTableCell215.StylePriority.UseTextAlignment = false;
            this.xrTableCell215.Text = "Load description";
            this.xrTableCell215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell215.Weight = 3.0008290541323226D;
            //
            // RightGirderOverloadSlipReport
            //
            this.RightGirderOverloadSlipReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail33,
            this.ReportHeader4,
            this.GroupHeader32});
            this.RightGirderOverloadSlipReport.Dpi = 100F;
            this.RightGirderOverloadSlipReport.Expanded = false;
            this.RightGirderOverloadSlipReport.Level = 11;
            this.RightGirderOverloadSlipReport.Name = "RightGirderOverloadSlipReport";
            this.RightGirderOverloadSlipReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.RightGirderOverloadSlipReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.RightGirderOverloadSlipReport_BeforePrint);
            //
            // Detail33
            //
            this.Detail33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable66});
            this.Detail33.Dpi = 100F;
            this.Detail33.HeightF = 25F;
            this.Detail33.Name = "Detail33";
            //
            // xrTable66
            //
            this.xrTable66.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable66.Dpi = 100F;
            this.xrTable66.LocationFloat = new DevExpress.Utils.PointFloat(26.04167F, 0F);
            this.xrTable66.Name = "xrTable66";
            this.xrTable66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow74});
            this.xrTable66.SizeF = new System.Drawing.SizeF(935.4577F, 25F);
            this.xrTable66.StylePriority.UseBorders = false;
            this.xrTable66.StylePriority.UseTextAlignment = false;
            this.xrTable66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow74
            //
            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrRGOS_Description,
            this.xrRGOS_Fs_top,
            this.xrRGOS_Rh_top,
            this.xrRGOS_Ag_top,
            this.xrRGOS_Pfs_top,
            this.xrRGOS_Pfs_outer_top,
            this.xrRGOS_Pfs_inner_top,
            this.xrRGOS_MLat_top,
            this.xrRGOS_Fs_bot,
            this.xrRGOS_Rh_bot,
            this.xrRGOS_Ag_bot,
            this.xrRGOS_Pfs_bot,
            this.xrRGOS_Pfs_outer_bot,
            this.xrRGOS_Pfs_inner_bot,
            this.xrRGOS_MLat_bot});
            this.xrTableRow74.Dpi = 100F;
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 1D;
            //
            // xrRGOS_Description
            //
            this.xrRGOS_Description.Dpi = 100F;
            this.xrRGOS_Description.Name = "xrRGOS_Description";
            this.xrRGOS_Description.StylePriority.UseTextAlignment = false;
            this.xrRGOS_Description.Text = "---";
            this.xrRGOS_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRGOS_Description.Weight = 0.4854536763372333D;
            //
            // xrRGOS_Fs_top
            //
            this.xrRGOS_Fs_top.Dpi = 100F;
            this.xrRGOS_Fs_top.Name = "xrRGOS_Fs_top";
            this.xrRGOS_Fs_top.StylePriority.UseTextAlignment = false;
            this.xrRGOS_Fs_top.Text = "---";
            this.xrRGOS_Fs_top.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRGOS_Fs_top.Weight = 0.1800360713534345D;
            this.xrRGOS_Fs_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Rh_top
            //
            this.xrRGOS_Rh_top.Dpi = 100F;
            this.xrRGOS_Rh_top.Name = "xrRGOS_Rh_top";
            this.xrRGOS_Rh_top.StylePriority.UseTextAlignment = false;
            this.xrRGOS_Rh_top.Text = "---";
            this.xrRGOS_Rh_top.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrRGOS_Rh_top.Weight = 0.1800358836515562D;
            this.xrRGOS_Rh_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Ag_top
            //
            this.xrRGOS_Ag_top.Dpi = 100F;
            this.xrRGOS_Ag_top.Name = "xrRGOS_Ag_top";
            this.xrRGOS_Ag_top.Text = "---";
            this.xrRGOS_Ag_top.Weight = 0.18003592900412133D;
            this.xrRGOS_Ag_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Pfs_top
            //
            this.xrRGOS_Pfs_top.Dpi = 100F;
            this.xrRGOS_Pfs_top.Name = "xrRGOS_Pfs_top";
            this.xrRGOS_Pfs_top.Text = "---";
            this.xrRGOS_Pfs_top.Weight = 0.18003592900413412D;
            this.xrRGOS_Pfs_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Pfs_outer_top
            //
            this.xrRGOS_Pfs_outer_top.Dpi = 100F;
            this.xrRGOS_Pfs_outer_top.Name = "xrRGOS_Pfs_outer_top";
            this.xrRGOS_Pfs_outer_top.Text = "---";
            this.xrRGOS_Pfs_outer_top.Weight = 0.18003592900411614D;
            this.xrRGOS_Pfs_outer_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Pfs_inner_top
            //
            this.xrRGOS_Pfs_inner_top.Dpi = 100F;
            this.xrRGOS_Pfs_inner_top.Name = "xrRGOS_Pfs_inner_top";
            this.xrRGOS_Pfs_inner_top.Text = "---";
            this.xrRGOS_Pfs_inner_top.Weight = 0.1800360271159237D;
            this.xrRGOS_Pfs_inner_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_MLat_top
            //
            this.xrRGOS_MLat_top.Dpi = 100F;
            this.xrRGOS_MLat_top.Name = "xrRGOS_MLat_top";
            this.xrRGOS_MLat_top.Text = "---";
            this.xrRGOS_MLat_top.Weight = 0.18003592900412937D;
            this.xrRGOS_MLat_top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Fs_bot
            //
            this.xrRGOS_Fs_bot.Dpi = 100F;
            this.xrRGOS_Fs_bot.Name = "xrRGOS_Fs_bot";
            this.xrRGOS_Fs_bot.Text = "---";
            this.xrRGOS_Fs_bot.Weight = 0.18003572910155044D;
            this.xrRGOS_Fs_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Rh_bot
            //
            this.xrRGOS_Rh_bot.Dpi = 100F;
            this.xrRGOS_Rh_bot.Name = "xrRGOS_Rh_bot";
            this.xrRGOS_Rh_bot.Text = "---";
            this.xrRGOS_Rh_bot.Weight = 0.18097505088838506D;
            this.xrRGOS_Rh_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Ag_bot
            //
            this.xrRGOS_Ag_bot.Dpi = 100F;
            this.xrRGOS_Ag_bot.Name = "xrRGOS_Ag_bot";
            this.xrRGOS_Ag_bot.Text = "---";
            this.xrRGOS_Ag_bot.Weight = 0.17909680384258309D;
            this.xrRGOS_Ag_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Pfs_bot
            //
            this.xrRGOS_Pfs_bot.Dpi = 100F;
            this.xrRGOS_Pfs_bot.Name = "xrRGOS_Pfs_bot";
            this.xrRGOS_Pfs_bot.Text = "---";
            this.xrRGOS_Pfs_bot.Weight = 0.1800359223222365D;
            this.xrRGOS_Pfs_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Pfs_outer_bot
            //
            this.xrRGOS_Pfs_outer_bot.Dpi = 100F;
            this.xrRGOS_Pfs_outer_bot.Name = "xrRGOS_Pfs_outer_bot";
            this.xrRGOS_Pfs_outer_bot.Text = "---";
            this.xrRGOS_Pfs_outer_bot.Weight = 0.18003592512515626D;
            this.xrRGOS_Pfs_outer_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_Pfs_inner_bot
            //
            this.xrRGOS_Pfs_inner_bot.Dpi = 100F;
            this.xrRGOS_Pfs_inner_bot.Name = "xrRGOS_Pfs_inner_bot";
            this.xrRGOS_Pfs_inner_bot.Text = "---";
            this.xrRGOS_Pfs_inner_bot.Weight = 0.1800359265265713D;
            this.xrRGOS_Pfs_inner_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrRGOS_MLat_bot
            //
            this.xrRGOS_MLat_bot.Dpi = 100F;
            this.xrRGOS_MLat_bot.Name = "xrRGOS_MLat_bot";
            this.xrRGOS_MLat_bot.Text = "---";
            this.xrRGOS_MLat_bot.Weight = 0.18150775060852684D;
            this.xrRGOS_MLat_bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // ReportHeader4
            //
            this.ReportHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable60});
            this.ReportHeader4.Dpi = 100F;
            this.ReportHeader4.HeightF = 40F;
            this.ReportHeader4.Name = "ReportHeader4";
            //
            // xrTable60
            //
            this.xrTable60.Dpi = 100F;
            this.xrTable60.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable60.Name = "xrTable60";
            this.xrTable60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow64});
            this.xrTable60.SizeF = new System.Drawing.SizeF(959F, 40F);
            //
            // xrTableRow64
            //
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell189,
            this.xrTableCell190,
            this.xrTableCell191});
            this.xrTableRow64.Dpi = 100F;
            this.xrTableRow64.Name = "xrTableRow64";
            this.xrTableRow64.Weight = 1D;
            //
            // xrTableCell189
            //
            this.xrTableCell189.Bookmark = "Right Girder Flange Overload Slip Data";
            this.xrTableCell189.Dpi = 100F;
            this.xrTableCell189.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell189.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StylePriority.UseFont = false;
            this.xrTableCell189.StylePriority.UseForeColor = false;
            this.xrTableCell189.StylePriority.UseTextAlignment = false;
            this.xrTableCell189.Text = "Right Girder Flange Overload Slip Data";
            this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell189.Weight = 6.286473825273723D;
            //
            // xrTableCell190
            //
            this.xrTableCell190.Dpi = 100F;
            this.xrTableCell190.Name = "xrTableCell190";
            this.xrTableCell190.Weight = 2.466862659315123D;
            //
            // xrTableCell191
            //
            this.xrTableCell191.Dpi = 100F;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.Weight = 5.686663515411154D;
            //
            // GroupHeader32
            //
            this.GroupHeader32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable65,
            this.xrTable64});
            this.GroupHeader32.Dpi = 100F;
            this.GroupHeader32.HeightF = 75F;
            this.GroupHeader32.Name = "GroupHeader32";
            //
            // xrTable65
            //
            this.xrTable65.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable65.Dpi = 100F;
            this.xrTable65.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable65.LocationFloat = new DevExpress.Utils.PointFloat(26.04156F, 0F);
            this.xrTable65.Name = "xrTable65";
            this.xrTable65.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow73});
            this.xrTable65.SizeF = new System.Drawing.SizeF(151F, 75F);
            this.xrTable65.StylePriority.UseBorders = false;
            this.xrTable65.StylePriority.UseFont = false;
            //
            // xrTableRow73
            //
            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell268});
            this.xrTableRow73.Dpi = 100F;
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1D;
            //
            // xrTableCell268
            //
            this.xrTableCell268.Dpi = 100F;
            this.xrTableCell268.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.StylePriority.UseFont = false;
            this.xrTableCell268.StylePriority.UseTextAlignment = false;
            this.xrTableCell268.Text = "Load description";
            this.xrTableCell268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell268.Weight = 3.0008290541323226D;
            //
            // xrTable64
            //
            this.xrTable64.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable64.Dpi = 100F;
            this.xrTable64.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable64.LocationFloat = new DevExpress.Utils.PointFloat(177.0416F, 0F);
            this.xrTable64.Name = "xrTable64";
            this.xrTable64.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65,
            this.xrTableRow66,
            this.xrTableRow72});
            this.xrTable64.SizeF = new System.Drawing.SizeF(784F, 75F);
            this.xrTable64.StylePriority.UseBorders = false;
            this.xrTable64.StylePriority.UseFont = false;
            this.xrTable64.StylePriority.UseTextAlignment = false;
            this.xrTable64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow65
            //
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell192,
            this.xrTableCell193});
            this.xrTableRow65.Dpi = 100F;
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 1D;
            //
            // xrTableCell192
            //
            this.xrTableCell192.Dpi = 100F;
            this.xrTableCell192.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.StylePriority.UseFont = false;
            this.xrTableCell192.Text = "Top Flange Data";
            this.xrTableCell192.Weight = 1.5D;
            //
            // xrTableCell193
            //
            this.xrTableCell193.Dpi = 100F;
            this.xrTableCell193.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.StylePriority.UseFont = false;
            this.xrTableCell193.Text = "Bottom Flange Data";
            this.xrTableCell193.Weight = 1.5D;
            //
            // xrTableRow66
            //
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell194,
            this.xrTableCell195,
            this.xrTableCell196,
            this.xrTableCell197,
            this.xrTableCell198,
            this.xrTableCell199,
            this.xrTableCell200,
            this.xrTableCell201,
            this.xrTableCell202,
            this.xrTableCell203,
            this.xrTableCell204,
            this.xrTableCell205,
            this.xrTableCell206,
            this.xrTableCell207});
            this.xrTableRow66.Dpi = 100F;
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.Weight = 1D;
            //
            // xrTableCell194
            //
            this.xrTableCell194.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell194.Dpi = 100F;
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.StylePriority.UseBorders = false;
            this.xrTableCell194.StylePriority.UseTextAlignment = false;
            this.xrTableCell194.Text = "fs";
            this.xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell194.Weight = 0.21428570824549067D;
            //
            // xrTableCell195
            //
            this.xrTableCell195.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell195.Dpi = 100F;
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.StylePriority.UseBorders = false;
            this.xrTableCell195.StylePriority.UseTextAlignment = false;
            this.xrTableCell195.Text = "Rh";
            this.xrTableCell195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell195.Weight = 0.21428572117748068D;
            //
            // xrTableCell196
            //
            this.xrTableCell196.Dpi = 100F;
            this.xrTableCell196.Name = "xrTableCell196";
            this.xrTableCell196.Text = "Ag";
            this.xrTableCell196.Weight = 0.21428571731674864D;
            //
            // xrTableCell197
            //
            this.xrTableCell197.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell197.Dpi = 100F;
            this.xrTableCell197.Name = "xrTableCell197";
            this.xrTableCell197.StylePriority.UseBorders = false;
            this.xrTableCell197.StylePriority.UseTextAlignment = false;
            this.xrTableCell197.Text = "Pfs";
            this.xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell197.Weight = 0.21428571615408185D;
            //
            // xrTableCell198
            //
            this.xrTableCell198.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell198.Dpi = 100F;
            this.xrTableCell198.Name = "xrTableCell198";
            this.xrTableCell198.StylePriority.UseBorders = false;
            this.xrTableCell198.StylePriority.UseTextAlignment = false;
            this.xrTableCell198.Text = "Pfs outer";
            this.xrTableCell198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell198.Weight = 0.2142857070510649D;
            //
            // xrTableCell199
            //
            this.xrTableCell199.Dpi = 100F;
            this.xrTableCell199.Name = "xrTableCell199";
            this.xrTableCell199.Text = "Pfs inner";
            this.xrTableCell199.Weight = 0.2142857107856421D;
            //
            // xrTableCell200
            //
            this.xrTableCell200.Dpi = 100F;
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.Text = "Lat mom";
            this.xrTableCell200.Weight = 0.21428571778494068D;
            //
            // xrTableCell201
            //
            this.xrTableCell201.Dpi = 100F;
            this.xrTableCell201.Name = "xrTableCell201";
            this.xrTableCell201.Text = "fs";
            this.xrTableCell201.Weight = 0.21428571841419003D;
            //
            // xrTableCell202
            //
            this.xrTableCell202.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell202.Dpi = 100F;
            this.xrTableCell202.Name = "xrTableCell202";
            this.xrTableCell202.StylePriority.UseBorders = false;
            this.xrTableCell202.StylePriority.UseTextAlignment = false;
            this.xrTableCell202.Text = "Rh";
            this.xrTableCell202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell202.Weight = 0.21428571562033488D;
            //
            // xrTableCell203
            //
            this.xrTableCell203.Dpi = 100F;
            this.xrTableCell203.Name = "xrTableCell203";
            this.xrTableCell203.Text = "Ag";
            this.xrTableCell203.Weight = 0.2142857203235338D;
            //
            // xrTableCell204
            //
            this.xrTableCell204.Dpi = 100F;
            this.xrTableCell204.Name = "xrTableCell204";
            this.xrTableCell204.Text = "Pfs";
            this.xrTableCell204.Weight = 0.21428571206283673D;
            //
            // xrTableCell205
            //
            this.xrTableCell205.Dpi = 100F;
            this.xrTableCell205.Name = "xrTableCell205";
            this.xrTableCell205.Text = "Pfs outer";
            this.xrTableCell205.Weight = 0.21428570793248833D;
            //
            // xrTableCell206
            //
            this.xrTableCell206.Dpi = 100F;
            this.xrTableCell206.Name = "xrTableCell206";
            this.xrTableCell206.Text = "Pfs inner";
            this.xrTableCell206.Weight = 0.21428572046436997D;
            //
            // xrTableCell207
            //
            this.xrTableCell207.Dpi = 100F;
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.Text = "Lat mom";
            this.xrTableCell207.Weight = 0.2142857066667968D;
            //
            // xrTableRow72
            //
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell208,
            this.xrTableCell209,
            this.xrTableCell210,
            this.xrTableCell211,
            this.xrTableCell212,
            this.xrTableCell213,
            this.xrTableCell214,
            this.xrTableCell216,
            this.xrTableCell217,
            this.xrTableCell219,
            this.xrTableCell220,
            this.xrTableCell265,
            this.xrTableCell266,
            this.xrTableCell267});
            this.xrTableRow72.Dpi = 100F;
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1D;
            //
            // xrTableCell208
            //
            this.xrTableCell208.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell208.Dpi = 100F;
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.StylePriority.UseBorders = false;
            this.xrTableCell208.Text = "(ksi)";
            this.xrTableCell208.Weight = 0.21428576693371976D;
            //
            // xrTableCell209
            //
            this.xrTableCell209.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)
                                | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrTableCell209.Dpi = 100F;
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.StylePriority.UseBorders = false;
            this.xrTableCell209.Weight = 0.2142856635941563D;
            //
            // xrTableCell210
            //
            this.xrTableCell210.Dpi = 100F;
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.Text = "(sq-in)";
            this.xrTableCell210.Weight = 0.21428583467369755D;
            //
            // xrTableCell211
            //
            this.xrTableCell211.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell211.Dpi = 100F;
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.StylePriority.UseBorders = false;
            this.xrTableCell211.Text = "(kips)";
            this.xrTableCell211.Weight = 0.21428558407079779D;
            //
            // xrTableCell212
            //
            this.xrTableCell212.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell212.Dpi = 100F;
            this.xrTableCell212.Name = "xrTableCell212";
            this.xrTableCell212.StylePriority.UseBorders = false;
            this.xrTableCell212.Text = "(kips)";
            this.xrTableCell212.Weight = 0.21428570802426183D;
            //
            // xrTableCell213
            //
            this.xrTableCell213.Dpi = 100F;
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.Text = "(kips)";
            this.xrTableCell213.Weight = 0.21428569682518767D;
            //
            // xrTableCell214
            //
            this.xrTableCell214.Dpi = 100F;
            this.xrTableCell214.Name = "xrTableCell214";
            this.xrTableCell214.Text = "(k-ft)";
            this.xrTableCell214.Weight = 0.21428570466597513D;
            //
            // xrTableCell216
            //
            this.xrTableCell216.Dpi = 100F;
            this.xrTableCell216.Name = "xrTableCell216";
            this.xrTableCell216.Text = "(ksi)";
            this.xrTableCell216.Weight = 0.2142857210142658D;
            //
            // xrTableCell217
            //
            this.xrTableCell217.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell217.Dpi = 100F;
            this.xrTableCell217.Name = "xrTableCell217";
            this.xrTableCell217.StylePriority.UseBorders = false;
            this.xrTableCell217.Weight = 0.21428549477663106D;
            //
            // xrTableCell219
            //
            this.xrTableCell219.Dpi = 100F;
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.Text = "(sq-in)";
            this.xrTableCell219.Weight = 0.2142857069801709D;
            //
            // xrTableCell220
            //
            this.xrTableCell220.Dpi = 100F;
            this.xrTableCell220.Name = "xrTableCell220";
            this.xrTableCell220.Text = "(kips)";
            this.xrTableCell220.Weight = 0.214286166070083D;
            //
            // xrTableCell265
            //
            this.xrTableCell265.Dpi = 100F;
            this.xrTableCell265.Name = "xrTableCell265";
            this.xrTableCell265.Text = "(kips)";
            this.xrTableCell265.Weight = 0.21428550226622273D;
            //
            // xrTableCell266
            //
            this.xrTableCell266.Dpi = 100F;
            this.xrTableCell266.Name = "xrTableCell266";
            this.xrTableCell266.Text = "(kips)";
            this.xrTableCell266.Weight = 0.21428572505241547D;
            //
            // xrTableCell267
            //
            this.xrTableCell267.Dpi = 100F;
            this.xrTableCell267.Name = "xrTableCell267";
            this.xrTableCell267.Text = "(k-ft)";
            this.xrTableCell267.Weight = 0.2142857250524155D;
            //
            // FlangeFatigueForceDetailsReport
            //
            this.FlangeFatigueForceDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail36,
            this.GroupHeader37,
            this.ReportHeader5});
            this.FlangeFatigueForceDetailsReport.Dpi = 100F;
            this.FlangeFatigueForceDetailsReport.Expanded = false;
            this.FlangeFatigueForceDetailsReport.Level = 8;
            this.FlangeFatigueForceDetailsReport.Name = "FlangeFatigueForceDetailsReport";
            this.FlangeFatigueForceDetailsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FlangeFatigueForceDetailsReport_BeforePrint);
            //
            // Detail36
            //
            this.Detail36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable90});
            this.Detail36.Dpi = 100F;
            this.Detail36.HeightF = 25F;
            this.Detail36.Name = "Detail36";
            //
            // xrTable90
            //
            this.xrTable90.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable90.Dpi = 100F;
            this.xrTable90.LocationFloat = new DevExpress.Utils.PointFloat(27F, 0F);
            this.xrTable90.Name = "xrTable90";
            this.xrTable90.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow98});
            this.xrTable90.SizeF = new System.Drawing.SizeF(931.9984F, 25F);
            this.xrTable90.StylePriority.UseBorders = false;
            this.xrTable90.StylePriority.UseTextAlignment = false;
            this.xrTable90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow98
            //
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFFFD_Description,
            this.xrFFFD_Side,
            this.xrFFFD_f_cf_pos,
            this.xrFFFD_f_cf_neg,
            this.xrFFFD_DeltaPcf,
            this.xrFFFD_DeltaPcfInner,
            this.xrFFFD_DeltaPcfOuter,
            this.xrFFFD_MLatPos,
            this.xrFFFD_MLatNeg,
            this.xrFFFD_DeltaMLat});
            this.xrTableRow98.Dpi = 100F;
            this.xrTableRow98.Name = "xrTableRow98";
            this.xrTableRow98.Weight = 1D;
            //
            // xrFFFD_Description
            //
            this.xrFFFD_Description.Dpi = 100F;
            this.xrFFFD_Description.Name = "xrFFFD_Description";
            this.xrFFFD_Description.StylePriority.UseTextAlignment = false;
            this.xrFFFD_Description.Text = "---";
            this.xrFFFD_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrFFFD_Description.Weight = 0.48233735240421277D;
            //
            // xrFFFD_Side
            //
            this.xrFFFD_Side.Dpi = 100F;
            this.xrFFFD_Side.Name = "xrFFFD_Side";
            this.xrFFFD_Side.StylePriority.UseTextAlignment = false;
            this.xrFFFD_Side.Text = "---";
            this.xrFFFD_Side.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrFFFD_Side.Weight = 0.18971935791534797D;
            //
            // xrFFFD_f_cf_pos
            //
            this.xrFFFD_f_cf_pos.Dpi = 100F;
            this.xrFFFD_f_cf_pos.Name = "xrFFFD_f_cf_pos";
            this.xrFFFD_f_cf_pos.Text = "---";
            this.xrFFFD_f_cf_pos.Weight = 0.24116356639289258D;
            this.xrFFFD_f_cf_pos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrFFFD_f_cf_neg
            //
            this.xrFFFD_f_cf_neg.Dpi = 100F;
            this.xrFFFD_f_cf_neg.Name = "xrFFFD_f_cf_neg";
            this.xrFFFD_f_cf_neg.Text = "---";
            this.xrFFFD_f_cf_neg.Weight = 0.24116877831168634D;
            this.xrFFFD_f_cf_neg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrFFFD_DeltaPcf
            //
            this.xrFFFD_DeltaPcf.Dpi = 100F;
            this.xrFFFD_DeltaPcf.Name = "xrFFFD_DeltaPcf";
            this.xrFFFD_DeltaPcf.Text = "---";
            this.xrFFFD_DeltaPcf.Weight = 0.3070881084528305D;
            this.xrFFFD_DeltaPcf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrFFFD_DeltaPcfInner
            //
            this.xrFFFD_DeltaPcfInner.Dpi = 100F;
            this.xrFFFD_DeltaPcfInner.Name = "xrFFFD_DeltaPcfInner";
            this.xrFFFD_DeltaPcfInner.Text = "---";
            this.xrFFFD_DeltaPcfInner.Weight = 0.3070881250301907D;
            this.xrFFFD_DeltaPcfInner.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrFFFD_DeltaPcfOuter
            //
            this.xrFFFD_DeltaPcfOuter.Dpi = 100F;
            this.xrFFFD_DeltaPcfOuter.Name = "xrFFFD_DeltaPcfOuter";
            this.xrFFFD_DeltaPcfOuter.Text = "---";
            this.xrFFFD_DeltaPcfOuter.Weight = 0.3070877325030438D;
            this.xrFFFD_DeltaPcfOuter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrFFFD_MLatPos
            //
            this.xrFFFD_MLatPos.Dpi = 100F;
            this.xrFFFD_MLatPos.Name = "xrFFFD_MLatPos";
            this.xrFFFD_MLatPos.Text = "---";
            this.xrFFFD_MLatPos.Weight = 0.30708791218925735D;
            this.xrFFFD_MLatPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrFFFD_MLatNeg
            //
            this.xrFFFD_MLatNeg.Dpi = 100F;
            this.xrFFFD_MLatNeg.Name = "xrFFFD_MLatNeg";
            this.xrFFFD_MLatNeg.Text = "---";
            this.xrFFFD_MLatNeg.Weight = 0.30708832129376384D;
            this.xrFFFD_MLatNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // xrFFFD_DeltaMLat
            //
            this.xrFFFD_DeltaMLat.Dpi = 100F;
            this.xrFFFD_DeltaMLat.Name = "xrFFFD_DeltaMLat";
            this.xrFFFD_DeltaMLat.Text = "---";
            this.xrFFFD_DeltaMLat.Weight = 0.307088229823843D;
            this.xrFFFD_DeltaMLat.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            //
            // GroupHeader37
            //
            this.GroupHeader37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable95,
            this.xrTable93,
            this.xrTable94,
            this.xrTable92});
            this.GroupHeader37.Dpi = 100F;
            this.GroupHeader37.HeightF = 75F;
            this.GroupHeader37.Name = "GroupHeader37";
            //
            // xrTable95
            //
            this.xrTable95.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)
                                | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrTable95.Dpi = 100F;
            this.xrTable95.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable95.LocationFloat = new DevExpress.Utils.PointFloat(385.9984F, 0F);
            this.xrTable95.Name = "xrTable95";
            this.xrTable95.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow103});
            this.xrTable95.SizeF = new System.Drawing.SizeF(572.9999F, 75F);
            this.xrTable95.StylePriority.UseBorders = false;
            this.xrTable95.StylePriority.UseFont = false;
            this.xrTable95.StylePriority.UseTextAlignment = false;
            this.xrTable95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow103
            //
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell286,
            this.xrTableCell287,
            this.xrTableCell288,
            this.xrTableCell289,
            this.xrTableCell290,
            this.xrTableCell291});
            this.xrTableRow103.Dpi = 100F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 1D;
            //
            // xrTableCell286
            //
            this.xrTableCell286.Dpi = 100F;
            this.xrTableCell286.Multiline = true;
            this.xrTableCell286.Name = "xrTableCell286";
            this.xrTableCell286.Text = "Flange Force\r\nRange\r\n(kip)";
            this.xrTableCell286.Weight = 0.4999999882209051D;
            //
            // xrTableCell287
            //
            this.xrTableCell287.Dpi = 100F;
            this.xrTableCell287.Multiline = true;
            this.xrTableCell287.Name = "xrTableCell287";
            this.xrTableCell287.Text = "Inner Splice\r\nForce Range\r\n(kip)";
            this.xrTableCell287.Weight = 0.5000000117790949D;
            //
            // xrTableCell288
            //
            this.xrTableCell288.Dpi = 100F;
            this.xrTableCell288.Multiline = true;
            this.xrTableCell288.Name = "xrTableCell288";
            this.xrTableCell288.Text = "Outer Splice\r\nForce Range\r\n(kip)";
            this.xrTableCell288.Weight = 0.5D;
            //
            // xrTableCell289
            //
            this.xrTableCell289.Dpi = 100F;
            this.xrTableCell289.Multiline = true;
            this.xrTableCell289.Name = "xrTableCell289";
            this.xrTableCell289.Text = "Lateral Bending\r\n+LL\r\n(k-ft)";
            this.xrTableCell289.Weight = 0.5D;
            //
            // xrTableCell290
            //
            this.xrTableCell290.Dpi = 100F;
            this.xrTableCell290.Multiline = true;
            this.xrTableCell290.Name = "xrTableCell290";
            this.xrTableCell290.Text = "Lateral Bending\r\n-LL\r\n(k-ft)";
            this.xrTableCell290.Weight = 0.5D;
            //
            // xrTableCell291
            //
            this.xrTableCell291.Dpi = 100F;
            this.xrTableCell291.Multiline = true;
            this.xrTableCell291.Name = "xrTableCell291";
            this.xrTableCell291.Text = "Lateral Bending\r\nRange\r\n(k-ft)";
            this.xrTableCell291.Weight = 0.5D;
            //
            // xrTable93
            //
            this.xrTable93.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable93.Dpi = 100F;
            this.xrTable93.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable93.LocationFloat = new DevExpress.Utils.PointFloat(235.9984F, 0F);
            this.xrTable93.Name = "xrTable93";
            this.xrTable93.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow101});
            this.xrTable93.SizeF = new System.Drawing.SizeF(150F, 25F);
            this.xrTable93.StylePriority.UseBorders = false;
            this.xrTable93.StylePriority.UseFont = false;
            this.xrTable93.StylePriority.UseTextAlignment = false;
            this.xrTable93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow101
            //
            this.xrTableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell283});
            this.xrTableRow101.Dpi = 100F;
            this.xrTableRow101.Name = "xrTableRow101";
            this.xrTableRow101.Weight = 1D;
            //
            // xrTableCell283
            //
            this.xrTableCell283.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell283.Dpi = 100F;
            this.xrTableCell283.Name = "xrTableCell283";
            this.xrTableCell283.StylePriority.UseBorders = false;
            this.xrTableCell283.Text = "Flange Stresses";
            this.xrTableCell283.Weight = 3D;
            //
            // xrTable94
            //
            this.xrTable94.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable94.Dpi = 100F;
            this.xrTable94.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable94.LocationFloat = new DevExpress.Utils.PointFloat(235.9984F, 25F);
            this.xrTable94.Name = "xrTable94";
            this.xrTable94.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow102});
            this.xrTable94.SizeF = new System.Drawing.SizeF(150F, 50F);
            this.xrTable94.StylePriority.UseBorders = false;
            this.xrTable94.StylePriority.UseFont = false;
            this.xrTable94.StylePriority.UseTextAlignment = false;
            this.xrTable94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow102
            //
            this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell284,
            this.xrTableCell285});
            this.xrTableRow102.Dpi = 100F;
            this.xrTableRow102.Name = "xrTableRow102";
            this.xrTableRow102.Weight = 1D;
            //
            // xrTableCell284
            //
            this.xrTableCell284.Dpi = 100F;
            this.xrTableCell284.Multiline = true;
            this.xrTableCell284.Name = "xrTableCell284";
            this.xrTableCell284.Text = "f_cf\r\n+LL\r\n(ksi)";
            this.xrTableCell284.Weight = 1.5D;
            //
            // xrTableCell285
            //
            this.xrTableCell285.Dpi = 100F;
            this.xrTableCell285.Multiline = true;
            this.xrTableCell285.Name = "xrTableCell285";
            this.xrTableCell285.Text = "f_cf\r\n-LL\r\n(ksi)";
            this.xrTableCell285.Weight = 1.5000000000000002D;
            //
            // xrTable92
            //
            this.xrTable92.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable92.Dpi = 100F;
            this.xrTable92.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable92.LocationFloat = new DevExpress.Utils.PointFloat(27.00005F, 0F);
            this.xrTable92.Name = "xrTable92";
            this.xrTable92.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow100});
            this.xrTable92.SizeF = new System.Drawing.SizeF(208.9984F, 75F);
            this.xrTable92.StylePriority.UseBorders = false;
            this.xrTable92.StylePriority.UseFont = false;
            this.xrTable92.StylePriority.UseTextAlignment = false;
            this.xrTable92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow100
            //
            this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell281,
            this.xrTableCell282});
            this.xrTableRow100.Dpi = 100F;
            this.xrTableRow100.Name = "xrTableRow100";
            this.xrTableRow100.Weight = 1D;
            //
            // xrTableCell281
            //
            this.xrTableCell281.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell281.Dpi = 100F;
            this.xrTableCell281.Multiline = true;
            this.xrTableCell281.Name = "xrTableCell281";
            this.xrTableCell281.StylePriority.UseBorders = false;
            this.xrTableCell281.Text = "Load\r\nDescription";
            this.xrTableCell281.Weight = 2.1531263928142113D;
            //
            // xrTableCell282
            //
            this.xrTableCell282.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                                | DevExpress.XtraPrinting.BorderSide.Right)
                                | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell282.Dpi = 100F;
            this.xrTableCell282.Multiline = true;
            this.xrTableCell282.Name = "xrTableCell282";
            this.xrTableCell282.StylePriority.UseBorders = false;
            this.xrTableCell282.Text = "Flange\r\nLocation";
            this.xrTableCell282.Weight = 0.846873607185789D;
            //
            // ReportHeader5
            //
            this.ReportHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable85});
            this.ReportHeader5.Dpi = 100F;
        }
    }
}
