/*
 * Lays out report tables and hooks their value cells to BeforePrint handlers.
 */
namespace LBSExReports
{
    partial class CodeCheckerTubReports
    {
        private void InitializeComponentPart26()
        {
            this.xrTable47.LocationFloat = new DevExpress.Utils.PointFloat(541F, 100F);
            this.xrTable47.Name = "xrTable47";
            this.xrTable47.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow290});
            this.xrTable47.SizeF = new System.Drawing.SizeF(146F, 100F);
            this.xrTable47.StylePriority.UseBorders = false;
            this.xrTable47.StylePriority.UseTextAlignment = false;
            this.xrTable47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow290.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell308,
            this.xrTableCell309});
            this.xrTableRow290.Dpi = 100F;
            this.xrTableRow290.Name = "xrTableRow290";
            this.xrTableRow290.Weight = 1D;

            this.xrTableCell308.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell308.Dpi = 100F;
            this.xrTableCell308.Name = "xrTableCell308";
            this.xrTableCell308.StylePriority.UseBorders = false;
            this.xrTableCell308.Weight = 1.6438356035012018D;

            this.xrTableCell309.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell309.Dpi = 100F;
            this.xrTableCell309.Name = "xrTableCell309";
            this.xrTableCell309.StylePriority.UseBorders = false;
            this.xrTableCell309.Weight = 1.3561643964987982D;

            this.xrTable46.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable46.Dpi = 100F;
            this.xrTable46.LocationFloat = new DevExpress.Utils.PointFloat(541F, 75F);
            this.xrTable46.Name = "xrTable46";
            this.xrTable46.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow289});
            this.xrTable46.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable46.StylePriority.UseBorders = false;
            this.xrTable46.StylePriority.UseTextAlignment = false;
            this.xrTable46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow289.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell305,
            this.xrTableCell306});
            this.xrTableRow289.Dpi = 100F;
            this.xrTableRow289.Name = "xrTableRow289";
            this.xrTableRow289.Weight = 1D;

            this.xrTableCell305.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell305.Dpi = 100F;
            this.xrTableCell305.Name = "xrTableCell305";
            this.xrTableCell305.StylePriority.UseBorders = false;
            this.xrTableCell305.Weight = 1.6438356035012018D;

            this.xrTableCell306.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell306.Dpi = 100F;
            this.xrTableCell306.Name = "xrTableCell306";
            this.xrTableCell306.StylePriority.UseBorders = false;
            this.xrTableCell306.Weight = 1.3561643964987982D;

            this.xrTable45.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable45.Dpi = 100F;
            this.xrTable45.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable45.Name = "xrTable45";
            this.xrTable45.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow288});
            this.xrTable45.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable45.StylePriority.UseBorders = false;
            this.xrTable45.StylePriority.UseTextAlignment = false;
            this.xrTable45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow288.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6107111PR,
            this.xrCC_StLS_6107111R});
            this.xrTableRow288.Dpi = 100F;
            this.xrTableRow288.Name = "xrTableRow288";
            this.xrTableRow288.Weight = 1D;

            this.xrCC_StLS_6107111PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107111PR.Dpi = 100F;
            this.xrCC_StLS_6107111PR.Name = "xrCC_StLS_6107111PR";
            this.xrCC_StLS_6107111PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107111PR.Text = "---";
            this.xrCC_StLS_6107111PR.Weight = 1.647486842547467D;
            this.xrCC_StLS_6107111PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);

            this.xrCC_StLS_6107111R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6107111R.Dpi = 100F;
            this.xrCC_StLS_6107111R.Name = "xrCC_StLS_6107111R";
            this.xrCC_StLS_6107111R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107111R.Text = "---";
            this.xrCC_StLS_6107111R.Weight = 1.3591766867606039D;
            this.xrCC_StLS_6107111R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);

            this.xrTable40.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable40.Dpi = 100F;
            this.xrTable40.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable40.Name = "xrTable40";
            this.xrTable40.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow91,
            this.xrTableRow94,
            this.xrTableRow246,
            this.xrTableRow247,
            this.xrTableRow267,
            this.xrTableRow274,
            this.xrTableRow82,
            this.xrTableRow275,
            this.xrTableRow276});
            this.xrTable40.SizeF = new System.Drawing.SizeF(138F, 225F);
            this.xrTable40.StylePriority.UseBorders = false;

            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell261,
            this.xrCC_StLS_6107111P1});
            this.xrTableRow91.Dpi = 100F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 1D;

            this.xrTableCell261.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell261.Dpi = 100F;
            this.xrTableCell261.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell261.Name = "xrTableCell261";
            this.xrTableCell261.StylePriority.UseBorders = false;
            this.xrTableCell261.StylePriority.UseFont = false;
            this.xrTableCell261.StylePriority.UseTextAlignment = false;
            this.xrTableCell261.Text = "Mu";
            this.xrTableCell261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell261.Weight = 1.5217391539873935D;

            this.xrCC_StLS_6107111P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6107111P1.CanGrow = false;
            this.xrCC_StLS_6107111P1.Dpi = 100F;
            this.xrCC_StLS_6107111P1.Name = "xrCC_StLS_6107111P1";
            this.xrCC_StLS_6107111P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107111P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107111P1.Text = "---";
            this.xrCC_StLS_6107111P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107111P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107111P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);

            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell267,
            this.xrCC_StLS_6107111P4});
            this.xrTableRow94.Dpi = 100F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 1D;

            this.xrTableCell267.Dpi = 100F;
            this.xrTableCell267.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell267.Name = "xrTableCell267";
            this.xrTableCell267.StylePriority.UseFont = false;
            this.xrTableCell267.StylePriority.UseTextAlignment = false;
            this.xrTableCell267.Text = "Φf Mn";
            this.xrTableCell267.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell267.Weight = 1.5217391539873935D;

            this.xrCC_StLS_6107111P4.CanGrow = false;
            this.xrCC_StLS_6107111P4.Dpi = 100F;
            this.xrCC_StLS_6107111P4.Name = "xrCC_StLS_6107111P4";
            this.xrCC_StLS_6107111P4.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107111P4.Text = "---";
            this.xrCC_StLS_6107111P4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107111P4.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107111P4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);

            this.xrTableRow246.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell269,
            this.xrCC_StLS_6107121P1});
            this.xrTableRow246.Dpi = 100F;
            this.xrTableRow246.Name = "xrTableRow246";
            this.xrTableRow246.Weight = 1D;

            this.xrTableCell269.Dpi = 100F;
            this.xrTableCell269.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.StylePriority.UseFont = false;
            this.xrTableCell269.StylePriority.UseTextAlignment = false;
            this.xrTableCell269.Text = "Mp";
            this.xrTableCell269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell269.Weight = 1.5217391539873935D;

            this.xrCC_StLS_6107121P1.CanGrow = false;
            this.xrCC_StLS_6107121P1.Dpi = 100F;
            this.xrCC_StLS_6107121P1.Name = "xrCC_StLS_6107121P1";
            this.xrCC_StLS_6107121P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107121P1.Text = "---";
            this.xrCC_StLS_6107121P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107121P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107121P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);

            this.xrTableRow247.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell271,
            this.xrCC_StLS_6107122P1});
            this.xrTableRow247.Dpi = 100F;
            this.xrTableRow247.Name = "xrTableRow247";
            this.xrTableRow247.Weight = 1D;

            this.xrTableCell271.Dpi = 100F;
            this.xrTableCell271.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell271.Name = "xrTableCell271";
            this.xrTableCell271.StylePriority.UseFont = false;
            this.xrTableCell271.StylePriority.UseTextAlignment = false;
            this.xrTableCell271.Text = "Mn";
            this.xrTableCell271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell271.Weight = 1.5217391539873935D;

            this.xrCC_StLS_6107122P1.CanGrow = false;
            this.xrCC_StLS_6107122P1.Dpi = 100F;
            this.xrCC_StLS_6107122P1.Name = "xrCC_StLS_6107122P1";
            this.xrCC_StLS_6107122P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107122P1.Text = "---";
            this.xrCC_StLS_6107122P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107122P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107122P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);

            this.xrTableRow267.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell273,
            this.xrCC_StLS_6107122P2});
            this.xrTableRow267.Dpi = 100F;
            this.xrTableRow267.Name = "xrTableRow267";
            this.xrTableRow267.Weight = 1D;

            this.xrTableCell273.Dpi = 100F;
            this.xrTableCell273.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell273.Name = "xrTableCell273";
            this.xrTableCell273.StylePriority.UseFont = false;
            this.xrTableCell273.StylePriority.UseTextAlignment = false;
            this.xrTableCell273.Text = "Mp";
            this.xrTableCell273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell273.Weight = 1.5217391539873935D;

            this.xrCC_StLS_6107122P2.CanGrow = false;
            this.xrCC_StLS_6107122P2.Dpi = 100F;
            this.xrCC_StLS_6107122P2.Name = "xrCC_StLS_6107122P2";
            this.xrCC_StLS_6107122P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107122P2.Text = "---";
            this.xrCC_StLS_6107122P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107122P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107122P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);

            this.xrTableRow274.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell275,
            this.xrCC_StLS_6107122P3});
            this.xrTableRow274.Dpi = 100F;
            this.xrTableRow274.Name = "xrTableRow274";
            this.xrTableRow274.Weight = 1D;

            this.xrTableCell275.Dpi = 100F;
            this.xrTableCell275.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell275.Name = "xrTableCell275";
            this.xrTableCell275.StylePriority.UseFont = false;
            this.xrTableCell275.StylePriority.UseTextAlignment = false;
            this.xrTableCell275.Text = "Dp";
            this.xrTableCell275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell275.Weight = 1.5217391539873935D;

            this.xrCC_StLS_6107122P3.CanGrow = false;
            this.xrCC_StLS_6107122P3.Dpi = 100F;
            this.xrCC_StLS_6107122P3.Name = "xrCC_StLS_6107122P3";
            this.xrCC_StLS_6107122P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107122P3.Text = "---";
            this.xrCC_StLS_6107122P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107122P3.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107122P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);

            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrCC_StLS_6107122P4});
            this.xrTableRow82.Dpi = 100F;
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 1D;

            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "Dt";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell8.Weight = 1.5217391539873935D;

            this.xrCC_StLS_6107122P4.Dpi = 100F;
            this.xrCC_StLS_6107122P4.Name = "xrCC_StLS_6107122P4";
            this.xrCC_StLS_6107122P4.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107122P4.Text = "---";
            this.xrCC_StLS_6107122P4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107122P4.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107122P4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);

            this.xrTableRow275.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell277,
            this.xrCC_StLS_6107123P1});
            this.xrTableRow275.Dpi = 100F;
            this.xrTableRow275.Name = "xrTableRow275";
            this.xrTableRow275.Weight = 1D;

            this.xrTableCell277.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell277.Dpi = 100F;
            this.xrTableCell277.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell277.Name = "xrTableCell277";
            this.xrTableCell277.StylePriority.UseBorders = false;
            this.xrTableCell277.StylePriority.UseFont = false;
            this.xrTableCell277.StylePriority.UseTextAlignment = false;
            this.xrTableCell277.Text = "1.3RhMy";
            this.xrTableCell277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell277.Weight = 1.5217391539873935D;

            this.xrCC_StLS_6107123P1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCC_StLS_6107123P1.CanGrow = false;
            this.xrCC_StLS_6107123P1.Dpi = 100F;
            this.xrCC_StLS_6107123P1.Name = "xrCC_StLS_6107123P1";
            this.xrCC_StLS_6107123P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107123P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107123P1.Text = "---";
            this.xrCC_StLS_6107123P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107123P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107123P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);

            this.xrTableRow276.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell279,
            this.xrCC_StLS_6107123P2});
            this.xrTableRow276.Dpi = 100F;
            this.xrTableRow276.Name = "xrTableRow276";
            this.xrTableRow276.Weight = 1D;

            this.xrTableCell279.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell279.Dpi = 100F;
            this.xrTableCell279.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell279.Name = "xrTableCell279";
            this.xrTableCell279.StylePriority.UseBorders = false;
            this.xrTableCell279.StylePriority.UseFont = false;
            this.xrTableCell279.StylePriority.UseTextAlignment = false;
            this.xrTableCell279.Text = "My";
            this.xrTableCell279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell279.Weight = 1.5217391539873935D;

            this.xrCC_StLS_6107123P2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6107123P2.CanGrow = false;
            this.xrCC_StLS_6107123P2.Dpi = 100F;
            this.xrCC_StLS_6107123P2.Name = "xrCC_StLS_6107123P2";
            this.xrCC_StLS_6107123P2.StylePriority.UseBorders = false;
            this.xrCC_StLS_6107123P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6107123P2.Text = "---";
            this.xrCC_StLS_6107123P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6107123P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6107123P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);

            this.xrTable39.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrTable39.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable39.Dpi = 100F;
            this.xrTable39.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable39.Name = "xrTable39";
            this.xrTable39.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow90});
            this.xrTable39.SizeF = new System.Drawing.SizeF(686.6516F, 24.99998F);
            this.xrTable39.StylePriority.UseBackColor = false;
            this.xrTable39.StylePriority.UseBorders = false;

            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell260});
            this.xrTableRow90.Dpi = 100F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 1D;

            this.xrTableCell260.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell260.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell260.Dpi = 100F;
            this.xrTableCell260.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell260.Name = "xrTableCell260";
            this.xrTableCell260.StylePriority.UseBackColor = false;
            this.xrTableCell260.StylePriority.UseBorders = false;
            this.xrTableCell260.StylePriority.UseFont = false;
            this.xrTableCell260.StylePriority.UseTextAlignment = false;
            this.xrTableCell260.Text = "6.11.7.1 – Compact Sections";
            this.xrTableCell260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell260.Weight = 3.001522091673229D;

            //
            // DetailReport19
            //
            this.DetailReport19.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail22});
            this.DetailReport19.Dpi = 100F;
            this.DetailReport19.Expanded = false;
            this.DetailReport19.Level = 8;
            this.DetailReport19.Name = "DetailReport19";
            this.DetailReport19.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport19.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport19_BeforePrint);
            // 
            // Detail22
            //
            this.Detail22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable68,
            this.xrTable67,
            this.xrTable66,
            this.xrTable65,
            this.xrTable64,
            this.xrTable63});
            this.Detail22.Dpi = 100F;
            this.Detail22.HeightF = 300F;
            this.Detail22.Name = "Detail22";

            this.xrTable68.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable68.Dpi = 100F;
            this.xrTable68.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.xrTable68.Name = "xrTable68";
            this.xrTable68.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow331,
            this.xrTableRow332,
            this.xrTableRow333});
            this.xrTable68.SizeF = new System.Drawing.SizeF(403F, 150F);
            this.xrTable68.StylePriority.UseBorders = false;
            this.xrTable68.StylePriority.UseTextAlignment = false;
            this.xrTable68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrTableRow331.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell398,
            this.xrTableCell399,
            this.xrCC_StLS_610623_6Image});
            this.xrTableRow331.Dpi = 100F;
            this.xrTableRow331.Name = "xrTableRow331";
            this.xrTableRow331.Weight = 1D;

            this.xrTableCell398.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell398.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell398.Dpi = 100F;
            this.xrTableCell398.Name = "xrTableCell398";
            this.xrTableCell398.StylePriority.UseBackColor = false;
            this.xrTableCell398.StylePriority.UseBorders = false;
            this.xrTableCell398.Weight = 0.8188585330702388D;

            this.xrTableCell399.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell399.Dpi = 100F;
            this.xrTableCell399.Name = "xrTableCell399";
            this.xrTableCell399.StylePriority.UseBorders = false;
            this.xrTableCell399.Weight = 0.5955334923030863D;

            this.xrCC_StLS_610623_6Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_6Image.Dpi = 100F;
            this.xrCC_StLS_610623_6Image.Name = "xrCC_StLS_610623_6Image";
            this.xrCC_StLS_610623_6Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_6Image.Weight = 1.5856079746266745D;

            this.xrTableRow332.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell400,
            this.xrTableCell401,
            this.xrCC_StLS_6106231Image});
            this.xrTableRow332.Dpi = 100F;
            this.xrTableRow332.Name = "xrTableRow332";
            this.xrTableRow332.Weight = 1D;

            this.xrTableCell400.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell400.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell400.Dpi = 100F;
            this.xrTableCell400.Name = "xrTableCell400";
            this.xrTableCell400.StylePriority.UseBackColor = false;
            this.xrTableCell400.StylePriority.UseBorders = false;
            this.xrTableCell400.Weight = 0.8188585330702388D;

            this.xrTableCell401.Dpi = 100F;
            this.xrTableCell401.Name = "xrTableCell401";
            this.xrTableCell401.Text = "6.10.6.2.3-1";
            this.xrTableCell401.Weight = 0.5955334923030863D;

            this.xrCC_StLS_6106231Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6106231Image.Dpi = 100F;
            this.xrCC_StLS_6106231Image.Name = "xrCC_StLS_6106231Image";
            this.xrCC_StLS_6106231Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6106231Image.Weight = 1.5856079746266745D;

            this.xrTableRow333.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell402,
            this.xrTableCell403,
            this.xrCC_StLS_6106232Image});
            this.xrTableRow333.Dpi = 100F;
            this.xrTableRow333.Name = "xrTableRow333";
            this.xrTableRow333.Weight = 1D;

            this.xrTableCell402.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell402.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell402.Dpi = 100F;
            this.xrTableCell402.Name = "xrTableCell402";
            this.xrTableCell402.StylePriority.UseBackColor = false;
            this.xrTableCell402.StylePriority.UseBorders = false;
            this.xrTableCell402.Weight = 0.8188585330702388D;

            this.xrTableCell403.Dpi = 100F;
            this.xrTableCell403.Name = "xrTableCell403";
            this.xrTableCell403.Text = "6.10.6.2.3-2";
            this.xrTableCell403.Weight = 0.5955334923030863D;

            this.xrCC_StLS_6106232Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6106232Image.Dpi = 100F;
            this.xrCC_StLS_6106232Image.Name = "xrCC_StLS_6106232Image";
            this.xrCC_StLS_6106232Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6106232Image.Weight = 1.5856079746266745D;

            this.xrTable67.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable67.Dpi = 100F;
            this.xrTable67.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable67.Name = "xrTable67";
            this.xrTable67.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow326,
            this.xrTableRow327,
            this.xrTableRow328,
            this.xrTableRow329,
            this.xrTableRow330});
            this.xrTable67.SizeF = new System.Drawing.SizeF(403F, 125F);
            this.xrTable67.StylePriority.UseBorders = false;
            this.xrTable67.StylePriority.UseTextAlignment = false;
            this.xrTable67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrTableRow326.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell387,
            this.xrTableCell388,
            this.xrCC_StLS_610623_1Image});
            this.xrTableRow326.Dpi = 100F;
            this.xrTableRow326.Name = "xrTableRow326";
            this.xrTableRow326.Weight = 1D;

            this.xrTableCell387.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell387.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell387.Dpi = 100F;
            this.xrTableCell387.Multiline = true;
            this.xrTableCell387.Name = "xrTableCell387";
            this.xrTableCell387.StylePriority.UseBackColor = false;
            this.xrTableCell387.StylePriority.UseBorders = false;
            this.xrTableCell387.Weight = 0.8188585330702388D;

            this.xrTableCell388.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell388.Dpi = 100F;
            this.xrTableCell388.Name = "xrTableCell388";
            this.xrTableCell388.StylePriority.UseBorders = false;
            this.xrTableCell388.Weight = 0.5955335049601297D;

            this.xrCC_StLS_610623_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_1Image.Dpi = 100F;
            this.xrCC_StLS_610623_1Image.Name = "xrCC_StLS_610623_1Image";
            this.xrCC_StLS_610623_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_1Image.Weight = 1.5856079619696308D;

            this.xrTableRow327.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell389,
            this.xrTableCell390,
            this.xrCC_StLS_610623_2Image});
            this.xrTableRow327.Dpi = 100F;
            this.xrTableRow327.Name = "xrTableRow327";
            this.xrTableRow327.Weight = 1D;

            this.xrTableCell389.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell389.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell389.Dpi = 100F;
            this.xrTableCell389.Name = "xrTableCell389";
            this.xrTableCell389.StylePriority.UseBackColor = false;
            this.xrTableCell389.StylePriority.UseBorders = false;
            this.xrTableCell389.Weight = 0.8188585330702388D;

            this.xrTableCell390.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell390.Dpi = 100F;
            this.xrTableCell390.Name = "xrTableCell390";
            this.xrTableCell390.StylePriority.UseBorders = false;
            this.xrTableCell390.Weight = 0.595533504279323D;

            this.xrCC_StLS_610623_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_2Image.Dpi = 100F;
            this.xrCC_StLS_610623_2Image.Name = "xrCC_StLS_610623_2Image";
            this.xrCC_StLS_610623_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_2Image.Weight = 1.5856079626504376D;

            this.xrTableRow328.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell392,
            this.xrTableCell393,
            this.xrCC_StLS_610623_3Image});
            this.xrTableRow328.Dpi = 100F;
            this.xrTableRow328.Name = "xrTableRow328";
            this.xrTableRow328.Weight = 1D;

            this.xrTableCell392.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell392.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell392.Dpi = 100F;
            this.xrTableCell392.Name = "xrTableCell392";
            this.xrTableCell392.StylePriority.UseBackColor = false;
            this.xrTableCell392.StylePriority.UseBorders = false;
            this.xrTableCell392.Weight = 0.8188585330702388D;

            this.xrTableCell393.Dpi = 100F;
            this.xrTableCell393.Name = "xrTableCell393";
            this.xrTableCell393.Weight = 0.595533492983893D;

            this.xrCC_StLS_610623_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_3Image.Dpi = 100F;
            this.xrCC_StLS_610623_3Image.Name = "xrCC_StLS_610623_3Image";
            this.xrCC_StLS_610623_3Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_3Image.Weight = 1.5856079739458677D;

            this.xrTableRow329.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell394,
            this.xrTableCell395,
            this.xrCC_StLS_610623_4Image});
            this.xrTableRow329.Dpi = 100F;
            this.xrTableRow329.Name = "xrTableRow329";
            this.xrTableRow329.Weight = 1D;

            this.xrTableCell394.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell394.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell394.Dpi = 100F;
            this.xrTableCell394.Name = "xrTableCell394";
            this.xrTableCell394.StylePriority.UseBackColor = false;
            this.xrTableCell394.StylePriority.UseBorders = false;
            this.xrTableCell394.Weight = 0.8188585330702388D;

            this.xrTableCell395.Dpi = 100F;
            this.xrTableCell395.Name = "xrTableCell395";
            this.xrTableCell395.Weight = 0.5955334923030863D;

            this.xrCC_StLS_610623_4Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_4Image.Dpi = 100F;
            this.xrCC_StLS_610623_4Image.Name = "xrCC_StLS_610623_4Image";
            this.xrCC_StLS_610623_4Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_4Image.Weight = 1.5856079746266745D;

            this.xrTableRow330.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell396,
            this.xrTableCell397,
            this.xrCC_StLS_610623_5Image});
            this.xrTableRow330.Dpi = 100F;
            this.xrTableRow330.Name = "xrTableRow330";
            this.xrTableRow330.Weight = 1D;

            this.xrTableCell396.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell396.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell396.Dpi = 100F;
            this.xrTableCell396.Name = "xrTableCell396";
            this.xrTableCell396.StylePriority.UseBackColor = false;
            this.xrTableCell396.StylePriority.UseBorders = false;
            this.xrTableCell396.Weight = 0.8188585330702388D;

            this.xrTableCell397.Dpi = 100F;
            this.xrTableCell397.Name = "xrTableCell397";
            this.xrTableCell397.Weight = 0.5955334923030863D;

            this.xrCC_StLS_610623_5Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_5Image.Dpi = 100F;
            this.xrCC_StLS_610623_5Image.Name = "xrCC_StLS_610623_5Image";
            this.xrCC_StLS_610623_5Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_5Image.Weight = 1.5856079746266745D;

            this.xrTable66.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable66.Dpi = 100F;
            this.xrTable66.LocationFloat = new DevExpress.Utils.PointFloat(541F, 150F);
            this.xrTable66.Name = "xrTable66";
            this.xrTable66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow323,
            this.xrTableRow324,
            this.xrTableRow325});
            this.xrTable66.SizeF = new System.Drawing.SizeF(146F, 150F);
            this.xrTable66.StylePriority.UseBorders = false;
            this.xrTable66.StylePriority.UseTextAlignment = false;
            this.xrTable66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow323.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_610623_6PR,
            this.xrCC_StLS_610623_6R});
            this.xrTableRow323.Dpi = 100F;
            this.xrTableRow323.Name = "xrTableRow323";
            this.xrTableRow323.Weight = 1D;

            this.xrCC_StLS_610623_6PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_6PR.Dpi = 100F;
            this.xrCC_StLS_610623_6PR.Name = "xrCC_StLS_610623_6PR";
            this.xrCC_StLS_610623_6PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_6PR.Text = "---";
            this.xrCC_StLS_610623_6PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_610623_6PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);

            this.xrCC_StLS_610623_6R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_6R.CanGrow = false;
            this.xrCC_StLS_610623_6R.Dpi = 100F;
            this.xrCC_StLS_610623_6R.Name = "xrCC_StLS_610623_6R";
            this.xrCC_StLS_610623_6R.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_6R.Text = "---";
            this.xrCC_StLS_610623_6R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_610623_6R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);

            this.xrTableRow324.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6106231PR,
            this.xrCC_StLS_6106231R});
            this.xrTableRow324.Dpi = 100F;
            this.xrTableRow324.Name = "xrTableRow324";
            this.xrTableRow324.Weight = 1D;

            this.xrCC_StLS_6106231PR.Dpi = 100F;
            this.xrCC_StLS_6106231PR.Name = "xrCC_StLS_6106231PR";
            this.xrCC_StLS_6106231PR.Text = "---";
            this.xrCC_StLS_6106231PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6106231PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);

            this.xrCC_StLS_6106231R.CanGrow = false;
            this.xrCC_StLS_6106231R.Dpi = 100F;
            this.xrCC_StLS_6106231R.Name = "xrCC_StLS_6106231R";
            this.xrCC_StLS_6106231R.Text = "---";
            this.xrCC_StLS_6106231R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6106231R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);

            this.xrTableRow325.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6106232PR,
            this.xrCC_StLS_6106232R});
            this.xrTableRow325.Dpi = 100F;
            this.xrTableRow325.Name = "xrTableRow325";
            this.xrTableRow325.Weight = 1D;

            this.xrCC_StLS_6106232PR.Dpi = 100F;
            this.xrCC_StLS_6106232PR.Name = "xrCC_StLS_6106232PR";
            this.xrCC_StLS_6106232PR.Text = "---";
            this.xrCC_StLS_6106232PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6106232PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);

            this.xrCC_StLS_6106232R.CanGrow = false;
            this.xrCC_StLS_6106232R.Dpi = 100F;
            this.xrCC_StLS_6106232R.Name = "xrCC_StLS_6106232R";
            this.xrCC_StLS_6106232R.Text = "---";
            this.xrCC_StLS_6106232R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6106232R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);

            this.xrTable65.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable65.Dpi = 100F;
            this.xrTable65.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable65.Name = "xrTable65";
            this.xrTable65.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow318,
            this.xrTableRow319,
            this.xrTableRow320,
            this.xrTableRow321,
            this.xrTableRow322});
            this.xrTable65.SizeF = new System.Drawing.SizeF(146F, 125F);
            this.xrTable65.StylePriority.UseBorders = false;
            this.xrTable65.StylePriority.UseTextAlignment = false;
            this.xrTable65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow318.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell370,
            this.xrCC_StLS_610623_1R});
            this.xrTableRow318.Dpi = 100F;
            this.xrTableRow318.Name = "xrTableRow318";
            this.xrTableRow318.Weight = 1D;

            this.xrTableCell370.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell370.Dpi = 100F;
            this.xrTableCell370.Name = "xrTableCell370";
            this.xrTableCell370.StylePriority.UseBorders = false;
            this.xrTableCell370.Weight = 1.6438356035012018D;

            this.xrCC_StLS_610623_1R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610623_1R.CanGrow = false;
            this.xrCC_StLS_610623_1R.Dpi = 100F;
            this.xrCC_StLS_610623_1R.Name = "xrCC_StLS_610623_1R";
            this.xrCC_StLS_610623_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_610623_1R.Text = "---";
            this.xrCC_StLS_610623_1R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_610623_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610623_1R_BeforePrint);

            this.xrTableRow319.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell372,
            this.xrCC_StLS_610623_2R});
            this.xrTableRow319.Dpi = 100F;
            this.xrTableRow319.Name = "xrTableRow319";
            this.xrTableRow319.Weight = 1D;

            this.xrTableCell372.Dpi = 100F;
            this.xrTableCell372.Name = "xrTableCell372";
            this.xrTableCell372.Weight = 1.6438356035012018D;

            this.xrCC_StLS_610623_2R.CanGrow = false;
            this.xrCC_StLS_610623_2R.Dpi = 100F;
            this.xrCC_StLS_610623_2R.Name = "xrCC_StLS_610623_2R";
            this.xrCC_StLS_610623_2R.Text = "---";
            this.xrCC_StLS_610623_2R.Weight = 1.3561643964987982D;
        }
    }
}
