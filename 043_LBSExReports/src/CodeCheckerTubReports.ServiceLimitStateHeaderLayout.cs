using System.Drawing;
using System.Drawing.Drawing2D;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

using System;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart21()
        {
            this.xrTable382.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow831.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1683,
            this.xrTableCell1684,
            this.xrCC_C_6118231_Image,
            this.xrTableCell1686,
            this.xrCC_C_6118231_P1,
            this.xrTableCell1688,
            this.xrTableCell1689});
            this.xrTableRow831.Dpi = 100F;
            this.xrTableRow831.Name = "xrTableRow831";
            this.xrTableRow831.Weight = 1D;

            this.xrTableCell1683.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1683.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1683.Dpi = 100F;
            this.xrTableCell1683.Multiline = true;
            this.xrTableCell1683.Name = "xrTableCell1683";
            this.xrTableCell1683.StylePriority.UseBackColor = false;
            this.xrTableCell1683.StylePriority.UseBorders = false;
            this.xrTableCell1683.Weight = 0.48034935444871274D;
            this.xrTableCell1684.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1684.Dpi = 100F;
            this.xrTableCell1684.Name = "xrTableCell1684";
            this.xrTableCell1684.StylePriority.UseBorders = false;
            this.xrTableCell1684.Text = "6.11.8.2.3-1";
            this.xrTableCell1684.Weight = 0.349344974694304D;
            this.xrCC_C_6118231_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118231_Image.Dpi = 100F;
            this.xrCC_C_6118231_Image.Name = "xrCC_C_6118231_Image";
            this.xrCC_C_6118231_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118231_Image.Weight = 0.9301310158380955D;
            this.xrTableCell1686.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1686.Dpi = 100F;
            this.xrTableCell1686.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1686.Name = "xrTableCell1686";
            this.xrTableCell1686.StylePriority.UseBorders = false;
            this.xrTableCell1686.StylePriority.UseFont = false;
            this.xrTableCell1686.StylePriority.UseTextAlignment = false;
            this.xrTableCell1686.Text = "k";
            this.xrTableCell1686.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1686.Weight = 0.3056768428101756D;
            this.xrCC_C_6118231_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118231_P1.CanGrow = false;
            this.xrCC_C_6118231_P1.Dpi = 100F;
            this.xrCC_C_6118231_P1.Name = "xrCC_C_6118231_P1";
            this.xrCC_C_6118231_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118231_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118231_P1.Text = "---";
            this.xrCC_C_6118231_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118231_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118231_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_6118231_P1_BeforePrint);
            this.xrTableCell1688.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1688.Dpi = 100F;
            this.xrTableCell1688.Name = "xrTableCell1688";
            this.xrTableCell1688.StylePriority.UseBorders = false;
            this.xrTableCell1688.Weight = 0.349344980804922D;
            this.xrTableCell1689.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1689.Dpi = 100F;
            this.xrTableCell1689.Name = "xrTableCell1689";
            this.xrTableCell1689.StylePriority.UseBorders = false;
            this.xrTableCell1689.StylePriority.UseTextAlignment = false;
            this.xrTableCell1689.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1689.Weight = 0.28820958367925587D;

            this.xrTable383.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable383.Dpi = 100F;
            this.xrTable383.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 75F);
            this.xrTable383.Name = "xrTable383";
            this.xrTable383.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow832,
            this.xrTableRow833});
            this.xrTable383.SizeF = new System.Drawing.SizeF(687F, 150F);
            this.xrTable383.StylePriority.UseBorders = false;
            this.xrTable383.StylePriority.UseTextAlignment = false;
            this.xrTable383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow832.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1690,
            this.xrTableCell1691,
            this.xrCC_C_6118232_Image,
            this.xrTableCell1693,
            this.xrCC_C_6118232_P1,
            this.xrTableCell1695,
            this.xrTableCell1696});
            this.xrTableRow832.Dpi = 100F;
            this.xrTableRow832.Name = "xrTableRow832";
            this.xrTableRow832.Weight = 1D;
            this.xrTableCell1690.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1690.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1690.Dpi = 100F;
            this.xrTableCell1690.Multiline = true;
            this.xrTableCell1690.Name = "xrTableCell1690";
            this.xrTableCell1690.StylePriority.UseBackColor = false;
            this.xrTableCell1690.StylePriority.UseBorders = false;
            this.xrTableCell1690.Weight = 0.48034935444871274D;
            this.xrTableCell1691.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1691.Dpi = 100F;
            this.xrTableCell1691.Name = "xrTableCell1691";
            this.xrTableCell1691.StylePriority.UseBorders = false;
            this.xrTableCell1691.Text = "6.11.8.2.3-2";
            this.xrTableCell1691.Weight = 0.349344974694304D;
            this.xrCC_C_6118232_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118232_Image.Dpi = 100F;
            this.xrCC_C_6118232_Image.Name = "xrCC_C_6118232_Image";
            this.xrCC_C_6118232_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118232_Image.Weight = 0.9301310158380955D;
            this.xrTableCell1693.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1693.Dpi = 100F;
            this.xrTableCell1693.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1693.Name = "xrTableCell1693";
            this.xrTableCell1693.StylePriority.UseBorders = false;
            this.xrTableCell1693.StylePriority.UseFont = false;
            this.xrTableCell1693.StylePriority.UseTextAlignment = false;
            this.xrTableCell1693.Text = "k";
            this.xrTableCell1693.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1693.Weight = 0.3056768428101756D;
            this.xrCC_C_6118232_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118232_P1.CanGrow = false;
            this.xrCC_C_6118232_P1.Dpi = 100F;
            this.xrCC_C_6118232_P1.Name = "xrCC_C_6118232_P1";
            this.xrCC_C_6118232_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118232_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118232_P1.Text = "---";
            this.xrCC_C_6118232_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118232_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118232_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_6118232_P1_BeforePrint);
            this.xrTableCell1695.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1695.Dpi = 100F;
            this.xrTableCell1695.Name = "xrTableCell1695";
            this.xrTableCell1695.StylePriority.UseBorders = false;
            this.xrTableCell1695.Weight = 0.349344980804922D;
            this.xrTableCell1696.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1696.Dpi = 100F;
            this.xrTableCell1696.Name = "xrTableCell1696";
            this.xrTableCell1696.StylePriority.UseBorders = false;
            this.xrTableCell1696.StylePriority.UseTextAlignment = false;
            this.xrTableCell1696.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1696.Weight = 0.28820958367925587D;
            this.xrTableRow833.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1697,
            this.xrTableCell1698,
            this.xrCC_C_6118233_Image,
            this.xrTableCell1700,
            this.xrCC_C_6118233_P1,
            this.xrTableCell1702,
            this.xrTableCell1703});
            this.xrTableRow833.Dpi = 100F;
            this.xrTableRow833.Name = "xrTableRow833";
            this.xrTableRow833.Weight = 1D;
            this.xrTableCell1697.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1697.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1697.Dpi = 100F;
            this.xrTableCell1697.Name = "xrTableCell1697";
            this.xrTableCell1697.StylePriority.UseBackColor = false;
            this.xrTableCell1697.StylePriority.UseBorders = false;
            this.xrTableCell1697.Weight = 0.48034935444871274D;
            this.xrTableCell1698.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1698.Dpi = 100F;
            this.xrTableCell1698.Name = "xrTableCell1698";
            this.xrTableCell1698.StylePriority.UseBorders = false;
            this.xrTableCell1698.Text = "6.11.8.2.3-3";
            this.xrTableCell1698.Weight = 0.349344974694304D;
            this.xrCC_C_6118233_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118233_Image.Dpi = 100F;
            this.xrCC_C_6118233_Image.Name = "xrCC_C_6118233_Image";
            this.xrCC_C_6118233_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118233_Image.Weight = 0.9301310158380955D;
            this.xrTableCell1700.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1700.Dpi = 100F;
            this.xrTableCell1700.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1700.Name = "xrTableCell1700";
            this.xrTableCell1700.StylePriority.UseBorders = false;
            this.xrTableCell1700.StylePriority.UseFont = false;
            this.xrTableCell1700.StylePriority.UseTextAlignment = false;
            this.xrTableCell1700.Text = "ks";
            this.xrTableCell1700.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1700.Weight = 0.3056768428101756D;
            this.xrCC_C_6118233_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118233_P1.Dpi = 100F;
            this.xrCC_C_6118233_P1.Name = "xrCC_C_6118233_P1";
            this.xrCC_C_6118233_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118233_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118233_P1.Text = "---";
            this.xrCC_C_6118233_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118233_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118233_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableCell1702.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1702.Dpi = 100F;
            this.xrTableCell1702.Name = "xrTableCell1702";
            this.xrTableCell1702.StylePriority.UseBorders = false;
            this.xrTableCell1702.Weight = 0.349344980804922D;
            this.xrTableCell1703.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1703.Dpi = 100F;
            this.xrTableCell1703.Name = "xrTableCell1703";
            this.xrTableCell1703.StylePriority.UseBorders = false;
            this.xrTableCell1703.StylePriority.UseTextAlignment = false;
            this.xrTableCell1703.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1703.Weight = 0.28820958367925587D;
            // ServiceLimitStateReport
            this.ServiceLimitStateReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9,
            this.ReportHeader5,
            this.DetailReport2,
            this.DetailReport3,
            this.DetailReport4,
            this.DetailReport40});
            this.ServiceLimitStateReport.Dpi = 100F;
            this.ServiceLimitStateReport.Expanded = false;
            this.ServiceLimitStateReport.Level = 8;
            this.ServiceLimitStateReport.Name = "ServiceLimitStateReport";
            this.ServiceLimitStateReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.ServiceLimitStateReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ServiceLimitStateReport_BeforePrint);
            // Detail
            this.Detail9.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Detail9.Dpi = 100F;
            this.Detail9.Expanded = false;
            this.Detail9.HeightF = 0F;
            this.Detail9.Name = "Detail9";
            this.Detail9.StylePriority.UseBorders = false;
            // ReportHeader5
            this.ReportHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel172});
            this.ReportHeader5.Dpi = 100F;
            this.ReportHeader5.HeightF = 22.99995F;
            this.ReportHeader5.Name = "ReportHeader5";
            this.xrLabel172.Dpi = 100F;
            this.xrLabel172.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(11.00082F, 0F);
            this.xrLabel172.Name = "xrLabel172";
            this.xrLabel172.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel172.SizeF = new System.Drawing.SizeF(667.5068F, 22.99995F);
            this.xrLabel172.StylePriority.UseFont = false;
            this.xrLabel172.StylePriority.UseTextAlignment = false;
            this.xrLabel172.Text = "Service Limit State (Article 6.11.4)";
            this.xrLabel172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // DetailReport
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail35});
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // Detail
            this.Detail35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable304,
            this.xrTable202});
            this.Detail35.Dpi = 100F;
            this.Detail35.HeightF = 60F;
            this.Detail35.Name = "Detail35";
            this.xrTable304.Dpi = 100F;
            this.xrTable304.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable304.Name = "xrTable304";
            this.xrTable304.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow754});
            this.xrTable304.SizeF = new System.Drawing.SizeF(686.6516F, 10F);
            this.xrTableRow754.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_F_IsNegFlexure,
            this.xrTableCell149,
            this.xrTableCell1260});
            this.xrTableRow754.Dpi = 100F;
            this.xrTableRow754.Name = "xrTableRow754";
            this.xrTableRow754.Weight = 1D;
            this.xrCC_SeLS_F_IsNegFlexure.Dpi = 100F;
            this.xrCC_SeLS_F_IsNegFlexure.Name = "xrCC_SeLS_F_IsNegFlexure";
            this.xrCC_SeLS_F_IsNegFlexure.Weight = 0.21845141376521104D;
            this.xrTableCell149.Dpi = 100F;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Weight = 1.781548586234789D;
            this.xrTableCell1260.Dpi = 100F;
            this.xrTableCell1260.Name = "xrTableCell1260";
            this.xrTableCell1260.Weight = 1D;
            this.xrTable202.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable202.Dpi = 100F;
            this.xrTable202.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTable202.Name = "xrTable202";
            this.xrTable202.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow238,
            this.xrTableRow239});
            this.xrTable202.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable202.StylePriority.UseBackColor = false;
            this.xrTableRow238.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_CombName,
            this.xrCC_SeLS_CombType,
            this.xrCC_SeLS_CombStage,
            this.xrTableCell1330});
            this.xrTableRow238.Dpi = 100F;
            this.xrTableRow238.Name = "xrTableRow238";
            this.xrTableRow238.Weight = 1D;
            this.xrCC_SeLS_CombName.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SeLS_CombName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_SeLS_CombName.Dpi = 100F;
            this.xrCC_SeLS_CombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SeLS_CombName.Name = "xrCC_SeLS_CombName";
            this.xrCC_SeLS_CombName.StylePriority.UseBackColor = false;
            this.xrCC_SeLS_CombName.StylePriority.UseBorders = false;
            this.xrCC_SeLS_CombName.StylePriority.UseFont = false;
            this.xrCC_SeLS_CombName.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_CombName.Text = "Combination:";
            this.xrCC_SeLS_CombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SeLS_CombName.Weight = 0.9856712166372669D;
            this.xrCC_SeLS_CombType.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SeLS_CombType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_SeLS_CombType.Dpi = 100F;
            this.xrCC_SeLS_CombType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SeLS_CombType.Name = "xrCC_SeLS_CombType";
            this.xrCC_SeLS_CombType.StylePriority.UseBackColor = false;
            this.xrCC_SeLS_CombType.StylePriority.UseBorders = false;
            this.xrCC_SeLS_CombType.StylePriority.UseFont = false;
            this.xrCC_SeLS_CombType.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_CombType.Text = "Type:";
            this.xrCC_SeLS_CombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SeLS_CombType.Weight = 0.9642959518551473D;
            this.xrCC_SeLS_CombStage.BackColor = System.Drawing.Color.Transparent;
            this.xrCC_SeLS_CombStage.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCC_SeLS_CombStage.Dpi = 100F;
            this.xrCC_SeLS_CombStage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SeLS_CombStage.Name = "xrCC_SeLS_CombStage";
            this.xrCC_SeLS_CombStage.StylePriority.UseBackColor = false;
            this.xrCC_SeLS_CombStage.StylePriority.UseBorders = false;
            this.xrCC_SeLS_CombStage.StylePriority.UseFont = false;
            this.xrCC_SeLS_CombStage.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_CombStage.Text = "Stage:";
            this.xrCC_SeLS_CombStage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SeLS_CombStage.Weight = 0.5250164157537929D;
            this.xrTableCell1330.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell1330.Dpi = 100F;
            this.xrTableCell1330.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1330.Name = "xrTableCell1330";
            this.xrTableCell1330.StylePriority.UseBackColor = false;
            this.xrTableCell1330.StylePriority.UseFont = false;
            this.xrTableCell1330.StylePriority.UseTextAlignment = false;
            this.xrTableCell1330.Text = "Flexure ---";
            this.xrTableCell1330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1330.Weight = 0.5250164157537929D;
            this.xrTableCell1330.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellFlexure_BeforePrint);
            this.xrTableRow239.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell264,
            this.xrTableCell266,
            this.xrTableCell268,
            this.xrTableCell270,
            this.xrTableCell272,
            this.xrTableCell274});
            this.xrTableRow239.Dpi = 100F;
            this.xrTableRow239.Name = "xrTableRow239";
            this.xrTableRow239.Weight = 1D;
            this.xrTableCell264.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell264.Dpi = 100F;
            this.xrTableCell264.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.StylePriority.UseBorders = false;
            this.xrTableCell264.StylePriority.UseFont = false;
            this.xrTableCell264.StylePriority.UseTextAlignment = false;
            this.xrTableCell264.Text = "Article";
            this.xrTableCell264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell264.Weight = 0.48034933082473386D;
            this.xrTableCell266.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell266.Dpi = 100F;
            this.xrTableCell266.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell266.Name = "xrTableCell266";
            this.xrTableCell266.StylePriority.UseBorders = false;
            this.xrTableCell266.StylePriority.UseFont = false;
            this.xrTableCell266.StylePriority.UseTextAlignment = false;
            this.xrTableCell266.Text = "Equation";
            this.xrTableCell266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell266.Weight = 1.2794759477834332D;
            this.xrTableCell268.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell268.Dpi = 100F;
            this.xrTableCell268.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.StylePriority.UseBorders = false;
            this.xrTableCell268.StylePriority.UseFont = false;
            this.xrTableCell268.StylePriority.UseTextAlignment = false;
            this.xrTableCell268.Text = "Parameter";
            this.xrTableCell268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell268.Weight = 0.30567686544858264D;
            this.xrTableCell270.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell270.Dpi = 100F;
            this.xrTableCell270.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell270.Name = "xrTableCell270";
            this.xrTableCell270.StylePriority.UseBorders = false;
            this.xrTableCell270.StylePriority.UseFont = false;
            this.xrTableCell270.StylePriority.UseTextAlignment = false;
            this.xrTableCell270.Text = "Value";
            this.xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell270.Weight = 0.2969432191002714D;
            this.xrTableCell272.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell272.Dpi = 100F;
            this.xrTableCell272.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell272.Name = "xrTableCell272";
            this.xrTableCell272.StylePriority.UseBorders = false;
            this.xrTableCell272.StylePriority.UseFont = false;
            this.xrTableCell272.StylePriority.UseTextAlignment = false;
            this.xrTableCell272.Text = "Perf. Ratio";
            this.xrTableCell272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell272.Weight = 0.3493449639163369D;
            this.xrTableCell274.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell274.Dpi = 100F;
            this.xrTableCell274.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell274.Name = "xrTableCell274";
            this.xrTableCell274.StylePriority.UseBorders = false;
            this.xrTableCell274.StylePriority.UseFont = false;
            this.xrTableCell274.StylePriority.UseTextAlignment = false;
            this.xrTableCell274.Text = "Result";
            this.xrTableCell274.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell274.Weight = 0.2882096729266417D;
            // DetailReport
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail36});
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 1;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport3_BeforePrint);
            // Detail
            this.Detail36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable308,
            this.xrTable307,
            this.xrTable306,
            this.xrTable305,
            this.xrTable207,
            this.xrTable206,
            this.xrTable205,
            this.xrTable204,
            this.xrTable203,
            this.xrTable7});
            this.Detail36.Dpi = 100F;
            this.Detail36.HeightF = 225F;
            this.Detail36.Name = "Detail36";
            this.xrTable308.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable308.Dpi = 100F;
            this.xrTable308.LocationFloat = new DevExpress.Utils.PointFloat(541F, 100F);
            this.xrTable308.Name = "xrTable308";
            this.xrTable308.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow758});
            this.xrTable308.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable308.StylePriority.UseBorders = false;
            this.xrTable308.StylePriority.UseTextAlignment = false;
            this.xrTable308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow758.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610421_5PR,
            this.xrCC_SeLS_610421_5R});
            this.xrTableRow758.Dpi = 100F;
            this.xrTableRow758.Name = "xrTableRow758";
            this.xrTableRow758.Weight = 1D;
            this.xrCC_SeLS_610421_5PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_5PR.CanGrow = false;
            this.xrCC_SeLS_610421_5PR.Dpi = 100F;
            this.xrCC_SeLS_610421_5PR.Name = "xrCC_SeLS_610421_5PR";
            this.xrCC_SeLS_610421_5PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_5PR.Text = "---";
            this.xrCC_SeLS_610421_5PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_610421_5PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            this.xrCC_SeLS_610421_5R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_5R.CanGrow = false;
            this.xrCC_SeLS_610421_5R.Dpi = 100F;
            this.xrCC_SeLS_610421_5R.Name = "xrCC_SeLS_610421_5R";
            this.xrCC_SeLS_610421_5R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_5R.Text = "---";
            this.xrCC_SeLS_610421_5R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_610421_5R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultTF);
            this.xrTable307.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable307.Dpi = 100F;
            this.xrTable307.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrTable307.Name = "xrTable307";
            this.xrTable307.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow556});
            this.xrTable307.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable307.StylePriority.UseBorders = false;
            this.xrTable307.StylePriority.UseTextAlignment = false;
            this.xrTable307.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow556.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell176,
            this.xrTableCell203,
            this.xrCC_SeLS_610421_5Image});
            this.xrTableRow556.Dpi = 100F;
            this.xrTableRow556.Name = "xrTableRow556";
            this.xrTableRow556.Weight = 1D;
            this.xrTableCell176.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell176.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell176.Dpi = 100F;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.StylePriority.UseBackColor = false;
            this.xrTableCell176.StylePriority.UseBorders = false;
            this.xrTableCell176.Weight = 0.8188585687882514D;
            this.xrTableCell203.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell203.Dpi = 100F;
            this.xrTableCell203.Name = "xrTableCell203";
            this.xrTableCell203.StylePriority.UseBorders = false;
            this.xrTableCell203.Weight = 0.5955335042349578D;
            this.xrCC_SeLS_610421_5Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_5Image.Dpi = 100F;
            this.xrCC_SeLS_610421_5Image.Name = "xrCC_SeLS_610421_5Image";
            this.xrCC_SeLS_610421_5Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_5Image.Weight = 1.5856079269767904D;
            this.xrTable306.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable306.Dpi = 100F;
            this.xrTable306.LocationFloat = new DevExpress.Utils.PointFloat(541F, 150F);
            this.xrTable306.Name = "xrTable306";
            this.xrTable306.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow53});
            this.xrTable306.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable306.StylePriority.UseBorders = false;
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell175,
            this.xrCC_SeLS_610421_3R});
            this.xrTableRow53.Dpi = 100F;
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1D;
            this.xrTableCell175.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell175.Dpi = 100F;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.StylePriority.UseBorders = false;
            this.xrTableCell175.StylePriority.UseTextAlignment = false;
            this.xrTableCell175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell175.Weight = 1.6438355422947297D;
            this.xrCC_SeLS_610421_3R.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_3R.CanGrow = false;
            this.xrCC_SeLS_610421_3R.Dpi = 100F;
            this.xrCC_SeLS_610421_3R.Name = "xrCC_SeLS_610421_3R";
            this.xrCC_SeLS_610421_3R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_3R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_3R.Text = "---";
            this.xrCC_SeLS_610421_3R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_3R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610421_3R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagYN);
            this.xrTable305.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable305.Dpi = 100F;
            this.xrTable305.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.xrTable305.Name = "xrTable305";
            this.xrTable305.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow757});
            this.xrTable305.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable305.StylePriority.UseBorders = false;
            this.xrTable305.StylePriority.UseTextAlignment = false;
            this.xrTable305.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow757.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1274,
            this.xrTableCell1279,
            this.xrCC_SeLS_610421_3Image});
            this.xrTableRow757.Dpi = 100F;
            this.xrTableRow757.Name = "xrTableRow757";
            this.xrTableRow757.Weight = 1D;
            this.xrTableCell1274.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1274.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1274.Dpi = 100F;
            this.xrTableCell1274.Multiline = true;
            this.xrTableCell1274.Name = "xrTableCell1274";
            this.xrTableCell1274.StylePriority.UseBackColor = false;
            this.xrTableCell1274.StylePriority.UseBorders = false;
            this.xrTableCell1274.Weight = 0.8188585385265018D;
            this.xrTableCell1279.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1279.Dpi = 100F;
            this.xrTableCell1279.Name = "xrTableCell1279";
            this.xrTableCell1279.StylePriority.UseBorders = false;
            this.xrTableCell1279.Weight = 0.5955335202654841D;
            this.xrCC_SeLS_610421_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_3Image.Dpi = 100F;
            this.xrCC_SeLS_610421_3Image.Name = "xrCC_SeLS_610421_3Image";
            this.xrCC_SeLS_610421_3Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_3Image.Weight = 1.5856079412080137D;
            this.xrTable207.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable207.Dpi = 100F;
            this.xrTable207.LocationFloat = new DevExpress.Utils.PointFloat(541.0008F, 175F);
            this.xrTable207.Name = "xrTable207";
            this.xrTable207.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow558});
            this.xrTable207.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable207.StylePriority.UseBorders = false;
            this.xrTable207.StylePriority.UseTextAlignment = false;
            this.xrTable207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow558.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610421_4PR,
            this.xrCC_SeLS_610421_4R});
            this.xrTableRow558.Dpi = 100F;
            this.xrTableRow558.Name = "xrTableRow558";
            this.xrTableRow558.Weight = 1D;
            this.xrCC_SeLS_610421_4PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_4PR.CanGrow = false;
            this.xrCC_SeLS_610421_4PR.Dpi = 100F;
            this.xrCC_SeLS_610421_4PR.Name = "xrCC_SeLS_610421_4PR";
            this.xrCC_SeLS_610421_4PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_4PR.Text = "---";
            this.xrCC_SeLS_610421_4PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_610421_4PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            this.xrCC_SeLS_610421_4R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_4R.CanGrow = false;
            this.xrCC_SeLS_610421_4R.Dpi = 100F;
            this.xrCC_SeLS_610421_4R.Name = "xrCC_SeLS_610421_4R";
            this.xrCC_SeLS_610421_4R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_4R.Text = "---";
            this.xrCC_SeLS_610421_4R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_610421_4R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultTF);
            this.xrTable206.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable206.Dpi = 100F;
            this.xrTable206.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable206.Name = "xrTable206";
            this.xrTable206.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow243,
            this.xrTableRow555});
            this.xrTable206.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable206.StylePriority.UseBorders = false;
            this.xrTableRow243.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell197,
            this.xrCC_SeLS_610421_1R});
            this.xrTableRow243.Dpi = 100F;
            this.xrTableRow243.Name = "xrTableRow243";
            this.xrTableRow243.Weight = 1D;
            this.xrTableCell197.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell197.Dpi = 100F;
            this.xrTableCell197.Name = "xrTableCell197";
            this.xrTableCell197.StylePriority.UseBorders = false;
            this.xrTableCell197.StylePriority.UseTextAlignment = false;
            this.xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell197.Weight = 1.6438355422947297D;
            this.xrCC_SeLS_610421_1R.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_1R.CanGrow = false;
            this.xrCC_SeLS_610421_1R.Dpi = 100F;
            this.xrCC_SeLS_610421_1R.Name = "xrCC_SeLS_610421_1R";
            this.xrCC_SeLS_610421_1R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_1R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_1R.Text = "---";
            this.xrCC_SeLS_610421_1R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_1R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610421_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            this.xrTableRow555.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell200,
            this.xrCC_SeLS_610421_2R});
            this.xrTableRow555.Dpi = 100F;
            this.xrTableRow555.Name = "xrTableRow555";
            this.xrTableRow555.Weight = 1D;
            this.xrTableCell200.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell200.Dpi = 100F;
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.StylePriority.UseBorders = false;
            this.xrTableCell200.StylePriority.UseTextAlignment = false;
            this.xrTableCell200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell200.Weight = 1.6438355422947297D;
            this.xrCC_SeLS_610421_2R.CanGrow = false;
            this.xrCC_SeLS_610421_2R.Dpi = 100F;
            this.xrCC_SeLS_610421_2R.Name = "xrCC_SeLS_610421_2R";
            this.xrCC_SeLS_610421_2R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_2R.Text = "---";
            this.xrCC_SeLS_610421_2R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_2R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610421_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            this.xrTable205.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable205.Dpi = 100F;
            this.xrTable205.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable205.Name = "xrTable205";
            this.xrTable205.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow55,
            this.xrTableRow56,
            this.xrTableRow755,
            this.xrTableRow756,
            this.xrTableRow240,
            this.xrTableRow241,
            this.xrTableRow242});
            this.xrTable205.SizeF = new System.Drawing.SizeF(138F, 175F);
            this.xrTable205.StylePriority.UseBorders = false;
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell182,
            this.xrTableCell183});
        }
    }
}
