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
        /// Lays out the shear-resistance subreport, which prints nothing when its data source is
        /// empty; "---" cells keep that text unless a BeforePrint handler replaces it.
        /// </summary>
        private void InitializeComponentPart40()
        {
            ((XRControl)(this.xrTableCell154)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((XRControl)(this.xrTableCell154)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell154)).Dpi = 100F;
            ((XRControl)(this.xrTableCell154)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            ((XRLabel)(this.xrTableCell154)).Multiline = true;
            ((XRControl)(this.xrTableCell154)).Name = "xrTableCell154";
            ((XRControl)(this.xrTableCell154)).StylePriority.UseBackColor = false;
            ((XRControl)(this.xrTableCell154)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell154)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell154)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell154)).Text = "fbu Art. 6.10.1.6\r\n(ksi)";
            ((XRControl)(this.xrTableCell154)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell154.Weight = 0.35214833555237846D;
            ((XRControl)(this.xrTableCell155)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((XRControl)(this.xrTableCell155)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell155)).Dpi = 100F;
            ((XRControl)(this.xrTableCell155)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            ((XRLabel)(this.xrTableCell155)).Multiline = true;
            ((XRControl)(this.xrTableCell155)).Name = "xrTableCell155";
            ((XRControl)(this.xrTableCell155)).StylePriority.UseBackColor = false;
            ((XRControl)(this.xrTableCell155)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell155)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell155)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell155)).Text = "fl Art. 6.10.1.6\r\n(ksi)";
            ((XRControl)(this.xrTableCell155)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell155.Weight = 0.3492289779374115D;
            this.ShearResistanceReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14,
            this.ReportHeader8,
            this.DetailReport13,
            this.DetailReport14,
            this.DetailReport15,
            this.DetailReport16,
            this.DetailReport35});
            ((XRControl)(this.ShearResistanceReport)).Dpi = 100F;
            this.ShearResistanceReport.Expanded = false;
            this.ShearResistanceReport.Level = 0;
            ((XRControl)(this.ShearResistanceReport)).Name = "ShearResistanceReport";
            this.ShearResistanceReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            ((XRControl)(this.ShearResistanceReport)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ShearResistanceReport_BeforePrint);
            ((XRControl)(this.Detail14)).Dpi = 100F;
            this.Detail14.Expanded = false;
            this.Detail14.HeightF = 0F;
            ((XRControl)(this.Detail14)).Name = "Detail14";
            ((XRControl)(this.ReportHeader8)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            ((XRControl)(this.ReportHeader8)).Dpi = 100F;
            ((XRControl)(this.ReportHeader8)).HeightF = 22.99995F;
            ((XRControl)(this.ReportHeader8)).Name = "ReportHeader8";
            ((XRControl)(this.xrLabel2)).Dpi = 100F;
            ((XRControl)(this.xrLabel2)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            ((XRControl)(this.xrLabel2)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((XRControl)(this.xrLabel2)).Name = "xrLabel2";
            ((XRControl)(this.xrLabel2)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((XRControl)(this.xrLabel2)).SizeF = new System.Drawing.SizeF(686.6517F, 22.99995F);
            ((XRControl)(this.xrLabel2)).StylePriority.UseFont = false;
            ((XRControl)(this.xrLabel2)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrLabel2)).Text = "Shear Resistance (Article 6.10.9)";
            ((XRControl)(this.xrLabel2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailReport13.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail15});
            ((XRControl)(this.DetailReport13)).Dpi = 100F;
            this.DetailReport13.Level = 2;
            ((XRControl)(this.DetailReport13)).Name = "DetailReport13";
            ((XRControl)(this.Detail15)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable198,
            this.xrTable193,
            this.xrTable190,
            this.xrTable22,
            this.xrTable20,
            this.xrTable28});
            ((XRControl)(this.Detail15)).Dpi = 100F;
            ((XRControl)(this.Detail15)).HeightF = 525F;
            ((XRControl)(this.Detail15)).Name = "Detail15";
            ((XRControl)(this.xrTable198)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((XRControl)(this.xrTable198)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTable198)).Dpi = 100F;
            ((XRControl)(this.xrTable198)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((XRControl)(this.xrTable198)).Name = "xrTable198";
            this.xrTable198.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow180});
            ((XRControl)(this.xrTable198)).SizeF = new System.Drawing.SizeF(687F, 24.99998F);
            ((XRControl)(this.xrTable198)).StylePriority.UseBackColor = false;
            ((XRControl)(this.xrTable198)).StylePriority.UseBorders = false;
            this.xrTableRow180.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell455});
            ((XRControl)(this.xrTableRow180)).Dpi = 100F;
            ((XRControl)(this.xrTableRow180)).Name = "xrTableRow180";
            this.xrTableRow180.Weight = 1D;
            ((XRControl)(this.xrTableCell455)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((XRControl)(this.xrTableCell455)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell455)).Dpi = 100F;
            ((XRControl)(this.xrTableCell455)).Font = new System.Drawing.Font("Times New Roman", 9.75F);
            ((XRControl)(this.xrTableCell455)).Name = "xrTableCell455";
            ((XRControl)(this.xrTableCell455)).StylePriority.UseBackColor = false;
            ((XRControl)(this.xrTableCell455)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell455)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell455)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell455)).Text = "6.10.9.2 - Unstiffened Webs";
            ((XRControl)(this.xrTableCell455)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell455.Weight = 3.001522358472821D;
            ((XRControl)(this.xrTable193)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((XRControl)(this.xrTable193)).Dpi = 100F;
            ((XRControl)(this.xrTable193)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 275F);
            ((XRControl)(this.xrTable193)).Name = "xrTable193";
            this.xrTable193.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow552,
            this.xrTableRow551});
            ((XRControl)(this.xrTable193)).SizeF = new System.Drawing.SizeF(403F, 200F);
            ((XRControl)(this.xrTable193)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTable193)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTable193)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow552.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell991,
            this.xrTableCell992,
            this.xrCC_SR_6109325_1Image});
            ((XRControl)(this.xrTableRow552)).Dpi = 100F;
            ((XRControl)(this.xrTableRow552)).Name = "xrTableRow552";
            this.xrTableRow552.Weight = 1D;
            ((XRControl)(this.xrTableCell991)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((XRControl)(this.xrTableCell991)).Borders = DevExpress.XtraPrinting.BorderSide.Left;
            ((XRControl)(this.xrTableCell991)).Dpi = 100F;
            ((XRControl)(this.xrTableCell991)).Name = "xrTableCell991";
            ((XRControl)(this.xrTableCell991)).StylePriority.UseBackColor = false;
            ((XRControl)(this.xrTableCell991)).StylePriority.UseBorders = false;
            this.xrTableCell991.Weight = 0.8188585490022504D;
            ((XRControl)(this.xrTableCell992)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell992)).Dpi = 100F;
            ((XRControl)(this.xrTableCell992)).Name = "xrTableCell992";
            ((XRControl)(this.xrTableCell992)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell992)).Text = "6.10.9.3.2-5";
            this.xrTableCell992.Weight = 0.5955335046552025D;
            ((XRControl)(this.xrCC_SR_6109325_1Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            ((XRControl)(this.xrCC_SR_6109325_1Image)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_6109325_1Image)).Name = "xrCC_SR_6109325_1Image";
            ((XRControl)(this.xrCC_SR_6109325_1Image)).StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_1Image.Weight = 1.5856079463425472D;
            this.xrTableRow551.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell980,
            this.xrTableCell983,
            this.xrCC_SR_6109326_1Image});
            ((XRControl)(this.xrTableRow551)).Dpi = 100F;
            ((XRControl)(this.xrTableRow551)).Name = "xrTableRow551";
            this.xrTableRow551.Weight = 1D;
            ((XRControl)(this.xrTableCell980)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((XRControl)(this.xrTableCell980)).Borders = DevExpress.XtraPrinting.BorderSide.Left;
            ((XRControl)(this.xrTableCell980)).Dpi = 100F;
            ((XRControl)(this.xrTableCell980)).Name = "xrTableCell980";
            ((XRControl)(this.xrTableCell980)).StylePriority.UseBackColor = false;
            ((XRControl)(this.xrTableCell980)).StylePriority.UseBorders = false;
            this.xrTableCell980.Weight = 0.8188585490022504D;
            ((XRControl)(this.xrTableCell983)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell983)).Dpi = 100F;
            ((XRControl)(this.xrTableCell983)).Name = "xrTableCell983";
            ((XRControl)(this.xrTableCell983)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell983)).Text = "6.10.9.3.2-6";
            this.xrTableCell983.Weight = 0.5955335046552025D;
            ((XRControl)(this.xrCC_SR_6109326_1Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            ((XRControl)(this.xrCC_SR_6109326_1Image)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_6109326_1Image)).Name = "xrCC_SR_6109326_1Image";
            ((XRControl)(this.xrCC_SR_6109326_1Image)).StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_1Image.Weight = 1.5856079463425472D;
            ((XRControl)(this.xrTable190)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTable190)).Dpi = 100F;
            ((XRControl)(this.xrTable190)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 475F);
            ((XRControl)(this.xrTable190)).Name = "xrTable190";
            this.xrTable190.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow557});
            ((XRControl)(this.xrTable190)).SizeF = new System.Drawing.SizeF(403F, 50F);
            ((XRControl)(this.xrTable190)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTable190)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTable190)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow557.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1013,
            this.xrTableCell1018,
            this.xrCC_SR_61092_3Image});
            ((XRControl)(this.xrTableRow557)).Dpi = 100F;
            ((XRControl)(this.xrTableRow557)).Name = "xrTableRow557";
            this.xrTableRow557.Weight = 1D;
            ((XRControl)(this.xrTableCell1013)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((XRControl)(this.xrTableCell1013)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell1013)).Dpi = 100F;
            ((XRControl)(this.xrTableCell1013)).Name = "xrTableCell1013";
            ((XRControl)(this.xrTableCell1013)).StylePriority.UseBackColor = false;
            ((XRControl)(this.xrTableCell1013)).StylePriority.UseBorders = false;
            this.xrTableCell1013.Weight = 0.8188585490022504D;
            ((XRControl)(this.xrTableCell1018)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell1018)).Dpi = 100F;
            ((XRControl)(this.xrTableCell1018)).Name = "xrTableCell1018";
            ((XRControl)(this.xrTableCell1018)).StylePriority.UseBorders = false;
            this.xrTableCell1018.Weight = 0.5955335046552025D;
            ((XRControl)(this.xrCC_SR_61092_3Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            ((XRControl)(this.xrCC_SR_61092_3Image)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_61092_3Image)).Name = "xrCC_SR_61092_3Image";
            ((XRControl)(this.xrCC_SR_61092_3Image)).StylePriority.UseBorders = false;
            this.xrCC_SR_61092_3Image.Weight = 1.5856079463425472D;
            ((XRControl)(this.xrTable22)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTable22)).Dpi = 100F;
            ((XRControl)(this.xrTable22)).LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            ((XRControl)(this.xrTable22)).Name = "xrTable22";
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
            ((XRControl)(this.xrTable22)).SizeF = new System.Drawing.SizeF(138F, 500F);
            ((XRControl)(this.xrTable22)).StylePriority.UseBorders = false;
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell349,
            this.xrCC_SR_61092_1P1});
            ((XRControl)(this.xrTableRow118)).Dpi = 100F;
            ((XRControl)(this.xrTableRow118)).Name = "xrTableRow118";
            this.xrTableRow118.Weight = 1D;
            ((XRControl)(this.xrTableCell349)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell349)).Dpi = 100F;
            ((XRControl)(this.xrTableCell349)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell349)).Name = "xrTableCell349";
            ((XRControl)(this.xrTableCell349)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell349)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell349)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell349)).Text = "d0";
            ((XRControl)(this.xrTableCell349)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell349.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_61092_1P1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrCC_SR_61092_1P1)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_61092_1P1)).Name = "xrCC_SR_61092_1P1";
            ((XRControl)(this.xrCC_SR_61092_1P1)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrCC_SR_61092_1P1)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_61092_1P1)).Text = "---";
            ((XRControl)(this.xrCC_SR_61092_1P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_1P1.Weight = 1.4782608460126065D;
            this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell361,
            this.xrCC_SR_61092_1P2});
            ((XRControl)(this.xrTableRow119)).Dpi = 100F;
            ((XRControl)(this.xrTableRow119)).Name = "xrTableRow119";
            this.xrTableRow119.Weight = 1D;
            ((XRControl)(this.xrTableCell361)).Dpi = 100F;
            ((XRControl)(this.xrTableCell361)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell361)).Name = "xrTableCell361";
            ((XRControl)(this.xrTableCell361)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell361)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell361)).Text = "D";
            ((XRControl)(this.xrTableCell361)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell361.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_61092_1P2)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_61092_1P2)).Name = "xrCC_SR_61092_1P2";
            ((XRControl)(this.xrCC_SR_61092_1P2)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_61092_1P2)).Text = "---";
            ((XRControl)(this.xrCC_SR_61092_1P2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_1P2.Weight = 1.4782608460126065D;
            this.xrTableRow120.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell373,
            this.xrCC_SR_61092_2P1});
            ((XRControl)(this.xrTableRow120)).Dpi = 100F;
            ((XRControl)(this.xrTableRow120)).Name = "xrTableRow120";
            this.xrTableRow120.Weight = 1D;
            ((XRControl)(this.xrTableCell373)).Dpi = 100F;
            ((XRControl)(this.xrTableCell373)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell373)).Name = "xrTableCell373";
            ((XRControl)(this.xrTableCell373)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell373)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell373)).Text = "d0";
            ((XRControl)(this.xrTableCell373)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell373.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_61092_2P1)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_61092_2P1)).Name = "xrCC_SR_61092_2P1";
            ((XRControl)(this.xrCC_SR_61092_2P1)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_61092_2P1)).Text = "---";
            ((XRControl)(this.xrCC_SR_61092_2P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_2P1.Weight = 1.4782608460126065D;
            this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell391,
            this.xrCC_SR_61092_2P2});
            ((XRControl)(this.xrTableRow121)).Dpi = 100F;
            ((XRControl)(this.xrTableRow121)).Name = "xrTableRow121";
            this.xrTableRow121.Weight = 1D;
            ((XRControl)(this.xrTableCell391)).Dpi = 100F;
            ((XRControl)(this.xrTableCell391)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell391)).Name = "xrTableCell391";
            ((XRControl)(this.xrTableCell391)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell391)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell391)).Text = "D";
            ((XRControl)(this.xrTableCell391)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell391.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_61092_2P2)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_61092_2P2)).Name = "xrCC_SR_61092_2P2";
            ((XRControl)(this.xrCC_SR_61092_2P2)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_61092_2P2)).Text = "---";
            ((XRControl)(this.xrCC_SR_61092_2P2)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_2P2.Weight = 1.4782608460126065D;
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrCC_SR_610921P1});
            ((XRControl)(this.xrTableRow21)).Dpi = 100F;
            ((XRControl)(this.xrTableRow21)).Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            ((XRControl)(this.xrTableCell26)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell26)).Dpi = 100F;
            ((XRControl)(this.xrTableCell26)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell26)).Name = "xrTableCell26";
            ((XRControl)(this.xrTableCell26)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell26)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell26)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell26)).Text = "Vn";
            ((XRControl)(this.xrTableCell26)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell26.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_610921P1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrCC_SR_610921P1)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_610921P1)).Name = "xrCC_SR_610921P1";
            ((XRControl)(this.xrCC_SR_610921P1)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrCC_SR_610921P1)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_610921P1)).Text = "---";
            ((XRControl)(this.xrCC_SR_610921P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_610921P1.Weight = 1.4782608460126065D;
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell35});
            ((XRControl)(this.xrTableRow22)).Dpi = 100F;
            ((XRControl)(this.xrTableRow22)).Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            ((XRControl)(this.xrTableCell34)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell34)).Dpi = 100F;
            ((XRControl)(this.xrTableCell34)).Name = "xrTableCell34";
            ((XRControl)(this.xrTableCell34)).StylePriority.UseBorders = false;
            this.xrTableCell34.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell35)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell35)).Dpi = 100F;
            ((XRControl)(this.xrTableCell35)).Name = "xrTableCell35";
            ((XRControl)(this.xrTableCell35)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell35)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell35)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell35.Weight = 1.4782608460126065D;
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell47,
            this.xrCC_SR_610922P1});
            ((XRControl)(this.xrTableRow23)).Dpi = 100F;
            ((XRControl)(this.xrTableRow23)).Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            ((XRControl)(this.xrTableCell47)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell47)).Dpi = 100F;
            ((XRControl)(this.xrTableCell47)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell47)).Name = "xrTableCell47";
            ((XRControl)(this.xrTableCell47)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell47)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell47)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell47)).Text = "Vp";
            ((XRControl)(this.xrTableCell47)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell47.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_610922P1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrCC_SR_610922P1)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_610922P1)).Name = "xrCC_SR_610922P1";
            ((XRControl)(this.xrCC_SR_610922P1)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrCC_SR_610922P1)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_610922P1)).Text = "---";
            ((XRControl)(this.xrCC_SR_610922P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_610922P1.Weight = 1.4782608460126065D;
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell58,
            this.xrTableCell63});
            ((XRControl)(this.xrTableRow24)).Dpi = 100F;
            ((XRControl)(this.xrTableRow24)).Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            ((XRControl)(this.xrTableCell58)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell58)).Dpi = 100F;
            ((XRControl)(this.xrTableCell58)).Name = "xrTableCell58";
            ((XRControl)(this.xrTableCell58)).StylePriority.UseBorders = false;
            this.xrTableCell58.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell63)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell63)).Dpi = 100F;
            ((XRControl)(this.xrTableCell63)).Name = "xrTableCell63";
            ((XRControl)(this.xrTableCell63)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell63)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell63)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell63.Weight = 1.4782608460126065D;
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell64,
            this.xrCC_SR_6109324_1P1});
            ((XRControl)(this.xrTableRow25)).Dpi = 100F;
            ((XRControl)(this.xrTableRow25)).Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            ((XRControl)(this.xrTableCell64)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell64)).Dpi = 100F;
            ((XRControl)(this.xrTableCell64)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell64)).Name = "xrTableCell64";
            ((XRControl)(this.xrTableCell64)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell64)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell64)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell64)).Text = "C";
            ((XRControl)(this.xrTableCell64)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell64.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_6109324_1P1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrCC_SR_6109324_1P1)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_6109324_1P1)).Name = "xrCC_SR_6109324_1P1";
            ((XRControl)(this.xrCC_SR_6109324_1P1)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrCC_SR_6109324_1P1)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_6109324_1P1)).Text = "---";
            ((XRControl)(this.xrCC_SR_6109324_1P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109324_1P1.Weight = 1.4782608460126065D;
            ((XRControl)(this.xrCC_SR_6109324_1P1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109324_1P1_BeforePrint);
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.xrTableCell69});
            ((XRControl)(this.xrTableRow26)).Dpi = 100F;
            ((XRControl)(this.xrTableRow26)).Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            ((XRControl)(this.xrTableCell68)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell68)).Dpi = 100F;
            ((XRControl)(this.xrTableCell68)).Name = "xrTableCell68";
            ((XRControl)(this.xrTableCell68)).StylePriority.UseBorders = false;
            this.xrTableCell68.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell69)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell69)).Dpi = 100F;
            ((XRControl)(this.xrTableCell69)).Name = "xrTableCell69";
            ((XRControl)(this.xrTableCell69)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell69)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell69)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell69.Weight = 1.4782608460126065D;
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell82,
            this.xrTableCell87});
            ((XRControl)(this.xrTableRow27)).Dpi = 100F;
            ((XRControl)(this.xrTableRow27)).Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1D;
            ((XRControl)(this.xrTableCell82)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell82)).Dpi = 100F;
            ((XRControl)(this.xrTableCell82)).Name = "xrTableCell82";
            ((XRControl)(this.xrTableCell82)).StylePriority.UseBorders = false;
            this.xrTableCell82.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell87)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell87)).Dpi = 100F;
            ((XRControl)(this.xrTableCell87)).Name = "xrTableCell87";
            ((XRControl)(this.xrTableCell87)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell87)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell87)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell87.Weight = 1.4782608460126065D;
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell101,
            this.xrCC_SR_6109325_1P1});
            ((XRControl)(this.xrTableRow28)).Dpi = 100F;
            ((XRControl)(this.xrTableRow28)).Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            ((XRControl)(this.xrTableCell101)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell101)).Dpi = 100F;
            ((XRControl)(this.xrTableCell101)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell101)).Name = "xrTableCell101";
            ((XRControl)(this.xrTableCell101)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell101)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell101)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell101)).Text = "C";
            ((XRControl)(this.xrTableCell101)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell101.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_6109325_1P1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrCC_SR_6109325_1P1)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_6109325_1P1)).Name = "xrCC_SR_6109325_1P1";
            ((XRControl)(this.xrCC_SR_6109325_1P1)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrCC_SR_6109325_1P1)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_6109325_1P1)).Text = "---";
            ((XRControl)(this.xrCC_SR_6109325_1P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109325_1P1.Weight = 1.4782608460126065D;
            ((XRControl)(this.xrCC_SR_6109325_1P1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109325_1P1_BeforePrint);
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell105,
            this.xrTableCell106});
            ((XRControl)(this.xrTableRow29)).Dpi = 100F;
            ((XRControl)(this.xrTableRow29)).Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            ((XRControl)(this.xrTableCell105)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell105)).Dpi = 100F;
            ((XRControl)(this.xrTableCell105)).Name = "xrTableCell105";
            ((XRControl)(this.xrTableCell105)).StylePriority.UseBorders = false;
            this.xrTableCell105.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell106)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell106)).Dpi = 100F;
            ((XRControl)(this.xrTableCell106)).Name = "xrTableCell106";
            ((XRControl)(this.xrTableCell106)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell106)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell106)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell106.Weight = 1.4782608460126065D;
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell109,
            this.xrTableCell110});
            ((XRControl)(this.xrTableRow30)).Dpi = 100F;
            ((XRControl)(this.xrTableRow30)).Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1D;
            ((XRControl)(this.xrTableCell109)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell109)).Dpi = 100F;
            ((XRControl)(this.xrTableCell109)).Name = "xrTableCell109";
            ((XRControl)(this.xrTableCell109)).StylePriority.UseBorders = false;
            this.xrTableCell109.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell110)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell110)).Dpi = 100F;
            ((XRControl)(this.xrTableCell110)).Name = "xrTableCell110";
            ((XRControl)(this.xrTableCell110)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell110)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell110)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell110.Weight = 1.4782608460126065D;
            this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell407,
            this.xrTableCell408});
            ((XRControl)(this.xrTableRow102)).Dpi = 100F;
            ((XRControl)(this.xrTableRow102)).Name = "xrTableRow102";
            this.xrTableRow102.Weight = 1D;
            ((XRControl)(this.xrTableCell407)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell407)).Dpi = 100F;
            ((XRControl)(this.xrTableCell407)).Name = "xrTableCell407";
            ((XRControl)(this.xrTableCell407)).StylePriority.UseBorders = false;
            this.xrTableCell407.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell408)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell408)).Dpi = 100F;
            ((XRControl)(this.xrTableCell408)).Name = "xrTableCell408";
            ((XRControl)(this.xrTableCell408)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell408)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell408)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell408.Weight = 1.4782608460126065D;
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell409,
            this.xrCC_SR_6109326_1P1});
            ((XRControl)(this.xrTableRow103)).Dpi = 100F;
            ((XRControl)(this.xrTableRow103)).Name = "xrTableRow103";
            this.xrTableRow103.Weight = 1D;
            ((XRControl)(this.xrTableCell409)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell409)).Dpi = 100F;
            ((XRControl)(this.xrTableCell409)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell409)).Name = "xrTableCell409";
            ((XRControl)(this.xrTableCell409)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell409)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell409)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell409)).Text = "C";
            ((XRControl)(this.xrTableCell409)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell409.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_6109326_1P1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrCC_SR_6109326_1P1)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_6109326_1P1)).Name = "xrCC_SR_6109326_1P1";
            ((XRControl)(this.xrCC_SR_6109326_1P1)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrCC_SR_6109326_1P1)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_6109326_1P1)).Text = "---";
            ((XRControl)(this.xrCC_SR_6109326_1P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109326_1P1.Weight = 1.4782608460126065D;
            ((XRControl)(this.xrCC_SR_6109326_1P1)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109326_1P1_BeforePrint);
            this.xrTableRow122.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell411,
            this.xrTableCell412});
            ((XRControl)(this.xrTableRow122)).Dpi = 100F;
            ((XRControl)(this.xrTableRow122)).Name = "xrTableRow122";
            this.xrTableRow122.Weight = 1D;
            ((XRControl)(this.xrTableCell411)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell411)).Dpi = 100F;
            ((XRControl)(this.xrTableCell411)).Name = "xrTableCell411";
            ((XRControl)(this.xrTableCell411)).StylePriority.UseBorders = false;
            this.xrTableCell411.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell412)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell412)).Dpi = 100F;
            ((XRControl)(this.xrTableCell412)).Name = "xrTableCell412";
            ((XRControl)(this.xrTableCell412)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell412)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell412)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell412.Weight = 1.4782608460126065D;
            this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell413,
            this.xrTableCell414});
            ((XRControl)(this.xrTableRow123)).Dpi = 100F;
            ((XRControl)(this.xrTableRow123)).Name = "xrTableRow123";
            this.xrTableRow123.Weight = 1D;
            ((XRControl)(this.xrTableCell413)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell413)).Dpi = 100F;
            ((XRControl)(this.xrTableCell413)).Name = "xrTableCell413";
            ((XRControl)(this.xrTableCell413)).StylePriority.UseBorders = false;
            this.xrTableCell413.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell414)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell414)).Dpi = 100F;
            ((XRControl)(this.xrTableCell414)).Name = "xrTableCell414";
            ((XRControl)(this.xrTableCell414)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell414)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell414)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell414.Weight = 1.4782608460126065D;
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell415,
            this.xrCC_SR_61092_3P1});
            ((XRControl)(this.xrTableRow124)).Dpi = 100F;
            ((XRControl)(this.xrTableRow124)).Name = "xrTableRow124";
            this.xrTableRow124.Weight = 1D;
            ((XRControl)(this.xrTableCell415)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrTableCell415)).Dpi = 100F;
            ((XRControl)(this.xrTableCell415)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            ((XRControl)(this.xrTableCell415)).Name = "xrTableCell415";
            ((XRControl)(this.xrTableCell415)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell415)).StylePriority.UseFont = false;
            ((XRControl)(this.xrTableCell415)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell415)).Text = "k";
            ((XRControl)(this.xrTableCell415)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell415.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrCC_SR_61092_3P1)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((XRControl)(this.xrCC_SR_61092_3P1)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_61092_3P1)).Name = "xrCC_SR_61092_3P1";
            ((XRControl)(this.xrCC_SR_61092_3P1)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrCC_SR_61092_3P1)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrCC_SR_61092_3P1)).Text = "---";
            ((XRControl)(this.xrCC_SR_61092_3P1)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_61092_3P1.Weight = 1.4782608460126065D;
            this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell417,
            this.xrTableCell418});
            ((XRControl)(this.xrTableRow125)).Dpi = 100F;
            ((XRControl)(this.xrTableRow125)).Name = "xrTableRow125";
            this.xrTableRow125.Weight = 1D;
            ((XRControl)(this.xrTableCell417)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell417)).Dpi = 100F;
            ((XRControl)(this.xrTableCell417)).Name = "xrTableCell417";
            ((XRControl)(this.xrTableCell417)).StylePriority.UseBorders = false;
            this.xrTableCell417.Weight = 1.5217391539873935D;
            ((XRControl)(this.xrTableCell418)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTableCell418)).Dpi = 100F;
            ((XRControl)(this.xrTableCell418)).Name = "xrTableCell418";
            ((XRControl)(this.xrTableCell418)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTableCell418)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTableCell418)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell418.Weight = 1.4782608460126065D;
            ((XRControl)(this.xrTable20)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((XRControl)(this.xrTable20)).Dpi = 100F;
            ((XRControl)(this.xrTable20)).LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            ((XRControl)(this.xrTable20)).Name = "xrTable20";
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
            ((XRControl)(this.xrTable20)).SizeF = new System.Drawing.SizeF(146F, 500F);
            ((XRControl)(this.xrTable20)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrTable20)).StylePriority.UseTextAlignment = false;
            ((XRControl)(this.xrTable20)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow126.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61092_1PR,
            this.xrCC_SR_61092_1PF});
            ((XRControl)(this.xrTableRow126)).Dpi = 100F;
            ((XRControl)(this.xrTableRow126)).Name = "xrTableRow126";
            this.xrTableRow126.Weight = 1D;
            ((XRControl)(this.xrCC_SR_61092_1PR)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right));
            ((XRControl)(this.xrCC_SR_61092_1PR)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_61092_1PR)).Name = "xrCC_SR_61092_1PR";
            ((XRControl)(this.xrCC_SR_61092_1PR)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrCC_SR_61092_1PR)).Text = "---";
            this.xrCC_SR_61092_1PR.Weight = 1.6438356316533154D;
            ((XRControl)(this.xrCC_SR_61092_1PR)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            ((XRControl)(this.xrCC_SR_61092_1PF)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right));
            ((XRControl)(this.xrCC_SR_61092_1PF)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_61092_1PF)).Name = "xrCC_SR_61092_1PF";
            ((XRControl)(this.xrCC_SR_61092_1PF)).StylePriority.UseBorders = false;
            ((XRControl)(this.xrCC_SR_61092_1PF)).Text = "---";
            this.xrCC_SR_61092_1PF.Weight = 1.3561643683466846D;
            ((XRControl)(this.xrCC_SR_61092_1PF)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);
            this.xrTableRow127.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61092_2PR,
            this.xrCC_SR_61092_2PF});
            ((XRControl)(this.xrTableRow127)).Dpi = 100F;
            ((XRControl)(this.xrTableRow127)).Name = "xrTableRow127";
            this.xrTableRow127.Weight = 1D;
            ((XRControl)(this.xrCC_SR_61092_2PR)).Dpi = 100F;
            ((XRControl)(this.xrCC_SR_61092_2PR)).Name = "xrCC_SR_61092_2PR";
            ((XRControl)(this.xrCC_SR_61092_2PR)).Text = "---";
            this.xrCC_SR_61092_2PR.Weight = 1.6438356316533154D;
            ((XRControl)(this.xrCC_SR_61092_2PR)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            ((XRControl)(this.xrCC_SR_61092_2PF)).Dpi = 100F;
        }
    }
}
