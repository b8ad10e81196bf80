using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    /// <summary>
    /// Summary description for CodeCheckerTestReports.
    /// </summary>
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart45()
        {
            // 
            // xrSRF_POI_TF_Eq
            // 
            this.xrSRF_POI_TF_Eq.Name = "xrSRF_POI_TF_Eq";
            this.xrSRF_POI_TF_Eq.Text = "---";
            this.xrSRF_POI_TF_Eq.Weight = 0.3888434312723059D;
            // 
            // xrSRF_POI_BF_Width
            // 
            this.xrSRF_POI_BF_Width.Dpi = 100F;
            this.xrSRF_POI_BF_Width.Name = "xrSRF_POI_BF_Width";
            this.xrSRF_POI_BF_Width.Text = "---";
            this.xrSRF_POI_BF_Width.Weight = 0.2839867726520855D;
            this.xrSRF_POI_BF_Width.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_BF_Thick
            // 
            this.xrSRF_POI_BF_Thick.Dpi = 100F;
            this.xrSRF_POI_BF_Thick.Name = "xrSRF_POI_BF_Thick";
            this.xrSRF_POI_BF_Thick.Text = "---";
            this.xrSRF_POI_BF_Thick.Weight = 0.28398677265208555D;
            this.xrSRF_POI_BF_Thick.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_BF_PR
            // 
            this.xrSRF_POI_BF_PR.Dpi = 100F;
            this.xrSRF_POI_BF_PR.Name = "xrSRF_POI_BF_PR";
            this.xrSRF_POI_BF_PR.Text = "---";
            this.xrSRF_POI_BF_PR.Weight = 0.2839867726520855D;
            this.xrSRF_POI_BF_PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrintPR);
            // 
            // xrSRF_POI_BF_Eq
            // 
            this.xrSRF_POI_BF_Eq.Dpi = 100F;
            this.xrSRF_POI_BF_Eq.Name = "xrSRF_POI_BF_Eq";
            this.xrSRF_POI_BF_Eq.Text = "---";
            this.xrSRF_POI_BF_Eq.Weight = 0.38884343127230586D;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable323,
            this.xrTable322,
            this.xrTable321});
            this.GroupHeader5.Dpi = 100F;
            this.GroupHeader5.HeightF = 75F;
            this.GroupHeader5.KeepTogether = true;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.RepeatEveryPage = true;
            // 
            // xrTable323
            // 
            this.xrTable323.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable323.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable323.Dpi = 100F;
            this.xrTable323.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable323.LocationFloat = new DevExpress.Utils.PointFloat(120F, 25F);
            this.xrTable323.Name = "xrTable323";
            this.xrTable323.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow777});
            this.xrTable323.SizeF = new System.Drawing.SizeF(568F, 50F);
            this.xrTable323.StylePriority.UseBackColor = false;
            this.xrTable323.StylePriority.UseBorders = false;
            this.xrTable323.StylePriority.UseFont = false;
            this.xrTable323.StylePriority.UseTextAlignment = false;
            this.xrTable323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow777
            // 
            this.xrTableRow777.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1355,
            this.xrTableCell1360,
            this.xrTableCell1356,
            this.xrTableCell1361,
            this.xrTableCell1359,
            this.xrTableCell1357,
            this.xrTableCell1358,
            this.xrTableCell1362});
            this.xrTableRow777.Dpi = 100F;
            this.xrTableRow777.Name = "xrTableRow777";
            this.xrTableRow777.Weight = 1;
            // 
            // xrTableCell1355
            // 
            this.xrTableCell1355.Dpi = 100F;
            this.xrTableCell1355.Multiline = true;
            this.xrTableCell1355.Name = "xrTableCell1355";
            this.xrTableCell1355.Text = "Width\r\n(in)";
            this.xrTableCell1355.Weight = 0.34330987258696216D;
            // 
            // xrTableCell1360
            // 
            this.xrTableCell1360.Dpi = 100F;
            this.xrTableCell1360.Multiline = true;
            this.xrTableCell1360.Name = "xrTableCell1360";
            this.xrTableCell1360.Text = "Thickness\r\n(in)";
            this.xrTableCell1360.Weight = 0.3433098725869622D;
            // 
            // xrTableCell1356
            // 
            this.xrTableCell1356.Dpi = 100F;
            this.xrTableCell1356.Multiline = true;
            this.xrTableCell1356.Name = "xrTableCell1356";
            this.xrTableCell1356.Text = "Perf.\r\nRatio";
            this.xrTableCell1356.Weight = 0.34330984572289697D;
            // 
            // xrTableCell1361
            // 
            this.xrTableCell1361.Dpi = 100F;
            this.xrTableCell1361.Multiline = true;
            this.xrTableCell1361.Name = "xrTableCell1361";
            this.xrTableCell1361.Text = "Control\r\nEquation";
            this.xrTableCell1361.Weight = 0.4700704091031787D;
            // 
            // xrTableCell1359
            // 
            this.xrTableCell1359.Dpi = 100F;
            this.xrTableCell1359.Multiline = true;
            this.xrTableCell1359.Name = "xrTableCell1359";
            this.xrTableCell1359.Text = "Width\r\n(in)";
            this.xrTableCell1359.Weight = 0.34330987258696216D;
            // 
            // xrTableCell1357
            // 
            this.xrTableCell1357.Dpi = 100F;
            this.xrTableCell1357.Multiline = true;
            this.xrTableCell1357.Name = "xrTableCell1357";
            this.xrTableCell1357.Text = "Thickness\r\n(in)";
            this.xrTableCell1357.Weight = 0.3433098725869622D;
            // 
            // xrTableCell1358
            // 
            this.xrTableCell1358.Dpi = 100F;
            this.xrTableCell1358.Multiline = true;
            this.xrTableCell1358.Name = "xrTableCell1358";
            this.xrTableCell1358.Text = "Perf.\r\nRatio";
            this.xrTableCell1358.Weight = 0.343309845722897D;
            // 
            // xrTableCell1362
            // 
            this.xrTableCell1362.Dpi = 100F;
            this.xrTableCell1362.Multiline = true;
            this.xrTableCell1362.Name = "xrTableCell1362";
            this.xrTableCell1362.Text = "Control\r\nEquation";
            this.xrTableCell1362.Weight = 0.47007040910317865D;
            // 
            // xrTable322
            // 
            this.xrTable322.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable322.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable322.Dpi = 100F;
            this.xrTable322.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable322.ForeColor = System.Drawing.Color.Black;
            this.xrTable322.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.xrTable322.Name = "xrTable322";
            this.xrTable322.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow776});
            this.xrTable322.SizeF = new System.Drawing.SizeF(568F, 25F);
            this.xrTable322.StylePriority.UseBackColor = false;
            this.xrTable322.StylePriority.UseBorders = false;
            this.xrTable322.StylePriority.UseFont = false;
            this.xrTable322.StylePriority.UseForeColor = false;
            this.xrTable322.StylePriority.UseTextAlignment = false;
            this.xrTable322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow776
            // 
            this.xrTableRow776.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1353,
            this.xrTableCell1354});
            this.xrTableRow776.Dpi = 100F;
            this.xrTableRow776.Name = "xrTableRow776";
            this.xrTableRow776.Weight = 1;
            // 
            // xrTableCell1353
            // 
            this.xrTableCell1353.Dpi = 100F;
            this.xrTableCell1353.Name = "xrTableCell1353";
            this.xrTableCell1353.Text = "Top Flange";
            this.xrTableCell1353.Weight = 1.5000000268640652D;
            // 
            // xrTableCell1354
            // 
            this.xrTableCell1354.Dpi = 100F;
            this.xrTableCell1354.Name = "xrTableCell1354";
            this.xrTableCell1354.Text = "Bottom Flange";
            this.xrTableCell1354.Weight = 1.4999999731359348D;
            // 
            // xrTable321
            // 
            this.xrTable321.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable321.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable321.Dpi = 100F;
            this.xrTable321.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable321.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable321.Name = "xrTable321";
            this.xrTable321.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow775});
            this.xrTable321.SizeF = new System.Drawing.SizeF(120F, 75F);
            this.xrTable321.StylePriority.UseBackColor = false;
            this.xrTable321.StylePriority.UseBorders = false;
            this.xrTable321.StylePriority.UseFont = false;
            this.xrTable321.StylePriority.UseTextAlignment = false;
            this.xrTable321.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow775
            // 
            this.xrTableRow775.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1351,
            this.xrTableCell1352});
            this.xrTableRow775.Dpi = 100F;
            this.xrTableRow775.Name = "xrTableRow775";
            this.xrTableRow775.Weight = 1;
            // 
            // xrTableCell1351
            // 
            this.xrTableCell1351.Dpi = 100F;
            this.xrTableCell1351.Multiline = true;
            this.xrTableCell1351.Name = "xrTableCell1351";
            this.xrTableCell1351.Text = "POI\r\nLocation\r\n(ft)";
            this.xrTableCell1351.Weight = 0.25890261558599253D;
            // 
            // xrTableCell1352
            // 
            this.xrTableCell1352.Dpi = 100F;
            this.xrTableCell1352.Multiline = true;
            this.xrTableCell1352.Name = "xrTableCell1352";
            this.xrTableCell1352.Text = "Span\r\nFraction";
            this.xrTableCell1352.Weight = 0.2589026169721469D;
            // 
            // ReportHeader9
            // 
            this.ReportHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3});
            this.ReportHeader9.Dpi = 100F;
            this.ReportHeader9.HeightF = 50F;
            this.ReportHeader9.Name = "ReportHeader9";
            // 
            // SummaryShearReport
            // 
            this.SummaryShearReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail55,
            this.DetailReport42,
            this.ReportHeader10});
            this.SummaryShearReport.Dpi = 100F;
            this.SummaryShearReport.Expanded = false;
            this.SummaryShearReport.Level = 2;
            this.SummaryShearReport.Name = "SummaryShearReport";
            this.SummaryShearReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SummaryShearReport_BeforePrint);
            // 
            // Detail55
            // 
            this.Detail55.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable325});
            this.Detail55.Dpi = 100F;
            this.Detail55.HeightF = 25F;
            this.Detail55.Name = "Detail55";
            // 
            // xrTable325
            // 
            this.xrTable325.Dpi = 100F;
            this.xrTable325.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable325.Name = "xrTable325";
            this.xrTable325.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow779});
            this.xrTable325.SizeF = new System.Drawing.SizeF(688F, 25F);
            this.xrTable325.StylePriority.UseTextAlignment = false;
            this.xrTable325.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow779
            // 
            this.xrTableRow779.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1349,
            this.xrSRS_LoadCombName,
            this.xrTableCell1364});
            this.xrTableRow779.Dpi = 100F;
            this.xrTableRow779.Name = "xrTableRow779";
            this.xrTableRow779.Weight = 1;
            // 
            // xrTableCell1349
            // 
            this.xrTableCell1349.Dpi = 100F;
            this.xrTableCell1349.Name = "xrTableCell1349";
            this.xrTableCell1349.Text = "Load combination:";
            this.xrTableCell1349.Weight = 0.5178052214689033D;
            // 
            // xrSRS_LoadCombName
            // 
            this.xrSRS_LoadCombName.Bookmark = "Combination";
            this.xrSRS_LoadCombName.BookmarkParent = this.xrLabel4;
            this.xrSRS_LoadCombName.Dpi = 100F;
            this.xrSRS_LoadCombName.Name = "xrSRS_LoadCombName";
            this.xrSRS_LoadCombName.Text = "---";
            this.xrSRS_LoadCombName.Weight = 2.316496882327767D;
            this.xrSRS_LoadCombName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_LoadCombName_BeforePrint);
            // 
            // xrLabel4
            // 
            this.xrLabel4.Bookmark = "Summary Shear Report";
            this.xrLabel4.BookmarkParent = this.xrCCMember;
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Underline);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(680F, 50F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Summary Shear Report";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell1364
            // 
            this.xrTableCell1364.Dpi = 100F;
            this.xrTableCell1364.Name = "xrTableCell1364";
            this.xrTableCell1364.Weight = 0.16569789620332942D;
            // 
            // DetailReport42
            // 
            this.DetailReport42.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail56,
            this.GroupHeader6});
            this.DetailReport42.Dpi = 100F;
            this.DetailReport42.Level = 0;
            this.DetailReport42.Name = "DetailReport42";
            this.DetailReport42.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport42_BeforePrint);
            // 
            // Detail56
            // 
            this.Detail56.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable330});
            this.Detail56.Dpi = 100F;
            this.Detail56.HeightF = 25F;
            this.Detail56.Name = "Detail56";
            // 
            // xrTable330
            // 
            this.xrTable330.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable330.Dpi = 100F;
            this.xrTable330.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable330.Name = "xrTable330";
            this.xrTable330.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow784});
            this.xrTable330.SizeF = new System.Drawing.SizeF(685.3259F, 25F);
            this.xrTable330.StylePriority.UseBorders = false;
            this.xrTable330.StylePriority.UseTextAlignment = false;
            this.xrTable330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTable330.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTable330_BeforePrint);
            // 
            // xrTableRow784
            // 
            this.xrTableRow784.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSRS_POI_Loc,
            this.xrSRS_POI_Desc,
            this.xrSRS_Web_Thick,
            this.xrSRS_Web_Height,
            this.xrSRS_Web_d0,
            this.xrSRS_Web_Stiff,
            this.xrSRS_Long_Stiff_Top,
            this.xrSRS_Long_Stiff_Bot,
            this.xrSRS_PR,
            this.xrSRS_Eq});
            this.xrTableRow784.Dpi = 100F;
            this.xrTableRow784.Name = "xrTableRow784";
            this.xrTableRow784.Weight = 1;
            // 
            // xrSRS_POI_Loc
            // 
            this.xrSRS_POI_Loc.Dpi = 100F;
            this.xrSRS_POI_Loc.Name = "xrSRS_POI_Loc";
            this.xrSRS_POI_Loc.Text = "---";
            this.xrSRS_POI_Loc.Weight = 0.2621416909945964D;
            this.xrSRS_POI_Loc.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            // 
            // xrSRS_POI_Desc
            // 
            this.xrSRS_POI_Desc.Dpi = 100F;
            this.xrSRS_POI_Desc.Name = "xrSRS_POI_Desc";
            this.xrSRS_POI_Desc.Text = "---";
            this.xrSRS_POI_Desc.Weight = 0.2621416909945964D;
            this.xrSRS_POI_Desc.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            // 
            // xrSRS_Web_Thick
            // 
            this.xrSRS_Web_Thick.Dpi = 100F;
            this.xrSRS_Web_Thick.Name = "xrSRS_Web_Thick";
            this.xrSRS_Web_Thick.Text = "---";
            this.xrSRS_Web_Thick.Weight = 0.303647462809445D;
            this.xrSRS_Web_Thick.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            // 
            // xrSRS_Web_Height
            // 
            this.xrSRS_Web_Height.Dpi = 100F;
            this.xrSRS_Web_Height.Name = "xrSRS_Web_Height";
            this.xrSRS_Web_Height.Text = "---";
            this.xrSRS_Web_Height.Weight = 0.3080161902546475D;
            this.xrSRS_Web_Height.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            // 
            // xrSRS_Web_d0
            // 
            this.xrSRS_Web_d0.Dpi = 100F;
            this.xrSRS_Web_d0.Name = "xrSRS_Web_d0";
            this.xrSRS_Web_d0.Text = "---";
            this.xrSRS_Web_d0.Weight = 0.3080166569171246D;
            this.xrSRS_Web_d0.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            // 
            // xrSRS_Web_Stiff
            // 
            this.xrSRS_Web_Stiff.Dpi = 100F;
            this.xrSRS_Web_Stiff.Name = "xrSRS_Web_Stiff";
            this.xrSRS_Web_Stiff.Text = "---";
            this.xrSRS_Web_Stiff.Weight = 0.31817799902418653D;
            this.xrSRS_Web_Stiff.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Web_Stiff_BeforePrint);
            // 
            // xrSRS_Long_Stiff_Top
            // 
            this.xrSRS_Long_Stiff_Top.Dpi = 100F;
            this.xrSRS_Long_Stiff_Top.Name = "xrSRS_Long_Stiff_Top";
            this.xrSRS_Long_Stiff_Top.Text = "---";
            this.xrSRS_Long_Stiff_Top.Weight = 0.2839867782075912D;
            this.xrSRS_Long_Stiff_Top.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            // 
            // xrSRS_Long_Stiff_Bot
            // 
            this.xrSRS_Long_Stiff_Bot.Dpi = 100F;
            this.xrSRS_Long_Stiff_Bot.Name = "xrSRS_Long_Stiff_Bot";
            this.xrSRS_Long_Stiff_Bot.Text = "---";
            this.xrSRS_Long_Stiff_Bot.Weight = 0.2839867782075913D;
            this.xrSRS_Long_Stiff_Bot.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            // 
            // xrSRS_PR
            // 
            this.xrSRS_PR.Dpi = 100F;
            this.xrSRS_PR.Name = "xrSRS_PR";
            this.xrSRS_PR.Text = "---";
            this.xrSRS_PR.Weight = 0.28398677265208555D;
            this.xrSRS_PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrintPR);
            // 
            // xrSRS_Eq
            // 
            this.xrSRS_Eq.Dpi = 100F;
            this.xrSRS_Eq.Name = "xrSRS_Eq";
            this.xrSRS_Eq.Text = "---";
            this.xrSRS_Eq.Weight = 0.38010549860841253D;
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable329,
            this.xrTable328,
            this.xrTable327,
            this.xrTable326});
            this.GroupHeader6.Dpi = 100F;
            this.GroupHeader6.HeightF = 75F;
            this.GroupHeader6.KeepTogether = true;
            this.GroupHeader6.Name = "GroupHeader6";
            this.GroupHeader6.RepeatEveryPage = true;
            // 
            // xrTable329
            // 
            this.xrTable329.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable329.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable329.Dpi = 100F;
            this.xrTable329.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable329.LocationFloat = new DevExpress.Utils.PointFloat(120F, 25F);
            this.xrTable329.Name = "xrTable329";
            this.xrTable329.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow783});
            this.xrTable329.SizeF = new System.Drawing.SizeF(284F, 50F);
            this.xrTable329.StylePriority.UseBackColor = false;
            this.xrTable329.StylePriority.UseBorders = false;
            this.xrTable329.StylePriority.UseFont = false;
            this.xrTable329.StylePriority.UseTextAlignment = false;
            this.xrTable329.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow783
            // 
            this.xrTableRow783.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1370,
            this.xrTableCell1371,
            this.xrTableCell1372,
            this.xrTableCell1373});
            this.xrTableRow783.Dpi = 100F;
            this.xrTableRow783.Name = "xrTableRow783";
            this.xrTableRow783.Weight = 1;
            // 
            // xrTableCell1370
            // 
            this.xrTableCell1370.Dpi = 100F;
            this.xrTableCell1370.Multiline = true;
            this.xrTableCell1370.Name = "xrTableCell1370";
            this.xrTableCell1370.Text = "Thickness\r\n(in)";
            this.xrTableCell1370.Weight = 0.7341549430094974D;
            // 
            // xrTableCell1371
            // 
            this.xrTableCell1371.Dpi = 100F;
            this.xrTableCell1371.Multiline = true;
            this.xrTableCell1371.Name = "xrTableCell1371";
            this.xrTableCell1371.Text = "Height\r\n(in)";
            this.xrTableCell1371.Weight = 0.7447183232911876D;
            // 
            // xrTableCell1372
            // 
            this.xrTableCell1372.Dpi = 100F;
            this.xrTableCell1372.Multiline = true;
            this.xrTableCell1372.Name = "xrTableCell1372";
            this.xrTableCell1372.Text = "d0\r\n(ft)";
            this.xrTableCell1372.Weight = 0.7447182964271223D;
            // 
            // xrTableCell1373
            // 
            this.xrTableCell1373.Dpi = 100F;
            this.xrTableCell1373.Multiline = true;
            this.xrTableCell1373.Name = "xrTableCell1373";
            this.xrTableCell1373.Text = "Stiffened/\r\nUnstiffened";
            this.xrTableCell1373.Weight = 0.7764084372721928D;
            // 
            // xrTable328
            // 
            this.xrTable328.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable328.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable328.Dpi = 100F;
            this.xrTable328.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable328.LocationFloat = new DevExpress.Utils.PointFloat(404F, 0F);
            this.xrTable328.Name = "xrTable328";
            this.xrTable328.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow782});
            this.xrTable328.SizeF = new System.Drawing.SizeF(282F, 75F);
            this.xrTable328.StylePriority.UseBackColor = false;
            this.xrTable328.StylePriority.UseBorders = false;
            this.xrTable328.StylePriority.UseFont = false;
            this.xrTable328.StylePriority.UseTextAlignment = false;
            this.xrTable328.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow782
            // 
            this.xrTableRow782.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1367,
            this.xrTableCell1374,
            this.xrTableCell1368,
            this.xrTableCell1369});
            this.xrTableRow782.Dpi = 100F;
            this.xrTableRow782.Name = "xrTableRow782";
            this.xrTableRow782.Weight = 1;
            // 
            // xrTableCell1367
            // 
            this.xrTableCell1367.Dpi = 100F;
            this.xrTableCell1367.Multiline = true;
            this.xrTableCell1367.Name = "xrTableCell1367";
            this.xrTableCell1367.Text = "Top\r\nLong.\r\nStiff.\r\nds (in)";
            this.xrTableCell1367.Weight = 0.11935226956934461D;
            // 
            // xrTableCell1374
            // 
            this.xrTableCell1374.Dpi = 100F;
            this.xrTableCell1374.Multiline = true;
            this.xrTableCell1374.Name = "xrTableCell1374";
            this.xrTableCell1374.Text = "Bottom\r\nLong.\r\nStiff.\r\nds (in)";
            this.xrTableCell1374.Weight = 0.11935226956934461D;
            // 
            // xrTableCell1368
            // 
            this.xrTableCell1368.Dpi = 100F;
            this.xrTableCell1368.Multiline = true;
            this.xrTableCell1368.Name = "xrTableCell1368";
            this.xrTableCell1368.Text = "Perf.\r\nRatio";
            this.xrTableCell1368.Weight = 0.11935227026242182D;
            // 
            // xrTableCell1369
            // 
            this.xrTableCell1369.Dpi = 100F;
            this.xrTableCell1369.Multiline = true;
            this.xrTableCell1369.Name = "xrTableCell1369";
            this.xrTableCell1369.Text = "Control\r\nEquation";
            this.xrTableCell1369.Weight = 0.15974842315702845D;
            // 
            // xrTable327
            // 
            this.xrTable327.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable327.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable327.Dpi = 100F;
            this.xrTable327.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable327.ForeColor = System.Drawing.Color.Black;
            this.xrTable327.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            this.xrTable327.Name = "xrTable327";
            this.xrTable327.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow781});
            this.xrTable327.SizeF = new System.Drawing.SizeF(284F, 25F);
            this.xrTable327.StylePriority.UseBackColor = false;
            this.xrTable327.StylePriority.UseBorders = false;
            this.xrTable327.StylePriority.UseFont = false;
            this.xrTable327.StylePriority.UseForeColor = false;
            this.xrTable327.StylePriority.UseTextAlignment = false;
            this.xrTable327.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow781
            // 
            this.xrTableRow781.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1366});
            this.xrTableRow781.Dpi = 100F;
            this.xrTableRow781.Name = "xrTableRow781";
            this.xrTableRow781.Weight = 1;
            // 
            // xrTableCell1366
            // 
            this.xrTableCell1366.Dpi = 100F;
            this.xrTableCell1366.Name = "xrTableCell1366";
            this.xrTableCell1366.Text = "Web";
            this.xrTableCell1366.Weight = 3;
            // 
            // xrTable326
            // 
            this.xrTable326.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable326.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable326.Dpi = 100F;
            this.xrTable326.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable326.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable326.Name = "xrTable326";
            this.xrTable326.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow780});
            this.xrTable326.SizeF = new System.Drawing.SizeF(120F, 75F);
            this.xrTable326.StylePriority.UseBackColor = false;
            this.xrTable326.StylePriority.UseBorders = false;
            this.xrTable326.StylePriority.UseFont = false;
            this.xrTable326.StylePriority.UseTextAlignment = false;
            this.xrTable326.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow780
            // 
            this.xrTableRow780.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1363,
            this.xrTableCell1365});
            this.xrTableRow780.Dpi = 100F;
            this.xrTableRow780.Name = "xrTableRow780";
            this.xrTableRow780.Weight = 1;
            // 
            // xrTableCell1363
            // 
            this.xrTableCell1363.Dpi = 100F;
            this.xrTableCell1363.Multiline = true;
            this.xrTableCell1363.Name = "xrTableCell1363";
            this.xrTableCell1363.Text = "POI\r\nLocation\r\n(ft)";
            this.xrTableCell1363.Weight = 0.25890261558599253D;
            // 
            // xrTableCell1365
            // 
            this.xrTableCell1365.Dpi = 100F;
            this.xrTableCell1365.Multiline = true;
            this.xrTableCell1365.Name = "xrTableCell1365";
            this.xrTableCell1365.Text = "Span\r\nFraction";
            this.xrTableCell1365.Weight = 0.2589026169721469D;
            // 
            // ReportHeader10
            // 
            this.ReportHeader10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4});
            this.ReportHeader10.Dpi = 100F;
            this.ReportHeader10.HeightF = 50F;
            this.ReportHeader10.Name = "ReportHeader10";
            // 
            // SummaryDesignReport
            // 
            this.SummaryDesignReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail57,
            this.ReportHeader11,
            this.GroupHeader7});
            this.SummaryDesignReport.Dpi = 100F;
            this.SummaryDesignReport.Expanded = false;
            this.SummaryDesignReport.Level = 0;
            this.SummaryDesignReport.Name = "SummaryDesignReport";
            this.SummaryDesignReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SummaryDesignReport_BeforePrint);
            // 
            // Detail57
            // 
            this.Detail57.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable332});
            this.Detail57.Dpi = 100F;
            this.Detail57.HeightF = 65F;
            this.Detail57.Name = "Detail57";
            // 
            // xrTable332
            // 
            this.xrTable332.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable332.Dpi = 100F;
            this.xrTable332.LocationFloat = new DevExpress.Utils.PointFloat(151.8686F, 0F);
            this.xrTable332.Name = "xrTable332";
            this.xrTable332.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow786,
            this.xrTableRow787,
            this.xrTableRow788});
            this.xrTable332.SizeF = new System.Drawing.SizeF(351F, 65F);
            this.xrTable332.StylePriority.UseBorders = false;
            this.xrTable332.StylePriority.UseTextAlignment = false;
            this.xrTable332.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow786
            // 
            this.xrTableRow786.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1378,
            this.xrTableCell1379,
            this.xrODSR_Comb_Stage,
            this.xrTableCell1381,
            this.xrODSR_Comb_Type});
            this.xrTableRow786.Dpi = 100F;
            this.xrTableRow786.Name = "xrTableRow786";
            this.xrTableRow786.Weight = 1;
            // 
            // xrTableCell1378
            // 
            this.xrTableCell1378.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1378.Dpi = 100F;
            this.xrTableCell1378.Name = "xrTableCell1378";
            this.xrTableCell1378.StylePriority.UseBorders = false;
            this.xrTableCell1378.Weight = 0.6837606460475089D;
            // 
            // xrTableCell1379
            // 
            this.xrTableCell1379.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1379.Dpi = 100F;
            this.xrTableCell1379.Name = "xrTableCell1379";
            this.xrTableCell1379.StylePriority.UseBorders = false;
            this.xrTableCell1379.Weight = 0.683760646047509D;
            // 
            // xrODSR_Comb_Stage
            // 
            this.xrODSR_Comb_Stage.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrODSR_Comb_Stage.Dpi = 100F;
            this.xrODSR_Comb_Stage.Multiline = true;
            this.xrODSR_Comb_Stage.Name = "xrODSR_Comb_Stage";
            this.xrODSR_Comb_Stage.StylePriority.UseBorders = false;
            this.xrODSR_Comb_Stage.StylePriority.UseTextAlignment = false;
            this.xrODSR_Comb_Stage.Text = "---";
            this.xrODSR_Comb_Stage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrODSR_Comb_Stage.Weight = 0.7777777640301151D;
            // 
            // xrTableCell1381
            // 
            this.xrTableCell1381.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell1381.Dpi = 100F;
            this.xrTableCell1381.Name = "xrTableCell1381";
            this.xrTableCell1381.StylePriority.UseBorders = false;
            this.xrTableCell1381.Text = "-";
            this.xrTableCell1381.Weight = 0.07692307947753921D;
            // 
            // xrODSR_Comb_Type
            // 
            this.xrODSR_Comb_Type.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrODSR_Comb_Type.Dpi = 100F;
            this.xrODSR_Comb_Type.Name = "xrODSR_Comb_Type";
            this.xrODSR_Comb_Type.StylePriority.UseBorders = false;
            this.xrODSR_Comb_Type.StylePriority.UseTextAlignment = false;
            this.xrODSR_Comb_Type.Text = "---";
            this.xrODSR_Comb_Type.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrODSR_Comb_Type.Weight = 0.7777778643973281D;
            // 
            // xrTableRow787
            // 
            this.xrTableRow787.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrODSR_POI_Loc,
            this.xrODSR_POI_Fraction,
            this.xrODSR_Comb_Equation});
            this.xrTableRow787.Dpi = 100F;
            this.xrTableRow787.Name = "xrTableRow787";
            this.xrTableRow787.Weight = 1;
            // 
            // xrODSR_POI_Loc
            // 
            this.xrODSR_POI_Loc.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrODSR_POI_Loc.Dpi = 100F;
            this.xrODSR_POI_Loc.Name = "xrODSR_POI_Loc";
            this.xrODSR_POI_Loc.StylePriority.UseBorders = false;
            this.xrODSR_POI_Loc.Text = "---";
            this.xrODSR_POI_Loc.Weight = 0.6837606460475089D;
            // 
            // xrODSR_POI_Fraction
            // 
            this.xrODSR_POI_Fraction.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrODSR_POI_Fraction.Dpi = 100F;
            this.xrODSR_POI_Fraction.Name = "xrODSR_POI_Fraction";
            this.xrODSR_POI_Fraction.StylePriority.UseBorders = false;
            this.xrODSR_POI_Fraction.Text = "---";
            this.xrODSR_POI_Fraction.Weight = 0.683760646047509D;
            // 
            // xrODSR_Comb_Equation
            // 
            this.xrODSR_Comb_Equation.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrODSR_Comb_Equation.Dpi = 100F;
            this.xrODSR_Comb_Equation.Name = "xrODSR_Comb_Equation";
            this.xrODSR_Comb_Equation.StylePriority.UseBorders = false;
            this.xrODSR_Comb_Equation.Text = "---";
            this.xrODSR_Comb_Equation.Weight = 1.6324787079049823D;
            this.xrODSR_Comb_Equation.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrODSR_Comb_PR_BeforePrint);
            // 
            // xrTableRow788
            // 
            this.xrTableRow788.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1384,
            this.xrTableCell1385,
            this.xrODSR_Comb_PR});
            this.xrTableRow788.Dpi = 100F;
            this.xrTableRow788.Name = "xrTableRow788";
            this.xrTableRow788.Weight = 1;
            // 
            // xrTableCell1384
            // 
            this.xrTableCell1384.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell1384.Dpi = 100F;
            this.xrTableCell1384.Name = "xrTableCell1384";
            this.xrTableCell1384.StylePriority.UseBorders = false;
            this.xrTableCell1384.Weight = 0.6837606460475089D;
            // 
            // xrTableCell1385
            // 
            this.xrTableCell1385.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTableCell1385.Dpi = 100F;
            this.xrTableCell1385.Name = "xrTableCell1385";
            this.xrTableCell1385.StylePriority.UseBorders = false;
            this.xrTableCell1385.Weight = 0.683760646047509D;
            // 
            // xrODSR_Comb_PR
            // 
            this.xrODSR_Comb_PR.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrODSR_Comb_PR.Dpi = 100F;
            this.xrODSR_Comb_PR.Name = "xrODSR_Comb_PR";
            this.xrODSR_Comb_PR.StylePriority.UseBorders = false;
            this.xrODSR_Comb_PR.Text = "---";
            this.xrODSR_Comb_PR.Weight = 1.6324787079049823D;
            this.xrODSR_Comb_PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrODSR_Comb_PR_BeforePrint);
            // 
            // ReportHeader11
            // 
            this.ReportHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5});
            this.ReportHeader11.Dpi = 100F;
            this.ReportHeader11.HeightF = 50F;
            this.ReportHeader11.Name = "ReportHeader11";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Bookmark = "Overall Design Summary Report";
            this.xrLabel5.BookmarkParent = this.xrCCMember;
            this.xrLabel5.Dpi = 100F;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Underline);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(680F, 50F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Overall Design Summary Report";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable331});
            this.GroupHeader7.Dpi = 100F;
            this.GroupHeader7.HeightF = 55F;
            this.GroupHeader7.Name = "GroupHeader7";
            this.GroupHeader7.RepeatEveryPage = true;
            // 
            // xrTable331
            // 
            this.xrTable331.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable331.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable331.Dpi = 100F;
            this.xrTable331.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable331.LocationFloat = new DevExpress.Utils.PointFloat(151.8686F, 0F);
            this.xrTable331.Name = "xrTable331";
            this.xrTable331.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow785});
            this.xrTable331.SizeF = new System.Drawing.SizeF(351F, 55F);
            this.xrTable331.StylePriority.UseBackColor = false;
            this.xrTable331.StylePriority.UseBorders = false;
            this.xrTable331.StylePriority.UseFont = false;
            this.xrTable331.StylePriority.UseTextAlignment = false;
            this.xrTable331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow785
            // 
            this.xrTableRow785.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1375,
            this.xrTableCell1376,
            this.xrTableCell1377});
            this.xrTableRow785.Dpi = 100F;
            this.xrTableRow785.Name = "xrTableRow785";
            this.xrTableRow785.Weight = 1;
            // 
            // xrTableCell1375
            // 
            this.xrTableCell1375.Dpi = 100F;
            this.xrTableCell1375.Multiline = true;
            this.xrTableCell1375.Name = "xrTableCell1375";
            this.xrTableCell1375.Text = "POI\r\nLocation\r\n(ft)";
            this.xrTableCell1375.Weight = 0.11801828592986058D;
            // 
            // xrTableCell1376
            // 
            this.xrTableCell1376.Dpi = 100F;
            this.xrTableCell1376.Multiline = true;
            this.xrTableCell1376.Name = "xrTableCell1376";
            this.xrTableCell1376.Text = "Span\r\nFraction";
            this.xrTableCell1376.Weight = 0.11801828696947633D;
            // 
            // xrTableCell1377
            // 
            this.xrTableCell1377.Dpi = 100F;
            this.xrTableCell1377.Multiline = true;
            this.xrTableCell1377.Name = "xrTableCell1377";
            this.xrTableCell1377.Text = "Critical\r\nLoad Combination";
            this.xrTableCell1377.Weight = 0.2817686596588025D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 22.99995F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.StylePriority.UseTextAlignment = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(686.9999F, 22.99995F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable317});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.Expanded = false;
            this.PageHeader.HeightF = 70.83334F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable317
            // 
            this.xrTable317.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable317.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable317.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable317.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable317.Dpi = 100F;
            this.xrTable317.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 0F);
            this.xrTable317.Name = "xrTable317";
            this.xrTable317.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow630,
            this.xrTableRow631});
            this.xrTable317.SizeF = new System.Drawing.SizeF(686.1702F, 50F);
            this.xrTable317.StylePriority.UseBackColor = false;
            this.xrTable317.StylePriority.UseBorderColor = false;
            this.xrTable317.StylePriority.UseBorderDashStyle = false;
            this.xrTable317.StylePriority.UseBorders = false;
            // 
            // xrTableRow630
            // 
            this.xrTableRow630.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell838,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow630.Dpi = 100F;
            this.xrTableRow630.Name = "xrTableRow630";
            this.xrTableRow630.Weight = 1;
            // 
            // xrTableCell838
            // 
            this.xrTableCell838.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell838.Dpi = 100F;
            this.xrTableCell838.Name = "xrTableCell838";
            this.xrTableCell838.StylePriority.UseBorders = false;
            this.xrTableCell838.StylePriority.UseTextAlignment = false;
            this.xrTableCell838.Text = "Date:";
            this.xrTableCell838.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell838.Weight = 0.20716628723308306D;
        }
    }
}
