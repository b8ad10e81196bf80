namespace LBSExReports
{
    /// <summary>
    /// Represents a report that can have any number of pages.
    /// </summary>
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
		private void InitializeComponentPart44()
		{
            // 
            // xrTableRow252
            // 
            this.xrTableRow252.Name = "xrTableRow252";
            this.xrTableRow252.Weight = 1D;
            // 
            // xrTableCell638
            // 
            this.xrTableCell638.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell638.Dpi = 100F;
            this.xrTableCell638.Name = "xrTableCell638";
            this.xrTableCell638.StylePriority.UseBorders = false;
            this.xrTableCell638.Weight = 1.5217391539873935D;
            // 
            // xrTableCell639
            // 
            this.xrTableCell639.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell639.Dpi = 100F;
            this.xrTableCell639.Name = "xrTableCell639";
            this.xrTableCell639.StylePriority.UseBorders = false;
            this.xrTableCell639.StylePriority.UseTextAlignment = false;
            this.xrTableCell639.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell639.Weight = 1.4782608460126065D;
            // 
            // xrTableRow253
            // 
            this.xrTableRow253.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell640,
            this.xrCC_SR_6109324_3P1});
            this.xrTableRow253.Dpi = 100F;
            this.xrTableRow253.Name = "xrTableRow253";
            this.xrTableRow253.Weight = 1D;
            // 
            // xrTableCell640
            // 
            this.xrTableCell640.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell640.Dpi = 100F;
            this.xrTableCell640.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell640.Name = "xrTableCell640";
            this.xrTableCell640.StylePriority.UseBorders = false;
            this.xrTableCell640.StylePriority.UseFont = false;
            this.xrTableCell640.StylePriority.UseTextAlignment = false;
            this.xrTableCell640.Text = "C";
            this.xrTableCell640.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell640.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109324_3P1
            // 
            this.xrCC_SR_6109324_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109324_3P1.Dpi = 100F;
            this.xrCC_SR_6109324_3P1.Name = "xrCC_SR_6109324_3P1";
            this.xrCC_SR_6109324_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109324_3P1.Text = "---";
            this.xrCC_SR_6109324_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109324_3P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109324_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109324_3P1_BeforePrint);
            // 
            // xrTableRow254
            // 
            this.xrTableRow254.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell642,
            this.xrTableCell643});
            this.xrTableRow254.Dpi = 100F;
            this.xrTableRow254.Name = "xrTableRow254";
            this.xrTableRow254.Weight = 1D;
            // 
            // xrTableCell642
            // 
            this.xrTableCell642.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell642.Dpi = 100F;
            this.xrTableCell642.Name = "xrTableCell642";
            this.xrTableCell642.StylePriority.UseBorders = false;
            this.xrTableCell642.Weight = 1.5217391539873935D;
            // 
            // xrTableCell643
            // 
            this.xrTableCell643.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell643.Dpi = 100F;
            this.xrTableCell643.Name = "xrTableCell643";
            this.xrTableCell643.StylePriority.UseBorders = false;
            this.xrTableCell643.Weight = 1.4782608460126065D;
            // 
            // xrTableRow255
            // 
            this.xrTableRow255.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell644,
            this.xrTableCell645});
            this.xrTableRow255.Dpi = 100F;
            this.xrTableRow255.Name = "xrTableRow255";
            this.xrTableRow255.Weight = 1D;
            // 
            // xrTableCell644
            // 
            this.xrTableCell644.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell644.Dpi = 100F;
            this.xrTableCell644.Name = "xrTableCell644";
            this.xrTableCell644.StylePriority.UseBorders = false;
            this.xrTableCell644.Weight = 1.5217391539873935D;
            // 
            // xrTableCell645
            // 
            this.xrTableCell645.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell645.Dpi = 100F;
            this.xrTableCell645.Name = "xrTableCell645";
            this.xrTableCell645.StylePriority.UseBorders = false;
            this.xrTableCell645.StylePriority.UseTextAlignment = false;
            this.xrTableCell645.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell645.Weight = 1.4782608460126065D;
            // 
            // xrTableRow256
            // 
            this.xrTableRow256.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell646,
            this.xrCC_SR_6109325_3P1});
            this.xrTableRow256.Dpi = 100F;
            this.xrTableRow256.Name = "xrTableRow256";
            this.xrTableRow256.Weight = 1D;
            // 
            // xrTableCell646
            // 
            this.xrTableCell646.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell646.Dpi = 100F;
            this.xrTableCell646.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell646.Name = "xrTableCell646";
            this.xrTableCell646.StylePriority.UseBorders = false;
            this.xrTableCell646.StylePriority.UseFont = false;
            this.xrTableCell646.StylePriority.UseTextAlignment = false;
            this.xrTableCell646.Text = "C";
            this.xrTableCell646.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell646.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109325_3P1
            // 
            this.xrCC_SR_6109325_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109325_3P1.Dpi = 100F;
            this.xrCC_SR_6109325_3P1.Name = "xrCC_SR_6109325_3P1";
            this.xrCC_SR_6109325_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109325_3P1.Text = "---";
            this.xrCC_SR_6109325_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109325_3P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109325_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109325_3P1_BeforePrint);
            // 
            // xrTableRow257
            // 
            this.xrTableRow257.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell648,
            this.xrTableCell649});
            this.xrTableRow257.Dpi = 100F;
            this.xrTableRow257.Name = "xrTableRow257";
            this.xrTableRow257.Weight = 1D;
            // 
            // xrTableCell648
            // 
            this.xrTableCell648.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell648.Dpi = 100F;
            this.xrTableCell648.Name = "xrTableCell648";
            this.xrTableCell648.StylePriority.UseBorders = false;
            this.xrTableCell648.Weight = 1.5217391539873935D;
            // 
            // xrTableCell649
            // 
            this.xrTableCell649.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell649.Dpi = 100F;
            this.xrTableCell649.Name = "xrTableCell649";
            this.xrTableCell649.StylePriority.UseBorders = false;
            this.xrTableCell649.StylePriority.UseTextAlignment = false;
            this.xrTableCell649.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell649.Weight = 1.4782608460126065D;
            // 
            // xrTableRow258
            // 
            this.xrTableRow258.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell650,
            this.xrTableCell651});
            this.xrTableRow258.Dpi = 100F;
            this.xrTableRow258.Name = "xrTableRow258";
            this.xrTableRow258.Weight = 1D;
            // 
            // xrTableCell650
            // 
            this.xrTableCell650.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell650.Dpi = 100F;
            this.xrTableCell650.Name = "xrTableCell650";
            this.xrTableCell650.StylePriority.UseBorders = false;
            this.xrTableCell650.Weight = 1.5217391539873935D;
            // 
            // xrTableCell651
            // 
            this.xrTableCell651.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell651.Dpi = 100F;
            this.xrTableCell651.Name = "xrTableCell651";
            this.xrTableCell651.StylePriority.UseBorders = false;
            this.xrTableCell651.StylePriority.UseTextAlignment = false;
            this.xrTableCell651.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell651.Weight = 1.4782608460126065D;
            // 
            // xrTableRow259
            // 
            this.xrTableRow259.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell652,
            this.xrTableCell653});
            this.xrTableRow259.Dpi = 100F;
            this.xrTableRow259.Name = "xrTableRow259";
            this.xrTableRow259.Weight = 1D;
            // 
            // xrTableCell652
            // 
            this.xrTableCell652.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell652.Dpi = 100F;
            this.xrTableCell652.Name = "xrTableCell652";
            this.xrTableCell652.StylePriority.UseBorders = false;
            this.xrTableCell652.Weight = 1.5217391539873935D;
            // 
            // xrTableCell653
            // 
            this.xrTableCell653.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell653.Dpi = 100F;
            this.xrTableCell653.Name = "xrTableCell653";
            this.xrTableCell653.StylePriority.UseBorders = false;
            this.xrTableCell653.StylePriority.UseTextAlignment = false;
            this.xrTableCell653.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell653.Weight = 1.4782608460126065D;
            // 
            // xrTableRow260
            // 
            this.xrTableRow260.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell654,
            this.xrCC_SR_6109326_3P1});
            this.xrTableRow260.Dpi = 100F;
            this.xrTableRow260.Name = "xrTableRow260";
            this.xrTableRow260.Weight = 1D;
            // 
            // xrTableCell654
            // 
            this.xrTableCell654.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell654.Dpi = 100F;
            this.xrTableCell654.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell654.Name = "xrTableCell654";
            this.xrTableCell654.StylePriority.UseBorders = false;
            this.xrTableCell654.StylePriority.UseFont = false;
            this.xrTableCell654.StylePriority.UseTextAlignment = false;
            this.xrTableCell654.Text = "C";
            this.xrTableCell654.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell654.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109326_3P1
            // 
            this.xrCC_SR_6109326_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109326_3P1.Dpi = 100F;
            this.xrCC_SR_6109326_3P1.Name = "xrCC_SR_6109326_3P1";
            this.xrCC_SR_6109326_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109326_3P1.Text = "---";
            this.xrCC_SR_6109326_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109326_3P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109326_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109326_3P1_BeforePrint);
            // 
            // xrTableRow261
            // 
            this.xrTableRow261.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell656,
            this.xrTableCell657});
            this.xrTableRow261.Dpi = 100F;
            this.xrTableRow261.Name = "xrTableRow261";
            this.xrTableRow261.Weight = 1D;
            // 
            // xrTableCell656
            // 
            this.xrTableCell656.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell656.Dpi = 100F;
            this.xrTableCell656.Name = "xrTableCell656";
            this.xrTableCell656.StylePriority.UseBorders = false;
            this.xrTableCell656.Weight = 1.5217391539873935D;
            // 
            // xrTableCell657
            // 
            this.xrTableCell657.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell657.Dpi = 100F;
            this.xrTableCell657.Name = "xrTableCell657";
            this.xrTableCell657.StylePriority.UseBorders = false;
            this.xrTableCell657.StylePriority.UseTextAlignment = false;
            this.xrTableCell657.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell657.Weight = 1.4782608460126065D;
            // 
            // xrTableRow262
            // 
            this.xrTableRow262.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell658,
            this.xrTableCell659});
            this.xrTableRow262.Dpi = 100F;
            this.xrTableRow262.Name = "xrTableRow262";
            this.xrTableRow262.Weight = 1D;
            // 
            // xrTableCell658
            // 
            this.xrTableCell658.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell658.Dpi = 100F;
            this.xrTableCell658.Name = "xrTableCell658";
            this.xrTableCell658.StylePriority.UseBorders = false;
            this.xrTableCell658.Weight = 1.5217391539873935D;
            // 
            // xrTableCell659
            // 
            this.xrTableCell659.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell659.Dpi = 100F;
            this.xrTableCell659.Name = "xrTableCell659";
            this.xrTableCell659.StylePriority.UseBorders = false;
            this.xrTableCell659.StylePriority.UseTextAlignment = false;
            this.xrTableCell659.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell659.Weight = 1.4782608460126065D;
            // 
            // xrTableRow263
            // 
            this.xrTableRow263.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell660,
            this.xrTableCell661});
            this.xrTableRow263.Dpi = 100F;
            this.xrTableRow263.Name = "xrTableRow263";
            this.xrTableRow263.Weight = 1D;
            // 
            // xrTableCell660
            // 
            this.xrTableCell660.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell660.Dpi = 100F;
            this.xrTableCell660.Name = "xrTableCell660";
            this.xrTableCell660.StylePriority.UseBorders = false;
            this.xrTableCell660.StylePriority.UseTextAlignment = false;
            this.xrTableCell660.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell660.Weight = 1.5217391539873935D;
            // 
            // xrTableCell661
            // 
            this.xrTableCell661.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell661.Dpi = 100F;
            this.xrTableCell661.Name = "xrTableCell661";
            this.xrTableCell661.StylePriority.UseBorders = false;
            this.xrTableCell661.StylePriority.UseTextAlignment = false;
            this.xrTableCell661.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell661.Weight = 1.4782608460126065D;
            // 
            // xrTableRow264
            // 
            this.xrTableRow264.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell662,
            this.xrCC_SR_6109327_3P1});
            this.xrTableRow264.Dpi = 100F;
            this.xrTableRow264.Name = "xrTableRow264";
            this.xrTableRow264.Weight = 1D;
            // 
            // xrTableCell662
            // 
            this.xrTableCell662.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell662.Dpi = 100F;
            this.xrTableCell662.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell662.Name = "xrTableCell662";
            this.xrTableCell662.StylePriority.UseBorders = false;
            this.xrTableCell662.StylePriority.UseFont = false;
            this.xrTableCell662.StylePriority.UseTextAlignment = false;
            this.xrTableCell662.Text = "k";
            this.xrTableCell662.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell662.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109327_3P1
            // 
            this.xrCC_SR_6109327_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SR_6109327_3P1.Dpi = 100F;
            this.xrCC_SR_6109327_3P1.Name = "xrCC_SR_6109327_3P1";
            this.xrCC_SR_6109327_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109327_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109327_3P1.Text = "---";
            this.xrCC_SR_6109327_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109327_3P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow265
            // 
            this.xrTableRow265.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell664,
            this.xrTableCell665});
            this.xrTableRow265.Dpi = 100F;
            this.xrTableRow265.Name = "xrTableRow265";
            this.xrTableRow265.Weight = 1D;
            // 
            // xrTableCell664
            // 
            this.xrTableCell664.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell664.Dpi = 100F;
            this.xrTableCell664.Name = "xrTableCell664";
            this.xrTableCell664.StylePriority.UseBorders = false;
            this.xrTableCell664.Weight = 1.5217391539873935D;
            // 
            // xrTableCell665
            // 
            this.xrTableCell665.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell665.Dpi = 100F;
            this.xrTableCell665.Name = "xrTableCell665";
            this.xrTableCell665.StylePriority.UseBorders = false;
            this.xrTableCell665.Weight = 1.4782608460126065D;
            // 
            // xrTableRow266
            // 
            this.xrTableRow266.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell666,
            this.xrTableCell667});
            this.xrTableRow266.Dpi = 100F;
            this.xrTableRow266.Name = "xrTableRow266";
            this.xrTableRow266.Weight = 1D;
            // 
            // xrTableCell666
            // 
            this.xrTableCell666.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell666.Dpi = 100F;
            this.xrTableCell666.Name = "xrTableCell666";
            this.xrTableCell666.StylePriority.UseBorders = false;
            this.xrTableCell666.Weight = 1.5217391539873935D;
            // 
            // xrTableCell667
            // 
            this.xrTableCell667.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell667.Dpi = 100F;
            this.xrTableCell667.Name = "xrTableCell667";
            this.xrTableCell667.StylePriority.UseBorders = false;
            this.xrTableCell667.Weight = 1.4782608460126065D;
            // 
            // xrTable25
            // 
            this.xrTable25.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable25.Dpi = 100F;
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow231,
            this.xrTableRow233,
            this.xrTableRow236,
            this.xrTableRow237});
            this.xrTable25.SizeF = new System.Drawing.SizeF(403F, 200F);
            this.xrTable25.StylePriority.UseBorders = false;
            this.xrTable25.StylePriority.UseTextAlignment = false;
            this.xrTable25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow231
            // 
            this.xrTableRow231.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell596,
            this.xrTableCell597,
            this.xrCC_SR_61093_3Image});
            this.xrTableRow231.Dpi = 100F;
            this.xrTableRow231.Name = "xrTableRow231";
            this.xrTableRow231.Weight = 1D;
            // 
            // xrTableCell596
            // 
            this.xrTableCell596.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell596.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell596.Dpi = 100F;
            this.xrTableCell596.Multiline = true;
            this.xrTableCell596.Name = "xrTableCell596";
            this.xrTableCell596.StylePriority.UseBackColor = false;
            this.xrTableCell596.StylePriority.UseBorders = false;
            this.xrTableCell596.Weight = 0.8188585490022504D;
            // 
            // xrTableCell597
            // 
            this.xrTableCell597.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell597.Dpi = 100F;
            this.xrTableCell597.Name = "xrTableCell597";
            this.xrTableCell597.StylePriority.UseBorders = false;
            this.xrTableCell597.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_61093_3Image
            // 
            this.xrCC_SR_61093_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61093_3Image.Dpi = 100F;
            this.xrCC_SR_61093_3Image.Name = "xrCC_SR_61093_3Image";
            this.xrCC_SR_61093_3Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_3Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow233
            // 
            this.xrTableRow233.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell600,
            this.xrTableCell601,
            this.xrCC_SR_6109331Image});
            this.xrTableRow233.Dpi = 100F;
            this.xrTableRow233.Name = "xrTableRow233";
            this.xrTableRow233.Weight = 1D;
            // 
            // xrTableCell600
            // 
            this.xrTableCell600.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell600.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell600.Dpi = 100F;
            this.xrTableCell600.Multiline = true;
            this.xrTableCell600.Name = "xrTableCell600";
            this.xrTableCell600.StylePriority.UseBackColor = false;
            this.xrTableCell600.StylePriority.UseBorders = false;
            this.xrTableCell600.Weight = 0.8188585490022504D;
            // 
            // xrTableCell601
            // 
            this.xrTableCell601.Dpi = 100F;
            this.xrTableCell601.Name = "xrTableCell601";
            this.xrTableCell601.Text = "6.10.9.3.3-1";
            this.xrTableCell601.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109331Image
            // 
            this.xrCC_SR_6109331Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109331Image.Dpi = 100F;
            this.xrCC_SR_6109331Image.Name = "xrCC_SR_6109331Image";
            this.xrCC_SR_6109331Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109331Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow236
            // 
            this.xrTableRow236.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell606,
            this.xrTableCell607,
            this.xrCC_SR_6109332Image});
            this.xrTableRow236.Dpi = 100F;
            this.xrTableRow236.Name = "xrTableRow236";
            this.xrTableRow236.Weight = 1D;
            // 
            // xrTableCell606
            // 
            this.xrTableCell606.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell606.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell606.Dpi = 100F;
            this.xrTableCell606.Name = "xrTableCell606";
            this.xrTableCell606.StylePriority.UseBackColor = false;
            this.xrTableCell606.StylePriority.UseBorders = false;
            this.xrTableCell606.Weight = 0.8188585490022504D;
            // 
            // xrTableCell607
            // 
            this.xrTableCell607.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell607.Dpi = 100F;
            this.xrTableCell607.Name = "xrTableCell607";
            this.xrTableCell607.StylePriority.UseBorders = false;
            this.xrTableCell607.StylePriority.UseTextAlignment = false;
            this.xrTableCell607.Text = "6.10.9.3.3-2";
            this.xrTableCell607.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell607.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109332Image
            // 
            this.xrCC_SR_6109332Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109332Image.Dpi = 100F;
            this.xrCC_SR_6109332Image.Name = "xrCC_SR_6109332Image";
            this.xrCC_SR_6109332Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109332Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow237
            // 
            this.xrTableRow237.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell608,
            this.xrTableCell609,
            this.xrCC_SR_6109324_3Image});
            this.xrTableRow237.Dpi = 100F;
            this.xrTableRow237.Name = "xrTableRow237";
            this.xrTableRow237.Weight = 1D;
            // 
            // xrTableCell608
            // 
            this.xrTableCell608.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell608.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell608.Dpi = 100F;
            this.xrTableCell608.Name = "xrTableCell608";
            this.xrTableCell608.StylePriority.UseBackColor = false;
            this.xrTableCell608.StylePriority.UseBorders = false;
            this.xrTableCell608.Weight = 0.8188585490022504D;
            // 
            // xrTableCell609
            // 
            this.xrTableCell609.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell609.Dpi = 100F;
            this.xrTableCell609.Name = "xrTableCell609";
            this.xrTableCell609.StylePriority.UseBorders = false;
            this.xrTableCell609.Text = "6.10.9.3.2-4";
            this.xrTableCell609.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_6109324_3Image
            // 
            this.xrCC_SR_6109324_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109324_3Image.Dpi = 100F;
            this.xrCC_SR_6109324_3Image.Name = "xrCC_SR_6109324_3Image";
            this.xrCC_SR_6109324_3Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_3Image.Weight = 1.5856079463425472D;
            // 
            // DetailReport35
            // 
            this.DetailReport35.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail47});
            this.DetailReport35.Dpi = 100F;
            this.DetailReport35.Level = 1;
            this.DetailReport35.Name = "DetailReport35";
            // 
            // Detail47
            // 
            this.Detail47.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable27,
            this.xrTable15,
            this.xrTable14,
            this.xrTable197});
            this.Detail47.Dpi = 100F;
            this.Detail47.HeightF = 75F;
            this.Detail47.Name = "Detail47";
            // 
            // xrTable27
            // 
            this.xrTable27.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable27.Dpi = 100F;
            this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable27.Name = "xrTable27";
            this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow108});
            this.xrTable27.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable27.StylePriority.UseBorders = false;
            this.xrTable27.StylePriority.UseTextAlignment = false;
            this.xrTable27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow108
            // 
            this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_610911PR,
            this.xrCC_SR_610911PF});
            this.xrTableRow108.Dpi = 100F;
            this.xrTableRow108.Name = "xrTableRow108";
            this.xrTableRow108.Weight = 1D;
            // 
            // xrCC_SR_610911PR
            // 
            this.xrCC_SR_610911PR.Dpi = 100F;
            this.xrCC_SR_610911PR.Name = "xrCC_SR_610911PR";
            this.xrCC_SR_610911PR.Text = "---";
            this.xrCC_SR_610911PR.Weight = 1.6438356035012018D;
            this.xrCC_SR_610911PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            // 
            // xrCC_SR_610911PF
            // 
            this.xrCC_SR_610911PF.Dpi = 100F;
            this.xrCC_SR_610911PF.Name = "xrCC_SR_610911PF";
            this.xrCC_SR_610911PF.Text = "---";
            this.xrCC_SR_610911PF.Weight = 1.3561643964987982D;
            this.xrCC_SR_610911PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultPF);
            // 
            // xrTable15
            // 
            this.xrTable15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable15.Dpi = 100F;
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow106,
            this.xrTableRow107});
            this.xrTable15.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable15.StylePriority.UseBorders = false;
            // 
            // xrTableRow106
            // 
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell48,
            this.xrCC_SR_610911P1});
            this.xrTableRow106.Dpi = 100F;
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Weight = 1D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell48.Dpi = 100F;
            this.xrTableCell48.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StylePriority.UseBorders = false;
            this.xrTableCell48.StylePriority.UseFont = false;
            this.xrTableCell48.StylePriority.UseTextAlignment = false;
            this.xrTableCell48.Text = "Vu";
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell48.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_610911P1
            // 
            this.xrCC_SR_610911P1.Dpi = 100F;
            this.xrCC_SR_610911P1.Name = "xrCC_SR_610911P1";
            this.xrCC_SR_610911P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_610911P1.Text = "---";
            this.xrCC_SR_610911P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_610911P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow107
            // 
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell50,
            this.xrCC_SR_610911P2});
            this.xrTableRow107.Dpi = 100F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 1D;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell50.Dpi = 100F;
            this.xrTableCell50.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.StylePriority.UseFont = false;
            this.xrTableCell50.StylePriority.UseTextAlignment = false;
            this.xrTableCell50.Text = "ΦVn";
            this.xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell50.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_610911P2
            // 
            this.xrCC_SR_610911P2.Dpi = 100F;
            this.xrCC_SR_610911P2.Name = "xrCC_SR_610911P2";
            this.xrCC_SR_610911P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_610911P2.Text = "---";
            this.xrCC_SR_610911P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_610911P2.Weight = 1.4782608460126065D;
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable14.Dpi = 100F;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow105});
            this.xrTable14.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UseTextAlignment = false;
            this.xrTable14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow105
            // 
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell43,
            this.xrTableCell46,
            this.xrCC_SR_610911Image});
            this.xrTableRow105.Dpi = 100F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 1D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell43.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell43.Dpi = 100F;
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.StylePriority.UseBackColor = false;
            this.xrTableCell43.StylePriority.UseBorders = false;
            this.xrTableCell43.Weight = 0.8188585490022504D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell46.Dpi = 100F;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.StylePriority.UseBorders = false;
            this.xrTableCell46.Text = "6.10.9.1-1";
            this.xrTableCell46.Weight = 0.5955335046552025D;
            // 
            // xrCC_SR_610911Image
            // 
            this.xrCC_SR_610911Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_610911Image.Dpi = 100F;
            this.xrCC_SR_610911Image.Name = "xrCC_SR_610911Image";
            this.xrCC_SR_610911Image.StylePriority.UseBorders = false;
            this.xrCC_SR_610911Image.Weight = 1.5856079463425472D;
            // 
            // xrTable197
            // 
            this.xrTable197.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable197.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable197.Dpi = 100F;
            this.xrTable197.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable197.Name = "xrTable197";
            this.xrTable197.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow177});
            this.xrTable197.SizeF = new System.Drawing.SizeF(687F, 24.99998F);
            this.xrTable197.StylePriority.UseBackColor = false;
            this.xrTable197.StylePriority.UseBorders = false;
            // 
            // xrTableRow177
            // 
            this.xrTableRow177.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell454});
            this.xrTableRow177.Dpi = 100F;
            this.xrTableRow177.Name = "xrTableRow177";
            this.xrTableRow177.Weight = 1D;
            // 
            // xrTableCell454
            // 
            this.xrTableCell454.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell454.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell454.Dpi = 100F;
            this.xrTableCell454.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell454.Name = "xrTableCell454";
            this.xrTableCell454.StylePriority.UseBackColor = false;
            this.xrTableCell454.StylePriority.UseBorders = false;
            this.xrTableCell454.StylePriority.UseFont = false;
            this.xrTableCell454.StylePriority.UseTextAlignment = false;
            this.xrTableCell454.Text = "6.10.9.1 - General";
            this.xrTableCell454.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell454.Weight = 3.001522358472821D;
            // 
            // SummaryFlexureReport
            // 
            this.SummaryFlexureReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail53,
            this.DetailReport41,
            this.ReportHeader9});
            this.SummaryFlexureReport.Dpi = 100F;
            this.SummaryFlexureReport.Expanded = false;
            this.SummaryFlexureReport.Level = 1;
            this.SummaryFlexureReport.Name = "SummaryFlexureReport";
            this.SummaryFlexureReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SummaryFlexureReport_BeforePrint);
            // 
            // Detail53
            // 
            this.Detail53.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable320});
            this.Detail53.Dpi = 100F;
            this.Detail53.HeightF = 25F;
            this.Detail53.Name = "Detail53";
            // 
            // xrTable320
            // 
            this.xrTable320.Dpi = 100F;
            this.xrTable320.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable320.Name = "xrTable320";
            this.xrTable320.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow774});
            this.xrTable320.SizeF = new System.Drawing.SizeF(688F, 25F);
            this.xrTable320.StylePriority.UseTextAlignment = false;
            this.xrTable320.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow774
            // 
            this.xrTableRow774.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1345,
            this.xrSRF_LoadCombName,
            this.xrTableCell1350});
            this.xrTableRow774.Dpi = 100F;
            this.xrTableRow774.Name = "xrTableRow774";
            this.xrTableRow774.Weight = 1D;
            // 
            // xrTableCell1345
            // 
            this.xrTableCell1345.Dpi = 100F;
            this.xrTableCell1345.Name = "xrTableCell1345";
            this.xrTableCell1345.Text = "Load combination:";
            this.xrTableCell1345.Weight = 0.5178052214689033D;
            // 
            // xrSRF_LoadCombName
            // 
            this.xrSRF_LoadCombName.Bookmark = "Combination";
            this.xrSRF_LoadCombName.BookmarkParent = this.xrLabel3;
            this.xrSRF_LoadCombName.Dpi = 100F;
            this.xrSRF_LoadCombName.Name = "xrSRF_LoadCombName";
            this.xrSRF_LoadCombName.Text = "---";
            this.xrSRF_LoadCombName.Weight = 2.316496882327767D;
            this.xrSRF_LoadCombName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_LoadCombName_BeforePrint);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Bookmark = "Summary Flexure Report";
            this.xrLabel3.BookmarkParent = this.xrCCMember;
            this.xrLabel3.Dpi = 100F;
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Underline);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(680F, 50F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Summary Flexure Report";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell1350
            // 
            this.xrTableCell1350.Dpi = 100F;
            this.xrTableCell1350.Name = "xrTableCell1350";
            this.xrTableCell1350.Weight = 0.16569789620332942D;
            // 
            // DetailReport41
            // 
            this.DetailReport41.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail54,
            this.GroupHeader5});
            this.DetailReport41.Dpi = 100F;
            this.DetailReport41.Level = 0;
            this.DetailReport41.Name = "DetailReport41";
            this.DetailReport41.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport41_BeforePrint);
            // 
            // Detail54
            // 
            this.Detail54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable324});
            this.Detail54.Dpi = 100F;
            this.Detail54.HeightF = 25F;
            this.Detail54.Name = "Detail54";
            // 
            // xrTable324
            // 
            this.xrTable324.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable324.Dpi = 100F;
            this.xrTable324.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable324.Name = "xrTable324";
            this.xrTable324.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow778});
            this.xrTable324.SizeF = new System.Drawing.SizeF(688F, 25F);
            this.xrTable324.StylePriority.UseBorders = false;
            this.xrTable324.StylePriority.UseTextAlignment = false;
            this.xrTable324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTable324.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTable324_BeforePrint);
            // 
            // xrTableRow778
            // 
            this.xrTableRow778.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSRF_POI_Loc,
            this.xrSRF_POI_Desc,
            this.xrSRF_POI_TF_Width,
            this.xrSRF_POI_TF_Thick,
            this.xrSRF_POI_TF_PR,
            this.xrSRF_POI_TF_Eq,
            this.xrSRF_POI_BF_Width,
            this.xrSRF_POI_BF_Thick,
            this.xrSRF_POI_BF_PR,
            this.xrSRF_POI_BF_Eq});
            this.xrTableRow778.Dpi = 100F;
            this.xrTableRow778.Name = "xrTableRow778";
            this.xrTableRow778.Weight = 1D;
            // 
            // xrSRF_POI_Loc
            // 
            this.xrSRF_POI_Loc.Dpi = 100F;
            this.xrSRF_POI_Loc.Name = "xrSRF_POI_Loc";
            this.xrSRF_POI_Loc.Text = "---";
            this.xrSRF_POI_Loc.Weight = 0.2621416909945964D;
            this.xrSRF_POI_Loc.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_Desc
            // 
            this.xrSRF_POI_Desc.Dpi = 100F;
            this.xrSRF_POI_Desc.Name = "xrSRF_POI_Desc";
            this.xrSRF_POI_Desc.Text = "---";
            this.xrSRF_POI_Desc.Weight = 0.2621416909945964D;
            this.xrSRF_POI_Desc.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_TF_Width
            // 
            this.xrSRF_POI_TF_Width.Dpi = 100F;
            this.xrSRF_POI_TF_Width.Name = "xrSRF_POI_TF_Width";
            this.xrSRF_POI_TF_Width.Text = "---";
            this.xrSRF_POI_TF_Width.Weight = 0.28398677265208555D;
            this.xrSRF_POI_TF_Width.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_TF_Thick
            // 
            this.xrSRF_POI_TF_Thick.Dpi = 100F;
            this.xrSRF_POI_TF_Thick.Name = "xrSRF_POI_TF_Thick";
            this.xrSRF_POI_TF_Thick.Text = "---";
            this.xrSRF_POI_TF_Thick.Weight = 0.2839867726520855D;
            this.xrSRF_POI_TF_Thick.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrint);
            // 
            // xrSRF_POI_TF_PR
            // 
            this.xrSRF_POI_TF_PR.Dpi = 100F;
            this.xrSRF_POI_TF_PR.Name = "xrSRF_POI_TF_PR";
            this.xrSRF_POI_TF_PR.Text = "---";
            this.xrSRF_POI_TF_PR.Weight = 0.28398677265208555D;
            this.xrSRF_POI_TF_PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRF_Cell_BeforePrintPR);
            // 
            // xrSRF_POI_TF_Eq
            // 
            this.xrSRF_POI_TF_Eq.Dpi = 100F;
        }
    }
}
