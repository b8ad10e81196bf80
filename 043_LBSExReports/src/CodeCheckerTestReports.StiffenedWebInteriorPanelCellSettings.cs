/*
 * Lays out two-column report table rows, cell borders and BeforePrint value handlers.
 */
#pragma warning disable 1591

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart42()
        {
            this.xrCC_SR_61093_1PF.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SR_61093_1PF.Dpi = 100F;
            this.xrCC_SR_61093_1PF.Name = "xrCC_SR_61093_1PF";
            this.xrCC_SR_61093_1PF.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_1PF.Text = "---";
            this.xrCC_SR_61093_1PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_61093_1PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);

            this.xrTableRow217.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61093_2PR,
            this.xrCC_SR_61093_2PF});
            this.xrTableRow217.Dpi = 100F;
            this.xrTableRow217.Name = "xrTableRow217";
            this.xrTableRow217.Weight = 1D;
            this.xrCC_SR_61093_2PR.Dpi = 100F;
            this.xrCC_SR_61093_2PR.Name = "xrCC_SR_61093_2PR";
            this.xrCC_SR_61093_2PR.Text = "---";
            this.xrCC_SR_61093_2PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_61093_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);

            this.xrCC_SR_61093_2PF.Dpi = 100F;
            this.xrCC_SR_61093_2PF.Name = "xrCC_SR_61093_2PF";
            this.xrCC_SR_61093_2PF.Text = "---";
            this.xrCC_SR_61093_2PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_61093_2PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);

            this.xrTableRow218.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_6109321PR,
            this.xrCC_SR_6109321PF});
            this.xrTableRow218.Dpi = 100F;
            this.xrTableRow218.Name = "xrTableRow218";
            this.xrTableRow218.Weight = 1D;
            this.xrCC_SR_6109321PR.Dpi = 100F;
            this.xrCC_SR_6109321PR.Name = "xrCC_SR_6109321PR";
            this.xrCC_SR_6109321PR.Text = "---";
            this.xrCC_SR_6109321PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_6109321PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);

            this.xrCC_SR_6109321PF.Dpi = 100F;
            this.xrCC_SR_6109321PF.Name = "xrCC_SR_6109321PF";
            this.xrCC_SR_6109321PF.Text = "---";
            this.xrCC_SR_6109321PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_6109321PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultVn);

            this.xrTableRow219.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell560,
            this.xrTableCell562});
            this.xrTableRow219.Dpi = 100F;
            this.xrTableRow219.Name = "xrTableRow219";
            this.xrTableRow219.Weight = 1D;
            this.xrTableCell560.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell560.Dpi = 100F;
            this.xrTableCell560.Name = "xrTableCell560";
            this.xrTableCell560.StylePriority.UseBorders = false;
            this.xrTableCell560.StylePriority.UseTextAlignment = false;
            this.xrTableCell560.Text = " ";
            this.xrTableCell560.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell560.Weight = 1.6438356316533154D;

            this.xrTableCell562.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell562.Dpi = 100F;
            this.xrTableCell562.Name = "xrTableCell562";
            this.xrTableCell562.StylePriority.UseBorders = false;
            this.xrTableCell562.StylePriority.UseTextAlignment = false;
            this.xrTableCell562.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell562.Weight = 1.3561643683466846D;

            this.xrTableRow220.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell564,
            this.xrTableCell566});
            this.xrTableRow220.Dpi = 100F;
            this.xrTableRow220.Name = "xrTableRow220";
            this.xrTableRow220.Weight = 1D;
            this.xrTableCell564.Dpi = 100F;
            this.xrTableCell564.Name = "xrTableCell564";
            this.xrTableCell564.Text = " ";
            this.xrTableCell564.Weight = 1.6438356316533154D;

            this.xrTableCell566.Dpi = 100F;
            this.xrTableCell566.Name = "xrTableCell566";
            this.xrTableCell566.Weight = 1.3561643683466846D;

            this.xrTableRow226.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell586,
            this.xrTableCell587});
            this.xrTableRow226.Dpi = 100F;
            this.xrTableRow226.Name = "xrTableRow226";
            this.xrTableRow226.Weight = 1D;
            this.xrTableCell586.Dpi = 100F;
            this.xrTableCell586.Name = "xrTableCell586";
            this.xrTableCell586.Text = " ";
            this.xrTableCell586.Weight = 1.6438356316533154D;

            this.xrTableCell587.Dpi = 100F;
            this.xrTableCell587.Name = "xrTableCell587";
            this.xrTableCell587.Weight = 1.3561643683466846D;

            this.xrTableRow227.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell588,
            this.xrTableCell589});
            this.xrTableRow227.Dpi = 100F;
            this.xrTableRow227.Name = "xrTableRow227";
            this.xrTableRow227.Weight = 1D;
            this.xrTableCell588.Dpi = 100F;
            this.xrTableCell588.Name = "xrTableCell588";
            this.xrTableCell588.Text = " ";
            this.xrTableCell588.Weight = 1.6438356316533154D;

            this.xrTableCell589.Dpi = 100F;
            this.xrTableCell589.Name = "xrTableCell589";
            this.xrTableCell589.Weight = 1.3561643683466846D;

            this.xrTableRow221.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell568,
            this.xrTableCell570});
            this.xrTableRow221.Dpi = 100F;
            this.xrTableRow221.Name = "xrTableRow221";
            this.xrTableRow221.Weight = 1D;
            this.xrTableCell568.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell568.Dpi = 100F;
            this.xrTableCell568.Name = "xrTableCell568";
            this.xrTableCell568.StylePriority.UseBorders = false;
            this.xrTableCell568.StylePriority.UseTextAlignment = false;
            this.xrTableCell568.Text = " ";
            this.xrTableCell568.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell568.Weight = 1.6438356316533154D;

            this.xrTableCell570.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell570.Dpi = 100F;
            this.xrTableCell570.Name = "xrTableCell570";
            this.xrTableCell570.StylePriority.UseBorders = false;
            this.xrTableCell570.StylePriority.UseTextAlignment = false;
            this.xrTableCell570.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell570.Weight = 1.3561643683466846D;

            this.xrTableRow222.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell572,
            this.xrTableCell574});
            this.xrTableRow222.Dpi = 100F;
            this.xrTableRow222.Name = "xrTableRow222";
            this.xrTableRow222.Weight = 1D;
            this.xrTableCell572.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell572.Dpi = 100F;
            this.xrTableCell572.Name = "xrTableCell572";
            this.xrTableCell572.StylePriority.UseBorders = false;
            this.xrTableCell572.Text = " ";
            this.xrTableCell572.Weight = 1.6438356316533154D;

            this.xrTableCell574.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell574.Dpi = 100F;
            this.xrTableCell574.Name = "xrTableCell574";
            this.xrTableCell574.StylePriority.UseBorders = false;
            this.xrTableCell574.Weight = 1.3561643683466846D;

            this.xrTableRow223.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell576,
            this.xrTableCell578});
            this.xrTableRow223.Dpi = 100F;
            this.xrTableRow223.Name = "xrTableRow223";
            this.xrTableRow223.Weight = 1D;
            this.xrTableCell576.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell576.Dpi = 100F;
            this.xrTableCell576.Name = "xrTableCell576";
            this.xrTableCell576.StylePriority.UseBorders = false;
            this.xrTableCell576.StylePriority.UseTextAlignment = false;
            this.xrTableCell576.Text = " ";
            this.xrTableCell576.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell576.Weight = 1.6438356316533154D;

            this.xrTableCell578.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell578.Dpi = 100F;
            this.xrTableCell578.Name = "xrTableCell578";
            this.xrTableCell578.StylePriority.UseBorders = false;
            this.xrTableCell578.StylePriority.UseTextAlignment = false;
            this.xrTableCell578.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell578.Weight = 1.3561643683466846D;

            this.xrTableRow224.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell580,
            this.xrTableCell582});
            this.xrTableRow224.Dpi = 100F;
            this.xrTableRow224.Name = "xrTableRow224";
            this.xrTableRow224.Weight = 1D;
            this.xrTableCell580.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell580.Dpi = 100F;
            this.xrTableCell580.Name = "xrTableCell580";
            this.xrTableCell580.StylePriority.UseBorders = false;
            this.xrTableCell580.Text = " ";
            this.xrTableCell580.Weight = 1.6438356316533154D;

            this.xrTableCell582.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell582.Dpi = 100F;
            this.xrTableCell582.Name = "xrTableCell582";
            this.xrTableCell582.StylePriority.UseBorders = false;
            this.xrTableCell582.Weight = 1.3561643683466846D;

            this.xrTableRow225.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell584,
            this.xrTableCell585});
            this.xrTableRow225.Dpi = 100F;
            this.xrTableRow225.Name = "xrTableRow225";
            this.xrTableRow225.Weight = 1D;
            this.xrTableCell584.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell584.Dpi = 100F;
            this.xrTableCell584.Name = "xrTableCell584";
            this.xrTableCell584.StylePriority.UseBorders = false;
            this.xrTableCell584.StylePriority.UseTextAlignment = false;
            this.xrTableCell584.Text = " ";
            this.xrTableCell584.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell584.Weight = 1.6438356316533154D;

            this.xrTableCell585.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell585.Dpi = 100F;
            this.xrTableCell585.Name = "xrTableCell585";
            this.xrTableCell585.StylePriority.UseBorders = false;
            this.xrTableCell585.StylePriority.UseTextAlignment = false;
            this.xrTableCell585.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell585.Weight = 1.3561643683466846D;

            this.xrTableRow228.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell590,
            this.xrTableCell591});
            this.xrTableRow228.Dpi = 100F;
            this.xrTableRow228.Name = "xrTableRow228";
            this.xrTableRow228.Weight = 1D;
            this.xrTableCell590.Dpi = 100F;
            this.xrTableCell590.Name = "xrTableCell590";
            this.xrTableCell590.Text = " ";
            this.xrTableCell590.Weight = 1.6438356316533154D;

            this.xrTableCell591.Dpi = 100F;
            this.xrTableCell591.Name = "xrTableCell591";
            this.xrTableCell591.Weight = 1.3561643683466846D;

            this.xrTableRow229.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell592,
            this.xrTableCell593});
            this.xrTableRow229.Dpi = 100F;
            this.xrTableRow229.Name = "xrTableRow229";
            this.xrTableRow229.Weight = 1D;
            this.xrTableCell592.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell592.Dpi = 100F;
            this.xrTableCell592.Name = "xrTableCell592";
            this.xrTableCell592.StylePriority.UseBorders = false;
            this.xrTableCell592.StylePriority.UseTextAlignment = false;
            this.xrTableCell592.Text = " ";
            this.xrTableCell592.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell592.Weight = 1.6438356316533154D;

            this.xrTableCell593.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell593.Dpi = 100F;
            this.xrTableCell593.Name = "xrTableCell593";
            this.xrTableCell593.StylePriority.UseBorders = false;
            this.xrTableCell593.StylePriority.UseTextAlignment = false;
            this.xrTableCell593.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell593.Weight = 1.3561643683466846D;

            this.xrTableRow230.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell594,
            this.xrTableCell595});
            this.xrTableRow230.Dpi = 100F;
            this.xrTableRow230.Name = "xrTableRow230";
            this.xrTableRow230.Weight = 1D;
            this.xrTableCell594.Dpi = 100F;
            this.xrTableCell594.Name = "xrTableCell594";
            this.xrTableCell594.Text = " ";
            this.xrTableCell594.Weight = 1.6438356316533154D;

            this.xrTableCell595.Dpi = 100F;
            this.xrTableCell595.Name = "xrTableCell595";
            this.xrTableCell595.Weight = 1.3561643683466846D;
            this.xrTable23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable23.Dpi = 100F;
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow186,
            this.xrTableRow187,
            this.xrTableRow188,
            this.xrTableRow189,
            this.xrTableRow190,
            this.xrTableRow191,
            this.xrTableRow192,
            this.xrTableRow193,
            this.xrTableRow206,
            this.xrTableRow207,
            this.xrTableRow194,
            this.xrTableRow195,
            this.xrTableRow208,
            this.xrTableRow209,
            this.xrTableRow196,
            this.xrTableRow197,
            this.xrTableRow198,
            this.xrTableRow199,
            this.xrTableRow200,
            this.xrTableRow201,
            this.xrTableRow202,
            this.xrTableRow203,
            this.xrTableRow204,
            this.xrTableRow205,
            this.xrTableRow210,
            this.xrTableRow211,
            this.xrTableRow212,
            this.xrTableRow213,
            this.xrTableRow214,
            this.xrTableRow215});
            this.xrTable23.SizeF = new System.Drawing.SizeF(138F, 750F);
            this.xrTable23.StylePriority.UseBorders = false;

            this.xrTableRow186.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell463,
            this.xrCC_SR_61093_1P1});
            this.xrTableRow186.Dpi = 100F;
            this.xrTableRow186.Name = "xrTableRow186";
            this.xrTableRow186.Weight = 1D;

            this.xrTableCell463.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell463.Dpi = 100F;
            this.xrTableCell463.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell463.Name = "xrTableCell463";
            this.xrTableCell463.StylePriority.UseBorders = false;
            this.xrTableCell463.StylePriority.UseFont = false;
            this.xrTableCell463.StylePriority.UseTextAlignment = false;
            this.xrTableCell463.Text = "d0";
            this.xrTableCell463.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell463.Weight = 1.5217391539873935D;

            this.xrCC_SR_61093_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SR_61093_1P1.Dpi = 100F;
            this.xrCC_SR_61093_1P1.Name = "xrCC_SR_61093_1P1";
            this.xrCC_SR_61093_1P1.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61093_1P1.Text = "---";
            this.xrCC_SR_61093_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61093_1P1.Weight = 1.4782608460126065D;

            this.xrTableRow187.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell465,
            this.xrCC_SR_61093_1P2});
            this.xrTableRow187.Dpi = 100F;
            this.xrTableRow187.Name = "xrTableRow187";
            this.xrTableRow187.Weight = 1D;

            this.xrTableCell465.Dpi = 100F;
            this.xrTableCell465.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell465.Name = "xrTableCell465";
            this.xrTableCell465.StylePriority.UseFont = false;
            this.xrTableCell465.StylePriority.UseTextAlignment = false;
            this.xrTableCell465.Text = "D";
            this.xrTableCell465.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell465.Weight = 1.5217391539873935D;

            this.xrCC_SR_61093_1P2.Dpi = 100F;
            this.xrCC_SR_61093_1P2.Name = "xrCC_SR_61093_1P2";
            this.xrCC_SR_61093_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61093_1P2.Text = "---";
            this.xrCC_SR_61093_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61093_1P2.Weight = 1.4782608460126065D;

            this.xrTableRow188.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell467,
            this.xrCC_SR_61093_2P1});
            this.xrTableRow188.Dpi = 100F;
            this.xrTableRow188.Name = "xrTableRow188";
            this.xrTableRow188.Weight = 1D;

            this.xrTableCell467.Dpi = 100F;
            this.xrTableCell467.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell467.Name = "xrTableCell467";
            this.xrTableCell467.StylePriority.UseFont = false;
            this.xrTableCell467.StylePriority.UseTextAlignment = false;
            this.xrTableCell467.Text = "d0";
            this.xrTableCell467.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell467.Weight = 1.5217391539873935D;

            this.xrCC_SR_61093_2P1.Dpi = 100F;
            this.xrCC_SR_61093_2P1.Name = "xrCC_SR_61093_2P1";
            this.xrCC_SR_61093_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61093_2P1.Text = "---";
            this.xrCC_SR_61093_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61093_2P1.Weight = 1.4782608460126065D;

            this.xrTableRow189.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell469,
            this.xrCC_SR_61093_2P2});
            this.xrTableRow189.Dpi = 100F;
            this.xrTableRow189.Name = "xrTableRow189";
            this.xrTableRow189.Weight = 1D;

            this.xrTableCell469.Dpi = 100F;
            this.xrTableCell469.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell469.Name = "xrTableCell469";
            this.xrTableCell469.StylePriority.UseFont = false;
            this.xrTableCell469.StylePriority.UseTextAlignment = false;
            this.xrTableCell469.Text = "D";
            this.xrTableCell469.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell469.Weight = 1.5217391539873935D;

            this.xrCC_SR_61093_2P2.Dpi = 100F;
            this.xrCC_SR_61093_2P2.Name = "xrCC_SR_61093_2P2";
            this.xrCC_SR_61093_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61093_2P2.Text = "---";
            this.xrCC_SR_61093_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61093_2P2.Weight = 1.4782608460126065D;

            this.xrTableRow190.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell471,
            this.xrCC_SR_6109321P1});
            this.xrTableRow190.Dpi = 100F;
            this.xrTableRow190.Name = "xrTableRow190";
            this.xrTableRow190.Weight = 1D;

            this.xrTableCell471.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell471.Dpi = 100F;
            this.xrTableCell471.Name = "xrTableCell471";
            this.xrTableCell471.StylePriority.UseBorders = false;
            this.xrTableCell471.StylePriority.UseTextAlignment = false;
            this.xrTableCell471.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell471.Weight = 1.5217391539873935D;

            this.xrCC_SR_6109321P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109321P1.Dpi = 100F;
            this.xrCC_SR_6109321P1.Name = "xrCC_SR_6109321P1";
            this.xrCC_SR_6109321P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109321P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109321P1.Text = "---";
            this.xrCC_SR_6109321P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109321P1.Weight = 1.4782608460126065D;

            this.xrTableRow191.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell473,
            this.xrTableCell474});
            this.xrTableRow191.Dpi = 100F;
            this.xrTableRow191.Name = "xrTableRow191";
            this.xrTableRow191.Weight = 1D;

            this.xrTableCell473.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell473.Dpi = 100F;
            this.xrTableCell473.Name = "xrTableCell473";
            this.xrTableCell473.StylePriority.UseBorders = false;
            this.xrTableCell473.Weight = 1.5217391539873935D;

            this.xrTableCell474.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell474.Dpi = 100F;
            this.xrTableCell474.Name = "xrTableCell474";
            this.xrTableCell474.StylePriority.UseBorders = false;
            this.xrTableCell474.StylePriority.UseTextAlignment = false;
            this.xrTableCell474.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell474.Weight = 1.4782608460126065D;

            this.xrTableRow192.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell475,
            this.xrTableCell476});
            this.xrTableRow192.Dpi = 100F;
            this.xrTableRow192.Name = "xrTableRow192";
            this.xrTableRow192.Weight = 1D;

            this.xrTableCell475.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell475.Dpi = 100F;
            this.xrTableCell475.Name = "xrTableCell475";
            this.xrTableCell475.StylePriority.UseBorders = false;
            this.xrTableCell475.StylePriority.UseTextAlignment = false;
            this.xrTableCell475.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell475.Weight = 1.5217391539873935D;

            this.xrTableCell476.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell476.Dpi = 100F;
            this.xrTableCell476.Name = "xrTableCell476";
            this.xrTableCell476.StylePriority.UseBorders = false;
            this.xrTableCell476.StylePriority.UseTextAlignment = false;
            this.xrTableCell476.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell476.Weight = 1.4782608460126065D;

            this.xrTableRow193.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell477,
            this.xrCC_SR_6109322P1});
            this.xrTableRow193.Dpi = 100F;
            this.xrTableRow193.Name = "xrTableRow193";
            this.xrTableRow193.Weight = 1D;

            this.xrTableCell477.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell477.Dpi = 100F;
            this.xrTableCell477.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell477.Name = "xrTableCell477";
            this.xrTableCell477.StylePriority.UseBorders = false;
            this.xrTableCell477.StylePriority.UseFont = false;
            this.xrTableCell477.StylePriority.UseTextAlignment = false;
            this.xrTableCell477.Text = "Vn";
            this.xrTableCell477.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell477.Weight = 1.5217391539873935D;

            this.xrCC_SR_6109322P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109322P1.Dpi = 100F;
            this.xrCC_SR_6109322P1.Name = "xrCC_SR_6109322P1";
            this.xrCC_SR_6109322P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109322P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109322P1.Text = "---";
            this.xrCC_SR_6109322P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109322P1.Weight = 1.4782608460126065D;

            this.xrTableRow206.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell503,
            this.xrTableCell504});
            this.xrTableRow206.Dpi = 100F;
            this.xrTableRow206.Name = "xrTableRow206";
            this.xrTableRow206.Weight = 1D;

            this.xrTableCell503.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell503.Dpi = 100F;
            this.xrTableCell503.Name = "xrTableCell503";
            this.xrTableCell503.StylePriority.UseBorders = false;
            this.xrTableCell503.Weight = 1.5217391539873935D;

            this.xrTableCell504.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell504.Dpi = 100F;
            this.xrTableCell504.Name = "xrTableCell504";
            this.xrTableCell504.StylePriority.UseBorders = false;
            this.xrTableCell504.Weight = 1.4782608460126065D;

            this.xrTableRow207.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell505,
            this.xrTableCell506});
            this.xrTableRow207.Dpi = 100F;
            this.xrTableRow207.Name = "xrTableRow207";
            this.xrTableRow207.Weight = 1D;

            this.xrTableCell505.Dpi = 100F;
            this.xrTableCell505.Name = "xrTableCell505";
            this.xrTableCell505.Weight = 1.5217391539873935D;

            this.xrTableCell506.Dpi = 100F;
            this.xrTableCell506.Name = "xrTableCell506";
            this.xrTableCell506.Weight = 1.4782608460126065D;

            this.xrTableRow194.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell479,
            this.xrCC_SR_6109323P1});
            this.xrTableRow194.Dpi = 100F;
            this.xrTableRow194.Name = "xrTableRow194";
            this.xrTableRow194.Weight = 1D;

            this.xrTableCell479.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell479.Dpi = 100F;
            this.xrTableCell479.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell479.Name = "xrTableCell479";
            this.xrTableCell479.StylePriority.UseBorders = false;
            this.xrTableCell479.StylePriority.UseFont = false;
            this.xrTableCell479.StylePriority.UseTextAlignment = false;
            this.xrTableCell479.Text = "Vp";
            this.xrTableCell479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell479.Weight = 1.5217391539873935D;

            this.xrCC_SR_6109323P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109323P1.Dpi = 100F;
            this.xrCC_SR_6109323P1.Name = "xrCC_SR_6109323P1";
            this.xrCC_SR_6109323P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109323P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109323P1.Text = "---";
            this.xrCC_SR_6109323P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109323P1.Weight = 1.4782608460126065D;

            this.xrTableRow195.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell481,
            this.xrTableCell482});
            this.xrTableRow195.Dpi = 100F;
            this.xrTableRow195.Name = "xrTableRow195";
            this.xrTableRow195.Weight = 1D;

            this.xrTableCell481.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell481.Dpi = 100F;
            this.xrTableCell481.Name = "xrTableCell481";
            this.xrTableCell481.StylePriority.UseBorders = false;
            this.xrTableCell481.Weight = 1.5217391539873935D;

            this.xrTableCell482.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell482.Dpi = 100F;
            this.xrTableCell482.Name = "xrTableCell482";
            this.xrTableCell482.StylePriority.UseBorders = false;
            this.xrTableCell482.StylePriority.UseTextAlignment = false;
            this.xrTableCell482.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell482.Weight = 1.4782608460126065D;

            this.xrTableRow208.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell507,
            this.xrCC_SR_6109324_2P1});
            this.xrTableRow208.Dpi = 100F;
            this.xrTableRow208.Name = "xrTableRow208";
            this.xrTableRow208.Weight = 1D;

            this.xrTableCell507.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell507.Dpi = 100F;
            this.xrTableCell507.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell507.Name = "xrTableCell507";
            this.xrTableCell507.StylePriority.UseBorders = false;
            this.xrTableCell507.StylePriority.UseFont = false;
            this.xrTableCell507.StylePriority.UseTextAlignment = false;
            this.xrTableCell507.Text = "C";
            this.xrTableCell507.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell507.Weight = 1.5217391539873935D;

            this.xrCC_SR_6109324_2P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109324_2P1.Dpi = 100F;
            this.xrCC_SR_6109324_2P1.Name = "xrCC_SR_6109324_2P1";
            this.xrCC_SR_6109324_2P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109324_2P1.Text = "---";
            this.xrCC_SR_6109324_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109324_2P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109324_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109324_2P1_BeforePrint);

            this.xrTableRow209.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell509,
            this.xrTableCell510});
            this.xrTableRow209.Dpi = 100F;
            this.xrTableRow209.Name = "xrTableRow209";
            this.xrTableRow209.Weight = 1D;

            this.xrTableCell509.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell509.Dpi = 100F;
            this.xrTableCell509.Name = "xrTableCell509";
            this.xrTableCell509.StylePriority.UseBorders = false;
            this.xrTableCell509.Weight = 1.5217391539873935D;

            this.xrTableCell510.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell510.Dpi = 100F;
            this.xrTableCell510.Name = "xrTableCell510";
            this.xrTableCell510.StylePriority.UseBorders = false;
            this.xrTableCell510.Weight = 1.4782608460126065D;

            this.xrTableRow196.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell483,
            this.xrTableCell484});
            this.xrTableRow196.Dpi = 100F;
            this.xrTableRow196.Name = "xrTableRow196";
            this.xrTableRow196.Weight = 1D;

            this.xrTableCell483.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell483.Dpi = 100F;
            this.xrTableCell483.Name = "xrTableCell483";
            this.xrTableCell483.StylePriority.UseBorders = false;
            this.xrTableCell483.Weight = 1.5217391539873935D;

            this.xrTableCell484.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell484.Dpi = 100F;
            this.xrTableCell484.Name = "xrTableCell484";
            this.xrTableCell484.StylePriority.UseBorders = false;
            this.xrTableCell484.StylePriority.UseTextAlignment = false;
            this.xrTableCell484.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell484.Weight = 1.4782608460126065D;

            this.xrTableRow197.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell485,
            this.xrCC_SR_6109325_2P1});
            this.xrTableRow197.Dpi = 100F;
            this.xrTableRow197.Name = "xrTableRow197";
            this.xrTableRow197.Weight = 1D;

            this.xrTableCell485.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell485.Dpi = 100F;
            this.xrTableCell485.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell485.Name = "xrTableCell485";
            this.xrTableCell485.StylePriority.UseBorders = false;
            this.xrTableCell485.StylePriority.UseFont = false;
            this.xrTableCell485.StylePriority.UseTextAlignment = false;
            this.xrTableCell485.Text = "C";
            this.xrTableCell485.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell485.Weight = 1.5217391539873935D;

            this.xrCC_SR_6109325_2P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109325_2P1.Dpi = 100F;
            this.xrCC_SR_6109325_2P1.Name = "xrCC_SR_6109325_2P1";
            this.xrCC_SR_6109325_2P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109325_2P1.Text = "---";
            this.xrCC_SR_6109325_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109325_2P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109325_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109325_2P1_BeforePrint);

            this.xrTableRow198.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell487,
            this.xrTableCell488});
            this.xrTableRow198.Dpi = 100F;
            this.xrTableRow198.Name = "xrTableRow198";
            this.xrTableRow198.Weight = 1D;

            this.xrTableCell487.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell487.Dpi = 100F;
            this.xrTableCell487.Name = "xrTableCell487";
            this.xrTableCell487.StylePriority.UseBorders = false;
            this.xrTableCell487.Weight = 1.5217391539873935D;

            this.xrTableCell488.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell488.Dpi = 100F;
            this.xrTableCell488.Name = "xrTableCell488";
            this.xrTableCell488.StylePriority.UseBorders = false;
            this.xrTableCell488.StylePriority.UseTextAlignment = false;
            this.xrTableCell488.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell488.Weight = 1.4782608460126065D;

            this.xrTableRow199.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell489,
            this.xrTableCell490});
            this.xrTableRow199.Dpi = 100F;
            this.xrTableRow199.Name = "xrTableRow199";
            this.xrTableRow199.Weight = 1D;

            this.xrTableCell489.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell489.Dpi = 100F;
            this.xrTableCell489.Name = "xrTableCell489";
            this.xrTableCell489.StylePriority.UseBorders = false;
            this.xrTableCell489.Weight = 1.5217391539873935D;

            this.xrTableCell490.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell490.Dpi = 100F;
            this.xrTableCell490.Name = "xrTableCell490";
            this.xrTableCell490.StylePriority.UseBorders = false;
            this.xrTableCell490.StylePriority.UseTextAlignment = false;
            this.xrTableCell490.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell490.Weight = 1.4782608460126065D;

            this.xrTableRow200.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell491,
            this.xrTableCell492});
            this.xrTableRow200.Dpi = 100F;
            this.xrTableRow200.Name = "xrTableRow200";
            this.xrTableRow200.Weight = 1D;

            this.xrTableCell491.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell491.Dpi = 100F;
            this.xrTableCell491.Name = "xrTableCell491";
            this.xrTableCell491.StylePriority.UseBorders = false;
            this.xrTableCell491.Weight = 1.5217391539873935D;

            this.xrTableCell492.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell492.Dpi = 100F;
            this.xrTableCell492.Name = "xrTableCell492";
            this.xrTableCell492.StylePriority.UseBorders = false;
            this.xrTableCell492.StylePriority.UseTextAlignment = false;
            this.xrTableCell492.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell492.Weight = 1.4782608460126065D;

            this.xrTableRow201.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell493,
            this.xrCC_SR_6109326_2P1});
            this.xrTableRow201.Dpi = 100F;
            this.xrTableRow201.Name = "xrTableRow201";
            this.xrTableRow201.Weight = 1D;

            this.xrTableCell493.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell493.Dpi = 100F;
            this.xrTableCell493.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell493.Name = "xrTableCell493";
            this.xrTableCell493.StylePriority.UseBorders = false;
            this.xrTableCell493.StylePriority.UseFont = false;
            this.xrTableCell493.StylePriority.UseTextAlignment = false;
            this.xrTableCell493.Text = "C";
            this.xrTableCell493.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell493.Weight = 1.5217391539873935D;

            this.xrCC_SR_6109326_2P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109326_2P1.Dpi = 100F;
            this.xrCC_SR_6109326_2P1.Name = "xrCC_SR_6109326_2P1";
            this.xrCC_SR_6109326_2P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109326_2P1.Text = "---";
            this.xrCC_SR_6109326_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109326_2P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109326_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109326_2P1_BeforePrint);

            this.xrTableRow202.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell495,
            this.xrTableCell496});
            this.xrTableRow202.Dpi = 100F;
            this.xrTableRow202.Name = "xrTableRow202";
            this.xrTableRow202.Weight = 1D;

            this.xrTableCell495.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell495.Dpi = 100F;
            this.xrTableCell495.Name = "xrTableCell495";
            this.xrTableCell495.StylePriority.UseBorders = false;
            this.xrTableCell495.Weight = 1.5217391539873935D;

            this.xrTableCell496.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell496.Dpi = 100F;
            this.xrTableCell496.Name = "xrTableCell496";
            this.xrTableCell496.StylePriority.UseBorders = false;
            this.xrTableCell496.StylePriority.UseTextAlignment = false;
            this.xrTableCell496.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell496.Weight = 1.4782608460126065D;

            this.xrTableRow203.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell497,
            this.xrTableCell498});
            this.xrTableRow203.Dpi = 100F;
            this.xrTableRow203.Name = "xrTableRow203";
            this.xrTableRow203.Weight = 1D;

            this.xrTableCell497.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell497.Dpi = 100F;
            this.xrTableCell497.Name = "xrTableCell497";
        }
    }
}

#pragma warning restore 1591
