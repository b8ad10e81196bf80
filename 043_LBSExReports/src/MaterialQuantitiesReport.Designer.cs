using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Data.SQLite;

namespace LBSExReports
{
    partial class MaterialQuantitiesReport
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrMQ_Sup_CompType = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sup_CompName = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sup_Material = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sup_PayUnit = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sup_UnitPrice = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sup_Quantity = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sup_Cost = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sup_CostLbl = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sup_SubTotal = new DevExpress.XtraReports.UI.XRTableCell();
            DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrMQ_Sub_CompType = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sub_CompName = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sub_Material = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sub_PayUnit = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sub_UnitPrice = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sub_Quantity = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sub_Cost = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sub_CostLbl = new DevExpress.XtraReports.UI.XRTableCell();
            ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_Sub_SubTotal = new DevExpress.XtraReports.UI.XRTableCell();
            DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrMQ_GrandTotal = new DevExpress.XtraReports.UI.XRTableCell();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();

            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            //
            // Detail
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel1 });
            Detail.HeightF = 81.25F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel1
            //
            xrLabel1.Font = new Font("Times New Roman", 16F, ((FontStyle.Bold | FontStyle.Underline)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(606.9999F, 57.375F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Material Quantities";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // TopMargin
            //
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // PageHeader
            //
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable4});
            PageHeader.HeightF = 62.5F;
            PageHeader.Name = "PageHeader";
            //
            // xrTable4
            //
            xrTable4.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            xrTable4.BorderColor = System.Drawing.Color.DarkOliveGreen;
            xrTable4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4, xrTableRow5 });
            xrTable4.SizeF = new System.Drawing.SizeF(627F, 50F);
            xrTable4.StylePriority.UseBackColor = false;
            xrTable4.StylePriority.UseBorderColor = false;
            xrTable4.StylePriority.UseBorderDashStyle = false;
            xrTable4.StylePriority.UseBorders = false;
            //
            // xrTableRow4
            //
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {xrTableCell1, xrHeaderDate, xrHeaderFileName});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1;
            //
            // xrTableCell1
            //
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Date:";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.20716628723308306;
            //
            // xrHeaderDate
            //
            xrHeaderDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeaderDate.Name = "xrHeaderDate";
            xrHeaderDate.StylePriority.UseBorders = false;
            xrHeaderDate.StylePriority.UseTextAlignment = false;
            xrHeaderDate.Text = "---";
            xrHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrHeaderDate.Weight = 0.38549187207133295;
            //
            // xrHeaderFileName
            //
            xrHeaderFileName.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeaderFileName.Name = "xrHeaderFileName";
            xrHeaderFileName.StylePriority.UseBorders = false;
            xrHeaderFileName.StylePriority.UseTextAlignment = false;
            xrHeaderFileName.Text = "---";
            xrHeaderFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrHeaderFileName.Weight = 2.5144763540030004;
            //
            // xrTableRow5
            //
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {xrTableCell2, xrHeaderTime, xrHeaderApplication, xrHeaderVersion});
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1;
            //
            // xrTableCell2
            //
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Time:";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.20716628723308306;
            //
            // xrHeaderTime
            //
            xrHeaderTime.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeaderTime.Name = "xrHeaderTime";
            xrHeaderTime.StylePriority.UseBorders = false;
            xrHeaderTime.StylePriority.UseTextAlignment = false;
            xrHeaderTime.Text = "---";
            xrHeaderTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrHeaderTime.Weight = 0.3854918307559299;
            //
            // xrHeaderApplication
            //
            xrHeaderApplication.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrHeaderApplication.Name = "xrHeaderApplication";
            xrHeaderApplication.StylePriority.UseBorders = false;
            xrHeaderApplication.StylePriority.UseTextAlignment = false;
            xrHeaderApplication.Text = "Sample Bridge Application [AASHTO LRFD Specifications]";
            xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrHeaderApplication.Weight = 2.0189207604382142;
            //
            // xrHeaderVersion
            //
            xrHeaderVersion.Name = "xrHeaderVersion";
            xrHeaderVersion.StylePriority.UseTextAlignment = false;
            xrHeaderVersion.Text = "---";
            xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrHeaderVersion.Weight = 0.4955556348801885;
            //
            // PageFooter
            //
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo1});
            PageFooter.HeightF = 45.83333F;
            PageFooter.Name = "PageFooter";
            //
            // xrPageInfo1
            //
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(626.9999F, 23F);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // DetailReport
            //
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {Detail1, GroupHeader1, ReportHeader, ReportFooter});
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.BeforePrint += new PrintEventHandler(DetailReport_BeforePrint);
            //
            // Detail1
            //
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2});
            Detail1.HeightF = 25F;
            Detail1.Name = "Detail1";
            //
            // xrTable2
            //
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable2.Font = new Font("Times New Roman", 9.75F);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2});
            xrTable2.SizeF = new System.Drawing.SizeF(626.9999F, 25F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow2
            //
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrMQ_Sup_CompType,
            xrMQ_Sup_CompName,
            xrMQ_Sup_Material,
            xrMQ_Sup_PayUnit,
            xrMQ_Sup_UnitPrice,
            xrMQ_Sup_Quantity,
            xrMQ_Sup_Cost});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1;
            //
            // xrMQ_Sup_CompType
            //
            xrMQ_Sup_CompType.Name = "xrMQ_Sup_CompType";
            xrMQ_Sup_CompType.Text = "---";
            xrMQ_Sup_CompType.Weight = 0.4784689805063213;
            //
            // xrMQ_Sup_CompName
            //
            xrMQ_Sup_CompName.Name = "xrMQ_Sup_CompName";
            xrMQ_Sup_CompName.Text = "---";
            xrMQ_Sup_CompName.Weight = 0.5837321588946931;
            //
            // xrMQ_Sup_Material
            //
            xrMQ_Sup_Material.Name = "xrMQ_Sup_Material";
            xrMQ_Sup_Material.StylePriority.UseTextAlignment = false;
            xrMQ_Sup_Material.Text = "---";
            xrMQ_Sup_Material.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrMQ_Sup_Material.Weight = 0.4784690048425126;
            //
            // xrMQ_Sup_PayUnit
            //
            xrMQ_Sup_PayUnit.Name = "xrMQ_Sup_PayUnit";
            xrMQ_Sup_PayUnit.StylePriority.UseTextAlignment = false;
            xrMQ_Sup_PayUnit.Text = "---";
            xrMQ_Sup_PayUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrMQ_Sup_PayUnit.Weight = 0.382775181971438;
            //
            // xrMQ_Sup_UnitPrice
            //
            xrMQ_Sup_UnitPrice.Name = "xrMQ_Sup_UnitPrice";
            xrMQ_Sup_UnitPrice.StylePriority.UseTextAlignment = false;
            xrMQ_Sup_UnitPrice.Text = "---";
            xrMQ_Sup_UnitPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrMQ_Sup_UnitPrice.Weight = 0.28708138952060225;
            //
            // xrMQ_Sup_Quantity
            //
            xrMQ_Sup_Quantity.Name = "xrMQ_Sup_Quantity";
            xrMQ_Sup_Quantity.StylePriority.UseTextAlignment = false;
            xrMQ_Sup_Quantity.Text = "---";
            xrMQ_Sup_Quantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrMQ_Sup_Quantity.Weight = 0.334928291830068;
            //
            // xrMQ_Sup_Cost
            //
            xrMQ_Sup_Cost.Name = "xrMQ_Sup_Cost";
            xrMQ_Sup_Cost.StylePriority.UseTextAlignment = false;
            xrMQ_Sup_Cost.Text = "---";
            xrMQ_Sup_Cost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrMQ_Sup_Cost.Weight = 0.4545449924343648;
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1});
            GroupHeader1.HeightF = 40F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            //
            // xrTable1
            //
            xrTable1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(626.9999F, 40F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow1
            //
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrMQ_Sup_CostLbl});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1;
            //
            // xrTableCell3
            //
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "Component\r\nType";
            xrTableCell3.Weight = 0.4784689805063213;
            //
            // xrTableCell4
            //
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Text = "Component\r\nName";
            xrTableCell4.Weight = 0.5837321588946931;
            //
            // xrTableCell5
            //
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Text = "Material\r\nType";
            xrTableCell5.Weight = 0.4784690048425126;
            //
            // xrTableCell6
            //
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Text = "Pay Unit";
            xrTableCell6.Weight = 0.382775181971438;
            //
            // xrTableCell7
            //
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Text = "Unit\r\nPrice";
            xrTableCell7.Weight = 0.28708138952060225;
            //
            // xrTableCell8
            //
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Text = "Quantity";
            xrTableCell8.Weight = 0.334928291830068;
            //
            // xrMQ_Sup_CostLbl
            //
            xrMQ_Sup_CostLbl.Name = "xrMQ_Sup_CostLbl";
            xrMQ_Sup_CostLbl.Text = "Cost";
            xrMQ_Sup_CostLbl.Weight = 0.4545449924343648;
            xrMQ_Sup_CostLbl.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrMQ_Sup_CostLbl_BeforePrint);
            //
            // ReportHeader
            //
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel2});
            ReportHeader.HeightF = 23F;
            ReportHeader.Name = "ReportHeader";
            //
            // xrLabel2
            //
            xrLabel2.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(606.9999F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Superstructure quantities";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // ReportFooter
            //
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable3});
            ReportFooter.HeightF = 25F;
            ReportFooter.Name = "ReportFooter";
            //
            // xrTable3
            //
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable3.Font = new Font("Times New Roman", 9.75F);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3});
            xrTable3.SizeF = new System.Drawing.SizeF(626.9999F, 25F);
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow3
            //
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {xrTableCell17, xrMQ_Sup_SubTotal});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1;
            //
            // xrTableCell17
            //
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.Text = "Subtotal:";
            xrTableCell17.Weight = 0.4784689805063213;
            //
            // xrMQ_Sup_SubTotal
            //
            xrMQ_Sup_SubTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrMQ_Sup_SubTotal.Name = "xrMQ_Sup_SubTotal";
            xrMQ_Sup_SubTotal.StylePriority.UseBorders = false;
            xrMQ_Sup_SubTotal.StylePriority.UseTextAlignment = false;
            xrMQ_Sup_SubTotal.Text = "---";
            xrMQ_Sup_SubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrMQ_Sup_SubTotal.Weight = 2.521531019493679;
            xrMQ_Sup_SubTotal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrMQ_Sup_SubTotal_BeforePrint);
            //
            // DetailReport1
            //
            DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail2, ReportHeader1, GroupHeader2, ReportFooter1 });
            DetailReport1.Level = 1;
            DetailReport1.Name = "DetailReport1";
            DetailReport1.BeforePrint += new PrintEventHandler(DetailReport1_BeforePrint);
            //
            // Detail2
            //
            Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable6});
            Detail2.HeightF = 25F;
            Detail2.Name = "Detail2";
            //
            // xrTable6
            //
            xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable6.Font = new Font("Times New Roman", 9.75F);
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable6.Name = "xrTable6";
            xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow7});
            xrTable6.SizeF = new System.Drawing.SizeF(626.9999F, 25F);
            xrTable6.StylePriority.UseBorders = false;
            xrTable6.StylePriority.UseFont = false;
            xrTable6.StylePriority.UseTextAlignment = false;
            xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow7
            //
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrMQ_Sub_CompType,
            xrMQ_Sub_CompName,
            xrMQ_Sub_Material,
            xrMQ_Sub_PayUnit,
            xrMQ_Sub_UnitPrice,
            xrMQ_Sub_Quantity,
            xrMQ_Sub_Cost});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1;
            //
            // xrMQ_Sub_CompType
            //
            xrMQ_Sub_CompType.Name = "xrMQ_Sub_CompType";
            xrMQ_Sub_CompType.Text = "---";
            xrMQ_Sub_CompType.Weight = 0.4784689805063213;
            //
            // xrMQ_Sub_CompName
            //
            xrMQ_Sub_CompName.Name = "xrMQ_Sub_CompName";
            xrMQ_Sub_CompName.Text = "---";
            xrMQ_Sub_CompName.Weight = 0.5837321588946931;
            //
            // xrMQ_Sub_Material
            //
            xrMQ_Sub_Material.Name = "xrMQ_Sub_Material";
            xrMQ_Sub_Material.StylePriority.UseTextAlignment = false;
            xrMQ_Sub_Material.Text = "---";
            xrMQ_Sub_Material.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrMQ_Sub_Material.Weight = 0.4784690048425126;
            //
            // xrMQ_Sub_PayUnit
            //
            xrMQ_Sub_PayUnit.Name = "xrMQ_Sub_PayUnit";
            xrMQ_Sub_PayUnit.StylePriority.UseTextAlignment = false;
            xrMQ_Sub_PayUnit.Text = "---";
            xrMQ_Sub_PayUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrMQ_Sub_PayUnit.Weight = 0.382775181971438;
            //
            // xrMQ_Sub_UnitPrice
            //
            xrMQ_Sub_UnitPrice.Name = "xrMQ_Sub_UnitPrice";
            xrMQ_Sub_UnitPrice.StylePriority.UseTextAlignment = false;
            xrMQ_Sub_UnitPrice.Text = "---";
            xrMQ_Sub_UnitPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrMQ_Sub_UnitPrice.Weight = 0.28708138952060225;
            //
            // xrMQ_Sub_Quantity
            //
            xrMQ_Sub_Quantity.Name = "xrMQ_Sub_Quantity";
            xrMQ_Sub_Quantity.StylePriority.UseTextAlignment = false;
            xrMQ_Sub_Quantity.Text = "---";
            xrMQ_Sub_Quantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrMQ_Sub_Quantity.Weight = 0.334928291830068;
            //
            // xrMQ_Sub_Cost
            //
            xrMQ_Sub_Cost.Name = "xrMQ_Sub_Cost";
            xrMQ_Sub_Cost.StylePriority.UseTextAlignment = false;
            xrMQ_Sub_Cost.Text = "---";
            xrMQ_Sub_Cost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrMQ_Sub_Cost.Weight = 0.4545449924343648;
            //
            // ReportHeader1
            //
            ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel3});
            ReportHeader1.HeightF = 23F;
            ReportHeader1.Name = "ReportHeader1";
            //
            // xrLabel3
            //
            xrLabel3.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(606.9999F, 23F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Substructure quantities";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // GroupHeader2
            //
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable5});
            GroupHeader2.HeightF = 40F;
            GroupHeader2.Name = "GroupHeader2";
            GroupHeader2.RepeatEveryPage = true;
            //
            // xrTable5
            //
            xrTable5.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable5.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable5.Name = "xrTable5";
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow6});
            xrTable5.SizeF = new System.Drawing.SizeF(626.9999F, 40F);
            xrTable5.StylePriority.UseBackColor = false;
            xrTable5.StylePriority.UseBorders = false;
            xrTable5.StylePriority.UseFont = false;
            xrTable5.StylePriority.UseTextAlignment = false;
            xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            //
            // xrTableRow6
            //
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {xrTableCell24, xrTableCell25, xrTableCell26, xrTableCell27, xrTableCell28, xrTableCell29, xrMQ_Sub_CostLbl});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1;
            //
            // xrTableCell24
            //
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Text = "Component\r\nType";
            xrTableCell24.Weight = 0.4784689805063213;
            //
            // xrTableCell25
            //
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Text = "Component\r\nName";
            xrTableCell25.Weight = 0.5837321588946931;
            //
            // xrTableCell26
            //
            xrTableCell26.Multiline = true;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Text = "Material\r\nType";
            xrTableCell26.Weight = 0.4784690048425126;
            //
            // xrTableCell27
            //
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Text = "Pay Unit";
            xrTableCell27.Weight = 0.382775181971438;
            //
            // xrTableCell28
            //
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.Text = "Unit\r\nPrice";
            xrTableCell28.Weight = 0.28708138952060225;
            //
            // xrTableCell29
            //
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Text = "Quantity";
            xrTableCell29.Weight = 0.334928291830068;
            //
            // xrMQ_Sub_CostLbl
            //
            xrMQ_Sub_CostLbl.Name = "xrMQ_Sub_CostLbl";
            xrMQ_Sub_CostLbl.Text = "Cost";
            xrMQ_Sub_CostLbl.Weight = 0.4545449924343648;
            xrMQ_Sub_CostLbl.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrMQ_Sub_CostLbl_BeforePrint);
            //
            // ReportFooter1
            //
            ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable7});
            ReportFooter1.HeightF = 25F;
            ReportFooter1.Name = "ReportFooter1";
            //
            // xrTable7
            //
            xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable7.Font = new Font("Times New Roman", 9.75F);
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable7.Name = "xrTable7";
            xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow8});
            xrTable7.SizeF = new System.Drawing.SizeF(626.9999F, 25F);
            xrTable7.StylePriority.UseBorders = false;
            xrTable7.StylePriority.UseFont = false;
            xrTable7.StylePriority.UseTextAlignment = false;
            xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow8
            //
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {xrTableCell38, xrMQ_Sub_SubTotal});
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1;
            //
            // xrTableCell38
            //
            xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.StylePriority.UseBorders = false;
            xrTableCell38.Text = "Subtotal:";
            xrTableCell38.Weight = 0.4784689805063213;
            //
            // xrMQ_Sub_SubTotal
            //
            xrMQ_Sub_SubTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            xrMQ_Sub_SubTotal.Name = "xrMQ_Sub_SubTotal";
            xrMQ_Sub_SubTotal.StylePriority.UseBorders = false;
            xrMQ_Sub_SubTotal.StylePriority.UseTextAlignment = false;
            xrMQ_Sub_SubTotal.Text = "---";
            xrMQ_Sub_SubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrMQ_Sub_SubTotal.Weight = 2.521531019493679;
            xrMQ_Sub_SubTotal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrMQ_Sub_SubTotal_BeforePrint);
            //
            // DetailReport2
            //
            DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail3 });
            DetailReport2.Level = 2;
            DetailReport2.Name = "DetailReport2";
            //
            // Detail3
            //
            Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable8});
            Detail3.HeightF = 47.91667F;
            Detail3.Name = "Detail3";
            //
            // xrTable8
            //
            xrTable8.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable8.Font = new Font("Times New Roman", 9.75F);
            xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            xrTable8.Name = "xrTable8";
            xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow9});
            xrTable8.SizeF = new System.Drawing.SizeF(626.9999F, 25F);
            xrTable8.StylePriority.UseBackColor = false;
            xrTable8.StylePriority.UseBorders = false;
            xrTable8.StylePriority.UseFont = false;
            xrTable8.StylePriority.UseTextAlignment = false;
            xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrTableRow9
            //
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {xrTableCell45, xrMQ_GrandTotal});
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1;
            //
            // xrTableCell45
            //
            xrTableCell45.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell45.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.StylePriority.UseBorders = false;
            xrTableCell45.StylePriority.UseFont = false;
            xrTableCell45.Text = "Grand Total:";
            xrTableCell45.Weight = 0.4784689805063213;
            //
            // xrMQ_GrandTotal
            //
            xrMQ_GrandTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrMQ_GrandTotal.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrMQ_GrandTotal.Name = "xrMQ_GrandTotal";
            xrMQ_GrandTotal.StylePriority.UseBorders = false;
            xrMQ_GrandTotal.StylePriority.UseFont = false;
            xrMQ_GrandTotal.StylePriority.UseTextAlignment = false;
            xrMQ_GrandTotal.Text = "---";
            xrMQ_GrandTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrMQ_GrandTotal.Weight = 2.5215310194936786;
            xrMQ_GrandTotal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrMQ_GrandTotal_BeforePrint);
            //
            // formattingRule1
            //
            formattingRule1.Name = "formattingRule1";
            //
            // MaterialQuantitiesReport
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, PageHeader, PageFooter, DetailReport, DetailReport1, DetailReport2 });
            FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
                formattingRule1});
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "11.2";
            BeforePrint += new PrintEventHandler(MaterialQuantitiesReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

        public String DataBasePath { get; set; }
        public String ProjectPath { get; set; }
        public String ProjectVersion { get; set; }
        public String DesignCode { get; set; }
        public String ApplicationName { get; set; }
        public bool isMetric { get; set; }
        public String Currency { get; set; }

        private readonly Timer timer = new Timer();

        public void StartIdle()
        {
            timer.Interval = 300;
            timer.Tick += delegate (object o, EventArgs s) { Application.RaiseIdle(EventArgs.Empty); };
            timer.Start();
        }

        private System.Data.DataSet m_superstructureDataSet;
        private System.Data.DataSet m_substructureDataSet;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderDate;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderFileName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderTime;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderApplication;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderVersion;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sup_CompType;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sup_CompName;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sup_Material;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sup_PayUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sup_UnitPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sup_Quantity;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sup_Cost;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sup_CostLbl;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sup_SubTotal;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sub_CompType;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sub_CompName;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sub_Material;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sub_PayUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sub_UnitPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sub_Quantity;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sub_Cost;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sub_CostLbl;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_Sub_SubTotal;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail3;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrMQ_GrandTotal;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;

        private void SetupHeaderInformation()
        {
            // Date and Time information
            var time = DateTime.Now;
            xrHeaderDate.Text = time.ToShortDateString();
            xrHeaderTime.Text = time.ToShortTimeString();
            // File information
            xrHeaderFileName.Text = System.IO.Path.GetFileName(ProjectPath);
            xrHeaderVersion.Text = ProjectVersion;
            xrHeaderApplication.Text = ApplicationName + " [" + DesignCode + "]";
        }

        private void FillDataSet(ref DataSet dataSet, String sqlString, String dbTable)
        {
            // Open the database connection.
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + DataBasePath + ";Version=3;");
            connection.Open();
            // Setup and fill the live DataSet.
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(sqlString, connection);
            adapter.Fill(dataSet, dbTable);
            connection.Close();
        }

        public MaterialQuantitiesReport(String dataBasePath)
        {
            InitializeComponent();
            DataBasePath = dataBasePath;
        }

        private void MaterialQuantitiesReport_BeforePrint(object sender, PrintEventArgs e)
        {
            String superSql = "SELECT " +
            "SupQ.ComponentType, " +
            "SupQ.ComponentName, " +
            "SupQ.MaterialType, " +
            "SupQ.PayUnit, " +
            "SupQ.UnitPrice, " +
            "SupQ.Quantity, " +
            "SupQ.Cost " +
            "FROM SuperstructureMaster SupQ " +
            "ORDER BY SupQ.ID ASC";
            String subSql = "SELECT " +
            "SubQ.ComponentType, " +
            "SubQ.ComponentName, " +
            "SubQ.MaterialType, " +
            "SubQ.PayUnit, " +
            "SubQ.UnitPrice, " +
            "SubQ.Quantity, " +
            "SubQ.Cost " +
            "FROM SubstructureMaster SubQ " +
            "ORDER BY SubQ.ID ASC";
            // Setup and fill the superstructure DataSet.
            m_superstructureDataSet = new DataSet("Superstructure");
            FillDataSet(ref m_superstructureDataSet, superSql, "SuperstructureMaster");
            // Setup and fill the substructure DataSet.
            m_substructureDataSet = new DataSet("Substructure");
            FillDataSet(ref m_substructureDataSet, subSql, "SubstructureMaster");
            // Setup Header.
            SetupHeaderInformation();
        }

        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            if (m_superstructureDataSet == null || m_superstructureDataSet.Tables[0].Rows.Count == 0)
                return;

            DetailReport.DataSource = m_superstructureDataSet;
            DetailReport.DataMember = m_superstructureDataSet.Tables[0].ToString();

            xrMQ_Sup_CompType.DataBindings.Add("Text", m_superstructureDataSet, m_superstructureDataSet.Tables[0].Columns["ComponentType"].ToString());
            xrMQ_Sup_CompName.DataBindings.Add("Text", m_superstructureDataSet, m_superstructureDataSet.Tables[0].Columns["ComponentName"].ToString());
            xrMQ_Sup_Material.DataBindings.Add("Text", m_superstructureDataSet, m_superstructureDataSet.Tables[0].Columns["MaterialType"].ToString());
            xrMQ_Sup_PayUnit.DataBindings.Add("Text", m_superstructureDataSet, m_superstructureDataSet.Tables[0].Columns["PayUnit"].ToString());
            xrMQ_Sup_UnitPrice.DataBindings.Add("Text", m_superstructureDataSet, m_superstructureDataSet.Tables[0].Columns["UnitPrice"].ToString(), "{0:#,#0.00}");
            xrMQ_Sup_Quantity.DataBindings.Add("Text", m_superstructureDataSet, m_superstructureDataSet.Tables[0].Columns["Quantity"].ToString(), "{0:#,#0.00}");
            xrMQ_Sup_Cost.DataBindings.Add("Text", m_superstructureDataSet, m_superstructureDataSet.Tables[0].Columns["Cost"].ToString(), "{0:#,#0.00}");
        }

        private void xrMQ_Sup_SubTotal_BeforePrint(object sender, PrintEventArgs e)
        {
            double total = 0;
            foreach (DataRow row in this.m_superstructureDataSet.Tables[0].Rows)
            {
                total += (double)row["Cost"];
            }
            xrMQ_Sup_SubTotal.Text = total.ToString("#,#0.00");
        }

        private void xrMQ_GrandTotal_BeforePrint(object sender, PrintEventArgs e)
        {
            double total = 0;
            foreach (DataRow row in this.m_superstructureDataSet.Tables[0].Rows)
            {
                total += (double)row["Cost"];
            }
            foreach (DataRow row in this.m_substructureDataSet.Tables[0].Rows)
            {
                total += (double)row["Cost"];
            }
            xrMQ_GrandTotal.Text = total.ToString("#,#0.00");
        }

        private void xrMQ_Sup_CostLbl_BeforePrint(object sender, PrintEventArgs e)
        {
            xrMQ_Sup_CostLbl.Text = "Cost (" + Currency + ")";
        }

        private void DetailReport1_BeforePrint(object sender, PrintEventArgs e)
        {
            if (m_substructureDataSet == null || m_substructureDataSet.Tables[0].Rows.Count == 0)
                return;

            DetailReport1.DataSource = m_substructureDataSet;
            DetailReport1.DataMember = m_substructureDataSet.Tables[0].ToString();

            xrMQ_Sub_CompType.DataBindings.Add("Text", m_substructureDataSet, m_substructureDataSet.Tables[0].Columns["ComponentType"].ToString());
            xrMQ_Sub_CompName.DataBindings.Add("Text", m_substructureDataSet, m_substructureDataSet.Tables[0].Columns["ComponentName"].ToString());
            xrMQ_Sub_Material.DataBindings.Add("Text", m_substructureDataSet, m_substructureDataSet.Tables[0].Columns["MaterialType"].ToString());
            xrMQ_Sub_PayUnit.DataBindings.Add("Text", m_substructureDataSet, m_substructureDataSet.Tables[0].Columns["PayUnit"].ToString());
            xrMQ_Sub_UnitPrice.DataBindings.Add("Text", m_substructureDataSet, m_substructureDataSet.Tables[0].Columns["UnitPrice"].ToString(), "{0:#,#0.00}");
            xrMQ_Sub_Quantity.DataBindings.Add("Text", m_substructureDataSet, m_substructureDataSet.Tables[0].Columns["Quantity"].ToString(), "{0:#,#0.00}");
            xrMQ_Sub_Cost.DataBindings.Add("Text", m_substructureDataSet, m_substructureDataSet.Tables[0].Columns["Cost"].ToString(), "{0:#,#0.00}");
        }

        private void xrMQ_Sub_SubTotal_BeforePrint(object sender, PrintEventArgs e)
        {
            double total = 0;
            foreach (DataRow row in this.m_substructureDataSet.Tables[0].Rows)
            {
                total += (double)row["Cost"];
            }
            xrMQ_Sub_SubTotal.Text = total.ToString("#,#0.00");
        }

        private void xrMQ_Sub_CostLbl_BeforePrint(object sender, PrintEventArgs e)
        {
            xrMQ_Sub_CostLbl.Text = "Cost (" + Currency + ")";
        }

    }
}
