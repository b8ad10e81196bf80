/*
 * Builds report table rows and cells, and attaches BeforePrint handlers to value cells.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Linq;

namespace LBSExReports
{
	public partial class CodeCheckerTubReports
    {
        /// <summary>
        /// Cell Weight values set relative widths within each row.
        /// </summary>
        private void InitializeComponentPart39()
        {
            this.xrTableRow523.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1046,
            this.xrTableCell1047,
            this.xrCC_StLS_6109332Image,
            this.xrTableCell1049,
            this.xrCC_StLS_6109332P1,
            this.xrTableCell1051,
            this.xrTableCell1052});
            this.xrTableRow523.Dpi = 100F;
            this.xrTableRow523.Name = "xrTableRow523";
            this.xrTableRow523.Weight = 1.4999975967394392D;
            // 
            // xrTableCell1046
            // 
            this.xrTableCell1046.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1046.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1046.Dpi = 100F;
            this.xrTableCell1046.Name = "xrTableCell1046";
            this.xrTableCell1046.StylePriority.UseBackColor = false;
            this.xrTableCell1046.StylePriority.UseBorders = false;
            this.xrTableCell1046.Weight = 0.48034982020461076D;
            // 
            // xrTableCell1047
            // 
            this.xrTableCell1047.Dpi = 100F;
            this.xrTableCell1047.Name = "xrTableCell1047";
            this.xrTableCell1047.Text = "6.10.9.3.3-2";
            this.xrTableCell1047.Weight = 0.34934531499396887D;
            // 
            // xrCC_StLS_6109332Image
            // 
            this.xrCC_StLS_6109332Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109332Image.Dpi = 100F;
            this.xrCC_StLS_6109332Image.Name = "xrCC_StLS_6109332Image";
            this.xrCC_StLS_6109332Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109332Image.Weight = 0.9301319149868573D;
            // 
            // xrTableCell1049
            // 
            this.xrTableCell1049.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1049.Dpi = 100F;
            this.xrTableCell1049.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1049.Name = "xrTableCell1049";
            this.xrTableCell1049.StylePriority.UseBorders = false;
            this.xrTableCell1049.StylePriority.UseFont = false;
            this.xrTableCell1049.StylePriority.UseTextAlignment = false;
            this.xrTableCell1049.Text = "Vp";
            this.xrTableCell1049.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1049.Weight = 0.30567715902505443D;
            // 
            // xrCC_StLS_6109332P1
            // 
            this.xrCC_StLS_6109332P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109332P1.CanGrow = false;
            this.xrCC_StLS_6109332P1.Dpi = 100F;
            this.xrCC_StLS_6109332P1.Name = "xrCC_StLS_6109332P1";
            this.xrCC_StLS_6109332P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109332P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109332P1.Text = "---";
            this.xrCC_StLS_6109332P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109332P1.Weight = 0.29694351936056745D;
            this.xrCC_StLS_6109332P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1051
            // 
            this.xrTableCell1051.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1051.Dpi = 100F;
            this.xrTableCell1051.Name = "xrTableCell1051";
            this.xrTableCell1051.StylePriority.UseBorders = false;
            this.xrTableCell1051.Weight = 0.3493453199281278D;
            // 
            // xrTableCell1052
            // 
            this.xrTableCell1052.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1052.Dpi = 100F;
            this.xrTableCell1052.Name = "xrTableCell1052";
            this.xrTableCell1052.StylePriority.UseBorders = false;
            this.xrTableCell1052.Weight = 0.28820695150081305D;
            // 
            // xrTableRow525
            // 
            this.xrTableRow525.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1056,
            this.xrTableCell1057,
            this.xrCC_StLS_6109324_2Image,
            this.xrTableCell1063,
            this.xrCC_StLS_6109324_2P1,
            this.xrTableCell1065,
            this.xrTableCell1066});
            this.xrTableRow525.Dpi = 100F;
            this.xrTableRow525.Name = "xrTableRow525";
            this.xrTableRow525.Weight = 1.4999975967394392D;
            // 
            // xrTableCell1056
            // 
            this.xrTableCell1056.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1056.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1056.Dpi = 100F;
            this.xrTableCell1056.Name = "xrTableCell1056";
            this.xrTableCell1056.StylePriority.UseBackColor = false;
            this.xrTableCell1056.StylePriority.UseBorders = false;
            this.xrTableCell1056.Weight = 0.48034982020461076D;
            // 
            // xrTableCell1057
            // 
            this.xrTableCell1057.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1057.Dpi = 100F;
            this.xrTableCell1057.Name = "xrTableCell1057";
            this.xrTableCell1057.StylePriority.UseBorders = false;
            this.xrTableCell1057.Text = "6.10.9.3.2-4";
            this.xrTableCell1057.Weight = 0.34934531499396887D;
            // 
            // xrCC_StLS_6109324_2Image
            // 
            this.xrCC_StLS_6109324_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109324_2Image.Dpi = 100F;
            this.xrCC_StLS_6109324_2Image.Name = "xrCC_StLS_6109324_2Image";
            this.xrCC_StLS_6109324_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109324_2Image.Weight = 0.9301319149868573D;
            // 
            // xrTableCell1063
            // 
            this.xrTableCell1063.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1063.Dpi = 100F;
            this.xrTableCell1063.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1063.Name = "xrTableCell1063";
            this.xrTableCell1063.StylePriority.UseBorders = false;
            this.xrTableCell1063.StylePriority.UseFont = false;
            this.xrTableCell1063.StylePriority.UseTextAlignment = false;
            this.xrTableCell1063.Text = "C";
            this.xrTableCell1063.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1063.Weight = 0.30567715902505443D;
            // 
            // xrCC_StLS_6109324_2P1
            // 
            this.xrCC_StLS_6109324_2P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109324_2P1.CanGrow = false;
            this.xrCC_StLS_6109324_2P1.Dpi = 100F;
            this.xrCC_StLS_6109324_2P1.Name = "xrCC_StLS_6109324_2P1";
            this.xrCC_StLS_6109324_2P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109324_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109324_2P1.Text = "---";
            this.xrCC_StLS_6109324_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109324_2P1.Weight = 0.29694351936056745D;
            this.xrCC_StLS_6109324_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109324_2P1_BeforePrint);
            // 
            // xrTableCell1065
            // 
            this.xrTableCell1065.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1065.Dpi = 100F;
            this.xrTableCell1065.Name = "xrTableCell1065";
            this.xrTableCell1065.StylePriority.UseBorders = false;
            this.xrTableCell1065.Weight = 0.3493453199281278D;
            // 
            // xrTableCell1066
            // 
            this.xrTableCell1066.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1066.Dpi = 100F;
            this.xrTableCell1066.Name = "xrTableCell1066";
            this.xrTableCell1066.StylePriority.UseBorders = false;
            this.xrTableCell1066.Weight = 0.28820695150081305D;
            // 
            // xrTable174
            // 
            this.xrTable174.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable174.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable174.Dpi = 100F;
            this.xrTable174.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable174.Name = "xrTable174";
            this.xrTable174.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow520,
            this.xrTableRow521});
            this.xrTable174.SizeF = new System.Drawing.SizeF(686.9997F, 49.99996F);
            this.xrTable174.StylePriority.UseBackColor = false;
            this.xrTable174.StylePriority.UseBorders = false;
            // 
            // xrTableRow520
            // 
            this.xrTableRow520.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1037});
            this.xrTableRow520.Dpi = 100F;
            this.xrTableRow520.Name = "xrTableRow520";
            this.xrTableRow520.Weight = 1D;
            // 
            // xrTableCell1037
            // 
            this.xrTableCell1037.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1037.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1037.Dpi = 100F;
            this.xrTableCell1037.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1037.Name = "xrTableCell1037";
            this.xrTableCell1037.StylePriority.UseBackColor = false;
            this.xrTableCell1037.StylePriority.UseBorders = false;
            this.xrTableCell1037.StylePriority.UseFont = false;
            this.xrTableCell1037.StylePriority.UseTextAlignment = false;
            this.xrTableCell1037.Text = "6.10.9.3 – Stiffened Webs";
            this.xrTableCell1037.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1037.Weight = 3.001522358472821D;
            // 
            // xrTableRow521
            // 
            this.xrTableRow521.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1038});
            this.xrTableRow521.Dpi = 100F;
            this.xrTableRow521.Name = "xrTableRow521";
            this.xrTableRow521.Weight = 1D;
            // 
            // xrTableCell1038
            // 
            this.xrTableCell1038.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1038.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1038.Dpi = 100F;
            this.xrTableCell1038.Name = "xrTableCell1038";
            this.xrTableCell1038.StylePriority.UseBackColor = false;
            this.xrTableCell1038.StylePriority.UseBorders = false;
            this.xrTableCell1038.StylePriority.UseTextAlignment = false;
            this.xrTableCell1038.Text = "6.10.9.3.2 - End Panels";
            this.xrTableCell1038.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1038.Weight = 3.001522358472821D;
            // 
            // DetailReport36
            // 
            this.DetailReport36.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail48});
            this.DetailReport36.Dpi = 100F;
            this.DetailReport36.Level = 5;
            this.DetailReport36.Name = "DetailReport36";
            this.DetailReport36.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport36_BeforePrint);
            // 
            // Detail48
            // 
            this.Detail48.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable345,
            this.xrTable346,
            this.xrTable312,
            this.xrTable311,
            this.xrTable49,
            this.xrTable50,
            this.xrTable51,
            this.xrTable52,
            this.xrTable42,
            this.xrTable60,
            this.xrTable61,
            this.xrTable58,
            this.xrTable59,
            this.xrTable41});
            this.Detail48.Dpi = 100F;
            this.Detail48.HeightF = 325F;
            this.Detail48.Name = "Detail48";
            // 
            // xrTable345
            // 
            this.xrTable345.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable345.Dpi = 100F;
            this.xrTable345.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            this.xrTable345.Name = "xrTable345";
            this.xrTable345.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow532});
            this.xrTable345.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable345.StylePriority.UseBorders = false;
            this.xrTable345.StylePriority.UseTextAlignment = false;
            this.xrTable345.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow532
            // 
            this.xrTableRow532.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1392,
            this.xrTableCell1396,
            this.xrCC_StLS_6117226Image});
            this.xrTableRow532.Dpi = 100F;
            this.xrTableRow532.Name = "xrTableRow532";
            this.xrTableRow532.Weight = 1D;
            // 
            // xrTableCell1392
            // 
            this.xrTableCell1392.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1392.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1392.Dpi = 100F;
            this.xrTableCell1392.Name = "xrTableCell1392";
            this.xrTableCell1392.StylePriority.UseBackColor = false;
            this.xrTableCell1392.StylePriority.UseBorders = false;
            this.xrTableCell1392.Weight = 0.8313844275330611D;
            // 
            // xrTableCell1396
            // 
            this.xrTableCell1396.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1396.Dpi = 100F;
            this.xrTableCell1396.Name = "xrTableCell1396";
            this.xrTableCell1396.StylePriority.UseBorders = false;
            this.xrTableCell1396.Text = "6.11.7.2.2-6";
            this.xrTableCell1396.Weight = 0.6046431503229467D;
            // 
            // xrCC_StLS_6117226Image
            // 
            this.xrCC_StLS_6117226Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6117226Image.Dpi = 100F;
            this.xrCC_StLS_6117226Image.Name = "xrCC_StLS_6117226Image";
            this.xrCC_StLS_6117226Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6117226Image.Weight = 1.6098624349444313D;
            // 
            // xrTable346
            // 
            this.xrTable346.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable346.Dpi = 100F;
            this.xrTable346.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 250F);
            this.xrTable346.Name = "xrTable346";
            this.xrTable346.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow533});
            this.xrTable346.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable346.StylePriority.UseBorders = false;
            this.xrTable346.StylePriority.UseTextAlignment = false;
            this.xrTable346.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow533
            // 
            this.xrTableRow533.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1402,
            this.xrTableCell1404});
            this.xrTableRow533.Dpi = 100F;
            this.xrTableRow533.Name = "xrTableRow533";
            this.xrTableRow533.Weight = 1D;
            // 
            // xrTableCell1402
            // 
            this.xrTableCell1402.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1402.Dpi = 100F;
            this.xrTableCell1402.Name = "xrTableCell1402";
            this.xrTableCell1402.StylePriority.UseBorders = false;
            this.xrTableCell1402.Weight = 1.6438356035012018D;
            // 
            // xrTableCell1404
            // 
            this.xrTableCell1404.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1404.Dpi = 100F;
            this.xrTableCell1404.Name = "xrTableCell1404";
            this.xrTableCell1404.StylePriority.UseBorders = false;
            this.xrTableCell1404.Weight = 1.3561643964987982D;
            // 
            // xrTable312
            // 
            this.xrTable312.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable312.Dpi = 100F;
            this.xrTable312.LocationFloat = new DevExpress.Utils.PointFloat(541F, 150F);
            this.xrTable312.Name = "xrTable312";
            this.xrTable312.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow765});
            this.xrTable312.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable312.StylePriority.UseBorders = false;
            this.xrTable312.StylePriority.UseTextAlignment = false;
            this.xrTable312.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow765
            // 
            this.xrTableRow765.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_61072_1PR,
            this.xrCC_StLS_61072_1R});
            this.xrTableRow765.Dpi = 100F;
            this.xrTableRow765.Name = "xrTableRow765";
            this.xrTableRow765.Weight = 1D;
            // 
            // xrCC_StLS_61072_1PR
            // 
            this.xrCC_StLS_61072_1PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61072_1PR.Dpi = 100F;
            this.xrCC_StLS_61072_1PR.Name = "xrCC_StLS_61072_1PR";
            this.xrCC_StLS_61072_1PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_61072_1PR.Text = "---";
            this.xrCC_StLS_61072_1PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_61072_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_61072_1R
            // 
            this.xrCC_StLS_61072_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61072_1R.Dpi = 100F;
            this.xrCC_StLS_61072_1R.Name = "xrCC_StLS_61072_1R";
            this.xrCC_StLS_61072_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61072_1R.Text = "---";
            this.xrCC_StLS_61072_1R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_61072_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            // 
            // xrTable311
            // 
            this.xrTable311.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable311.Dpi = 100F;
            this.xrTable311.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.xrTable311.Name = "xrTable311";
            this.xrTable311.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow764});
            this.xrTable311.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable311.StylePriority.UseBorders = false;
            this.xrTable311.StylePriority.UseTextAlignment = false;
            this.xrTable311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow764
            // 
            this.xrTableRow764.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1309,
            this.xrTableCell1314,
            this.xrCC_StLS_61072_1Image});
            this.xrTableRow764.Dpi = 100F;
            this.xrTableRow764.Name = "xrTableRow764";
            this.xrTableRow764.Weight = 1D;
            // 
            // xrTableCell1309
            // 
            this.xrTableCell1309.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1309.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1309.Dpi = 100F;
            this.xrTableCell1309.Name = "xrTableCell1309";
            this.xrTableCell1309.StylePriority.UseBackColor = false;
            this.xrTableCell1309.StylePriority.UseBorders = false;
            this.xrTableCell1309.Weight = 0.8221927618878596D;
            // 
            // xrTableCell1314
            // 
            this.xrTableCell1314.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1314.Dpi = 100F;
            this.xrTableCell1314.Name = "xrTableCell1314";
            this.xrTableCell1314.StylePriority.UseBorders = false;
            this.xrTableCell1314.Text = "6.11.7.2.1";
            this.xrTableCell1314.Weight = 0.597958422748867D;
            // 
            // xrCC_StLS_61072_1Image
            // 
            this.xrCC_StLS_61072_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61072_1Image.Dpi = 100F;
            this.xrCC_StLS_61072_1Image.Name = "xrCC_StLS_61072_1Image";
            this.xrCC_StLS_61072_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61072_1Image.Weight = 1.592064266386956D;
            // 
            // xrTable49
            // 
            this.xrTable49.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable49.Dpi = 100F;
            this.xrTable49.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable49.Name = "xrTable49";
            this.xrTable49.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow292});
            this.xrTable49.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable49.StylePriority.UseBorders = false;
            this.xrTable49.StylePriority.UseTextAlignment = false;
            this.xrTable49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow292
            // 
            this.xrTableRow292.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6107211PR,
            this.xrCC_StLS_6107211R});
            this.xrTableRow292.Dpi = 100F;
            this.xrTableRow292.Name = "xrTableRow292";
            this.xrTableRow292.Weight = 1D;
            // 
            // xrCC_StLS_6107211PR
            // 
            this.xrCC_StLS_6107211PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6107211PR.Dpi = 100F;
            this.xrCC_StLS_6107211PR.Name = "xrCC_StLS_6107211PR";
            this.xrCC_StLS_6107211PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107211PR.Text = "---";
            this.xrCC_StLS_6107211PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6107211PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6107211R
            // 
            this.xrCC_StLS_6107211R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6107211R.Dpi = 100F;
            this.xrCC_StLS_6107211R.Name = "xrCC_StLS_6107211R";
            this.xrCC_StLS_6107211R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107211R.Text = "---";
            this.xrCC_StLS_6107211R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6107211R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            // 
            // xrTable50
            // 
            this.xrTable50.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable50.Dpi = 100F;
            this.xrTable50.LocationFloat = new DevExpress.Utils.PointFloat(541F, 75F);
            this.xrTable50.Name = "xrTable50";
            this.xrTable50.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow293});
            this.xrTable50.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable50.StylePriority.UseBorders = false;
            this.xrTable50.StylePriority.UseTextAlignment = false;
            this.xrTable50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow293
            // 
            this.xrTableRow293.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell315,
            this.xrTableCell316});
            this.xrTableRow293.Dpi = 100F;
            this.xrTableRow293.Name = "xrTableRow293";
            this.xrTableRow293.Weight = 1D;
            // 
            // xrTableCell315
            // 
            this.xrTableCell315.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell315.Dpi = 100F;
            this.xrTableCell315.Name = "xrTableCell315";
            this.xrTableCell315.StylePriority.UseBorders = false;
            this.xrTableCell315.Weight = 1.6438356035012018D;
            // 
            // xrTableCell316
            // 
            this.xrTableCell316.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell316.Dpi = 100F;
            this.xrTableCell316.Name = "xrTableCell316";
            this.xrTableCell316.StylePriority.UseBorders = false;
            this.xrTableCell316.Weight = 1.3561643964987982D;
            // 
            // xrTable51
            // 
            this.xrTable51.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable51.Dpi = 100F;
            this.xrTable51.LocationFloat = new DevExpress.Utils.PointFloat(541F, 100F);
            this.xrTable51.Name = "xrTable51";
            this.xrTable51.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow294});
            this.xrTable51.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable51.StylePriority.UseBorders = false;
            this.xrTable51.StylePriority.UseTextAlignment = false;
            this.xrTable51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow294
            // 
            this.xrTableRow294.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6107212PR,
            this.xrCC_StLS_6107212R});
            this.xrTableRow294.Dpi = 100F;
            this.xrTableRow294.Name = "xrTableRow294";
            this.xrTableRow294.Weight = 1D;
            // 
            // xrCC_StLS_6107212PR
            // 
            this.xrCC_StLS_6107212PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6107212PR.Dpi = 100F;
            this.xrCC_StLS_6107212PR.Name = "xrCC_StLS_6107212PR";
            this.xrCC_StLS_6107212PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107212PR.Text = "---";
            this.xrCC_StLS_6107212PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6107212PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6107212R
            // 
            this.xrCC_StLS_6107212R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6107212R.Dpi = 100F;
            this.xrCC_StLS_6107212R.Name = "xrCC_StLS_6107212R";
            this.xrCC_StLS_6107212R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107212R.Text = "---";
            this.xrCC_StLS_6107212R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6107212R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            // 
            // xrTable52
            // 
            this.xrTable52.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable52.Dpi = 100F;
            this.xrTable52.LocationFloat = new DevExpress.Utils.PointFloat(541F, 200F);
            this.xrTable52.Name = "xrTable52";
            this.xrTable52.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow295});
            this.xrTable52.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable52.StylePriority.UseBorders = false;
            this.xrTable52.StylePriority.UseTextAlignment = false;
            this.xrTable52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow295
            // 
            this.xrTableRow295.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell319,
            this.xrTableCell320});
            this.xrTableRow295.Dpi = 100F;
            this.xrTableRow295.Name = "xrTableRow295";
            this.xrTableRow295.Weight = 1D;
            // 
            // xrTableCell319
            // 
            this.xrTableCell319.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell319.Dpi = 100F;
            this.xrTableCell319.Name = "xrTableCell319";
            this.xrTableCell319.StylePriority.UseBorders = false;
            this.xrTableCell319.Weight = 1.6438356035012018D;
            // 
            // xrTableCell320
            // 
            this.xrTableCell320.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell320.Dpi = 100F;
            this.xrTableCell320.Name = "xrTableCell320";
            this.xrTableCell320.StylePriority.UseBorders = false;
            this.xrTableCell320.Weight = 1.3561643964987982D;
            // 
            // xrTable42
            // 
            this.xrTable42.Borders = ((DevExpress.XtraPrinting.BorderSide)(((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.All)));
            this.xrTable42.Dpi = 100F;
            this.xrTable42.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable42.Name = "xrTable42";
            this.xrTable42.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow278,
            this.xrTableRow279,
            this.xrTableRow280,
            this.xrTableRow282,
            this.xrTableRow284,
            this.xrTableRow762,
            this.xrTableRow763,
            this.xrTableRow285,
            this.xrTableRow169,
            this.xrTableRow534,
            this.xrTableRow535,
            this.xrTableRow536});
            this.xrTable42.SizeF = new System.Drawing.SizeF(138F, 300F);
            this.xrTable42.StylePriority.UseBorders = false;
            // 
            // xrTableRow278
            // 
            this.xrTableRow278.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell282,
            this.xrCC_StLS_6107211P1});
            this.xrTableRow278.Dpi = 100F;
            this.xrTableRow278.Name = "xrTableRow278";
            this.xrTableRow278.Weight = 1D;
            // 
            // xrTableCell282
            // 
            this.xrTableCell282.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell282.Dpi = 100F;
            this.xrTableCell282.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell282.Name = "xrTableCell282";
            this.xrTableCell282.StylePriority.UseBorders = false;
            this.xrTableCell282.StylePriority.UseFont = false;
            this.xrTableCell282.StylePriority.UseTextAlignment = false;
            this.xrTableCell282.Text = "fbu";
            this.xrTableCell282.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell282.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107211P1
            // 
            this.xrCC_StLS_6107211P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6107211P1.CanGrow = false;
            this.xrCC_StLS_6107211P1.Dpi = 100F;
            this.xrCC_StLS_6107211P1.Name = "xrCC_StLS_6107211P1";
            this.xrCC_StLS_6107211P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107211P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107211P1.Text = "---";
            this.xrCC_StLS_6107211P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107211P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107211P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow279
            // 
            this.xrTableRow279.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell285,
            this.xrCC_StLS_6107211P2});
            this.xrTableRow279.Dpi = 100F;
            this.xrTableRow279.Name = "xrTableRow279";
            this.xrTableRow279.Weight = 1D;
            // 
            // xrTableCell285
            // 
            this.xrTableCell285.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell285.Dpi = 100F;
            this.xrTableCell285.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell285.Name = "xrTableCell285";
            this.xrTableCell285.StylePriority.UseBorders = false;
            this.xrTableCell285.StylePriority.UseFont = false;
            this.xrTableCell285.StylePriority.UseTextAlignment = false;
            this.xrTableCell285.Text = "Φf Fnc";
            this.xrTableCell285.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell285.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107211P2
            // 
            this.xrCC_StLS_6107211P2.CanGrow = false;
            this.xrCC_StLS_6107211P2.Dpi = 100F;
            this.xrCC_StLS_6107211P2.Name = "xrCC_StLS_6107211P2";
            this.xrCC_StLS_6107211P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107211P2.Text = "---";
            this.xrCC_StLS_6107211P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107211P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107211P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow280
            // 
            this.xrTableRow280.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell287,
            this.xrCC_StLS_6107221P1});
            this.xrTableRow280.Dpi = 100F;
            this.xrTableRow280.Name = "xrTableRow280";
            this.xrTableRow280.Weight = 1D;
            // 
            // xrTableCell287
            // 
            this.xrTableCell287.Dpi = 100F;
            this.xrTableCell287.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell287.Name = "xrTableCell287";
            this.xrTableCell287.StylePriority.UseFont = false;
            this.xrTableCell287.StylePriority.UseTextAlignment = false;
            this.xrTableCell287.Text = "Fnc";
            this.xrTableCell287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell287.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107221P1
            // 
            this.xrCC_StLS_6107221P1.CanGrow = false;
            this.xrCC_StLS_6107221P1.Dpi = 100F;
            this.xrCC_StLS_6107221P1.Name = "xrCC_StLS_6107221P1";
            this.xrCC_StLS_6107221P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107221P1.Text = "---";
            this.xrCC_StLS_6107221P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107221P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107221P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow282
            // 
            this.xrTableRow282.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell291,
            this.xrCC_StLS_6107212P1});
            this.xrTableRow282.Dpi = 100F;
            this.xrTableRow282.Name = "xrTableRow282";
            this.xrTableRow282.Weight = 1D;
            // 
            // xrTableCell291
            // 
            this.xrTableCell291.Dpi = 100F;
            this.xrTableCell291.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell291.Name = "xrTableCell291";
            this.xrTableCell291.StylePriority.UseFont = false;
            this.xrTableCell291.StylePriority.UseTextAlignment = false;
            this.xrTableCell291.Text = "fbu";
            this.xrTableCell291.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell291.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107212P1
            // 
            this.xrCC_StLS_6107212P1.CanGrow = false;
            this.xrCC_StLS_6107212P1.Dpi = 100F;
            this.xrCC_StLS_6107212P1.Name = "xrCC_StLS_6107212P1";
            this.xrCC_StLS_6107212P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107212P1.Text = "---";
            this.xrCC_StLS_6107212P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107212P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107212P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow284
            // 
            this.xrTableRow284.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell296,
            this.xrCC_StLS_6107212P3});
            this.xrTableRow284.Dpi = 100F;
            this.xrTableRow284.Name = "xrTableRow284";
            this.xrTableRow284.Weight = 1D;
            // 
            // xrTableCell296
            // 
            this.xrTableCell296.Dpi = 100F;
            this.xrTableCell296.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell296.Name = "xrTableCell296";
            this.xrTableCell296.StylePriority.UseFont = false;
            this.xrTableCell296.StylePriority.UseTextAlignment = false;
            this.xrTableCell296.Text = "Φf Fnt";
            this.xrTableCell296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell296.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107212P3
            // 
            this.xrCC_StLS_6107212P3.CanGrow = false;
            this.xrCC_StLS_6107212P3.Dpi = 100F;
            this.xrCC_StLS_6107212P3.Name = "xrCC_StLS_6107212P3";
            this.xrCC_StLS_6107212P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107212P3.Text = "---";
            this.xrCC_StLS_6107212P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107212P3.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107212P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow762
            // 
            this.xrTableRow762.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1288,
            this.xrCC_StLS_61072_1P1});
            this.xrTableRow762.Dpi = 100F;
            this.xrTableRow762.Name = "xrTableRow762";
            this.xrTableRow762.Weight = 1D;
            // 
            // xrTableCell1288
            // 
            this.xrTableCell1288.Dpi = 100F;
            this.xrTableCell1288.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1288.Name = "xrTableCell1288";
            this.xrTableCell1288.StylePriority.UseFont = false;
            this.xrTableCell1288.StylePriority.UseTextAlignment = false;
            this.xrTableCell1288.Text = "fslab";
            this.xrTableCell1288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1288.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61072_1P1
            // 
            this.xrCC_StLS_61072_1P1.Dpi = 100F;
            this.xrCC_StLS_61072_1P1.Name = "xrCC_StLS_61072_1P1";
            this.xrCC_StLS_61072_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61072_1P1.Text = "---";
            this.xrCC_StLS_61072_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61072_1P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61072_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow763
            // 
            this.xrTableRow763.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1302,
            this.xrCC_StLS_61072_1P2});
            this.xrTableRow763.Dpi = 100F;
            this.xrTableRow763.Name = "xrTableRow763";
            this.xrTableRow763.Weight = 1D;
            // 
            // xrTableCell1302
            // 
            this.xrTableCell1302.Dpi = 100F;
            this.xrTableCell1302.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1302.Name = "xrTableCell1302";
            this.xrTableCell1302.StylePriority.UseFont = false;
            this.xrTableCell1302.StylePriority.UseTextAlignment = false;
            this.xrTableCell1302.Text = "f\'c";
            this.xrTableCell1302.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1302.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61072_1P2
            // 
            this.xrCC_StLS_61072_1P2.Dpi = 100F;
            this.xrCC_StLS_61072_1P2.Name = "xrCC_StLS_61072_1P2";
            this.xrCC_StLS_61072_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61072_1P2.Text = "---";
            this.xrCC_StLS_61072_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61072_1P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61072_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow285
            // 
            this.xrTableRow285.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell298,
            this.xrCC_StLS_6107222P1});
            this.xrTableRow285.Dpi = 100F;
            this.xrTableRow285.Name = "xrTableRow285";
            this.xrTableRow285.Weight = 1D;
            // 
            // xrTableCell298
            // 
            this.xrTableCell298.Dpi = 100F;
            this.xrTableCell298.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.StylePriority.UseFont = false;
            this.xrTableCell298.StylePriority.UseTextAlignment = false;
            this.xrTableCell298.Text = "Fnt";
            this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell298.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107222P1
            // 
            this.xrCC_StLS_6107222P1.CanGrow = false;
            this.xrCC_StLS_6107222P1.Dpi = 100F;
            this.xrCC_StLS_6107222P1.Name = "xrCC_StLS_6107222P1";
            this.xrCC_StLS_6107222P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107222P1.Text = "---";
            this.xrCC_StLS_6107222P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107222P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107222P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow169
            // 
            this.xrTableRow169.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1383,
            this.xrCC_StLS_6107222P2});
            this.xrTableRow169.Dpi = 100F;
            this.xrTableRow169.Name = "xrTableRow169";
            this.xrTableRow169.Weight = 1D;
            // 
            // xrTableCell1383
            // 
            this.xrTableCell1383.Dpi = 100F;
            this.xrTableCell1383.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1383.Name = "xrTableCell1383";
            this.xrTableCell1383.StylePriority.UseFont = false;
            this.xrTableCell1383.StylePriority.UseTextAlignment = false;
            this.xrTableCell1383.Text = "Δ";
            this.xrTableCell1383.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1383.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6107222P2
            // 
            this.xrCC_StLS_6107222P2.Dpi = 100F;
            this.xrCC_StLS_6107222P2.Name = "xrCC_StLS_6107222P2";
            this.xrCC_StLS_6107222P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107222P2.Text = "---";
            this.xrCC_StLS_6107222P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107222P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107222P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow534
            // 
            this.xrTableRow534.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1406,
            this.xrCC_StLS_6117226P1});
            this.xrTableRow534.Dpi = 100F;
            this.xrTableRow534.Name = "xrTableRow534";
            this.xrTableRow534.Weight = 1D;
            // 
            // xrTableCell1406
            // 
            this.xrTableCell1406.Dpi = 100F;
            this.xrTableCell1406.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1406.Name = "xrTableCell1406";
            this.xrTableCell1406.StylePriority.UseFont = false;
            this.xrTableCell1406.StylePriority.UseTextAlignment = false;
            this.xrTableCell1406.Text = "Δ";
            this.xrTableCell1406.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1406.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_6117226P1
            // 
            this.xrCC_StLS_6117226P1.Dpi = 100F;
            this.xrCC_StLS_6117226P1.Name = "xrCC_StLS_6117226P1";
            this.xrCC_StLS_6117226P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6117226P1.Text = "---";
            this.xrCC_StLS_6117226P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        }
    }
}
