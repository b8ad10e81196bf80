/*
 * Positions and styles flange-bracing check tables, attaching BeforePrint handlers to ratio,
 * result and parameter cells.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart29()
        {
            this.xrTableCell762.Name = "xrTableCell762";
            this.xrTableCell762.StylePriority.UseBackColor = false;
            this.xrTableCell762.StylePriority.UseBorders = false;
            this.xrTableCell762.Weight = 0.818858536866189;
            // 
            // xrTableCell763
            // 
            this.xrTableCell763.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell763.Dpi = 100F;
            this.xrTableCell763.Name = "xrTableCell763";
            this.xrTableCell763.StylePriority.UseBorders = false;
            this.xrTableCell763.Text = "A6.1.4-1";
            this.xrTableCell763.Weight = 0.5955335265705469;
            // 
            // xrCC_StLS_A6141Image
            // 
            this.xrCC_StLS_A6141Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6141Image.Dpi = 100F;
            this.xrCC_StLS_A6141Image.Name = "xrCC_StLS_A6141Image";
            this.xrCC_StLS_A6141Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6141Image.Weight = 1.585607936563264;
            // 
            // xrTable108
            // 
            this.xrTable108.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable108.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable108.Dpi = 100F;
            this.xrTable108.LocationFloat = new DevExpress.Utils.PointFloat(0F, 425F);
            this.xrTable108.Name = "xrTable108";
            this.xrTable108.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow391});
            this.xrTable108.SizeF = new System.Drawing.SizeF(686.9997F, 24.99998F);
            this.xrTable108.StylePriority.UseBackColor = false;
            this.xrTable108.StylePriority.UseBorders = false;
            this.xrTableRow391.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell761});
            this.xrTableRow391.Dpi = 100F;
            this.xrTableRow391.Name = "xrTableRow391";
            this.xrTableRow391.Weight = 1D;
            // 
            // xrTableCell761
            // 
            this.xrTableCell761.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell761.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell761.Dpi = 100F;
            this.xrTableCell761.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell761.Name = "xrTableCell761";
            this.xrTableCell761.StylePriority.UseBackColor = false;
            this.xrTableCell761.StylePriority.UseBorders = false;
            this.xrTableCell761.StylePriority.UseFont = false;
            this.xrTableCell761.StylePriority.UseTextAlignment = false;
            this.xrTableCell761.Text = "A6.1.4 – Sections with Continuously Braced Tension Flanges";
            this.xrTableCell761.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell761.Weight = 3.001522358472821;
            // 
            // xrTable106
            // 
            this.xrTable106.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable106.Dpi = 100F;
            this.xrTable106.LocationFloat = new DevExpress.Utils.PointFloat(403F, 375F);
            this.xrTable106.Name = "xrTable106";
            this.xrTable106.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow389,
            this.xrTableRow390});
            this.xrTable106.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable106.StylePriority.UseBorders = false;
            // 
            // xrTableRow389
            // 
            this.xrTableRow389.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell757,
            this.xrCC_StLS_A6131P1});
            this.xrTableRow389.Dpi = 100F;
            this.xrTableRow389.Name = "xrTableRow389";
            this.xrTableRow389.Weight = 1D;
            // 
            // xrTableCell757
            // 
            this.xrTableCell757.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell757.Dpi = 100F;
            this.xrTableCell757.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell757.Name = "xrTableCell757";
            this.xrTableCell757.StylePriority.UseBorders = false;
            this.xrTableCell757.StylePriority.UseFont = false;
            this.xrTableCell757.StylePriority.UseTextAlignment = false;
            this.xrTableCell757.Text = "Mu";
            this.xrTableCell757.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell757.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6131P1
            // 
            this.xrCC_StLS_A6131P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6131P1.CanGrow = false;
            this.xrCC_StLS_A6131P1.Dpi = 100F;
            this.xrCC_StLS_A6131P1.Name = "xrCC_StLS_A6131P1";
            this.xrCC_StLS_A6131P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6131P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6131P1.Text = "---";
            this.xrCC_StLS_A6131P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6131P1.Weight = 1.4782608460126065;
            // 
            // xrTableRow390
            // 
            this.xrTableRow390.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell759,
            this.xrCC_StLS_A6131P2});
            this.xrTableRow390.Dpi = 100F;
            this.xrTableRow390.Name = "xrTableRow390";
            this.xrTableRow390.Weight = 1D;
            // 
            // xrTableCell759
            // 
            this.xrTableCell759.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell759.Dpi = 100F;
            this.xrTableCell759.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell759.Name = "xrTableCell759";
            this.xrTableCell759.StylePriority.UseBorders = false;
            this.xrTableCell759.StylePriority.UseFont = false;
            this.xrTableCell759.StylePriority.UseTextAlignment = false;
            this.xrTableCell759.Text = "Φf Rpt Myc";
            this.xrTableCell759.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell759.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6131P2
            // 
            this.xrCC_StLS_A6131P2.CanGrow = false;
            this.xrCC_StLS_A6131P2.Dpi = 100F;
            this.xrCC_StLS_A6131P2.Name = "xrCC_StLS_A6131P2";
            this.xrCC_StLS_A6131P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6131P2.Text = "---";
            this.xrCC_StLS_A6131P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6131P2.Weight = 1.4782608460126065;
            this.xrCC_StLS_A6131P2.BeforePrint += xrCC_StLS_BeforePrint_NullableParameter;
            // 
            // xrTable107
            // 
            this.xrTable107.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable107.Dpi = 100F;
            this.xrTable107.LocationFloat = new DevExpress.Utils.PointFloat(541F, 375F);
            this.xrTable107.Name = "xrTable107";
            this.xrTable107.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow393});
            this.xrTable107.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable107.StylePriority.UseBorders = false;
            this.xrTable107.StylePriority.UseTextAlignment = false;
            this.xrTable107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow393
            // 
            this.xrTableRow393.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_A6131PR,
            this.xrCC_StLS_A6131R});
            this.xrTableRow393.Dpi = 100F;
            this.xrTableRow393.Name = "xrTableRow393";
            this.xrTableRow393.Weight = 1D;
            // 
            // xrCC_StLS_A6131PR
            // 
            this.xrCC_StLS_A6131PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6131PR.Dpi = 100F;
            this.xrCC_StLS_A6131PR.Name = "xrCC_StLS_A6131PR";
            this.xrCC_StLS_A6131PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6131PR.Text = "---";
            this.xrCC_StLS_A6131PR.Weight = 1.6438356035012018;
            this.xrCC_StLS_A6131PR.BeforePrint += xrCC_StLS_BeforePrint_PerfRatio;
            // 
            // xrCC_StLS_A6131R
            // 
            this.xrCC_StLS_A6131R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6131R.Dpi = 100F;
            this.xrCC_StLS_A6131R.Name = "xrCC_StLS_A6131R";
            this.xrCC_StLS_A6131R.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6131R.Text = "---";
            this.xrCC_StLS_A6131R.Weight = 1.3561643964987982;
            this.xrCC_StLS_A6131R.BeforePrint += xrCC_StLS_BeforePrint_ResultPF;
            // 
            // xrTable105
            // 
            this.xrTable105.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable105.Dpi = 100F;
            this.xrTable105.LocationFloat = new DevExpress.Utils.PointFloat(0F, 375F);
            this.xrTable105.Name = "xrTable105";
            this.xrTable105.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow388});
            this.xrTable105.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable105.StylePriority.UseBorders = false;
            this.xrTable105.StylePriority.UseTextAlignment = false;
            this.xrTable105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow388
            // 
            this.xrTableRow388.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell754,
            this.xrTableCell755,
            this.xrCC_StLS_A6131Image});
            this.xrTableRow388.Dpi = 100F;
            this.xrTableRow388.Name = "xrTableRow388";
            this.xrTableRow388.Weight = 1.4999975967394392;
            // 
            // xrTableCell754
            // 
            this.xrTableCell754.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell754.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell754.Dpi = 100F;
            this.xrTableCell754.Name = "xrTableCell754";
            this.xrTableCell754.StylePriority.UseBackColor = false;
            this.xrTableCell754.StylePriority.UseBorders = false;
            this.xrTableCell754.Weight = 0.818858536866189;
            // 
            // xrTableCell755
            // 
            this.xrTableCell755.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell755.Dpi = 100F;
            this.xrTableCell755.Name = "xrTableCell755";
            this.xrTableCell755.StylePriority.UseBorders = false;
            this.xrTableCell755.Text = "A6.1.3-1";
            this.xrTableCell755.Weight = 0.5955335265705469;
            // 
            // xrCC_StLS_A6131Image
            // 
            this.xrCC_StLS_A6131Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6131Image.Dpi = 100F;
            this.xrCC_StLS_A6131Image.Name = "xrCC_StLS_A6131Image";
            this.xrCC_StLS_A6131Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6131Image.Weight = 1.585607936563264;
            // 
            // xrTable104
            // 
            this.xrTable104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable104.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable104.Dpi = 100F;
            this.xrTable104.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350F);
            this.xrTable104.Name = "xrTable104";
            this.xrTable104.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow387});
            this.xrTable104.SizeF = new System.Drawing.SizeF(686.9997F, 24.99998F);
            this.xrTable104.StylePriority.UseBackColor = false;
            this.xrTable104.StylePriority.UseBorders = false;
            this.xrTableRow387.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell753});
            this.xrTableRow387.Dpi = 100F;
            this.xrTableRow387.Name = "xrTableRow387";
            this.xrTableRow387.Weight = 1D;
            // 
            // xrTableCell753
            // 
            this.xrTableCell753.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell753.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell753.Dpi = 100F;
            this.xrTableCell753.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell753.Name = "xrTableCell753";
            this.xrTableCell753.StylePriority.UseBackColor = false;
            this.xrTableCell753.StylePriority.UseBorders = false;
            this.xrTableCell753.StylePriority.UseFont = false;
            this.xrTableCell753.StylePriority.UseTextAlignment = false;
            this.xrTableCell753.Text = "A6.1.3 – Sections with Continuously Braced Compression Flanges";
            this.xrTableCell753.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell753.Weight = 3.001522358472821;
            // 
            // xrTable103
            // 
            this.xrTable103.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable103.Dpi = 100F;
            this.xrTable103.LocationFloat = new DevExpress.Utils.PointFloat(541F, 250F);
            this.xrTable103.Name = "xrTable103";
            this.xrTable103.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow386});
            this.xrTable103.SizeF = new System.Drawing.SizeF(146F, 100F);
            this.xrTable103.StylePriority.UseBorders = false;
            this.xrTable103.StylePriority.UseTextAlignment = false;
            this.xrTable103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow386
            // 
            this.xrTableRow386.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_A6121PR,
            this.xrCC_StLS_A6121R});
            this.xrTableRow386.Dpi = 100F;
            this.xrTableRow386.Name = "xrTableRow386";
            this.xrTableRow386.Weight = 1D;
            // 
            // xrCC_StLS_A6121PR
            // 
            this.xrCC_StLS_A6121PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6121PR.Dpi = 100F;
            this.xrCC_StLS_A6121PR.Name = "xrCC_StLS_A6121PR";
            this.xrCC_StLS_A6121PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6121PR.Text = "---";
            this.xrCC_StLS_A6121PR.Weight = 1.6438356035012018;
            this.xrCC_StLS_A6121PR.BeforePrint += xrCC_StLS_BeforePrint_PerfRatio;
            // 
            // xrCC_StLS_A6121R
            // 
            this.xrCC_StLS_A6121R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6121R.Dpi = 100F;
            this.xrCC_StLS_A6121R.Name = "xrCC_StLS_A6121R";
            this.xrCC_StLS_A6121R.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6121R.Text = "---";
            this.xrCC_StLS_A6121R.Weight = 1.3561643964987982;
            this.xrCC_StLS_A6121R.BeforePrint += xrCC_StLS_BeforePrint_ResultPF;
            // 
            // xrTable102
            // 
            this.xrTable102.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable102.Dpi = 100F;
            this.xrTable102.LocationFloat = new DevExpress.Utils.PointFloat(403F, 250F);
            this.xrTable102.Name = "xrTable102";
            this.xrTable102.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow382,
            this.xrTableRow383,
            this.xrTableRow384,
            this.xrTableRow385});
            this.xrTable102.SizeF = new System.Drawing.SizeF(138F, 100F);
            this.xrTable102.StylePriority.UseBorders = false;
            // 
            // xrTableRow382
            // 
            this.xrTableRow382.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell743,
            this.xrCC_StLS_A6121P1});
            this.xrTableRow382.Dpi = 100F;
            this.xrTableRow382.Name = "xrTableRow382";
            this.xrTableRow382.Weight = 1D;
            // 
            // xrTableCell743
            // 
            this.xrTableCell743.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell743.Dpi = 100F;
            this.xrTableCell743.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell743.Name = "xrTableCell743";
            this.xrTableCell743.StylePriority.UseBorders = false;
            this.xrTableCell743.StylePriority.UseFont = false;
            this.xrTableCell743.StylePriority.UseTextAlignment = false;
            this.xrTableCell743.Text = "Mu";
            this.xrTableCell743.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell743.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6121P1
            // 
            this.xrCC_StLS_A6121P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6121P1.CanGrow = false;
            this.xrCC_StLS_A6121P1.Dpi = 100F;
            this.xrCC_StLS_A6121P1.Name = "xrCC_StLS_A6121P1";
            this.xrCC_StLS_A6121P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6121P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6121P1.Text = "---";
            this.xrCC_StLS_A6121P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6121P1.Weight = 1.4782608460126065;
            // 
            // xrTableRow383
            // 
            this.xrTableRow383.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell745,
            this.xrCC_StLS_A6121P2});
            this.xrTableRow383.Dpi = 100F;
            this.xrTableRow383.Name = "xrTableRow383";
            this.xrTableRow383.Weight = 1D;
            // 
            // xrTableCell745
            // 
            this.xrTableCell745.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell745.Dpi = 100F;
            this.xrTableCell745.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell745.Name = "xrTableCell745";
            this.xrTableCell745.StylePriority.UseBorders = false;
            this.xrTableCell745.StylePriority.UseFont = false;
            this.xrTableCell745.StylePriority.UseTextAlignment = false;
            this.xrTableCell745.Text = "fl";
            this.xrTableCell745.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell745.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6121P2
            // 
            this.xrCC_StLS_A6121P2.CanGrow = false;
            this.xrCC_StLS_A6121P2.Dpi = 100F;
            this.xrCC_StLS_A6121P2.Name = "xrCC_StLS_A6121P2";
            this.xrCC_StLS_A6121P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6121P2.Text = "---";
            this.xrCC_StLS_A6121P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6121P2.Weight = 1.4782608460126065;
            // 
            // xrTableRow384
            // 
            this.xrTableRow384.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell747,
            this.xrCC_StLS_A6121P3});
            this.xrTableRow384.Dpi = 100F;
            this.xrTableRow384.Name = "xrTableRow384";
            this.xrTableRow384.Weight = 1D;
            // 
            // xrTableCell747
            // 
            this.xrTableCell747.Dpi = 100F;
            this.xrTableCell747.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell747.Name = "xrTableCell747";
            this.xrTableCell747.StylePriority.UseFont = false;
            this.xrTableCell747.StylePriority.UseTextAlignment = false;
            this.xrTableCell747.Text = "Sxt";
            this.xrTableCell747.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell747.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6121P3
            // 
            this.xrCC_StLS_A6121P3.CanGrow = false;
            this.xrCC_StLS_A6121P3.Dpi = 100F;
            this.xrCC_StLS_A6121P3.Name = "xrCC_StLS_A6121P3";
            this.xrCC_StLS_A6121P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6121P3.Text = "---";
            this.xrCC_StLS_A6121P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6121P3.Weight = 1.4782608460126065;
            // 
            // xrTableRow385
            // 
            this.xrTableRow385.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell749,
            this.xrCC_StLS_A6121P4});
            this.xrTableRow385.Dpi = 100F;
            this.xrTableRow385.Name = "xrTableRow385";
            this.xrTableRow385.Weight = 1D;
            // 
            // xrTableCell749
            // 
            this.xrTableCell749.Dpi = 100F;
            this.xrTableCell749.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell749.Name = "xrTableCell749";
            this.xrTableCell749.StylePriority.UseFont = false;
            this.xrTableCell749.StylePriority.UseTextAlignment = false;
            this.xrTableCell749.Text = "Φf Mnt";
            this.xrTableCell749.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell749.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6121P4
            // 
            this.xrCC_StLS_A6121P4.CanGrow = false;
            this.xrCC_StLS_A6121P4.Dpi = 100F;
            this.xrCC_StLS_A6121P4.Name = "xrCC_StLS_A6121P4";
            this.xrCC_StLS_A6121P4.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6121P4.Text = "---";
            this.xrCC_StLS_A6121P4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6121P4.Weight = 1.4782608460126065;
            this.xrCC_StLS_A6121P4.BeforePrint += xrCC_StLS_BeforePrint_NullableParameter;
            // 
            // xrTable92
            // 
            this.xrTable92.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable92.Dpi = 100F;
            this.xrTable92.LocationFloat = new DevExpress.Utils.PointFloat(0.000213623F, 250F);
            this.xrTable92.Name = "xrTable92";
            this.xrTable92.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow381});
            this.xrTable92.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable92.StylePriority.UseBorders = false;
            this.xrTable92.StylePriority.UseTextAlignment = false;
            this.xrTable92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow381
            // 
            this.xrTableRow381.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell740,
            this.xrTableCell741,
            this.xrCC_StLS_A6121Image});
            this.xrTableRow381.Dpi = 100F;
            this.xrTableRow381.Name = "xrTableRow381";
            this.xrTableRow381.Weight = 1.4999975967394392;
            // 
            // xrTableCell740
            // 
            this.xrTableCell740.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell740.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell740.Dpi = 100F;
            this.xrTableCell740.Name = "xrTableCell740";
            this.xrTableCell740.StylePriority.UseBackColor = false;
            this.xrTableCell740.StylePriority.UseBorders = false;
            this.xrTableCell740.Weight = 0.818858536866189;
            // 
            // xrTableCell741
            // 
            this.xrTableCell741.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell741.Dpi = 100F;
            this.xrTableCell741.Name = "xrTableCell741";
            this.xrTableCell741.StylePriority.UseBorders = false;
            this.xrTableCell741.Text = "A6.1.2-1";
            this.xrTableCell741.Weight = 0.5955335265705469;
            // 
            // xrCC_StLS_A6121Image
            // 
            this.xrCC_StLS_A6121Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6121Image.Dpi = 100F;
            this.xrCC_StLS_A6121Image.Name = "xrCC_StLS_A6121Image";
            this.xrCC_StLS_A6121Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6121Image.Weight = 1.585607936563264;
            // 
            // xrTable91
            // 
            this.xrTable91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable91.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable91.Dpi = 100F;
            this.xrTable91.LocationFloat = new DevExpress.Utils.PointFloat(0F, 225F);
            this.xrTable91.Name = "xrTable91";
            this.xrTable91.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow380});
            this.xrTable91.SizeF = new System.Drawing.SizeF(686.9997F, 24.99998F);
            this.xrTable91.StylePriority.UseBackColor = false;
            this.xrTable91.StylePriority.UseBorders = false;
            this.xrTableRow380.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell739});
            this.xrTableRow380.Dpi = 100F;
            this.xrTableRow380.Name = "xrTableRow380";
            this.xrTableRow380.Weight = 1D;
            // 
            // xrTableCell739
            // 
            this.xrTableCell739.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell739.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell739.Dpi = 100F;
            this.xrTableCell739.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell739.Name = "xrTableCell739";
            this.xrTableCell739.StylePriority.UseBackColor = false;
            this.xrTableCell739.StylePriority.UseBorders = false;
            this.xrTableCell739.StylePriority.UseFont = false;
            this.xrTableCell739.StylePriority.UseTextAlignment = false;
            this.xrTableCell739.Text = "A6.1.2 – Sections with Discretely Braced Tension Flanges";
            this.xrTableCell739.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell739.Weight = 3.001522358472821;
            // 
            // xrTable87
            // 
            this.xrTable87.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable87.Dpi = 100F;
            this.xrTable87.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable87.Name = "xrTable87";
            this.xrTable87.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow378,
            this.xrTableRow379});
            this.xrTable87.SizeF = new System.Drawing.SizeF(403F, 200F);
            this.xrTable87.StylePriority.UseBorders = false;
            this.xrTable87.StylePriority.UseTextAlignment = false;
            this.xrTable87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow378
            // 
            this.xrTableRow378.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell703,
            this.xrTableCell704,
            this.xrCC_StLS_A6111_1Image});
            this.xrTableRow378.Dpi = 100F;
            this.xrTableRow378.Name = "xrTableRow378";
            this.xrTableRow378.Weight = 1.4999975967394392;
            // 
            // xrTableCell703
            // 
            this.xrTableCell703.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell703.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell703.Dpi = 100F;
            this.xrTableCell703.Name = "xrTableCell703";
            this.xrTableCell703.StylePriority.UseBackColor = false;
            this.xrTableCell703.StylePriority.UseBorders = false;
            this.xrTableCell703.Weight = 0.818858536866189;
            // 
            // xrTableCell704
            // 
            this.xrTableCell704.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell704.Dpi = 100F;
            this.xrTableCell704.Name = "xrTableCell704";
            this.xrTableCell704.StylePriority.UseBorders = false;
            this.xrTableCell704.Text = "A6.1.1-1";
            this.xrTableCell704.Weight = 0.5955335265705469;
            // 
            // xrCC_StLS_A6111_1Image
            // 
            this.xrCC_StLS_A6111_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6111_1Image.Dpi = 100F;
            this.xrCC_StLS_A6111_1Image.Name = "xrCC_StLS_A6111_1Image";
            this.xrCC_StLS_A6111_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6111_1Image.Weight = 1.585607936563264;
            // 
            // xrTableRow379
            // 
            this.xrTableRow379.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell706,
            this.xrTableCell707,
            this.xrCC_StLS_A6111_2Image});
            this.xrTableRow379.Dpi = 100F;
            this.xrTableRow379.Name = "xrTableRow379";
            this.xrTableRow379.Weight = 1.4999975967394392;
            // 
            // xrTableCell706
            // 
            this.xrTableCell706.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell706.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell706.Dpi = 100F;
            this.xrTableCell706.Name = "xrTableCell706";
            this.xrTableCell706.StylePriority.UseBackColor = false;
            this.xrTableCell706.StylePriority.UseBorders = false;
            this.xrTableCell706.Weight = 0.818858536866189;
            // 
            // xrTableCell707
            // 
            this.xrTableCell707.Dpi = 100F;
            this.xrTableCell707.Name = "xrTableCell707";
            this.xrTableCell707.Text = "A6.1.1-1";
            this.xrTableCell707.Weight = 0.5955335265705469;
            // 
            // xrCC_StLS_A6111_2Image
            // 
            this.xrCC_StLS_A6111_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6111_2Image.Dpi = 100F;
            this.xrCC_StLS_A6111_2Image.Name = "xrCC_StLS_A6111_2Image";
            this.xrCC_StLS_A6111_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6111_2Image.Weight = 1.585607936563264;
            // 
            // xrTable86
            // 
            this.xrTable86.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable86.Dpi = 100F;
            this.xrTable86.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable86.Name = "xrTable86";
            this.xrTable86.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow376,
            this.xrTableRow377});
            this.xrTable86.SizeF = new System.Drawing.SizeF(146F, 200F);
            this.xrTable86.StylePriority.UseBorders = false;
            this.xrTable86.StylePriority.UseTextAlignment = false;
            this.xrTable86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow376
            // 
            this.xrTableRow376.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_A6111_1PR,
            this.xrCC_StLS_A6111_1R});
            this.xrTableRow376.Dpi = 100F;
            this.xrTableRow376.Name = "xrTableRow376";
            this.xrTableRow376.Weight = 1D;
            // 
            // xrCC_StLS_A6111_1PR
            // 
            this.xrCC_StLS_A6111_1PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6111_1PR.Dpi = 100F;
            this.xrCC_StLS_A6111_1PR.Name = "xrCC_StLS_A6111_1PR";
            this.xrCC_StLS_A6111_1PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6111_1PR.Text = "---";
            this.xrCC_StLS_A6111_1PR.Weight = 1.6438356035012018;
            this.xrCC_StLS_A6111_1PR.BeforePrint += xrCC_StLS_BeforePrint_PerfRatio;
            // 
            // xrCC_StLS_A6111_1R
            // 
            this.xrCC_StLS_A6111_1R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6111_1R.Dpi = 100F;
            this.xrCC_StLS_A6111_1R.Name = "xrCC_StLS_A6111_1R";
            this.xrCC_StLS_A6111_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6111_1R.Text = "---";
            this.xrCC_StLS_A6111_1R.Weight = 1.3561643964987982;
            this.xrCC_StLS_A6111_1R.BeforePrint += xrCC_StLS_BeforePrint_ResultPF;
            // 
            // xrTableRow377
            // 
            this.xrTableRow377.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_A6111_2PR,
            this.xrCC_StLS_A6111_2R});
            this.xrTableRow377.Dpi = 100F;
            this.xrTableRow377.Name = "xrTableRow377";
            this.xrTableRow377.Weight = 1D;
            // 
            // xrCC_StLS_A6111_2PR
            // 
            this.xrCC_StLS_A6111_2PR.Dpi = 100F;
            this.xrCC_StLS_A6111_2PR.Name = "xrCC_StLS_A6111_2PR";
            this.xrCC_StLS_A6111_2PR.Text = "---";
            this.xrCC_StLS_A6111_2PR.Weight = 1.6438356035012018;
            this.xrCC_StLS_A6111_2PR.BeforePrint += xrCC_StLS_BeforePrint_PerfRatio;
            // 
            // xrCC_StLS_A6111_2R
            // 
            this.xrCC_StLS_A6111_2R.Dpi = 100F;
            this.xrCC_StLS_A6111_2R.Name = "xrCC_StLS_A6111_2R";
            this.xrCC_StLS_A6111_2R.Text = "---";
            this.xrCC_StLS_A6111_2R.Weight = 1.3561643964987982;
            this.xrCC_StLS_A6111_2R.BeforePrint += xrCC_StLS_BeforePrint_ResultPF;
            // 
            // xrTable83
            // 
            this.xrTable83.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable83.Dpi = 100F;
            this.xrTable83.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable83.Name = "xrTable83";
            this.xrTable83.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow364,
            this.xrTableRow365,
            this.xrTableRow374,
            this.xrTableRow366,
            this.xrTableRow367,
            this.xrTableRow368,
            this.xrTableRow375,
            this.xrTableRow372});
            this.xrTable83.SizeF = new System.Drawing.SizeF(138F, 200F);
            this.xrTable83.StylePriority.UseBorders = false;
            // 
            // xrTableRow364
            // 
            this.xrTableRow364.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell224,
            this.xrCC_StLS_A6111_1P1});
            this.xrTableRow364.Dpi = 100F;
            this.xrTableRow364.Name = "xrTableRow364";
            this.xrTableRow364.Weight = 1D;
            // 
            // xrTableCell224
            // 
            this.xrTableCell224.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell224.Dpi = 100F;
            this.xrTableCell224.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell224.Name = "xrTableCell224";
            this.xrTableCell224.StylePriority.UseBorders = false;
            this.xrTableCell224.StylePriority.UseFont = false;
            this.xrTableCell224.StylePriority.UseTextAlignment = false;
            this.xrTableCell224.Text = "Mu";
            this.xrTableCell224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell224.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6111_1P1
            // 
            this.xrCC_StLS_A6111_1P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6111_1P1.CanGrow = false;
            this.xrCC_StLS_A6111_1P1.Dpi = 100F;
            this.xrCC_StLS_A6111_1P1.Name = "xrCC_StLS_A6111_1P1";
            this.xrCC_StLS_A6111_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6111_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6111_1P1.Text = "---";
            this.xrCC_StLS_A6111_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6111_1P1.Weight = 1.4782608460126065;
            // 
            // xrTableRow365
            // 
            this.xrTableRow365.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell237,
            this.xrCC_StLS_A6111_1P2});
            this.xrTableRow365.Dpi = 100F;
            this.xrTableRow365.Name = "xrTableRow365";
            this.xrTableRow365.Weight = 1D;
            // 
            // xrTableCell237
            // 
            this.xrTableCell237.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell237.Dpi = 100F;
            this.xrTableCell237.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.StylePriority.UseBorders = false;
            this.xrTableCell237.StylePriority.UseFont = false;
            this.xrTableCell237.StylePriority.UseTextAlignment = false;
            this.xrTableCell237.Text = "fl";
            this.xrTableCell237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell237.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6111_1P2
            // 
            this.xrCC_StLS_A6111_1P2.CanGrow = false;
            this.xrCC_StLS_A6111_1P2.Dpi = 100F;
            this.xrCC_StLS_A6111_1P2.Name = "xrCC_StLS_A6111_1P2";
            this.xrCC_StLS_A6111_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6111_1P2.Text = "---";
            this.xrCC_StLS_A6111_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6111_1P2.Weight = 1.4782608460126065;
            // 
            // xrTableRow374
            // 
            this.xrTableRow374.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell494,
            this.xrCC_StLS_A6111_1P3});
            this.xrTableRow374.Dpi = 100F;
            this.xrTableRow374.Name = "xrTableRow374";
            this.xrTableRow374.Weight = 1D;
            // 
            // xrTableCell494
            // 
            this.xrTableCell494.Dpi = 100F;
            this.xrTableCell494.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell494.Name = "xrTableCell494";
            this.xrTableCell494.StylePriority.UseFont = false;
            this.xrTableCell494.StylePriority.UseTextAlignment = false;
            this.xrTableCell494.Text = "Sxc";
            this.xrTableCell494.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell494.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6111_1P3
            // 
            this.xrCC_StLS_A6111_1P3.CanGrow = false;
            this.xrCC_StLS_A6111_1P3.Dpi = 100F;
            this.xrCC_StLS_A6111_1P3.Name = "xrCC_StLS_A6111_1P3";
            this.xrCC_StLS_A6111_1P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6111_1P3.Text = "---";
            this.xrCC_StLS_A6111_1P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6111_1P3.Weight = 1.4782608460126065;
            // 
            // xrTableRow366
            // 
            this.xrTableRow366.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell245,
            this.xrCC_StLS_A6111_1P4});
            this.xrTableRow366.Dpi = 100F;
            this.xrTableRow366.Name = "xrTableRow366";
            this.xrTableRow366.Weight = 1D;
            // 
            // xrTableCell245
            // 
            this.xrTableCell245.Dpi = 100F;
            this.xrTableCell245.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.StylePriority.UseFont = false;
            this.xrTableCell245.StylePriority.UseTextAlignment = false;
            this.xrTableCell245.Text = "Φf Mnc";
            this.xrTableCell245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell245.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6111_1P4
            // 
            this.xrCC_StLS_A6111_1P4.CanGrow = false;
            this.xrCC_StLS_A6111_1P4.Dpi = 100F;
            this.xrCC_StLS_A6111_1P4.Name = "xrCC_StLS_A6111_1P4";
            this.xrCC_StLS_A6111_1P4.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6111_1P4.Text = "---";
            this.xrCC_StLS_A6111_1P4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6111_1P4.Weight = 1.4782608460126065;
            this.xrCC_StLS_A6111_1P4.BeforePrint += xrCC_StLS_BeforePrint_NullableParameter;
            // 
            // xrTableRow367
            // 
            this.xrTableRow367.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell369,
            this.xrCC_StLS_A6111_2P1});
            this.xrTableRow367.Dpi = 100F;
            this.xrTableRow367.Name = "xrTableRow367";
            this.xrTableRow367.Weight = 1D;
            // 
            // xrTableCell369
            // 
            this.xrTableCell369.Dpi = 100F;
            this.xrTableCell369.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell369.Name = "xrTableCell369";
            this.xrTableCell369.StylePriority.UseFont = false;
            this.xrTableCell369.StylePriority.UseTextAlignment = false;
            this.xrTableCell369.Text = "Mu";
            this.xrTableCell369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell369.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6111_2P1
            // 
            this.xrCC_StLS_A6111_2P1.CanGrow = false;
            this.xrCC_StLS_A6111_2P1.Dpi = 100F;
            this.xrCC_StLS_A6111_2P1.Name = "xrCC_StLS_A6111_2P1";
            this.xrCC_StLS_A6111_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6111_2P1.Text = "---";
            this.xrCC_StLS_A6111_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6111_2P1.Weight = 1.4782608460126065;
            // 
            // xrTableRow368
            // 
            this.xrTableRow368.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell381,
            this.xrCC_StLS_A6111_2P2});
            this.xrTableRow368.Dpi = 100F;
            this.xrTableRow368.Name = "xrTableRow368";
            this.xrTableRow368.Weight = 1D;
            // 
            // xrTableCell381
            // 
            this.xrTableCell381.Dpi = 100F;
            this.xrTableCell381.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell381.Name = "xrTableCell381";
            this.xrTableCell381.StylePriority.UseFont = false;
            this.xrTableCell381.StylePriority.UseTextAlignment = false;
            this.xrTableCell381.Text = "fl";
            this.xrTableCell381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell381.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_A6111_2P2
            // 
            this.xrCC_StLS_A6111_2P2.CanGrow = false;
            this.xrCC_StLS_A6111_2P2.Dpi = 100F;
            this.xrCC_StLS_A6111_2P2.Name = "xrCC_StLS_A6111_2P2";
            this.xrCC_StLS_A6111_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6111_2P2.Text = "---";
            this.xrCC_StLS_A6111_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6111_2P2.Weight = 1.4782608460126065;
            // 
            // xrTableRow375
            // 
            this.xrTableRow375.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell697,
            this.xrCC_StLS_A6111_2P3});
            this.xrTableRow375.Dpi = 100F;
            this.xrTableRow375.Name = "xrTableRow375";
            this.xrTableRow375.Weight = 1D;
            // 
            // xrTableCell697
            // 
            this.xrTableCell697.Dpi = 100F;
            this.xrTableCell697.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell697.Name = "xrTableCell697";
            this.xrTableCell697.StylePriority.UseFont = false;
            this.xrTableCell697.StylePriority.UseTextAlignment = false;
        }
    }
}
