using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
namespace LBSExReports
{
    /// <summary>
    /// Summary description for CodeCheckerTubReports.
    /// </summary>
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart45() {
            this.xrTable190.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow557});
            this.xrTable190.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable190.StylePriority.UseBorders = false;
            this.xrTable190.StylePriority.UseTextAlignment = false;
            this.xrTable190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow557
            // 
            this.xrTableRow557.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1013,
            this.xrTableCell1018,
            this.xrCC_SR_61092_3Image});
            this.xrTableRow557.Dpi = 100F;
            this.xrTableRow557.Name = "xrTableRow557";
            this.xrTableRow557.Weight = 1D;
            // 
            // xrTableCell1013
            // 
            this.xrTableCell1013.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1013.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1013.Dpi = 100F;
            this.xrTableCell1013.Name = "xrTableCell1013";
            this.xrTableCell1013.StylePriority.UseBackColor = false;
            this.xrTableCell1013.StylePriority.UseBorders = false;
            this.xrTableCell1013.Weight = 0.8188585490022504D;
            // 
            // xrTableCell1018
            // 
            this.xrTableCell1018.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1018.Dpi = 100F;
            this.xrTableCell1018.Name = "xrTableCell1018";
            this.xrTableCell1018.StylePriority.UseBorders = false;
            this.xrTableCell1018.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_61092_3Image
            // 
            this.xrCC_SR_61092_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61092_3Image.Dpi = 100F;
            this.xrCC_SR_61092_3Image.Name = "xrCC_SR_61092_3Image";
            this.xrCC_SR_61092_3Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_3Image.Weight = 1.5856079463425472D;
            // 
            // xrTable22
            // 
            this.xrTable22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            // 
            // xrTableRow118
            // 
            this.xrTableRow118.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell349,
            this.xrCC_SR_61092_1P1});
            this.xrTableRow118.Dpi = 100F;
            this.xrTableRow118.Name = "xrTableRow118";
            this.xrTableRow118.Weight = 1D;
            // 
            // xrTableCell349
            // 
            this.xrTableCell349.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell349.Dpi = 100F;
            this.xrTableCell349.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell349.Name = "xrTableCell349";
            this.xrTableCell349.StylePriority.UseBorders = false;
            this.xrTableCell349.StylePriority.UseFont = false;
            this.xrTableCell349.StylePriority.UseTextAlignment = false;
            this.xrTableCell349.Text = "d0";
            this.xrTableCell349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell349.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_61092_1P1
            // 
            this.xrCC_SR_61092_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_SR_61092_1P1.Dpi = 100F;
            this.xrCC_SR_61092_1P1.Name = "xrCC_SR_61092_1P1";
            this.xrCC_SR_61092_1P1.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_1P1.Text = "---";
            this.xrCC_SR_61092_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_1P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow119
            // 
            this.xrTableRow119.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell361,
            this.xrCC_SR_61092_1P2});
            this.xrTableRow119.Dpi = 100F;
            this.xrTableRow119.Name = "xrTableRow119";
            this.xrTableRow119.Weight = 1D;
            // 
            // xrTableCell361
            // 
            this.xrTableCell361.Dpi = 100F;
            this.xrTableCell361.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell361.Name = "xrTableCell361";
            this.xrTableCell361.StylePriority.UseFont = false;
            this.xrTableCell361.StylePriority.UseTextAlignment = false;
            this.xrTableCell361.Text = "D";
            this.xrTableCell361.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell361.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_61092_1P2
            // 
            this.xrCC_SR_61092_1P2.Dpi = 100F;
            this.xrCC_SR_61092_1P2.Name = "xrCC_SR_61092_1P2";
            this.xrCC_SR_61092_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_1P2.Text = "---";
            this.xrCC_SR_61092_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_1P2.Weight = 1.4782608460126065D;
            // 
            // xrTableRow120
            // 
            this.xrTableRow120.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell373,
            this.xrCC_SR_61092_2P1});
            this.xrTableRow120.Dpi = 100F;
            this.xrTableRow120.Name = "xrTableRow120";
            this.xrTableRow120.Weight = 1D;
            // 
            // xrTableCell373
            // 
            this.xrTableCell373.Dpi = 100F;
            this.xrTableCell373.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell373.Name = "xrTableCell373";
            this.xrTableCell373.StylePriority.UseFont = false;
            this.xrTableCell373.StylePriority.UseTextAlignment = false;
            this.xrTableCell373.Text = "d0";
            this.xrTableCell373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell373.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_61092_2P1
            // 
            this.xrCC_SR_61092_2P1.Dpi = 100F;
            this.xrCC_SR_61092_2P1.Name = "xrCC_SR_61092_2P1";
            this.xrCC_SR_61092_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_2P1.Text = "---";
            this.xrCC_SR_61092_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_2P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow121
            // 
            this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell391,
            this.xrCC_SR_61092_2P2});
            this.xrTableRow121.Dpi = 100F;
            this.xrTableRow121.Name = "xrTableRow121";
            this.xrTableRow121.Weight = 1D;
            // 
            // xrTableCell391
            // 
            this.xrTableCell391.Dpi = 100F;
            this.xrTableCell391.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell391.Name = "xrTableCell391";
            this.xrTableCell391.StylePriority.UseFont = false;
            this.xrTableCell391.StylePriority.UseTextAlignment = false;
            this.xrTableCell391.Text = "D";
            this.xrTableCell391.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell391.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_61092_2P2
            // 
            this.xrCC_SR_61092_2P2.Dpi = 100F;
            this.xrCC_SR_61092_2P2.Name = "xrCC_SR_61092_2P2";
            this.xrCC_SR_61092_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_2P2.Text = "---";
            this.xrCC_SR_61092_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61092_2P2.Weight = 1.4782608460126065D;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrCC_SR_610921P1});
            this.xrTableRow21.Dpi = 100F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell26.Dpi = 100F;
            this.xrTableCell26.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.StylePriority.UseFont = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "Vn";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell26.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_610921P1
            // 
            this.xrCC_SR_610921P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrCC_SR_610921P1.Dpi = 100F;
            this.xrCC_SR_610921P1.Name = "xrCC_SR_610921P1";
            this.xrCC_SR_610921P1.StylePriority.UseBorders = false;
            this.xrCC_SR_610921P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_610921P1.Text = "---";
            this.xrCC_SR_610921P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_610921P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell35});
            this.xrTableRow22.Dpi = 100F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell34.Dpi = 100F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.Weight = 1.5217391539873935D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell35.Dpi = 100F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell35.Weight = 1.4782608460126065D;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell47,
            this.xrCC_SR_610922P1});
            this.xrTableRow23.Dpi = 100F;
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell47.Dpi = 100F;
            this.xrTableCell47.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.StylePriority.UseBorders = false;
            this.xrTableCell47.StylePriority.UseFont = false;
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "Vp";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell47.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_610922P1
            // 
            this.xrCC_SR_610922P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrCC_SR_610922P1.Dpi = 100F;
            this.xrCC_SR_610922P1.Name = "xrCC_SR_610922P1";
            this.xrCC_SR_610922P1.StylePriority.UseBorders = false;
            this.xrCC_SR_610922P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_610922P1.Text = "---";
            this.xrCC_SR_610922P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_610922P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell58,
            this.xrTableCell63});
            this.xrTableRow24.Dpi = 100F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell58.Dpi = 100F;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.StylePriority.UseBorders = false;
            this.xrTableCell58.Weight = 1.5217391539873935D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell63.Dpi = 100F;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.StylePriority.UseTextAlignment = false;
            this.xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell63.Weight = 1.4782608460126065D;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell64,
            this.xrCC_SR_6109324_1P1});
            this.xrTableRow25.Dpi = 100F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell64.Dpi = 100F;
            this.xrTableCell64.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StylePriority.UseBorders = false;
            this.xrTableCell64.StylePriority.UseFont = false;
            this.xrTableCell64.StylePriority.UseTextAlignment = false;
            this.xrTableCell64.Text = "C";
            this.xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell64.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109324_1P1
            // 
            this.xrCC_SR_6109324_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrCC_SR_6109324_1P1.Dpi = 100F;
            this.xrCC_SR_6109324_1P1.Name = "xrCC_SR_6109324_1P1";
            this.xrCC_SR_6109324_1P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109324_1P1.Text = "---";
            this.xrCC_SR_6109324_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109324_1P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109324_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109324_1P1_BeforePrint);
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.xrTableCell69});
            this.xrTableRow26.Dpi = 100F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell68.Dpi = 100F;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.Weight = 1.5217391539873935D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell69.Dpi = 100F;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell69.Weight = 1.4782608460126065D;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell82,
            this.xrTableCell87});
            this.xrTableRow27.Dpi = 100F;
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1D;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell82.Dpi = 100F;
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.StylePriority.UseBorders = false;
            this.xrTableCell82.Weight = 1.5217391539873935D;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell87.Dpi = 100F;
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.StylePriority.UseBorders = false;
            this.xrTableCell87.StylePriority.UseTextAlignment = false;
            this.xrTableCell87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell87.Weight = 1.4782608460126065D;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell101,
            this.xrCC_SR_6109325_1P1});
            this.xrTableRow28.Dpi = 100F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            // 
            // xrTableCell101
            // 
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
            // 
            // xrCC_SR_6109325_1P1
            // 
            this.xrCC_SR_6109325_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109325_1P1.Dpi = 100F;
            this.xrCC_SR_6109325_1P1.Name = "xrCC_SR_6109325_1P1";
            this.xrCC_SR_6109325_1P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109325_1P1.Text = "---";
            this.xrCC_SR_6109325_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109325_1P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109325_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109325_1P1_BeforePrint);
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell105,
            this.xrTableCell106});
            this.xrTableRow29.Dpi = 100F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            // 
            // xrTableCell105
            // 
            this.xrTableCell105.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell105.Dpi = 100F;
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StylePriority.UseBorders = false;
            this.xrTableCell105.Weight = 1.5217391539873935D;
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell106.Dpi = 100F;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.StylePriority.UseBorders = false;
            this.xrTableCell106.StylePriority.UseTextAlignment = false;
            this.xrTableCell106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell106.Weight = 1.4782608460126065D;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell109,
            this.xrTableCell110});
            this.xrTableRow30.Dpi = 100F;
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1D;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell109.Dpi = 100F;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.StylePriority.UseBorders = false;
            this.xrTableCell109.Weight = 1.5217391539873935D;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell110.Dpi = 100F;
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.StylePriority.UseBorders = false;
            this.xrTableCell110.StylePriority.UseTextAlignment = false;
            this.xrTableCell110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell110.Weight = 1.4782608460126065D;
            // 
            // xrTableRow102
            // 
            this.xrTableRow102.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell407,
            this.xrTableCell408});
            this.xrTableRow102.Dpi = 100F;
            this.xrTableRow102.Name = "xrTableRow102";
            this.xrTableRow102.Weight = 1D;
            // 
            // xrTableCell407
            // 
            this.xrTableCell407.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell407.Dpi = 100F;
            this.xrTableCell407.Name = "xrTableCell407";
            this.xrTableCell407.StylePriority.UseBorders = false;
            this.xrTableCell407.Weight = 1.5217391539873935D;
            // 
            // xrTableCell408
            // 
            this.xrTableCell408.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell408.Dpi = 100F;
            this.xrTableCell408.Name = "xrTableCell408";
            this.xrTableCell408.StylePriority.UseBorders = false;
            this.xrTableCell408.StylePriority.UseTextAlignment = false;
            this.xrTableCell408.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell408.Weight = 1.4782608460126065D;
            // 
            // xrTableRow103
            // 
            this.xrTableRow103.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell409,
            this.xrCC_SR_6109326_1P1});
            this.xrTableRow103.Dpi = 100F;
            this.xrTableRow103.Name = "xrTableRow103";
            this.xrTableRow103.Weight = 1D;
            // 
            // xrTableCell409
            // 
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
            // 
            // xrCC_SR_6109326_1P1
            // 
            this.xrCC_SR_6109326_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109326_1P1.Dpi = 100F;
            this.xrCC_SR_6109326_1P1.Name = "xrCC_SR_6109326_1P1";
            this.xrCC_SR_6109326_1P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109326_1P1.Text = "---";
            this.xrCC_SR_6109326_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109326_1P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109326_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109326_1P1_BeforePrint);
            // 
            // xrTableRow122
            // 
            this.xrTableRow122.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell411,
            this.xrTableCell412});
            this.xrTableRow122.Dpi = 100F;
            this.xrTableRow122.Name = "xrTableRow122";
            this.xrTableRow122.Weight = 1D;
            // 
            // xrTableCell411
            // 
            this.xrTableCell411.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell411.Dpi = 100F;
            this.xrTableCell411.Name = "xrTableCell411";
            this.xrTableCell411.StylePriority.UseBorders = false;
            this.xrTableCell411.Weight = 1.5217391539873935D;
            // 
            // xrTableCell412
            // 
            this.xrTableCell412.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell412.Dpi = 100F;
            this.xrTableCell412.Name = "xrTableCell412";
            this.xrTableCell412.StylePriority.UseBorders = false;
            this.xrTableCell412.StylePriority.UseTextAlignment = false;
            this.xrTableCell412.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell412.Weight = 1.4782608460126065D;
            // 
            // xrTableRow123
            // 
            this.xrTableRow123.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell413,
            this.xrTableCell414});
            this.xrTableRow123.Dpi = 100F;
            this.xrTableRow123.Name = "xrTableRow123";
            this.xrTableRow123.Weight = 1D;
            // 
            // xrTableCell413
            // 
            this.xrTableCell413.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell413.Dpi = 100F;
            this.xrTableCell413.Name = "xrTableCell413";
            this.xrTableCell413.StylePriority.UseBorders = false;
            this.xrTableCell413.Weight = 1.5217391539873935D;
            // 
            // xrTableCell414
            // 
            this.xrTableCell414.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell414.Dpi = 100F;
            this.xrTableCell414.Name = "xrTableCell414";
            this.xrTableCell414.StylePriority.UseBorders = false;
            this.xrTableCell414.StylePriority.UseTextAlignment = false;
            this.xrTableCell414.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell414.Weight = 1.4782608460126065D;
            // 
            // xrTableRow124
            // 
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell415,
            this.xrCC_SR_61092_3P1});
            this.xrTableRow124.Dpi = 100F;
            this.xrTableRow124.Name = "xrTableRow124";
            this.xrTableRow124.Weight = 1D;
            // 
            // xrTableCell415
            // 
            this.xrTableCell415.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell415.Dpi = 100F;
            this.xrTableCell415.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell415.Name = "xrTableCell415";
            this.xrTableCell415.StylePriority.UseBorders = false;
            this.xrTableCell415.StylePriority.UseFont = false;
            this.xrTableCell415.StylePriority.UseTextAlignment = false;
            this.xrTableCell415.Text = "k";
            this.xrTableCell415.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell415.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_61092_3P1
            // 
            this.xrCC_SR_61092_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrCC_SR_61092_3P1.Dpi = 100F;
            this.xrCC_SR_61092_3P1.Name = "xrCC_SR_61092_3P1";
            this.xrCC_SR_61092_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61092_3P1.Text = "---";
            this.xrCC_SR_61092_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_61092_3P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow125
            // 
            this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell417,
            this.xrTableCell418});
            this.xrTableRow125.Dpi = 100F;
            this.xrTableRow125.Name = "xrTableRow125";
            this.xrTableRow125.Weight = 1D;
            // 
            // xrTableCell417
            // 
            this.xrTableCell417.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell417.Dpi = 100F;
            this.xrTableCell417.Name = "xrTableCell417";
            this.xrTableCell417.StylePriority.UseBorders = false;
            this.xrTableCell417.Weight = 1.5217391539873935D;
            // 
            // xrTableCell418
            // 
            this.xrTableCell418.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell418.Dpi = 100F;
            this.xrTableCell418.Name = "xrTableCell418";
            this.xrTableCell418.StylePriority.UseBorders = false;
            this.xrTableCell418.StylePriority.UseTextAlignment = false;
            this.xrTableCell418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell418.Weight = 1.4782608460126065D;
            // 
            // xrTable20
            // 
            this.xrTable20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            // 
            // xrTableRow126
            // 
            this.xrTableRow126.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61092_1PR,
            this.xrCC_SR_61092_1PF});
            this.xrTableRow126.Dpi = 100F;
            this.xrTableRow126.Name = "xrTableRow126";
            this.xrTableRow126.Weight = 1D;
            // 
            // xrCC_SR_61092_1PR
            // 
            this.xrCC_SR_61092_1PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SR_61092_1PR.Dpi = 100F;
            this.xrCC_SR_61092_1PR.Name = "xrCC_SR_61092_1PR";
            this.xrCC_SR_61092_1PR.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_1PR.Text = "---";
            this.xrCC_SR_61092_1PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_61092_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            // 
            // xrCC_SR_61092_1PF
            // 
            this.xrCC_SR_61092_1PF.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SR_61092_1PF.Dpi = 100F;
            this.xrCC_SR_61092_1PF.Name = "xrCC_SR_61092_1PF";
            this.xrCC_SR_61092_1PF.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_1PF.Text = "---";
            this.xrCC_SR_61092_1PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_61092_1PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);
            // 
            // xrTableRow127
            // 
            this.xrTableRow127.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61092_2PR,
            this.xrCC_SR_61092_2PF});
            this.xrTableRow127.Dpi = 100F;
            this.xrTableRow127.Name = "xrTableRow127";
            this.xrTableRow127.Weight = 1D;
            // 
            // xrCC_SR_61092_2PR
            // 
            this.xrCC_SR_61092_2PR.Dpi = 100F;
            this.xrCC_SR_61092_2PR.Name = "xrCC_SR_61092_2PR";
            this.xrCC_SR_61092_2PR.Text = "---";
            this.xrCC_SR_61092_2PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_61092_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            // 
            // xrCC_SR_61092_2PF
            // 
            this.xrCC_SR_61092_2PF.Dpi = 100F;
            this.xrCC_SR_61092_2PF.Name = "xrCC_SR_61092_2PF";
            this.xrCC_SR_61092_2PF.Text = "---";
            this.xrCC_SR_61092_2PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_61092_2PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);
            // 
            // xrTableRow128
            // 
            this.xrTableRow128.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell423,
            this.xrTableCell424});
            this.xrTableRow128.Dpi = 100F;
            this.xrTableRow128.Name = "xrTableRow128";
            this.xrTableRow128.Weight = 1D;
            // 
            // xrTableCell423
            // 
            this.xrTableCell423.Dpi = 100F;
            this.xrTableCell423.Name = "xrTableCell423";
            this.xrTableCell423.Weight = 1.6438356316533154D;
            // 
            // xrTableCell424
            // 
            this.xrTableCell424.Dpi = 100F;
            this.xrTableCell424.Name = "xrTableCell424";
            this.xrTableCell424.Weight = 1.3561643683466846D;
            // 
            // xrTableRow129
            // 
            this.xrTableRow129.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell425,
            this.xrTableCell426});
            this.xrTableRow129.Dpi = 100F;
            this.xrTableRow129.Name = "xrTableRow129";
            this.xrTableRow129.Weight = 1D;
            // 
            // xrTableCell425
            // 
            this.xrTableCell425.Dpi = 100F;
            this.xrTableCell425.Name = "xrTableCell425";
            this.xrTableCell425.Weight = 1.6438356316533154D;
            // 
            // xrTableCell426
            // 
            this.xrTableCell426.Dpi = 100F;
            this.xrTableCell426.Name = "xrTableCell426";
            this.xrTableCell426.Weight = 1.3561643683466846D;
            // 
            // xrTableRow139
            // 
            this.xrTableRow139.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell427,
            this.xrTableCell428});
            this.xrTableRow139.Dpi = 100F;
            this.xrTableRow139.Name = "xrTableRow139";
            this.xrTableRow139.Weight = 1D;
            // 
            // xrTableCell427
            // 
            this.xrTableCell427.Dpi = 100F;
            this.xrTableCell427.Name = "xrTableCell427";
            this.xrTableCell427.Weight = 1.6438356316533154D;
            // 
            // xrTableCell428
            // 
            this.xrTableCell428.Dpi = 100F;
            this.xrTableCell428.Name = "xrTableCell428";
            this.xrTableCell428.Weight = 1.3561643683466846D;
            // 
            // xrTableRow172
            // 
            this.xrTableRow172.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell429,
            this.xrTableCell430});
            this.xrTableRow172.Dpi = 100F;
            this.xrTableRow172.Name = "xrTableRow172";
            this.xrTableRow172.Weight = 1D;
            // 
            // xrTableCell429
            // 
            this.xrTableCell429.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell429.Dpi = 100F;
            this.xrTableCell429.Name = "xrTableCell429";
            this.xrTableCell429.StylePriority.UseBorders = false;
            this.xrTableCell429.StylePriority.UseTextAlignment = false;
            this.xrTableCell429.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell429.Weight = 1.6438356316533154D;
            // 
            // xrTableCell430
            // 
            this.xrTableCell430.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell430.Dpi = 100F;
            this.xrTableCell430.Name = "xrTableCell430";
            this.xrTableCell430.StylePriority.UseBorders = false;
            this.xrTableCell430.StylePriority.UseTextAlignment = false;
            this.xrTableCell430.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell430.Weight = 1.3561643683466846D;
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell36,
            this.xrTableCell42});
            this.xrTableRow31.Dpi = 100F;
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell36.Dpi = 100F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.Weight = 1.6438356316533154D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell42.Dpi = 100F;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.Weight = 1.3561643683466846D;
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell113,
            this.xrTableCell117});
            this.xrTableRow37.Dpi = 100F;
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 1D;
            // 
            // xrTableCell113
            // 
            this.xrTableCell113.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell113.Dpi = 100F;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.StylePriority.UseBorders = false;
            this.xrTableCell113.StylePriority.UseTextAlignment = false;
            this.xrTableCell113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell113.Weight = 1.6438356316533154D;
            // 
            // xrTableCell117
            // 
            this.xrTableCell117.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)));
            this.xrTableCell117.Dpi = 100F;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.StylePriority.UseBorders = false;
            this.xrTableCell117.StylePriority.UseTextAlignment = false;
            this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell117.Weight = 1.3561643683466846D;
            // 
            // xrTableRow130
            // 
            this.xrTableRow130.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell431,
            this.xrTableCell432});
            this.xrTableRow130.Dpi = 100F;
            this.xrTableRow130.Name = "xrTableRow130";
            this.xrTableRow130.Weight = 1D;
            // 
            // xrTableCell431
            // 
            this.xrTableCell431.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell431.Dpi = 100F;
            this.xrTableCell431.Name = "xrTableCell431";
            this.xrTableCell431.StylePriority.UseBorders = false;
            this.xrTableCell431.Weight = 1.6438356316533154D;
            // 
            // xrTableCell432
            // 
            this.xrTableCell432.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell432.Dpi = 100F;
            this.xrTableCell432.Name = "xrTableCell432";
            this.xrTableCell432.StylePriority.UseBorders = false;
            this.xrTableCell432.Weight = 1.3561643683466846D;
            // 
            // xrTableRow104
            // 
            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell121,
            this.xrTableCell122});
            this.xrTableRow104.Dpi = 100F;
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 1D;
            // 
            // xrTableCell121
            // 
            this.xrTableCell121.Dpi = 100F;
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Weight = 1.6438356316533154D;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.Dpi = 100F;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Weight = 1.3561643683466846D;
            // 
            // xrTable28
            // 
            this.xrTable28.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable28.Dpi = 100F;
            this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable28.Name = "xrTable28";
            this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow110,
            this.xrTableRow111,
            this.xrTableRow112,
            this.xrTableRow113,
            this.xrTableRow114});
            this.xrTable28.SizeF = new System.Drawing.SizeF(403F, 250F);
            this.xrTable28.StylePriority.UseBorders = false;
            this.xrTable28.StylePriority.UseTextAlignment = false;
            this.xrTable28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow110
            // 
            this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell74,
            this.xrTableCell111,
            this.xrCC_SR_61092_1Image});
            this.xrTableRow110.Dpi = 100F;
            this.xrTableRow110.Name = "xrTableRow110";
            this.xrTableRow110.Weight = 1D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell74.Dpi = 100F;
            this.xrTableCell74.Multiline = true;
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StylePriority.UseBackColor = false;
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.Weight = 0.8188585490022504D;
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell111.Dpi = 100F;
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.StylePriority.UseBorders = false;
            this.xrTableCell111.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_61092_1Image
            // 
            this.xrCC_SR_61092_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61092_1Image.Dpi = 100F;
            this.xrCC_SR_61092_1Image.Name = "xrCC_SR_61092_1Image";
            this.xrCC_SR_61092_1Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_1Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow111
            // 
            this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell114,
            this.xrTableCell118,
            this.xrCC_SR_61092_2Image});
            this.xrTableRow111.Dpi = 100F;
            this.xrTableRow111.Name = "xrTableRow111";
            this.xrTableRow111.Weight = 1D;
            // 
            // xrTableCell114
            // 
            this.xrTableCell114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell114.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell114.Dpi = 100F;
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.StylePriority.UseBackColor = false;
            this.xrTableCell114.StylePriority.UseBorders = false;
            this.xrTableCell114.Weight = 0.8188585490022504D;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.Dpi = 100F;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_61092_2Image
            // 
            this.xrCC_SR_61092_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61092_2Image.Dpi = 100F;
            this.xrCC_SR_61092_2Image.Name = "xrCC_SR_61092_2Image";
            this.xrCC_SR_61092_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61092_2Image.Weight = 1.5856079463425472D;
        }
    }
}
