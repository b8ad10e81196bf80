/*
 * Lays out the shear resistance subreport: its bands, heading label, and tables pairing italic
 * symbol cells with "---" value cells, some wired to BeforePrint handlers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : XtraReport
    {
        /// <summary>
        /// With PrintOnEmptyDataSource set to false, the shear resistance subreport is left out
        /// when its data source has no rows.
        /// </summary>
        private void InitializeComponentPart40()
        {
            this.xrTableCell154.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell154.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell154.Dpi = 100F;
            this.xrTableCell154.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell154.Multiline = true;
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.StylePriority.UseBackColor = false;
            this.xrTableCell154.StylePriority.UseBorders = false;
            this.xrTableCell154.StylePriority.UseFont = false;
            this.xrTableCell154.StylePriority.UseTextAlignment = false;
            this.xrTableCell154.Text = "fbu Art. 6.10.1.6\r\n(ksi)";
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell154.Weight = 0.35214833555237846D;
            this.xrTableCell155.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell155.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell155.Dpi = 100F;
            this.xrTableCell155.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell155.Multiline = true;
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.StylePriority.UseBackColor = false;
            this.xrTableCell155.StylePriority.UseBorders = false;
            this.xrTableCell155.StylePriority.UseFont = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.Text = "fl Art. 6.10.1.6\r\n(ksi)";
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell155.Weight = 0.3492289779374115D;
            this.ShearResistanceReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14,
            this.ReportHeader8,
            this.DetailReport13,
            this.DetailReport14,
            this.DetailReport15,
            this.DetailReport16,
            this.DetailReport35});
            this.ShearResistanceReport.Dpi = 100F;
            this.ShearResistanceReport.Expanded = false;
            this.ShearResistanceReport.Level = 0;
            this.ShearResistanceReport.Name = "ShearResistanceReport";
            this.ShearResistanceReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.ShearResistanceReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ShearResistanceReport_BeforePrint);
            this.Detail14.Dpi = 100F;
            this.Detail14.Expanded = false;
            this.Detail14.HeightF = 0F;
            this.Detail14.Name = "Detail14";
            this.ReportHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            this.ReportHeader8.Dpi = 100F;
            this.ReportHeader8.HeightF = 22.99995F;
            this.ReportHeader8.Name = "ReportHeader8";
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(686.6517F, 22.99995F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Shear Resistance (Article 6.10.9)";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailReport13.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail15});
            this.DetailReport13.Dpi = 100F;
            this.DetailReport13.Level = 2;
            this.DetailReport13.Name = "DetailReport13";
            this.Detail15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable198,
            this.xrTable193,
            this.xrTable190,
            this.xrTable22,
            this.xrTable20,
            this.xrTable28});
            this.Detail15.Dpi = 100F;
            this.Detail15.HeightF = 525F;
            this.Detail15.Name = "Detail15";
            this.xrTable198.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable198.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable198.Dpi = 100F;
            this.xrTable198.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable198.Name = "xrTable198";
            this.xrTable198.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow180});
            this.xrTable198.SizeF = new System.Drawing.SizeF(687F, 24.99998F);
            this.xrTable198.StylePriority.UseBackColor = false;
            this.xrTable198.StylePriority.UseBorders = false;
            this.xrTableRow180.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell455});
            this.xrTableRow180.Dpi = 100F;
            this.xrTableRow180.Name = "xrTableRow180";
            this.xrTableRow180.Weight = 1D;
            this.xrTableCell455.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell455.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell455.Dpi = 100F;
            this.xrTableCell455.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell455.Name = "xrTableCell455";
            this.xrTableCell455.StylePriority.UseBackColor = false;
            this.xrTableCell455.StylePriority.UseBorders = false;
            this.xrTableCell455.StylePriority.UseFont = false;
            this.xrTableCell455.StylePriority.UseTextAlignment = false;
            this.xrTableCell455.Text = "6.10.9.2 - Unstiffened Webs";
            this.xrTableCell455.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell455.Weight = 3.001522358472821D;
            this.xrTable193.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable193.Dpi = 100F;
            this.xrTable193.LocationFloat = new DevExpress.Utils.PointFloat(0F, 275F);
            this.xrTable193.Name = "xrTable193";
            this.xrTable193.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow552,
            this.xrTableRow551});
            this.xrTable193.SizeF = new System.Drawing.SizeF(403F, 200F);
            this.xrTable193.StylePriority.UseBorders = false;
            this.xrTable193.StylePriority.UseTextAlignment = false;
            this.xrTable193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow552.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell991,
            this.xrTableCell992,
            this.xrCC_SR_6109325_1Image});
            this.xrTableRow552.Dpi = 100F;
            this.xrTableRow552.Name = "xrTableRow552";
            this.xrTableRow552.Weight = 1D;
            this.xrTableCell991.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell991.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell991.Dpi = 100F;
            this.xrTableCell991.Name = "xrTableCell991";
            this.xrTableCell991.StylePriority.UseBackColor = false;
            this.xrTableCell991.StylePriority.UseBorders = false;
            this.xrTableCell991.Weight = 0.8188585490022504D;
            this.xrTableCell992.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell992.Dpi = 100F;
            this.xrTableCell992.Name = "xrTableCell992";
            this.xrTableCell992.StylePriority.UseBorders = false;
            this.xrTableCell992.Text = "6.10.9.3.2-5";
            this.xrTableCell992.Weight = 0.5955335046552025D;
            this.xrCC_SR_6109325_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109325_1Image.Dpi = 100F;
            this.xrCC_SR_6109325_1Image.Name = "xrCC_SR_6109325_1Image";
            this.xrCC_SR_6109325_1Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_1Image.Weight = 1.5856079463425472D;
            this.xrTableRow551.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell980,
            this.xrTableCell983,
            this.xrCC_SR_6109326_1Image});
            this.xrTableRow551.Dpi = 100F;
            this.xrTableRow551.Name = "xrTableRow551";
            this.xrTableRow551.Weight = 1D;
            this.xrTableCell980.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell980.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell980.Dpi = 100F;
            this.xrTableCell980.Name = "xrTableCell980";
            this.xrTableCell980.StylePriority.UseBackColor = false;
            this.xrTableCell980.StylePriority.UseBorders = false;
            this.xrTableCell980.Weight = 0.8188585490022504D;
            this.xrTableCell983.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell983.Dpi = 100F;
            this.xrTableCell983.Name = "xrTableCell983";
            this.xrTableCell983.StylePriority.UseBorders = false;
            this.xrTableCell983.Text = "6.10.9.3.2-6";
            this.xrTableCell983.Weight = 0.5955335046552025D;
            this.xrCC_SR_6109326_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109326_1Image.Dpi = 100F;
            this.xrCC_SR_6109326_1Image.Name = "xrCC_SR_6109326_1Image";
            this.xrCC_SR_6109326_1Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_1Image.Weight = 1.5856079463425472D;
            this.xrTable190.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable190.Dpi = 100F;
            this.xrTable190.LocationFloat = new DevExpress.Utils.PointFloat(0F, 475F);
            this.xrTable190.Name = "xrTable190";
            this.xrTable190.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow557});
            this.xrTable190.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable190.StylePriority.UseBorders = false;
            this.xrTable190.StylePriority.UseTextAlignment = false;
            this.xrTable190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow557.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1013,
            this.xrTableCell1018,
            this.xrCC_SR_61092_3Image});
            this.xrTableRow557.Dpi = 100F;
            this.xrTableRow557.Name = "xrTableRow557";
            this.xrTableRow557.Weight = 1D;
            this.xrTableCell1013.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1013.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1013.Dpi = 100F;
            this.xrTableCell1013.Name = "xrTableCell1013";
            this.xrTableCell1013.StylePriority.UseBackColor = false;
            this.xrTableCell1013.StylePriority.UseBorders = false;
            this.xrTableCell1013.Weight = 0.8188585490022504D;
            this.xrTableCell1018.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1018.Dpi = 100F;
            this.xrTableCell1018.Name = "xrTableCell1018";
            this.xrTableCell1018.StylePriority.UseBorders = false;
            this.xrTableCell1018.Weight = 0.5955335046552025D;
            this.xrCC_SR_61092_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61092_3Image.Dpi = 100F;
            this.xrCC_SR_61092_3Image.Name = "xrCC_SR_61092_3Image";
            this.xrCC_SR_61092_3Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_3Image.Weight = 1.5856079463425472D;
            this.xrTable22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable22.Dpi = 100F;
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow118,
            this.xrTableRow119,
            this.xrTableRow120,
            this.xrTableRow121,
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow23,
            this.xrTableRow24,
            this.xrTableRow25,
            this.xrTableRow26,
            this.xrTableRow27,
            this.xrTableRow28,
            this.xrTableRow29,
            this.xrTableRow30,
            this.xrTableRow102,
            this.xrTableRow103,
            this.xrTableRow122,
            this.xrTableRow123,
            this.xrTableRow124,
            this.xrTableRow125});
            this.xrTable22.SizeF = new System.Drawing.SizeF(138F, 500F);
            this.xrTable22.StylePriority.UseBorders = false;
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell349,
            this.xrCC_SR_61092_1P1});
            this.xrTableRow118.Dpi = 100F;
            this.xrTableRow118.Name = "xrTableRow118";
            this.xrTableRow118.Weight = 1D;
            this.xrTableCell349.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell349.Dpi = 100F;
            this.xrTableCell349.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell349.Name = "xrTableCell349";
            this.xrTableCell349.StylePriority.UseBorders = false;
            this.xrTableCell349.StylePriority.UseFont = false;
            this.xrTableCell349.StylePriority.UseTextAlignment = false;
            this.xrTableCell349.Text = "d0";
            this.xrTableCell349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell349.Weight = 1.5217391539873935D;
            this.xrCC_SR_61092_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SR_61092_1P1.Dpi = 100F;
            this.xrCC_SR_61092_1P1.Name = "xrCC_SR_61092_1P1";
            this.xrCC_SR_61092_1P1.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_1P1.Text = "---";
            this.xrCC_SR_61092_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_1P1.Weight = 1.4782608460126065D;
            this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell361,
            this.xrCC_SR_61092_1P2});
            this.xrTableRow119.Dpi = 100F;
            this.xrTableRow119.Name = "xrTableRow119";
            this.xrTableRow119.Weight = 1D;
            this.xrTableCell361.Dpi = 100F;
            this.xrTableCell361.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell361.Name = "xrTableCell361";
            this.xrTableCell361.StylePriority.UseFont = false;
            this.xrTableCell361.StylePriority.UseTextAlignment = false;
            this.xrTableCell361.Text = "D";
            this.xrTableCell361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell361.Weight = 1.5217391539873935D;
            this.xrCC_SR_61092_1P2.Dpi = 100F;
            this.xrCC_SR_61092_1P2.Name = "xrCC_SR_61092_1P2";
            this.xrCC_SR_61092_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_1P2.Text = "---";
            this.xrCC_SR_61092_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_1P2.Weight = 1.4782608460126065D;
            this.xrTableRow120.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell373,
            this.xrCC_SR_61092_2P1});
            this.xrTableRow120.Dpi = 100F;
            this.xrTableRow120.Name = "xrTableRow120";
            this.xrTableRow120.Weight = 1D;
            this.xrTableCell373.Dpi = 100F;
            this.xrTableCell373.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell373.Name = "xrTableCell373";
            this.xrTableCell373.StylePriority.UseFont = false;
            this.xrTableCell373.StylePriority.UseTextAlignment = false;
            this.xrTableCell373.Text = "d0";
            this.xrTableCell373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell373.Weight = 1.5217391539873935D;
            this.xrCC_SR_61092_2P1.Dpi = 100F;
            this.xrCC_SR_61092_2P1.Name = "xrCC_SR_61092_2P1";
            this.xrCC_SR_61092_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_2P1.Text = "---";
            this.xrCC_SR_61092_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_2P1.Weight = 1.4782608460126065D;
            this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell391,
            this.xrCC_SR_61092_2P2});
            this.xrTableRow121.Dpi = 100F;
            this.xrTableRow121.Name = "xrTableRow121";
            this.xrTableRow121.Weight = 1D;
            this.xrTableCell391.Dpi = 100F;
            this.xrTableCell391.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell391.Name = "xrTableCell391";
            this.xrTableCell391.StylePriority.UseFont = false;
            this.xrTableCell391.StylePriority.UseTextAlignment = false;
            this.xrTableCell391.Text = "D";
            this.xrTableCell391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell391.Weight = 1.5217391539873935D;
            this.xrCC_SR_61092_2P2.Dpi = 100F;
            this.xrCC_SR_61092_2P2.Name = "xrCC_SR_61092_2P2";
            this.xrCC_SR_61092_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_2P2.Text = "---";
            this.xrCC_SR_61092_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_2P2.Weight = 1.4782608460126065D;
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrCC_SR_610921P1});
            this.xrTableRow21.Dpi = 100F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            this.xrTableCell26.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell26.Dpi = 100F;
            this.xrTableCell26.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "Vn";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell26.Weight = 1.5217391539873935D;
            this.xrCC_SR_610921P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_610921P1.Dpi = 100F;
            this.xrCC_SR_610921P1.Name = "xrCC_SR_610921P1";
            this.xrCC_SR_610921P1.StylePriority.UseBorders = false;
            this.xrCC_SR_610921P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_610921P1.Text = "---";
            this.xrCC_SR_610921P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_610921P1.Weight = 1.4782608460126065D;
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell35});
            this.xrTableRow22.Dpi = 100F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            this.xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell34.Dpi = 100F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.Weight = 1.5217391539873935D;
            this.xrTableCell35.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell35.Dpi = 100F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell35.Weight = 1.4782608460126065D;
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell47,
            this.xrCC_SR_610922P1});
            this.xrTableRow23.Dpi = 100F;
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            this.xrTableCell47.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell47.Dpi = 100F;
            this.xrTableCell47.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StylePriority.UseBorders = false;
            this.xrTableCell47.StylePriority.UseFont = false;
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "Vp";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell47.Weight = 1.5217391539873935D;
            this.xrCC_SR_610922P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_610922P1.Dpi = 100F;
            this.xrCC_SR_610922P1.Name = "xrCC_SR_610922P1";
            this.xrCC_SR_610922P1.StylePriority.UseBorders = false;
            this.xrCC_SR_610922P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_610922P1.Text = "---";
            this.xrCC_SR_610922P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_610922P1.Weight = 1.4782608460126065D;
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell58,
            this.xrTableCell63});
            this.xrTableRow24.Dpi = 100F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            this.xrTableCell58.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell58.Dpi = 100F;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.StylePriority.UseBorders = false;
            this.xrTableCell58.Weight = 1.5217391539873935D;
            this.xrTableCell63.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell63.Dpi = 100F;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.StylePriority.UseTextAlignment = false;
            this.xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell63.Weight = 1.4782608460126065D;
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell64,
            this.xrCC_SR_6109324_1P1});
            this.xrTableRow25.Dpi = 100F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            this.xrTableCell64.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell64.Dpi = 100F;
            this.xrTableCell64.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StylePriority.UseBorders = false;
            this.xrTableCell64.StylePriority.UseFont = false;
            this.xrTableCell64.StylePriority.UseTextAlignment = false;
            this.xrTableCell64.Text = "C";
            this.xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell64.Weight = 1.5217391539873935D;
            this.xrCC_SR_6109324_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109324_1P1.Dpi = 100F;
            this.xrCC_SR_6109324_1P1.Name = "xrCC_SR_6109324_1P1";
            this.xrCC_SR_6109324_1P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109324_1P1.Text = "---";
            this.xrCC_SR_6109324_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109324_1P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109324_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109324_1P1_BeforePrint);
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.xrTableCell69});
            this.xrTableRow26.Dpi = 100F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            this.xrTableCell68.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell68.Dpi = 100F;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.Weight = 1.5217391539873935D;
            this.xrTableCell69.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell69.Dpi = 100F;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell69.Weight = 1.4782608460126065D;
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell82,
            this.xrTableCell87});
            this.xrTableRow27.Dpi = 100F;
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1D;
            this.xrTableCell82.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell82.Dpi = 100F;
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.StylePriority.UseBorders = false;
            this.xrTableCell82.Weight = 1.5217391539873935D;
            this.xrTableCell87.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell87.Dpi = 100F;
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.StylePriority.UseBorders = false;
            this.xrTableCell87.StylePriority.UseTextAlignment = false;
            this.xrTableCell87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell87.Weight = 1.4782608460126065D;
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell101,
            this.xrCC_SR_6109325_1P1});
            this.xrTableRow28.Dpi = 100F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            this.xrTableCell101.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell101.Dpi = 100F;
            this.xrTableCell101.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.StylePriority.UseBorders = false;
            this.xrTableCell101.StylePriority.UseFont = false;
            this.xrTableCell101.StylePriority.UseTextAlignment = false;
            this.xrTableCell101.Text = "C";
            this.xrTableCell101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell101.Weight = 1.5217391539873935D;
            this.xrCC_SR_6109325_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109325_1P1.Dpi = 100F;
            this.xrCC_SR_6109325_1P1.Name = "xrCC_SR_6109325_1P1";
            this.xrCC_SR_6109325_1P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109325_1P1.Text = "---";
            this.xrCC_SR_6109325_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109325_1P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109325_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109325_1P1_BeforePrint);
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell105,
            this.xrTableCell106});
            this.xrTableRow29.Dpi = 100F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            this.xrTableCell105.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell105.Dpi = 100F;
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StylePriority.UseBorders = false;
            this.xrTableCell105.Weight = 1.5217391539873935D;
            this.xrTableCell106.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell106.Dpi = 100F;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.StylePriority.UseBorders = false;
            this.xrTableCell106.StylePriority.UseTextAlignment = false;
            this.xrTableCell106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell106.Weight = 1.4782608460126065D;
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell109,
            this.xrTableCell110});
            this.xrTableRow30.Dpi = 100F;
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1D;
            this.xrTableCell109.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell109.Dpi = 100F;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.StylePriority.UseBorders = false;
            this.xrTableCell109.Weight = 1.5217391539873935D;
            this.xrTableCell110.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell110.Dpi = 100F;
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.StylePriority.UseBorders = false;
            this.xrTableCell110.StylePriority.UseTextAlignment = false;
            this.xrTableCell110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell110.Weight = 1.4782608460126065D;
            this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell407,
            this.xrTableCell408});
            this.xrTableRow102.Dpi = 100F;
            this.xrTableRow102.Name = "xrTableRow102";
            this.xrTableRow102.Weight = 1D;
            this.xrTableCell407.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell407.Dpi = 100F;
            this.xrTableCell407.Name = "xrTableCell407";
            this.xrTableCell407.StylePriority.UseBorders = false;
            this.xrTableCell407.Weight = 1.5217391539873935D;
            this.xrTableCell408.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell408.Dpi = 100F;
            this.xrTableCell408.Name = "xrTableCell408";
            this.xrTableCell408.StylePriority.UseBorders = false;
            this.xrTableCell408.StylePriority.UseTextAlignment = false;
            this.xrTableCell408.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell408.Weight = 1.4782608460126065D;
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell409,
            this.xrCC_SR_6109326_1P1});
            this.xrTableRow103.Dpi = 100F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 1D;
            this.xrTableCell409.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell409.Dpi = 100F;
            this.xrTableCell409.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell409.Name = "xrTableCell409";
            this.xrTableCell409.StylePriority.UseBorders = false;
            this.xrTableCell409.StylePriority.UseFont = false;
            this.xrTableCell409.StylePriority.UseTextAlignment = false;
            this.xrTableCell409.Text = "C";
            this.xrTableCell409.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell409.Weight = 1.5217391539873935D;
            this.xrCC_SR_6109326_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109326_1P1.Dpi = 100F;
            this.xrCC_SR_6109326_1P1.Name = "xrCC_SR_6109326_1P1";
            this.xrCC_SR_6109326_1P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109326_1P1.Text = "---";
            this.xrCC_SR_6109326_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109326_1P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109326_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109326_1P1_BeforePrint);
            this.xrTableRow122.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell411,
            this.xrTableCell412});
            this.xrTableRow122.Dpi = 100F;
            this.xrTableRow122.Name = "xrTableRow122";
            this.xrTableRow122.Weight = 1D;
            this.xrTableCell411.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell411.Dpi = 100F;
            this.xrTableCell411.Name = "xrTableCell411";
            this.xrTableCell411.StylePriority.UseBorders = false;
            this.xrTableCell411.Weight = 1.5217391539873935D;
            this.xrTableCell412.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell412.Dpi = 100F;
            this.xrTableCell412.Name = "xrTableCell412";
            this.xrTableCell412.StylePriority.UseBorders = false;
            this.xrTableCell412.StylePriority.UseTextAlignment = false;
            this.xrTableCell412.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell412.Weight = 1.4782608460126065D;
            this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell413,
            this.xrTableCell414});
            this.xrTableRow123.Dpi = 100F;
            this.xrTableRow123.Name = "xrTableRow123";
            this.xrTableRow123.Weight = 1D;
            this.xrTableCell413.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell413.Dpi = 100F;
            this.xrTableCell413.Name = "xrTableCell413";
            this.xrTableCell413.StylePriority.UseBorders = false;
            this.xrTableCell413.Weight = 1.5217391539873935D;
            this.xrTableCell414.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell414.Dpi = 100F;
            this.xrTableCell414.Name = "xrTableCell414";
            this.xrTableCell414.StylePriority.UseBorders = false;
            this.xrTableCell414.StylePriority.UseTextAlignment = false;
            this.xrTableCell414.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell414.Weight = 1.4782608460126065D;
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell415,
            this.xrCC_SR_61092_3P1});
            this.xrTableRow124.Dpi = 100F;
            this.xrTableRow124.Name = "xrTableRow124";
            this.xrTableRow124.Weight = 1D;
            this.xrTableCell415.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell415.Dpi = 100F;
            this.xrTableCell415.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell415.Name = "xrTableCell415";
            this.xrTableCell415.StylePriority.UseBorders = false;
            this.xrTableCell415.StylePriority.UseFont = false;
            this.xrTableCell415.StylePriority.UseTextAlignment = false;
            this.xrTableCell415.Text = "k";
            this.xrTableCell415.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell415.Weight = 1.5217391539873935D;
            this.xrCC_SR_61092_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_61092_3P1.Dpi = 100F;
            this.xrCC_SR_61092_3P1.Name = "xrCC_SR_61092_3P1";
            this.xrCC_SR_61092_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_3P1.Text = "---";
            this.xrCC_SR_61092_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_61092_3P1.Weight = 1.4782608460126065D;
            this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell417,
            this.xrTableCell418});
            this.xrTableRow125.Dpi = 100F;
            this.xrTableRow125.Name = "xrTableRow125";
            this.xrTableRow125.Weight = 1D;
            this.xrTableCell417.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell417.Dpi = 100F;
            this.xrTableCell417.Name = "xrTableCell417";
            this.xrTableCell417.StylePriority.UseBorders = false;
            this.xrTableCell417.Weight = 1.5217391539873935D;
            this.xrTableCell418.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell418.Dpi = 100F;
            this.xrTableCell418.Name = "xrTableCell418";
            this.xrTableCell418.StylePriority.UseBorders = false;
            this.xrTableCell418.StylePriority.UseTextAlignment = false;
            this.xrTableCell418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell418.Weight = 1.4782608460126065D;
            this.xrTable20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable20.Dpi = 100F;
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow126,
            this.xrTableRow127,
            this.xrTableRow128,
            this.xrTableRow129,
            this.xrTableRow139,
            this.xrTableRow172,
            this.xrTableRow31,
            this.xrTableRow37,
            this.xrTableRow130,
            this.xrTableRow104});
            this.xrTable20.SizeF = new System.Drawing.SizeF(146F, 500F);
            this.xrTable20.StylePriority.UseBorders = false;
            this.xrTable20.StylePriority.UseTextAlignment = false;
            this.xrTable20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow126.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61092_1PR,
            this.xrCC_SR_61092_1PF});
            this.xrTableRow126.Dpi = 100F;
            this.xrTableRow126.Name = "xrTableRow126";
            this.xrTableRow126.Weight = 1D;
            this.xrCC_SR_61092_1PR.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrCC_SR_61092_1PR.Dpi = 100F;
            this.xrCC_SR_61092_1PR.Name = "xrCC_SR_61092_1PR";
            this.xrCC_SR_61092_1PR.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_1PR.Text = "---";
            this.xrCC_SR_61092_1PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_61092_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            this.xrCC_SR_61092_1PF.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrCC_SR_61092_1PF.Dpi = 100F;
            this.xrCC_SR_61092_1PF.Name = "xrCC_SR_61092_1PF";
            this.xrCC_SR_61092_1PF.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_1PF.Text = "---";
            this.xrCC_SR_61092_1PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_61092_1PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);
            this.xrTableRow127.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61092_2PR,
            this.xrCC_SR_61092_2PF});
            this.xrTableRow127.Dpi = 100F;
            this.xrTableRow127.Name = "xrTableRow127";
            this.xrTableRow127.Weight = 1D;
            this.xrCC_SR_61092_2PR.Dpi = 100F;
            this.xrCC_SR_61092_2PR.Name = "xrCC_SR_61092_2PR";
            this.xrCC_SR_61092_2PR.Text = "---";
            this.xrCC_SR_61092_2PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_61092_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            this.xrCC_SR_61092_2PF.Dpi = 100F;
        }
    }
}
