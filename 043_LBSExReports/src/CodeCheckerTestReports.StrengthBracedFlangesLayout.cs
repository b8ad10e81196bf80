namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        private void InitializeComponentPart25()
        {
            this.xrTableCell663.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell663.Weight = 1.5217391539873935;
            this.xrCC_StLS_6108131_1P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108131_1P1.CanGrow = false;
            this.xrCC_StLS_6108131_1P1.Dpi = 100F;
            this.xrCC_StLS_6108131_1P1.Name = "xrCC_StLS_6108131_1P1";
            this.xrCC_StLS_6108131_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108131_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108131_1P1.Text = "---";
            this.xrCC_StLS_6108131_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108131_1P1.Weight = 1.4782608460126065;
            // 
            // xrTableRow356
            // 
            this.xrTableRow356.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell685,
            this.xrCC_StLS_6108131_1P2});
            this.xrTableRow356.Dpi = 100F;
            this.xrTableRow356.Name = "xrTableRow356";
            this.xrTableRow356.Weight = 1D;
            // 
            // xrTableCell685
            // 
            this.xrTableCell685.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell685.Dpi = 100F;
            this.xrTableCell685.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell685.Name = "xrTableCell685";
            this.xrTableCell685.StylePriority.UseBorders = false;
            this.xrTableCell685.StylePriority.UseFont = false;
            this.xrTableCell685.StylePriority.UseTextAlignment = false;
            this.xrTableCell685.Text = "Φf Rh Fyf";
            this.xrTableCell685.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell685.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108131_1P2
            // 
            this.xrCC_StLS_6108131_1P2.CanGrow = false;
            this.xrCC_StLS_6108131_1P2.Dpi = 100F;
            this.xrCC_StLS_6108131_1P2.Name = "xrCC_StLS_6108131_1P2";
            this.xrCC_StLS_6108131_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108131_1P2.Text = "---";
            this.xrCC_StLS_6108131_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108131_1P2.Weight = 1.4782608460126065;
            this.xrCC_StLS_6108131_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow357
            // 
            this.xrTableRow357.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell687,
            this.xrCC_StLS_6108131_2P1});
            this.xrTableRow357.Dpi = 100F;
            this.xrTableRow357.Name = "xrTableRow357";
            this.xrTableRow357.Weight = 1D;
            // 
            // xrTableCell687
            // 
            this.xrTableCell687.Dpi = 100F;
            this.xrTableCell687.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell687.Name = "xrTableCell687";
            this.xrTableCell687.StylePriority.UseFont = false;
            this.xrTableCell687.StylePriority.UseTextAlignment = false;
            this.xrTableCell687.Text = "fbu";
            this.xrTableCell687.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell687.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108131_2P1
            // 
            this.xrCC_StLS_6108131_2P1.CanGrow = false;
            this.xrCC_StLS_6108131_2P1.Dpi = 100F;
            this.xrCC_StLS_6108131_2P1.Name = "xrCC_StLS_6108131_2P1";
            this.xrCC_StLS_6108131_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108131_2P1.Text = "---";
            this.xrCC_StLS_6108131_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108131_2P1.Weight = 1.4782608460126065;
            // 
            // xrTableRow358
            // 
            this.xrTableRow358.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell689,
            this.xrCC_StLS_6108131_2P2});
            this.xrTableRow358.Dpi = 100F;
            this.xrTableRow358.Name = "xrTableRow358";
            this.xrTableRow358.Weight = 1D;
            // 
            // xrTableCell689
            // 
            this.xrTableCell689.Dpi = 100F;
            this.xrTableCell689.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell689.Name = "xrTableCell689";
            this.xrTableCell689.StylePriority.UseFont = false;
            this.xrTableCell689.StylePriority.UseTextAlignment = false;
            this.xrTableCell689.Text = "Φf Rh Fyf";
            this.xrTableCell689.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell689.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108131_2P2
            // 
            this.xrCC_StLS_6108131_2P2.CanGrow = false;
            this.xrCC_StLS_6108131_2P2.Dpi = 100F;
            this.xrCC_StLS_6108131_2P2.Name = "xrCC_StLS_6108131_2P2";
            this.xrCC_StLS_6108131_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108131_2P2.Text = "---";
            this.xrCC_StLS_6108131_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108131_2P2.Weight = 1.4782608460126065;
            this.xrCC_StLS_6108131_2P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTable78
            // 
            this.xrTable78.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable78.Dpi = 100F;
            this.xrTable78.LocationFloat = new DevExpress.Utils.PointFloat(0F, 325F);
            this.xrTable78.Name = "xrTable78";
            this.xrTable78.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow354,
            this.xrTableRow355});
            this.xrTable78.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable78.StylePriority.UseBorders = false;
            this.xrTable78.StylePriority.UseTextAlignment = false;
            this.xrTable78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow354
            // 
            this.xrTableRow354.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell669,
            this.xrTableCell682,
            this.xrCC_StLS_6108131_1Image});
            this.xrTableRow354.Dpi = 100F;
            this.xrTableRow354.Name = "xrTableRow354";
            this.xrTableRow354.Weight = 1D;
            // 
            // xrTableCell669
            // 
            this.xrTableCell669.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell669.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell669.Dpi = 100F;
            this.xrTableCell669.Name = "xrTableCell669";
            this.xrTableCell669.StylePriority.UseBackColor = false;
            this.xrTableCell669.StylePriority.UseBorders = false;
            this.xrTableCell669.StylePriority.UseTextAlignment = false;
            this.xrTableCell669.Text = "Tension Flange";
            this.xrTableCell669.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell669.Weight = 0.818858536866189;
            // 
            // xrTableCell682
            // 
            this.xrTableCell682.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell682.Dpi = 100F;
            this.xrTableCell682.Name = "xrTableCell682";
            this.xrTableCell682.StylePriority.UseBorders = false;
            this.xrTableCell682.Text = "6.10.8.1.3-1";
            this.xrTableCell682.Weight = 0.5955335265705469;
            // 
            // xrCC_StLS_6108131_1Image
            // 
            this.xrCC_StLS_6108131_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108131_1Image.Dpi = 100F;
            this.xrCC_StLS_6108131_1Image.Name = "xrCC_StLS_6108131_1Image";
            this.xrCC_StLS_6108131_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108131_1Image.Weight = 1.585607936563264;
            // 
            // xrTableRow355
            // 
            this.xrTableRow355.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell683,
            this.xrTableCell684,
            this.xrCC_StLS_6108131_2Image});
            this.xrTableRow355.Dpi = 100F;
            this.xrTableRow355.Name = "xrTableRow355";
            this.xrTableRow355.Weight = 1D;
            // 
            // xrTableCell683
            // 
            this.xrTableCell683.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell683.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell683.Dpi = 100F;
            this.xrTableCell683.Name = "xrTableCell683";
            this.xrTableCell683.StylePriority.UseBackColor = false;
            this.xrTableCell683.StylePriority.UseBorders = false;
            this.xrTableCell683.StylePriority.UseTextAlignment = false;
            this.xrTableCell683.Text = "Compression Flange";
            this.xrTableCell683.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell683.Weight = 0.818858536866189;
            // 
            // xrTableCell684
            // 
            this.xrTableCell684.Dpi = 100F;
            this.xrTableCell684.Name = "xrTableCell684";
            this.xrTableCell684.Text = "6.10.8.1.3-1";
            this.xrTableCell684.Weight = 0.5955335265705469;
            // 
            // xrCC_StLS_6108131_2Image
            // 
            this.xrCC_StLS_6108131_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108131_2Image.Dpi = 100F;
            this.xrCC_StLS_6108131_2Image.Name = "xrCC_StLS_6108131_2Image";
            this.xrCC_StLS_6108131_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108131_2Image.Weight = 1.585607936563264;
            // 
            // xrTable77
            // 
            this.xrTable77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable77.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable77.Dpi = 100F;
            this.xrTable77.LocationFloat = new DevExpress.Utils.PointFloat(0F, 299.9998F);
            this.xrTable77.Name = "xrTable77";
            this.xrTable77.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow352});
            this.xrTable77.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable77.StylePriority.UseBackColor = false;
            this.xrTable77.StylePriority.UseBorders = false;
            // 
            // xrTableRow352
            // 
            this.xrTableRow352.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell655});
            this.xrTableRow352.Dpi = 100F;
            this.xrTableRow352.Name = "xrTableRow352";
            this.xrTableRow352.Weight = 1D;
            // 
            // xrTableCell655
            // 
            this.xrTableCell655.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell655.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell655.Dpi = 100F;
            this.xrTableCell655.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell655.Name = "xrTableCell655";
            this.xrTableCell655.StylePriority.UseBackColor = false;
            this.xrTableCell655.StylePriority.UseBorders = false;
            this.xrTableCell655.StylePriority.UseFont = false;
            this.xrTableCell655.StylePriority.UseTextAlignment = false;
            this.xrTableCell655.Text = "6.10.8.1.3 – Continuously Braced Flanges in Tension or Compression";
            this.xrTableCell655.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell655.Weight = 3.001522358472821;
            // 
            // xrTable76
            // 
            this.xrTable76.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable76.Dpi = 100F;
            this.xrTable76.LocationFloat = new DevExpress.Utils.PointFloat(541F, 225F);
            this.xrTable76.Name = "xrTable76";
            this.xrTable76.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow351});
            this.xrTable76.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable76.StylePriority.UseBorders = false;
            this.xrTable76.StylePriority.UseTextAlignment = false;
            this.xrTable76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow351
            // 
            this.xrTableRow351.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6108121PR,
            this.xrCC_StLS_6108121R});
            this.xrTableRow351.Dpi = 100F;
            this.xrTableRow351.Name = "xrTableRow351";
            this.xrTableRow351.Weight = 1D;
            // 
            // xrCC_StLS_6108121PR
            // 
            this.xrCC_StLS_6108121PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108121PR.Dpi = 100F;
            this.xrCC_StLS_6108121PR.Name = "xrCC_StLS_6108121PR";
            this.xrCC_StLS_6108121PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108121PR.Text = "---";
            this.xrCC_StLS_6108121PR.Weight = 1.6438356035012018;
            this.xrCC_StLS_6108121PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6108121R
            // 
            this.xrCC_StLS_6108121R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108121R.Dpi = 100F;
            this.xrCC_StLS_6108121R.Name = "xrCC_StLS_6108121R";
            this.xrCC_StLS_6108121R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108121R.Text = "---";
            this.xrCC_StLS_6108121R.Weight = 1.3561643964987982;
            this.xrCC_StLS_6108121R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            // 
            // xrTable75
            // 
            this.xrTable75.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable75.Dpi = 100F;
            this.xrTable75.LocationFloat = new DevExpress.Utils.PointFloat(403F, 225F);
            this.xrTable75.Name = "xrTable75";
            this.xrTable75.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow348,
            this.xrTableRow349,
            this.xrTableRow350});
            this.xrTable75.SizeF = new System.Drawing.SizeF(138F, 75F);
            this.xrTable75.StylePriority.UseBorders = false;
            // 
            // xrTableRow348
            // 
            this.xrTableRow348.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell626,
            this.xrCC_StLS_6108121P1});
            this.xrTableRow348.Dpi = 100F;
            this.xrTableRow348.Name = "xrTableRow348";
            this.xrTableRow348.Weight = 1D;
            // 
            // xrTableCell626
            // 
            this.xrTableCell626.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell626.Dpi = 100F;
            this.xrTableCell626.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell626.Name = "xrTableCell626";
            this.xrTableCell626.StylePriority.UseBorders = false;
            this.xrTableCell626.StylePriority.UseFont = false;
            this.xrTableCell626.StylePriority.UseTextAlignment = false;
            this.xrTableCell626.Text = "fbu";
            this.xrTableCell626.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell626.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108121P1
            // 
            this.xrCC_StLS_6108121P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108121P1.CanGrow = false;
            this.xrCC_StLS_6108121P1.Dpi = 100F;
            this.xrCC_StLS_6108121P1.Name = "xrCC_StLS_6108121P1";
            this.xrCC_StLS_6108121P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108121P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108121P1.Text = "---";
            this.xrCC_StLS_6108121P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108121P1.Weight = 1.4782608460126065;
            // 
            // xrTableRow349
            // 
            this.xrTableRow349.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell628,
            this.xrCC_StLS_6108121P2});
            this.xrTableRow349.Dpi = 100F;
            this.xrTableRow349.Name = "xrTableRow349";
            this.xrTableRow349.Weight = 1D;
            // 
            // xrTableCell628
            // 
            this.xrTableCell628.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell628.Dpi = 100F;
            this.xrTableCell628.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell628.Name = "xrTableCell628";
            this.xrTableCell628.StylePriority.UseBorders = false;
            this.xrTableCell628.StylePriority.UseFont = false;
            this.xrTableCell628.StylePriority.UseTextAlignment = false;
            this.xrTableCell628.Text = "fl";
            this.xrTableCell628.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell628.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108121P2
            // 
            this.xrCC_StLS_6108121P2.CanGrow = false;
            this.xrCC_StLS_6108121P2.Dpi = 100F;
            this.xrCC_StLS_6108121P2.Name = "xrCC_StLS_6108121P2";
            this.xrCC_StLS_6108121P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108121P2.Text = "---";
            this.xrCC_StLS_6108121P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108121P2.Weight = 1.4782608460126065;
            // 
            // xrTableRow350
            // 
            this.xrTableRow350.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell631,
            this.xrCC_StLS_6108121P3});
            this.xrTableRow350.Dpi = 100F;
            this.xrTableRow350.Name = "xrTableRow350";
            this.xrTableRow350.Weight = 1D;
            // 
            // xrTableCell631
            // 
            this.xrTableCell631.Dpi = 100F;
            this.xrTableCell631.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell631.Name = "xrTableCell631";
            this.xrTableCell631.StylePriority.UseFont = false;
            this.xrTableCell631.StylePriority.UseTextAlignment = false;
            this.xrTableCell631.Text = "Φf Fnt";
            this.xrTableCell631.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell631.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108121P3
            // 
            this.xrCC_StLS_6108121P3.CanGrow = false;
            this.xrCC_StLS_6108121P3.Dpi = 100F;
            this.xrCC_StLS_6108121P3.Name = "xrCC_StLS_6108121P3";
            this.xrCC_StLS_6108121P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108121P3.Text = "---";
            this.xrCC_StLS_6108121P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108121P3.Weight = 1.4782608460126065;
            this.xrCC_StLS_6108121P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTable74
            // 
            this.xrTable74.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable74.Dpi = 100F;
            this.xrTable74.LocationFloat = new DevExpress.Utils.PointFloat(0F, 225F);
            this.xrTable74.Name = "xrTable74";
            this.xrTable74.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow347});
            this.xrTable74.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable74.StylePriority.UseBorders = false;
            this.xrTable74.StylePriority.UseTextAlignment = false;
            this.xrTable74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow347
            // 
            this.xrTableRow347.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell603,
            this.xrTableCell605,
            this.xrCC_StLS_6108121Image});
            this.xrTableRow347.Dpi = 100F;
            this.xrTableRow347.Name = "xrTableRow347";
            this.xrTableRow347.Weight = 1.4999975967394392D;
            // 
            // xrTableCell603
            // 
            this.xrTableCell603.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell603.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell603.Dpi = 100F;
            this.xrTableCell603.Name = "xrTableCell603";
            this.xrTableCell603.StylePriority.UseBackColor = false;
            this.xrTableCell603.StylePriority.UseBorders = false;
            this.xrTableCell603.Weight = 0.818858536866189;
            // 
            // xrTableCell605
            // 
            this.xrTableCell605.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell605.Dpi = 100F;
            this.xrTableCell605.Name = "xrTableCell605";
            this.xrTableCell605.StylePriority.UseBorders = false;
            this.xrTableCell605.Text = "6.10.8.1.2-1";
            this.xrTableCell605.Weight = 0.5955335265705469;
            // 
            // xrCC_StLS_6108121Image
            // 
            this.xrCC_StLS_6108121Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108121Image.Dpi = 100F;
            this.xrCC_StLS_6108121Image.Name = "xrCC_StLS_6108121Image";
            this.xrCC_StLS_6108121Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108121Image.Weight = 1.585607936563264;
            // 
            // xrTable73
            // 
            this.xrTable73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable73.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable73.Dpi = 100F;
            this.xrTable73.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200F);
            this.xrTable73.Name = "xrTable73";
            this.xrTable73.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow346});
            this.xrTable73.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable73.StylePriority.UseBackColor = false;
            this.xrTable73.StylePriority.UseBorders = false;
            // 
            // xrTableRow346
            // 
            this.xrTableRow346.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell599});
            this.xrTableRow346.Dpi = 100F;
            this.xrTableRow346.Name = "xrTableRow346";
            this.xrTableRow346.Weight = 1D;
            // 
            // xrTableCell599
            // 
            this.xrTableCell599.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell599.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell599.Dpi = 100F;
            this.xrTableCell599.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell599.Name = "xrTableCell599";
            this.xrTableCell599.StylePriority.UseBackColor = false;
            this.xrTableCell599.StylePriority.UseBorders = false;
            this.xrTableCell599.StylePriority.UseFont = false;
            this.xrTableCell599.StylePriority.UseTextAlignment = false;
            this.xrTableCell599.Text = "6.10.8.1.2 – Discretely Braced Flanges in Tension";
            this.xrTableCell599.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell599.Weight = 3.001522358472821;
            // 
            // xrTable72
            // 
            this.xrTable72.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable72.Dpi = 100F;
            this.xrTable72.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable72.Name = "xrTable72";
            this.xrTable72.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow344,
            this.xrTableRow345});
            this.xrTable72.SizeF = new System.Drawing.SizeF(403F, 150F);
            this.xrTable72.StylePriority.UseBorders = false;
            this.xrTable72.StylePriority.UseTextAlignment = false;
            this.xrTable72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow344
            // 
            this.xrTableRow344.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell518,
            this.xrTableCell532,
            this.xrCC_StLS_6108111_1Image});
            this.xrTableRow344.Dpi = 100F;
            this.xrTableRow344.Name = "xrTableRow344";
            this.xrTableRow344.Weight = 1.4999975967394392D;
            // 
            // xrTableCell518
            // 
            this.xrTableCell518.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell518.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell518.Dpi = 100F;
            this.xrTableCell518.Name = "xrTableCell518";
            this.xrTableCell518.StylePriority.UseBackColor = false;
            this.xrTableCell518.StylePriority.UseBorders = false;
            this.xrTableCell518.StylePriority.UseTextAlignment = false;
            this.xrTableCell518.Text = "Check Local Buckling";
            this.xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell518.Weight = 0.8188585372066096;
            // 
            // xrTableCell532
            // 
            this.xrTableCell532.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell532.Dpi = 100F;
            this.xrTableCell532.Name = "xrTableCell532";
            this.xrTableCell532.StylePriority.UseBorders = false;
            this.xrTableCell532.Text = "6.10.8.1.1-1";
            this.xrTableCell532.Weight = 0.5955335265705473;
            // 
            // xrCC_StLS_6108111_1Image
            // 
            this.xrCC_StLS_6108111_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108111_1Image.Dpi = 100F;
            this.xrCC_StLS_6108111_1Image.Name = "xrCC_StLS_6108111_1Image";
            this.xrCC_StLS_6108111_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108111_1Image.Weight = 1.585607936222843;
            // 
            // xrTableRow345
            // 
            this.xrTableRow345.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell554,
            this.xrTableCell558,
            this.xrCC_StLS_6108111_2Image});
            this.xrTableRow345.Dpi = 100F;
            this.xrTableRow345.Name = "xrTableRow345";
            this.xrTableRow345.Weight = 1.4999975967394392D;
            // 
            // xrTableCell554
            // 
            this.xrTableCell554.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell554.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell554.Dpi = 100F;
            this.xrTableCell554.Name = "xrTableCell554";
            this.xrTableCell554.StylePriority.UseBackColor = false;
            this.xrTableCell554.StylePriority.UseBorders = false;
            this.xrTableCell554.StylePriority.UseTextAlignment = false;
            this.xrTableCell554.Text = "Check Lateral Torsional Buckling";
            this.xrTableCell554.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell554.Weight = 0.8188585372066096;
            // 
            // xrTableCell558
            // 
            this.xrTableCell558.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell558.Dpi = 100F;
            this.xrTableCell558.Name = "xrTableCell558";
            this.xrTableCell558.StylePriority.UseBorders = false;
            this.xrTableCell558.Text = "6.10.8.1.1-1";
            this.xrTableCell558.Weight = 0.5955335265705473;
            // 
            // xrCC_StLS_6108111_2Image
            // 
            this.xrCC_StLS_6108111_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108111_2Image.Dpi = 100F;
            this.xrCC_StLS_6108111_2Image.Name = "xrCC_StLS_6108111_2Image";
            this.xrCC_StLS_6108111_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108111_2Image.Weight = 1.585607936222843;
            // 
            // xrTable71
            // 
            this.xrTable71.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable71.Dpi = 100F;
            this.xrTable71.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable71.Name = "xrTable71";
            this.xrTable71.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow342,
            this.xrTableRow343});
            this.xrTable71.SizeF = new System.Drawing.SizeF(146F, 150F);
            this.xrTable71.StylePriority.UseBorders = false;
            this.xrTable71.StylePriority.UseTextAlignment = false;
            this.xrTable71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow342
            // 
            this.xrTableRow342.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6108111_1PR,
            this.xrCC_StLS_6108111_1R});
            this.xrTableRow342.Dpi = 100F;
            this.xrTableRow342.Name = "xrTableRow342";
            this.xrTableRow342.Weight = 1D;
            // 
            // xrCC_StLS_6108111_1PR
            // 
            this.xrCC_StLS_6108111_1PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108111_1PR.Dpi = 100F;
            this.xrCC_StLS_6108111_1PR.Name = "xrCC_StLS_6108111_1PR";
            this.xrCC_StLS_6108111_1PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108111_1PR.Text = "---";
            this.xrCC_StLS_6108111_1PR.Weight = 1.6438356035012018;
            this.xrCC_StLS_6108111_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6108111_1R
            // 
            this.xrCC_StLS_6108111_1R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108111_1R.Dpi = 100F;
            this.xrCC_StLS_6108111_1R.Name = "xrCC_StLS_6108111_1R";
            this.xrCC_StLS_6108111_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108111_1R.Text = "---";
            this.xrCC_StLS_6108111_1R.Weight = 1.3561643964987982;
            this.xrCC_StLS_6108111_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            // 
            // xrTableRow343
            // 
            this.xrTableRow343.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6108111_2PR,
            this.xrCC_StLS_6108111_2R});
            this.xrTableRow343.Dpi = 100F;
            this.xrTableRow343.Name = "xrTableRow343";
            this.xrTableRow343.Weight = 1D;
            // 
            // xrCC_StLS_6108111_2PR
            // 
            this.xrCC_StLS_6108111_2PR.Dpi = 100F;
            this.xrCC_StLS_6108111_2PR.Name = "xrCC_StLS_6108111_2PR";
            this.xrCC_StLS_6108111_2PR.Text = "---";
            this.xrCC_StLS_6108111_2PR.Weight = 1.6438356035012018;
            this.xrCC_StLS_6108111_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_6108111_2R
            // 
            this.xrCC_StLS_6108111_2R.Dpi = 100F;
            this.xrCC_StLS_6108111_2R.Name = "xrCC_StLS_6108111_2R";
            this.xrCC_StLS_6108111_2R.Text = "---";
            this.xrCC_StLS_6108111_2R.Weight = 1.3561643964987982;
            this.xrCC_StLS_6108111_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            // 
            // xrTable70
            // 
            this.xrTable70.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable70.Dpi = 100F;
            this.xrTable70.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable70.Name = "xrTable70";
            this.xrTable70.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow336,
            this.xrTableRow337,
            this.xrTableRow338,
            this.xrTableRow339,
            this.xrTableRow340,
            this.xrTableRow341});
            this.xrTable70.SizeF = new System.Drawing.SizeF(138F, 150F);
            this.xrTable70.StylePriority.UseBorders = false;
            // 
            // xrTableRow336
            // 
            this.xrTableRow336.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell406,
            this.xrCC_StLS_6108111_1P1});
            this.xrTableRow336.Dpi = 100F;
            this.xrTableRow336.Name = "xrTableRow336";
            this.xrTableRow336.Weight = 1D;
            // 
            // xrTableCell406
            // 
            this.xrTableCell406.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell406.Dpi = 100F;
            this.xrTableCell406.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell406.Name = "xrTableCell406";
            this.xrTableCell406.StylePriority.UseBorders = false;
            this.xrTableCell406.StylePriority.UseFont = false;
            this.xrTableCell406.StylePriority.UseTextAlignment = false;
            this.xrTableCell406.Text = "fbu";
            this.xrTableCell406.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell406.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108111_1P1
            // 
            this.xrCC_StLS_6108111_1P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108111_1P1.CanGrow = false;
            this.xrCC_StLS_6108111_1P1.Dpi = 100F;
            this.xrCC_StLS_6108111_1P1.Name = "xrCC_StLS_6108111_1P1";
            this.xrCC_StLS_6108111_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108111_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108111_1P1.Text = "---";
            this.xrCC_StLS_6108111_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108111_1P1.Weight = 1.4782608460126065;
            // 
            // xrTableRow337
            // 
            this.xrTableRow337.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell416,
            this.xrCC_StLS_6108111_1P2});
            this.xrTableRow337.Dpi = 100F;
            this.xrTableRow337.Name = "xrTableRow337";
            this.xrTableRow337.Weight = 1D;
            // 
            // xrTableCell416
            // 
            this.xrTableCell416.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell416.Dpi = 100F;
            this.xrTableCell416.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell416.Name = "xrTableCell416";
            this.xrTableCell416.StylePriority.UseBorders = false;
            this.xrTableCell416.StylePriority.UseFont = false;
            this.xrTableCell416.StylePriority.UseTextAlignment = false;
            this.xrTableCell416.Text = "fl";
            this.xrTableCell416.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell416.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108111_1P2
            // 
            this.xrCC_StLS_6108111_1P2.CanGrow = false;
            this.xrCC_StLS_6108111_1P2.Dpi = 100F;
            this.xrCC_StLS_6108111_1P2.Name = "xrCC_StLS_6108111_1P2";
            this.xrCC_StLS_6108111_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108111_1P2.Text = "---";
            this.xrCC_StLS_6108111_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108111_1P2.Weight = 1.4782608460126065;
            // 
            // xrTableRow338
            // 
            this.xrTableRow338.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell422,
            this.xrCC_StLS_6108111_1P3});
            this.xrTableRow338.Dpi = 100F;
            this.xrTableRow338.Name = "xrTableRow338";
            this.xrTableRow338.Weight = 1D;
            // 
            // xrTableCell422
            // 
            this.xrTableCell422.Dpi = 100F;
            this.xrTableCell422.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell422.Name = "xrTableCell422";
            this.xrTableCell422.StylePriority.UseFont = false;
            this.xrTableCell422.StylePriority.UseTextAlignment = false;
            this.xrTableCell422.Text = "Φf Fnc";
            this.xrTableCell422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell422.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108111_1P3
            // 
            this.xrCC_StLS_6108111_1P3.CanGrow = false;
            this.xrCC_StLS_6108111_1P3.Dpi = 100F;
            this.xrCC_StLS_6108111_1P3.Name = "xrCC_StLS_6108111_1P3";
            this.xrCC_StLS_6108111_1P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108111_1P3.Text = "---";
            this.xrCC_StLS_6108111_1P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108111_1P3.Weight = 1.4782608460126065;
            this.xrCC_StLS_6108111_1P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow339
            // 
            this.xrTableRow339.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell466,
            this.xrCC_StLS_6108111_2P1});
            this.xrTableRow339.Dpi = 100F;
            this.xrTableRow339.Name = "xrTableRow339";
            this.xrTableRow339.Weight = 1D;
            // 
            // xrTableCell466
            // 
            this.xrTableCell466.Dpi = 100F;
            this.xrTableCell466.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell466.Name = "xrTableCell466";
            this.xrTableCell466.StylePriority.UseFont = false;
            this.xrTableCell466.StylePriority.UseTextAlignment = false;
            this.xrTableCell466.Text = "fbu";
            this.xrTableCell466.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell466.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108111_2P1
            // 
            this.xrCC_StLS_6108111_2P1.CanGrow = false;
            this.xrCC_StLS_6108111_2P1.Dpi = 100F;
            this.xrCC_StLS_6108111_2P1.Name = "xrCC_StLS_6108111_2P1";
            this.xrCC_StLS_6108111_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108111_2P1.Text = "---";
            this.xrCC_StLS_6108111_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108111_2P1.Weight = 1.4782608460126065;
            // 
            // xrTableRow340
            // 
            this.xrTableRow340.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell470,
            this.xrCC_StLS_6108111_2P2});
            this.xrTableRow340.Dpi = 100F;
            this.xrTableRow340.Name = "xrTableRow340";
            this.xrTableRow340.Weight = 1D;
            // 
            // xrTableCell470
            // 
            this.xrTableCell470.Dpi = 100F;
            this.xrTableCell470.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell470.Name = "xrTableCell470";
            this.xrTableCell470.StylePriority.UseFont = false;
            this.xrTableCell470.StylePriority.UseTextAlignment = false;
            this.xrTableCell470.Text = "fl";
            this.xrTableCell470.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell470.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108111_2P2
            // 
            this.xrCC_StLS_6108111_2P2.CanGrow = false;
            this.xrCC_StLS_6108111_2P2.Dpi = 100F;
            this.xrCC_StLS_6108111_2P2.Name = "xrCC_StLS_6108111_2P2";
            this.xrCC_StLS_6108111_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108111_2P2.Text = "---";
            this.xrCC_StLS_6108111_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108111_2P2.Weight = 1.4782608460126065;
            // 
            // xrTableRow341
            // 
            this.xrTableRow341.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell478,
            this.xrCC_StLS_6108111_2P3});
            this.xrTableRow341.Dpi = 100F;
            this.xrTableRow341.Name = "xrTableRow341";
            this.xrTableRow341.Weight = 1D;
            // 
            // xrTableCell478
            // 
            this.xrTableCell478.Dpi = 100F;
            this.xrTableCell478.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell478.Name = "xrTableCell478";
            this.xrTableCell478.StylePriority.UseFont = false;
            this.xrTableCell478.StylePriority.UseTextAlignment = false;
            this.xrTableCell478.Text = "Φf Fnc";
            this.xrTableCell478.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell478.Weight = 1.5217391539873935;
            // 
            // xrCC_StLS_6108111_2P3
            // 
            this.xrCC_StLS_6108111_2P3.CanGrow = false;
            this.xrCC_StLS_6108111_2P3.Dpi = 100F;
            this.xrCC_StLS_6108111_2P3.Name = "xrCC_StLS_6108111_2P3";
            this.xrCC_StLS_6108111_2P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108111_2P3.Text = "---";
            this.xrCC_StLS_6108111_2P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108111_2P3.Weight = 1.4782608460126065;
            this.xrCC_StLS_6108111_2P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTable69
            // 
            this.xrTable69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable69.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable69.Dpi = 100F;
            this.xrTable69.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable69.Name = "xrTable69";
            this.xrTable69.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow334,
            this.xrTableRow335});
            this.xrTable69.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable69.StylePriority.UseBackColor = false;
            this.xrTable69.StylePriority.UseBorders = false;
            // 
            // xrTableRow334
            // 
            this.xrTableRow334.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell404});
            this.xrTableRow334.Dpi = 100F;
            this.xrTableRow334.Name = "xrTableRow334";
            this.xrTableRow334.Weight = 1D;
            // 
            // xrTableCell404
            // 
            this.xrTableCell404.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell404.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell404.Dpi = 100F;
            this.xrTableCell404.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell404.Name = "xrTableCell404";
            this.xrTableCell404.StylePriority.UseBackColor = false;
            this.xrTableCell404.StylePriority.UseBorders = false;
            this.xrTableCell404.StylePriority.UseFont = false;
            this.xrTableCell404.StylePriority.UseTextAlignment = false;
            this.xrTableCell404.Text = "6.10.8.1 – General";
            this.xrTableCell404.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell404.Weight = 3.001522358472821;
            // 
            // xrTableRow335
            // 
            this.xrTableRow335.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell405});
            this.xrTableRow335.Dpi = 100F;
            this.xrTableRow335.Name = "xrTableRow335";
            this.xrTableRow335.Weight = 1D;
            // 
            // xrTableCell405
            // 
            this.xrTableCell405.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell405.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell405.Dpi = 100F;
            this.xrTableCell405.Name = "xrTableCell405";
            this.xrTableCell405.StylePriority.UseBackColor = false;
        }
        #endregion
    }
}
