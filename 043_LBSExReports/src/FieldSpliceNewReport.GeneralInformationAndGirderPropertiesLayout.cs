/*
 * Sets fonts, borders, positions, texts and cell weights for report tables, bands and detail
 * reports, and attaches their BeforePrint handlers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.SQLite;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : XtraReport
    {

        /// <summary>
        /// Each cell's Weight sets its share of the row's width, relative to the other cells in
        /// that row.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // xrTableRow134
            // 
            this.xrTableRow134.Dpi = 100F;
            this.xrTableRow134.Name = "xrTableRow134";
            this.xrTableRow134.Weight = 1;
            // 
            // xrWSeFD8_Vu
            // 
            this.xrWSeFD8_Vu.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrWSeFD8_Vu.Dpi = 100F;
            this.xrWSeFD8_Vu.Multiline = true;
            this.xrWSeFD8_Vu.Name = "xrWSeFD8_Vu";
            this.xrWSeFD8_Vu.StylePriority.UseBorders = false;
            this.xrWSeFD8_Vu.Text = "---";
            this.xrWSeFD8_Vu.Weight = 0.10892684283925645;
            // 
            // xrWSeFD8_R_Ser_2
            // 
            this.xrWSeFD8_R_Ser_2.Dpi = 100F;
            this.xrWSeFD8_R_Ser_2.Name = "xrWSeFD8_R_Ser_2";
            this.xrWSeFD8_R_Ser_2.Text = "---";
            this.xrWSeFD8_R_Ser_2.Weight = 0.10892683455542305;
            // 
            // xrTable118
            // 
            this.xrTable118.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable118.Dpi = 100F;
            this.xrTable118.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable118.LocationFloat = new DevExpress.Utils.PointFloat(270F, 0F);
            this.xrTable118.Name = "xrTable118";
            this.xrTable118.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow132,
            this.xrTableRow133});
            this.xrTable118.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.xrTable118.StylePriority.UseBorders = false;
            this.xrTable118.StylePriority.UseFont = false;
            this.xrTable118.StylePriority.UseTextAlignment = false;
            this.xrTable118.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow132
            // 
            this.xrTableRow132.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSeFD8_HwPos});
            this.xrTableRow132.Dpi = 100F;
            this.xrTableRow132.Name = "xrTableRow132";
            this.xrTableRow132.Weight = 1;
            // 
            // xrWSeFD8_HwPos
            // 
            this.xrWSeFD8_HwPos.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrWSeFD8_HwPos.Dpi = 100F;
            this.xrWSeFD8_HwPos.Multiline = true;
            this.xrWSeFD8_HwPos.Name = "xrWSeFD8_HwPos";
            this.xrWSeFD8_HwPos.StylePriority.UseBorders = false;
            this.xrWSeFD8_HwPos.Text = "---";
            this.xrWSeFD8_HwPos.Weight = 0.19864872447187185;
            // 
            // xrTableRow133
            // 
            this.xrTableRow133.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSeFD8_HwNeg});
            this.xrTableRow133.Dpi = 100F;
            this.xrTableRow133.Name = "xrTableRow133";
            this.xrTableRow133.Weight = 1;
            // 
            // xrWSeFD8_HwNeg
            // 
            this.xrWSeFD8_HwNeg.Borders = ((DevExpress.XtraPrinting.BorderSide) (((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrWSeFD8_HwNeg.Dpi = 100F;
            this.xrWSeFD8_HwNeg.Name = "xrWSeFD8_HwNeg";
            this.xrWSeFD8_HwNeg.StylePriority.UseBorders = false;
            this.xrWSeFD8_HwNeg.Text = "---";
            this.xrWSeFD8_HwNeg.Weight = 0.19864872447187185;
            // 
            // xrTable117
            // 
            this.xrTable117.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable117.Dpi = 100F;
            this.xrTable117.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable117.LocationFloat = new DevExpress.Utils.PointFloat(170F, 0F);
            this.xrTable117.Name = "xrTable117";
            this.xrTable117.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow131});
            this.xrTable117.SizeF = new System.Drawing.SizeF(100F, 50F);
            this.xrTable117.StylePriority.UseBorders = false;
            this.xrTable117.StylePriority.UseFont = false;
            this.xrTable117.StylePriority.UseTextAlignment = false;
            this.xrTable117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow131
            // 
            this.xrTableRow131.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSeFD8_rnTotalShearRes});
            this.xrTableRow131.Dpi = 100F;
            this.xrTableRow131.Name = "xrTableRow131";
            this.xrTableRow131.Weight = 1;
            // 
            // xrWSeFD8_rnTotalShearRes
            // 
            this.xrWSeFD8_rnTotalShearRes.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrWSeFD8_rnTotalShearRes.Dpi = 100F;
            this.xrWSeFD8_rnTotalShearRes.Name = "xrWSeFD8_rnTotalShearRes";
            this.xrWSeFD8_rnTotalShearRes.StylePriority.UseBorders = false;
            this.xrWSeFD8_rnTotalShearRes.Text = "---";
            this.xrWSeFD8_rnTotalShearRes.Weight = 0.12267494461345518;
            // 
            // xrTable107
            // 
            this.xrTable107.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable107.Dpi = 100F;
            this.xrTable107.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable107.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable107.Name = "xrTable107";
            this.xrTable107.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow118});
            this.xrTable107.SizeF = new System.Drawing.SizeF(170F, 50F);
            this.xrTable107.StylePriority.UseBorders = false;
            this.xrTable107.StylePriority.UseFont = false;
            this.xrTable107.StylePriority.UseTextAlignment = false;
            this.xrTable107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow118
            // 
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSeFD8_Description,
            this.xrWSeFD8_Rn});
            this.xrTableRow118.Dpi = 100F;
            this.xrTableRow118.Name = "xrTableRow118";
            this.xrTableRow118.Weight = 1;
            // 
            // xrWSeFD8_Description
            // 
            this.xrWSeFD8_Description.Dpi = 100F;
            this.xrWSeFD8_Description.Multiline = true;
            this.xrWSeFD8_Description.Name = "xrWSeFD8_Description";
            this.xrWSeFD8_Description.Text = "---";
            this.xrWSeFD8_Description.Weight = 0.14037337490484103;
            // 
            // xrWSeFD8_Rn
            // 
            this.xrWSeFD8_Rn.Dpi = 100F;
            this.xrWSeFD8_Rn.Name = "xrWSeFD8_Rn";
            this.xrWSeFD8_Rn.Text = "---";
            this.xrWSeFD8_Rn.Weight = 0.09826136574815869;
            // 
            // ReportHeader10
            // 
            this.ReportHeader10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable108});
            this.ReportHeader10.Dpi = 100F;
            this.ReportHeader10.HeightF = 25F;
            this.ReportHeader10.Name = "ReportHeader10";
            // 
            // xrTable108
            // 
            this.xrTable108.Dpi = 100F;
            this.xrTable108.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable108.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable108.Name = "xrTable108";
            this.xrTable108.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow119});
            this.xrTable108.SizeF = new System.Drawing.SizeF(958.9984F, 25F);
            this.xrTable108.StylePriority.UseFont = false;
            this.xrTable108.StylePriority.UseTextAlignment = false;
            this.xrTable108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow119
            // 
            this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell350});
            this.xrTableRow119.Dpi = 100F;
            this.xrTableRow119.Name = "xrTableRow119";
            this.xrTableRow119.Weight = 1;
            // 
            // xrTableCell350
            // 
            this.xrTableCell350.Bookmark = "Service Force Details";
            this.xrTableCell350.BookmarkParent = this.xrTableCell52;
            this.xrTableCell350.Dpi = 100F;
            this.xrTableCell350.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell350.Name = "xrTableCell350";
            this.xrTableCell350.StylePriority.UseForeColor = false;
            this.xrTableCell350.Text = "Web Service Force Details";
            this.xrTableCell350.Weight = 3;
            // 
            // GroupHeader40
            // 
            this.GroupHeader40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable109});
            this.GroupHeader40.Dpi = 100F;
            this.GroupHeader40.HeightF = 50F;
            this.GroupHeader40.Name = "GroupHeader40";
            this.GroupHeader40.RepeatEveryPage = true;
            // 
            // xrTable109
            // 
            this.xrTable109.Borders = ((DevExpress.XtraPrinting.BorderSide) ((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable109.Dpi = 100F;
            this.xrTable109.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable109.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable109.Name = "xrTable109";
            this.xrTable109.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow120});
            this.xrTable109.SizeF = new System.Drawing.SizeF(620F, 50F);
            this.xrTable109.StylePriority.UseBorders = false;
            this.xrTable109.StylePriority.UseFont = false;
            this.xrTable109.StylePriority.UseTextAlignment = false;
            this.xrTable109.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow120
            // 
            this.xrTableRow120.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell351,
            this.xrTableCell352,
            this.xrTableCell354,
            this.xrTableCell369,
            this.xrTableCell371,
            this.xrTableCell372,
            this.xrTableCell353,
            this.xrTableCell374});
            this.xrTableRow120.Dpi = 100F;
            this.xrTableRow120.Name = "xrTableRow120";
            this.xrTableRow120.Weight = 1;
            // 
            // xrTableCell351
            // 
            this.xrTableCell351.Dpi = 100F;
            this.xrTableCell351.Multiline = true;
            this.xrTableCell351.Name = "xrTableCell351";
            this.xrTableCell351.Text = "Load\r\nDescription";
            this.xrTableCell351.Weight = 0.12643215989011855;
            // 
            // xrTableCell352
            // 
            this.xrTableCell352.Dpi = 100F;
            this.xrTableCell352.Multiline = true;
            this.xrTableCell352.Name = "xrTableCell352";
            this.xrTableCell352.Text = "Rn\r\n(kip)";
            this.xrTableCell352.Weight = 0.0885025097966573;
            // 
            // xrTableCell354
            // 
            this.xrTableCell354.Dpi = 100F;
            this.xrTableCell354.Multiline = true;
            this.xrTableCell354.Name = "xrTableCell354";
            this.xrTableCell354.Text = "Total Bolt\r\nShear Resitance\r\n(kip)";
            this.xrTableCell354.Weight = 0.12643215712475975;
            // 
            // xrTableCell369
            // 
            this.xrTableCell369.Dpi = 100F;
            this.xrTableCell369.Multiline = true;
            this.xrTableCell369.Name = "xrTableCell369";
            this.xrTableCell369.Text = "Hw\r\nPos/Neg\r\n(kip)";
            this.xrTableCell369.Weight = 0.08850250727753758;
            // 
            // xrTableCell371
            // 
            this.xrTableCell371.Dpi = 100F;
            this.xrTableCell371.Multiline = true;
            this.xrTableCell371.Name = "xrTableCell371";
            this.xrTableCell371.Text = "Hw\r\nMax\r\n(kip)";
            this.xrTableCell371.Weight = 0.08850250727753775;
            // 
            // xrTableCell372
            // 
            this.xrTableCell372.Dpi = 100F;
            this.xrTableCell372.Multiline = true;
            this.xrTableCell372.Name = "xrTableCell372";
            this.xrTableCell372.Text = "Vu\r\nPos/Neg\r\n(kip)";
            this.xrTableCell372.Weight = 0.0885025093770252;
            // 
            // xrTableCell353
            // 
            this.xrTableCell353.Dpi = 100F;
            this.xrTableCell353.Multiline = true;
            this.xrTableCell353.Name = "xrTableCell353";
            this.xrTableCell353.Text = "Vu\r\n(kip)";
            this.xrTableCell353.Weight = 0.0885025114822206;
            // 
            // xrTableCell374
            // 
            this.xrTableCell374.Dpi = 100F;
            this.xrTableCell374.Multiline = true;
            this.xrTableCell374.Name = "xrTableCell374";
            this.xrTableCell374.Text = "R Ser II\r\n(kip)";
            this.xrTableCell374.Weight = 0.08850252370663136;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Dpi = 100F;
            this.PageFooter.HeightF = 43.75F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 100F;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 9.999974F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(948.9993F, 23F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GeneralInformationReport
            // 
            this.GeneralInformationReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14,
            this.GroupHeader4,
            this.CombinationFactorsReport,
            this.GroupHeader10,
            this.UnfactoredForcesReport});
            this.GeneralInformationReport.Dpi = 100F;
            this.GeneralInformationReport.Level = 13;
            this.GeneralInformationReport.Name = "GeneralInformationReport";
            this.GeneralInformationReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GeneralInformationReport_BeforePrint);
            // 
            // Detail14
            // 
            this.Detail14.Dpi = 100F;
            this.Detail14.HeightF = 0F;
            this.Detail14.Name = "Detail14";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.GroupHeader4.Dpi = 100F;
            this.GroupHeader4.HeightF = 25F;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrTable11
            // 
            this.xrTable11.Dpi = 100F;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable11.SizeF = new System.Drawing.SizeF(958.9993F, 25F);
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell29});
            this.xrTableRow11.Dpi = 100F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Dpi = 100F;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Text = "Design code: AASHTO LRFD Bridge Design Specifications, 7th Edition";
            this.xrTableCell29.Weight = 3;
            // 
            // CombinationFactorsReport
            // 
            this.CombinationFactorsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail15,
            this.CombinationFactorsSubReport});
            this.CombinationFactorsReport.Dpi = 100F;
            this.CombinationFactorsReport.Level = 0;
            this.CombinationFactorsReport.Name = "CombinationFactorsReport";
            this.CombinationFactorsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CombinationFactorsReport_BeforePrint);
            // 
            // Detail15
            // 
            this.Detail15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable12});
            this.Detail15.Dpi = 100F;
            this.Detail15.HeightF = 25F;
            this.Detail15.Name = "Detail15";
            // 
            // xrTable12
            // 
            this.xrTable12.Dpi = 100F;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.xrTable12.SizeF = new System.Drawing.SizeF(958.9993F, 25F);
            this.xrTable12.StylePriority.UseTextAlignment = false;
            this.xrTable12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrGICF_Combination});
            this.xrTableRow12.Dpi = 100F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1;
            // 
            // xrGICF_Combination
            // 
            this.xrGICF_Combination.Bookmark = "Combination";
            this.xrGICF_Combination.BookmarkParent = this.xrTableCell33;
            this.xrGICF_Combination.Dpi = 100F;
            this.xrGICF_Combination.Multiline = true;
            this.xrGICF_Combination.Name = "xrGICF_Combination";
            this.xrGICF_Combination.Text = "---";
            this.xrGICF_Combination.Weight = 3;
            this.xrGICF_Combination.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrGICF_Combination_BeforePrint);
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Bookmark = "General Information";
            this.xrTableCell33.Dpi = 100F;
            this.xrTableCell33.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell33.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.StylePriority.UseForeColor = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.Text = "General Information";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell33.Weight = 6.2864777646423935;
            // 
            // CombinationFactorsSubReport
            // 
            this.CombinationFactorsSubReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail17,
            this.GroupHeader24});
            this.CombinationFactorsSubReport.Dpi = 100F;
            this.CombinationFactorsSubReport.Level = 0;
            this.CombinationFactorsSubReport.Name = "CombinationFactorsSubReport";
            this.CombinationFactorsSubReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CombinationFactorsSubReport_BeforePrint);
            // 
            // Detail17
            // 
            this.Detail17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable31});
            this.Detail17.Dpi = 100F;
            this.Detail17.HeightF = 25F;
            this.Detail17.Name = "Detail17";
            // 
            // xrTable31
            // 
            this.xrTable31.Dpi = 100F;
            this.xrTable31.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable31.LocationFloat = new DevExpress.Utils.PointFloat(43.75029F, 0F);
            this.xrTable31.Name = "xrTable31";
            this.xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow31});
            this.xrTable31.SizeF = new System.Drawing.SizeF(556.25F, 25F);
            this.xrTable31.StylePriority.UseFont = false;
            this.xrTable31.StylePriority.UseTextAlignment = false;
            this.xrTable31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrGICF_Description,
            this.xrGICF_Min,
            this.xrGICF_Max});
            this.xrTableRow31.Dpi = 100F;
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1;
            // 
            // xrGICF_Description
            // 
            this.xrGICF_Description.Dpi = 100F;
            this.xrGICF_Description.Name = "xrGICF_Description";
            this.xrGICF_Description.Text = "---";
            this.xrGICF_Description.Weight = 1;
            // 
            // xrGICF_Min
            // 
            this.xrGICF_Min.Dpi = 100F;
            this.xrGICF_Min.Name = "xrGICF_Min";
            this.xrGICF_Min.Text = "---";
            this.xrGICF_Min.Weight = 1;
            // 
            // xrGICF_Max
            // 
            this.xrGICF_Max.Dpi = 100F;
            this.xrGICF_Max.Name = "xrGICF_Max";
            this.xrGICF_Max.Text = "---";
            this.xrGICF_Max.Weight = 1;
            // 
            // GroupHeader24
            // 
            this.GroupHeader24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable30});
            this.GroupHeader24.Dpi = 100F;
            this.GroupHeader24.HeightF = 25F;
            this.GroupHeader24.Name = "GroupHeader24";
            this.GroupHeader24.RepeatEveryPage = true;
            // 
            // xrTable30
            // 
            this.xrTable30.Dpi = 100F;
            this.xrTable30.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTable30.LocationFloat = new DevExpress.Utils.PointFloat(43.75029F, 0F);
            this.xrTable30.Name = "xrTable30";
            this.xrTable30.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow30});
            this.xrTable30.SizeF = new System.Drawing.SizeF(556.25F, 25F);
            this.xrTable30.StylePriority.UseFont = false;
            this.xrTable30.StylePriority.UseTextAlignment = false;
            this.xrTable30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell36,
            this.xrTableCell37,
            this.xrTableCell38});
            this.xrTableRow30.Dpi = 100F;
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Dpi = 100F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Text = "Description";
            this.xrTableCell36.Weight = 1;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Dpi = 100F;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "Min Factor";
            this.xrTableCell37.Weight = 1;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Dpi = 100F;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Text = "Max Factor";
            this.xrTableCell38.Weight = 1;
            // 
            // GroupHeader10
            // 
            this.GroupHeader10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable13});
            this.GroupHeader10.Dpi = 100F;
            this.GroupHeader10.HeightF = 40F;
            this.GroupHeader10.Level = 1;
            this.GroupHeader10.Name = "GroupHeader10";
            // 
            // xrTable13
            // 
            this.xrTable13.Dpi = 100F;
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13});
            this.xrTable13.SizeF = new System.Drawing.SizeF(958.9996F, 40F);
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell35});
            this.xrTableRow13.Dpi = 100F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Dpi = 100F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Weight = 2.4668590179633796;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Dpi = 100F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Weight = 5.686663217394226;
            // 
            // UnfactoredForcesReport
            // 
            this.UnfactoredForcesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail16,
            this.UnfactoredForcesSubReport});
            this.UnfactoredForcesReport.Dpi = 100F;
            this.UnfactoredForcesReport.Level = 1;
            this.UnfactoredForcesReport.Name = "UnfactoredForcesReport";
            this.UnfactoredForcesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.UnfactoredForcesReport_BeforePrint);
            // 
            // Detail16
            // 
            this.Detail16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable32});
            this.Detail16.Dpi = 100F;
            this.Detail16.HeightF = 25F;
            this.Detail16.Name = "Detail16";
            // 
            // xrTable32
            // 
            this.xrTable32.Dpi = 100F;
            this.xrTable32.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable32.Name = "xrTable32";
            this.xrTable32.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow32});
            this.xrTable32.SizeF = new System.Drawing.SizeF(958.9993F, 25F);
            this.xrTable32.StylePriority.UseTextAlignment = false;
            this.xrTable32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrGIUF_Combination});
            this.xrTableRow32.Dpi = 100F;
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1;
            // 
            // xrGIUF_Combination
            // 
            this.xrGIUF_Combination.Bookmark = "Combination";
            this.xrGIUF_Combination.BookmarkParent = this.xrTableCell33;
            this.xrGIUF_Combination.Dpi = 100F;
            this.xrGIUF_Combination.Name = "xrGIUF_Combination";
            this.xrGIUF_Combination.Text = "---";
            this.xrGIUF_Combination.Weight = 3;
            this.xrGIUF_Combination.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrGIUF_Combination_BeforePrint);
            // 
            // UnfactoredForcesSubReport
            // 
            this.UnfactoredForcesSubReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail18,
            this.GroupHeader8});
            this.UnfactoredForcesSubReport.Dpi = 100F;
            this.UnfactoredForcesSubReport.Level = 0;
            this.UnfactoredForcesSubReport.Name = "UnfactoredForcesSubReport";
            this.UnfactoredForcesSubReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.UnfactoredForcesSubReport_BeforePrint);
            // 
            // Detail18
            // 
            this.Detail18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable34});
            this.Detail18.Dpi = 100F;
            this.Detail18.HeightF = 25F;
            this.Detail18.Name = "Detail18";
            // 
            // xrTable34
            // 
            this.xrTable34.Dpi = 100F;
            this.xrTable34.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable34.LocationFloat = new DevExpress.Utils.PointFloat(43.75029F, 0F);
            this.xrTable34.Name = "xrTable34";
            this.xrTable34.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow34});
            this.xrTable34.SizeF = new System.Drawing.SizeF(605.2083F, 25F);
            this.xrTable34.StylePriority.UseFont = false;
            this.xrTable34.StylePriority.UseTextAlignment = false;
            this.xrTable34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow34
            // 
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrGIUF_Description,
            this.xrGIUF_Vu,
            this.xrGIUF_Mu,
            this.xrGIUF_MuTopLat,
            this.xrGIUF_MuBottomLat});
            this.xrTableRow34.Dpi = 100F;
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 1;
            // 
            // xrGIUF_Description
            // 
            this.xrGIUF_Description.Dpi = 100F;
            this.xrGIUF_Description.Name = "xrGIUF_Description";
            this.xrGIUF_Description.Text = "---";
            this.xrGIUF_Description.Weight = 0.9191049365044809;
            // 
            // xrGIUF_Vu
            // 
            this.xrGIUF_Vu.Dpi = 100F;
            this.xrGIUF_Vu.Name = "xrGIUF_Vu";
            this.xrGIUF_Vu.StylePriority.UseTextAlignment = false;
            this.xrGIUF_Vu.Text = "---";
            this.xrGIUF_Vu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrGIUF_Vu.Weight = 0.6134805588579657;
            this.xrGIUF_Vu.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGIUF_Mu
            // 
            this.xrGIUF_Mu.Dpi = 100F;
            this.xrGIUF_Mu.Name = "xrGIUF_Mu";
            this.xrGIUF_Mu.StylePriority.UseTextAlignment = false;
            this.xrGIUF_Mu.Text = "---";
            this.xrGIUF_Mu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrGIUF_Mu.Weight = 0.6104785650423881;
            this.xrGIUF_Mu.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGIUF_MuTopLat
            // 
            this.xrGIUF_MuTopLat.Dpi = 100F;
            this.xrGIUF_MuTopLat.Name = "xrGIUF_MuTopLat";
            this.xrGIUF_MuTopLat.StylePriority.UseTextAlignment = false;
            this.xrGIUF_MuTopLat.Text = "---";
            this.xrGIUF_MuTopLat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrGIUF_MuTopLat.Weight = 0.7920961038932868;
            this.xrGIUF_MuTopLat.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrGIUF_MuBottomLat
            // 
            this.xrGIUF_MuBottomLat.Dpi = 100F;
            this.xrGIUF_MuBottomLat.Name = "xrGIUF_MuBottomLat";
            this.xrGIUF_MuBottomLat.StylePriority.UseTextAlignment = false;
            this.xrGIUF_MuBottomLat.Text = "---";
            this.xrGIUF_MuBottomLat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrGIUF_MuBottomLat.Weight = 0.7331544561592171;
            this.xrGIUF_MuBottomLat.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // GroupHeader8
            // 
            this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable33});
            this.GroupHeader8.Dpi = 100F;
            this.GroupHeader8.HeightF = 47.91667F;
            this.GroupHeader8.Name = "GroupHeader8";
            this.GroupHeader8.RepeatEveryPage = true;
            // 
            // xrTable33
            // 
            this.xrTable33.Dpi = 100F;
            this.xrTable33.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTable33.LocationFloat = new DevExpress.Utils.PointFloat(43.75029F, 0F);
            this.xrTable33.Name = "xrTable33";
            this.xrTable33.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow33});
            this.xrTable33.SizeF = new System.Drawing.SizeF(605.2083F, 40F);
            this.xrTable33.StylePriority.UseFont = false;
            this.xrTable33.StylePriority.UseTextAlignment = false;
            this.xrTable33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell43,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell46,
            this.xrTableCell46A});
            this.xrTableRow33.Dpi = 100F;
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 1;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Dpi = 100F;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Text = "Description";
            this.xrTableCell43.Weight = 0.9191050289917085;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Dpi = 100F;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = "Vu [kip]";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell44.Weight = 0.6097072649450139;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Dpi = 100F;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.Text = "Mu [kip-ft]";
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell45.Weight = 0.6142516739808844;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Dpi = 100F;
            this.xrTableCell46.Multiline = true;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseTextAlignment = false;
            this.xrTableCell46.Text = "Mu, Top \r\n(Lateral) [kip-ft]";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell46.Weight = 0.7920967050602663;
            // 
            // xrTableCell46A
            // 
            this.xrTableCell46A.Dpi = 100F;
            this.xrTableCell46A.Name = "xrTableCell46A";
            this.xrTableCell46A.StylePriority.UseTextAlignment = false;
            this.xrTableCell46A.Text = "Mu, Bottom (Lateral) [kip-ft]";
            this.xrTableCell46A.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell46A.Weight = 0.7331539474794653;
            // 
            // LeftGirderPropertiesReport
            // 
            this.LeftGirderPropertiesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail19,
            this.GroupHeader9,
            this.GroupHeader22});
            this.LeftGirderPropertiesReport.Dpi = 100F;
            this.LeftGirderPropertiesReport.Level = 14;
            this.LeftGirderPropertiesReport.Name = "LeftGirderPropertiesReport";
            this.LeftGirderPropertiesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LeftGirderPropertiesReport_BeforePrint);
            // 
            // Detail19
            // 
            this.Detail19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable37});
            this.Detail19.Dpi = 100F;
            this.Detail19.HeightF = 25F;
            this.Detail19.Name = "Detail19";
            // 
            // xrTable37
            // 
            this.xrTable37.Dpi = 100F;
            this.xrTable37.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable37.LocationFloat = new DevExpress.Utils.PointFloat(43.75032F, 0F);
            this.xrTable37.Name = "xrTable37";
            this.xrTable37.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow37});
            this.xrTable37.SizeF = new System.Drawing.SizeF(804.0001F, 25F);
            this.xrTable37.StylePriority.UseFont = false;
            this.xrTable37.StylePriority.UseTextAlignment = false;
            this.xrTable37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLGP_Description,
            this.xrLGP_Steel,
            this.xrLGP_SteelReinfN,
            this.xrLGP_SteelReinf3N,
            this.xrLGP_CompositeN,
            this.xrLGP_Composite3N});
            this.xrTableRow37.Dpi = 100F;
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 1;
            // 
            // xrLGP_Description
            // 
            this.xrLGP_Description.Dpi = 100F;
            this.xrLGP_Description.Name = "xrLGP_Description";
            this.xrLGP_Description.Text = "---";
            this.xrLGP_Description.Weight = 0.691853185354761;
            // 
            // xrLGP_Steel
            // 
            this.xrLGP_Steel.Dpi = 100F;
            this.xrLGP_Steel.Name = "xrLGP_Steel";
            this.xrLGP_Steel.Text = "---";
            this.xrLGP_Steel.Weight = 0.4589550828118978;
            this.xrLGP_Steel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLGP_Steel_BeforePrint);
            // 
            // xrLGP_SteelReinfN
            // 
            this.xrLGP_SteelReinfN.Dpi = 100F;
            this.xrLGP_SteelReinfN.Name = "xrLGP_SteelReinfN";
            this.xrLGP_SteelReinfN.Text = "---";
            this.xrLGP_SteelReinfN.Weight = 0.46237544249617524;
            this.xrLGP_SteelReinfN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLGP_Steel_BeforePrint);
            // 
            // xrLGP_SteelReinf3N
            // 
            this.xrLGP_SteelReinf3N.Dpi = 100F;
            this.xrLGP_SteelReinf3N.Name = "xrLGP_SteelReinf3N";
            this.xrLGP_SteelReinf3N.Text = "---";
            this.xrLGP_SteelReinf3N.Weight = 0.46237521475307214;
            // 
            // xrLGP_CompositeN
            // 
            this.xrLGP_CompositeN.Dpi = 100F;
            this.xrLGP_CompositeN.Name = "xrLGP_CompositeN";
            this.xrLGP_CompositeN.Text = "---";
            this.xrLGP_CompositeN.Weight = 0.46175937155267627;
            this.xrLGP_CompositeN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLGP_Steel_BeforePrint);
            // 
            // xrLGP_Composite3N
            // 
            this.xrLGP_Composite3N.Dpi = 100F;
            this.xrLGP_Composite3N.Name = "xrLGP_Composite3N";
            this.xrLGP_Composite3N.Text = "---";
            this.xrLGP_Composite3N.Weight = 0.4626817030314176;
            this.xrLGP_Composite3N.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLGP_Steel_BeforePrint);
            // 
            // GroupHeader9
            // 
            this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable36});
            this.GroupHeader9.Dpi = 100F;
            this.GroupHeader9.HeightF = 25F;
            this.GroupHeader9.Name = "GroupHeader9";
            this.GroupHeader9.RepeatEveryPage = true;
            // 
            // xrTable36
            // 
            this.xrTable36.Dpi = 100F;
            this.xrTable36.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTable36.LocationFloat = new DevExpress.Utils.PointFloat(43.75031F, 0F);
            this.xrTable36.Name = "xrTable36";
            this.xrTable36.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow36});
            this.xrTable36.SizeF = new System.Drawing.SizeF(804F, 25F);
            this.xrTable36.StylePriority.UseFont = false;
            this.xrTable36.StylePriority.UseTextAlignment = false;
            this.xrTable36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow36
            // 
            this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell47,
            this.xrTableCell48,
            this.xrTableCell49,
            this.xrTableCell275});
            this.xrTableRow36.Dpi = 100F;
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.Weight = 1;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Dpi = 100F;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Text = "Description";
            this.xrTableCell41.Weight = 0.8457725021956792;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Dpi = 100F;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Text = "Steel Only";
            this.xrTableCell42.Weight = 0.5610609664498533;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Dpi = 100F;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Text = "Steel and Rebar N";
            this.xrTableCell47.Weight = 0.5652422625795831;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Dpi = 100F;
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Text = "Steel and Rebar 3N";
            this.xrTableCell48.Weight = 0.5652423928793551;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Dpi = 100F;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Text = "Composite N";
            this.xrTableCell49.Weight = 0.5644881658413237;
            // 
            // xrTableCell275
            // 
            this.xrTableCell275.Dpi = 100F;
            this.xrTableCell275.Name = "xrTableCell275";
            this.xrTableCell275.Text = "Composite 3N";
            this.xrTableCell275.Weight = 0.5656163531370709;
            // 
            // GroupHeader22
            // 
            this.GroupHeader22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable35});
            this.GroupHeader22.Dpi = 100F;
            this.GroupHeader22.HeightF = 40F;
            this.GroupHeader22.Level = 1;
            this.GroupHeader22.Name = "GroupHeader22";
            // 
            // xrTable35
            // 
            this.xrTable35.Dpi = 100F;
            this.xrTable35.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable35.Name = "xrTable35";
            this.xrTable35.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow35});
            this.xrTable35.SizeF = new System.Drawing.SizeF(958.9996F, 40F);
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32,
            this.xrTableCell39,
            this.xrTableCell40});
            this.xrTableRow35.Dpi = 100F;
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 1;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Bookmark = "Left girder properties";
            this.xrTableCell32.Dpi = 100F;
            this.xrTableCell32.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell32.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.StylePriority.UseForeColor = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.Text = "Left Girder Properties";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell32.Weight = 6.2864777646423935;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Dpi = 100F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Weight = 2.4668590179633796;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Dpi = 100F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Weight = 5.686663217394226;
            // 
            // RightGirderPropertiesReport
            // 
            this.RightGirderPropertiesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail20,
            this.GroupHeader23,
            this.GroupHeader25});
            this.RightGirderPropertiesReport.Dpi = 100F;
            this.RightGirderPropertiesReport.Level = 15;
            this.RightGirderPropertiesReport.Name = "RightGirderPropertiesReport";
            this.RightGirderPropertiesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.RightGirderPropertiesReport_BeforePrint);
            // 
            // Detail20
            // 
            this.Detail20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable40});
            this.Detail20.Dpi = 100F;
            this.Detail20.HeightF = 25F;
        }
    }
}
