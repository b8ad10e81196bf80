/*
 * Builds flange service force tables with "---" placeholder cells, then registers report bands, A4
 * landscape paging and print handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Finishes with EndInit on each listed table and on the report itself.
        /// </summary>
        private void InitializeComponentPart12()
        {
            //
            // xrTable142
            //
            this.xrTable142.StylePriority.UseTextAlignment = false;
            this.xrTable142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow166
            //
            this.xrTableRow166.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSeFD8_DistAPos,
            this.xrFSeFD8_MuPos,
            this.xrFSeFD8_MfPos,
            this.xrFSeFD8_MwPos,
            this.xrFSeFD8_AwPos,
            this.xrFSeFD8_HwPos});
            this.xrTableRow166.Dpi = 100F;
            this.xrTableRow166.Name = "xrTableRow166";
            this.xrTableRow166.Weight = 1;
            //
            // xrFSeFD8_DistAPos
            //
            this.xrFSeFD8_DistAPos.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSeFD8_DistAPos.Dpi = 100F;
            this.xrFSeFD8_DistAPos.Name = "xrFSeFD8_DistAPos";
            this.xrFSeFD8_DistAPos.StylePriority.UseBorders = false;
            this.xrFSeFD8_DistAPos.Text = "---";
            this.xrFSeFD8_DistAPos.Weight = 0.18837333785709565;
            //
            // xrFSeFD8_MuPos
            //
            this.xrFSeFD8_MuPos.Dpi = 100F;
            this.xrFSeFD8_MuPos.Name = "xrFSeFD8_MuPos";
            this.xrFSeFD8_MuPos.Text = "---";
            this.xrFSeFD8_MuPos.Weight = 0.1883739635519798;
            //
            // xrFSeFD8_MfPos
            //
            this.xrFSeFD8_MfPos.Dpi = 100F;
            this.xrFSeFD8_MfPos.Multiline = true;
            this.xrFSeFD8_MfPos.Name = "xrFSeFD8_MfPos";
            this.xrFSeFD8_MfPos.Text = "---";
            this.xrFSeFD8_MfPos.Weight = 0.1883737444142882;
            //
            // xrFSeFD8_MwPos
            //
            this.xrFSeFD8_MwPos.Dpi = 100F;
            this.xrFSeFD8_MwPos.Name = "xrFSeFD8_MwPos";
            this.xrFSeFD8_MwPos.Text = "---";
            this.xrFSeFD8_MwPos.Weight = 0.1883737444142882;
            //
            // xrFSeFD8_AwPos
            //
            this.xrFSeFD8_AwPos.Dpi = 100F;
            this.xrFSeFD8_AwPos.Name = "xrFSeFD8_AwPos";
            this.xrFSeFD8_AwPos.Text = "---";
            this.xrFSeFD8_AwPos.Weight = 0.1883737444142882;
            //
            // xrFSeFD8_HwPos
            //
            this.xrFSeFD8_HwPos.Dpi = 100F;
            this.xrFSeFD8_HwPos.Name = "xrFSeFD8_HwPos";
            this.xrFSeFD8_HwPos.Text = "---";
            this.xrFSeFD8_HwPos.Weight = 0.1883737444142882;
            //
            // xrTableRow167
            //
            this.xrTableRow167.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSeFD8_DistANeg,
            this.xrFSeFD8_MuNeg,
            this.xrFSeFD8_MfNeg,
            this.xrFSeFD8_MwNeg,
            this.xrFSeFD8_AwNeg,
            this.xrFSeFD8_HwNeg});
            this.xrTableRow167.Dpi = 100F;
            this.xrTableRow167.Name = "xrTableRow167";
            this.xrTableRow167.Weight = 1;
            //
            // xrFSeFD8_DistANeg
            //
            this.xrFSeFD8_DistANeg.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSeFD8_DistANeg.Dpi = 100F;
            this.xrFSeFD8_DistANeg.Name = "xrFSeFD8_DistANeg";
            this.xrFSeFD8_DistANeg.StylePriority.UseBorders = false;
            this.xrFSeFD8_DistANeg.Text = "---";
            this.xrFSeFD8_DistANeg.Weight = 0.18837312881306936;
            //
            // xrFSeFD8_MuNeg
            //
            this.xrFSeFD8_MuNeg.Dpi = 100F;
            this.xrFSeFD8_MuNeg.Name = "xrFSeFD8_MuNeg";
            this.xrFSeFD8_MuNeg.Text = "---";
            this.xrFSeFD8_MuNeg.Weight = 0.1883739635519798;
            //
            // xrFSeFD8_MfNeg
            //
            this.xrFSeFD8_MfNeg.Dpi = 100F;
            this.xrFSeFD8_MfNeg.Name = "xrFSeFD8_MfNeg";
            this.xrFSeFD8_MfNeg.Text = "---";
            this.xrFSeFD8_MfNeg.Weight = 0.18837395345831448;
            //
            // xrFSeFD8_MwNeg
            //
            this.xrFSeFD8_MwNeg.Dpi = 100F;
            this.xrFSeFD8_MwNeg.Name = "xrFSeFD8_MwNeg";
            this.xrFSeFD8_MwNeg.Text = "---";
            this.xrFSeFD8_MwNeg.Weight = 0.18837395345831448;
            //
            // xrFSeFD8_AwNeg
            //
            this.xrFSeFD8_AwNeg.Dpi = 100F;
            this.xrFSeFD8_AwNeg.Name = "xrFSeFD8_AwNeg";
            this.xrFSeFD8_AwNeg.Text = "---";
            this.xrFSeFD8_AwNeg.Weight = 0.18837395345831448;
            //
            // xrFSeFD8_HwNeg
            //
            this.xrFSeFD8_HwNeg.Dpi = 100F;
            this.xrFSeFD8_HwNeg.Name = "xrFSeFD8_HwNeg";
            this.xrFSeFD8_HwNeg.Text = "---";
            this.xrFSeFD8_HwNeg.Weight = 0.18837395345831448;
            //
            // xrTable140
            //
            this.xrTable140.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable140.Dpi = 100F;
            this.xrTable140.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable140.LocationFloat = new DevExpress.Utils.PointFloat(90.00151F, 0F);
            this.xrTable140.Name = "xrTable140";
            this.xrTable140.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow163,
            this.xrTableRow164});
            this.xrTable140.SizeF = new System.Drawing.SizeF(157.9994F, 50F);
            this.xrTable140.StylePriority.UseBorders = false;
            this.xrTable140.StylePriority.UseFont = false;
            this.xrTable140.StylePriority.UseTextAlignment = false;
            this.xrTable140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow163
            //
            this.xrTableRow163.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSeFD8_RnSlipTop,
            this.xrFSeFD8_PtTop});
            this.xrTableRow163.Dpi = 100F;
            this.xrTableRow163.Name = "xrTableRow163";
            this.xrTableRow163.Weight = 1;
            //
            // xrFSeFD8_RnSlipTop
            //
            this.xrFSeFD8_RnSlipTop.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSeFD8_RnSlipTop.Dpi = 100F;
            this.xrFSeFD8_RnSlipTop.Multiline = true;
            this.xrFSeFD8_RnSlipTop.Name = "xrFSeFD8_RnSlipTop";
            this.xrFSeFD8_RnSlipTop.StylePriority.UseBorders = false;
            this.xrFSeFD8_RnSlipTop.StylePriority.UseTextAlignment = false;
            this.xrFSeFD8_RnSlipTop.Text = "---";
            this.xrFSeFD8_RnSlipTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSeFD8_RnSlipTop.Weight = 0.19864867589515894;
            //
            // xrFSeFD8_PtTop
            //
            this.xrFSeFD8_PtTop.Dpi = 100F;
            this.xrFSeFD8_PtTop.Name = "xrFSeFD8_PtTop";
            this.xrFSeFD8_PtTop.Text = "---";
            this.xrFSeFD8_PtTop.Weight = 0.18837333785709565;
            //
            // xrTableRow164
            //
            this.xrTableRow164.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSeFD8_RnSlipBot,
            this.xrFSeFD8_PtBot});
            this.xrTableRow164.Dpi = 100F;
            this.xrTableRow164.Name = "xrTableRow164";
            this.xrTableRow164.Weight = 1;
            //
            // xrFSeFD8_RnSlipBot
            //
            this.xrFSeFD8_RnSlipBot.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSeFD8_RnSlipBot.Dpi = 100F;
            this.xrFSeFD8_RnSlipBot.Name = "xrFSeFD8_RnSlipBot";
            this.xrFSeFD8_RnSlipBot.StylePriority.UseBorders = false;
            this.xrFSeFD8_RnSlipBot.StylePriority.UseTextAlignment = false;
            this.xrFSeFD8_RnSlipBot.Text = "---";
            this.xrFSeFD8_RnSlipBot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSeFD8_RnSlipBot.Weight = 0.19864867589515894;
            //
            // xrFSeFD8_PtBot
            //
            this.xrFSeFD8_PtBot.Dpi = 100F;
            this.xrFSeFD8_PtBot.Name = "xrFSeFD8_PtBot";
            this.xrFSeFD8_PtBot.Text = "---";
            this.xrFSeFD8_PtBot.Weight = 0.18837333785709565;
            //
            // xrTable138
            //
            this.xrTable138.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable138.Dpi = 100F;
            this.xrTable138.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable138.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable138.Name = "xrTable138";
            this.xrTable138.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow159});
            this.xrTable138.SizeF = new System.Drawing.SizeF(90F, 50F);
            this.xrTable138.StylePriority.UseBorders = false;
            this.xrTable138.StylePriority.UseFont = false;
            this.xrTable138.StylePriority.UseTextAlignment = false;
            this.xrTable138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow159
            //
            this.xrTableRow159.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSeFD8_Description});
            this.xrTableRow159.Dpi = 100F;
            this.xrTableRow159.Name = "xrTableRow159";
            this.xrTableRow159.Weight = 1;
            //
            // xrFSeFD8_Description
            //
            this.xrFSeFD8_Description.Dpi = 100F;
            this.xrFSeFD8_Description.Multiline = true;
            this.xrFSeFD8_Description.Name = "xrFSeFD8_Description";
            this.xrFSeFD8_Description.Text = "---";
            this.xrFSeFD8_Description.Weight = 0.19035767926916602;
            //
            // ReportHeader12
            //
            this.ReportHeader12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable123});
            this.ReportHeader12.Dpi = 100F;
            this.ReportHeader12.HeightF = 36.9792F;
            this.ReportHeader12.Name = "ReportHeader12";
            //
            // xrTable123
            //
            this.xrTable123.Dpi = 100F;
            this.xrTable123.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable123.Name = "xrTable123";
            this.xrTable123.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow139});
            this.xrTable123.SizeF = new System.Drawing.SizeF(959F, 36.9792F);
            //
            // xrTableRow139
            //
            this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell378,
            this.xrTableCell379,
            this.xrTableCell380});
            this.xrTableRow139.Dpi = 100F;
            this.xrTableRow139.Name = "xrTableRow139";
            this.xrTableRow139.Weight = 1;
            //
            // xrTableCell378
            //
            this.xrTableCell378.Bookmark = "Flange Service Force Details";
            this.xrTableCell378.Dpi = 100F;
            this.xrTableCell378.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell378.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell378.Name = "xrTableCell378";
            this.xrTableCell378.StylePriority.UseFont = false;
            this.xrTableCell378.StylePriority.UseForeColor = false;
            this.xrTableCell378.StylePriority.UseTextAlignment = false;
            this.xrTableCell378.Text = "Flange Service Force Details";
            this.xrTableCell378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell378.Weight = 6.286473825273723;
            //
            // xrTableCell379
            //
            this.xrTableCell379.Dpi = 100F;
            this.xrTableCell379.Name = "xrTableCell379";
            this.xrTableCell379.Weight = 2.466862659315123;
            //
            // xrTableCell380
            //
            this.xrTableCell380.Dpi = 100F;
            this.xrTableCell380.Name = "xrTableCell380";
            this.xrTableCell380.Weight = 5.686663515411154;
            //
            // GroupHeader42
            //
            this.GroupHeader42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable127});
            this.GroupHeader42.Dpi = 100F;
            this.GroupHeader42.HeightF = 50F;
            this.GroupHeader42.Name = "GroupHeader42";
            this.GroupHeader42.RepeatEveryPage = true;
            //
            // xrTable127
            //
            this.xrTable127.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable127.Dpi = 100F;
            this.xrTable127.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable127.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable127.Name = "xrTable127";
            this.xrTable127.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow143});
            this.xrTable127.SizeF = new System.Drawing.SizeF(801.001F, 50F);
            this.xrTable127.StylePriority.UseBorders = false;
            this.xrTable127.StylePriority.UseFont = false;
            this.xrTable127.StylePriority.UseTextAlignment = false;
            this.xrTable127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow143
            //
            this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell335,
            this.xrTableCell334,
            this.xrTableCell419,
            this.xrTableCell424,
            this.xrTableCell425,
            this.xrTableCell426,
            this.xrTableCell427,
            this.xrTableCell357,
            this.xrTableCell428,
            this.xrTableCell429});
            this.xrTableRow143.Dpi = 100F;
            this.xrTableRow143.Name = "xrTableRow143";
            this.xrTableRow143.Weight = 1;
            //
            // xrTableCell419
            //
            this.xrTableCell419.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell419.Dpi = 100F;
            this.xrTableCell419.Multiline = true;
            this.xrTableCell419.Name = "xrTableCell419";
            this.xrTableCell419.StylePriority.UseBorders = false;
            this.xrTableCell419.Text = "Pt\r\nTop/Bot\r\n(kip)";
            this.xrTableCell419.Weight = 0.10309991822148827;
            //
            // xrTableCell424
            //
            this.xrTableCell424.Dpi = 100F;
            this.xrTableCell424.Multiline = true;
            this.xrTableCell424.Name = "xrTableCell424";
            this.xrTableCell424.Text = "Dist A Pos/Neg\r\n(in)";
            this.xrTableCell424.Weight = 0.10442022284884228;
            //
            // xrTableCell425
            //
            this.xrTableCell425.Dpi = 100F;
            this.xrTableCell425.Multiline = true;
            this.xrTableCell425.Name = "xrTableCell425";
            this.xrTableCell425.Text = "Mu\r\nPos/Neg\r\n(k-ft)";
            this.xrTableCell425.Weight = 0.10442050388844427;
            //
            // xrTableCell426
            //
            this.xrTableCell426.Dpi = 100F;
            this.xrTableCell426.Multiline = true;
            this.xrTableCell426.Name = "xrTableCell426";
            this.xrTableCell426.Text = "Mf\r\nPos/Neg\r\n(k-ft)";
            this.xrTableCell426.Weight = 0.10442018185012387;
            //
            // xrTableCell427
            //
            this.xrTableCell427.Dpi = 100F;
            this.xrTableCell427.Multiline = true;
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.Text = "Mw\r\nPos/Neg\r\n(k-ft)";
            this.xrTableCell427.Weight = 0.10442058469281645;
            //
            // xrTableCell357
            //
            this.xrTableCell357.Dpi = 100F;
            this.xrTableCell357.Multiline = true;
            this.xrTableCell357.Name = "xrTableCell357";
            this.xrTableCell357.Text = "Aw\r\nPos/Neg\r\n(in)";
            this.xrTableCell357.Weight = 0.10442050528321697;
            //
            // xrTableCell428
            //
            this.xrTableCell428.Dpi = 100F;
            this.xrTableCell428.Multiline = true;
            this.xrTableCell428.Name = "xrTableCell428";
            this.xrTableCell428.Text = "Hw\r\nPos/Neg\r\n(kip)";
            this.xrTableCell428.Weight = 0.10442050594448664;
            //
            // xrTableCell429
            //
            this.xrTableCell429.Dpi = 100F;
            this.xrTableCell429.Multiline = true;
            this.xrTableCell429.Name = "xrTableCell429";
            this.xrTableCell429.Text = "Hw\r\nMax\r\n(kip)";
            this.xrTableCell429.Weight = 0.10442051187368864;
            //
            // xrTableCell334
            //
            this.xrTableCell334.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell334.Dpi = 100F;
            this.xrTableCell334.Multiline = true;
            this.xrTableCell334.Name = "xrTableCell334";
            this.xrTableCell334.StylePriority.UseBorders = false;
            this.xrTableCell334.Text = "Rn\r\nTop/Bot\r\n(kip)";
            this.xrTableCell334.Weight = 0.10574217238002497;
            //
            // xrTableCell335
            //
            this.xrTableCell335.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell335.Dpi = 100F;
            this.xrTableCell335.Multiline = true;
            this.xrTableCell335.Name = "xrTableCell335";
            this.xrTableCell335.StylePriority.UseBorders = false;
            this.xrTableCell335.Text = "Load\r\nDescription";
            this.xrTableCell335.Weight = 0.11895997783940589;
            //
            // FieldSpliceNewReport
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.FlangeSpliceReport,
            this.WebSpliceReport,
            this.PageFooter,
            this.GeneralInformationReport,
            this.LeftGirderPropertiesReport,
            this.RightGirderPropertiesReport,
            this.SpliceGeneralReport,
            this.SpliceDesignParametersReport,
            this.SpliceGirderDataReport,
            this.SpliceSlabDataReport,
            this.SpliceSpliceDataReport,
            this.GirderFlangeDesignReport,
            this.LeftGirderOverloadSlipReport,
            this.RightGirderOverloadSlipReport,
            this.FlangeFatigueForceDetailsReport,
            this.PageHeader,
            this.FlangeLRFD8StrengthForceDetailsReport,
            this.FlangeLRFD8ServiceForceDetailsReport});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 86);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "16.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FieldSpliceNewReport_BeforePrint_1);
            this.AfterPrint += new EventHandler(this.FieldSpliceNewReport_AfterPrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable137)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable136)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable135)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable134)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable128)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable143)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable142)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable140)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable138)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
