/*
 * Positions and styles report tables of labelled rows, attaching BeforePrint handlers to most
 * "---" value cells.
 */
namespace LBSExReports {
    #region Using
    
    using DevExpress.XtraReports.UI;
        using System.Drawing;
    
    #endregion
    
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Every referenced control field must already exist, or these assignments throw
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart31() {
            // 
            // xrTableCell858
            // 
            this.xrTableCell858.Dpi = 100F;
            this.xrTableCell858.Name = "xrTableCell858";
            this.xrTableCell858.Weight = 1.3561643964987982D;
            // 
            // xrTableRow447
            // 
            this.xrTableRow447.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell859,
                        this.xrTableCell860});
            this.xrTableRow447.Dpi = 100F;
            this.xrTableRow447.Name = "xrTableRow447";
            this.xrTableRow447.Weight = 1D;
            // 
            // xrTableCell859
            // 
            this.xrTableCell859.Dpi = 100F;
            this.xrTableCell859.Name = "xrTableCell859";
            this.xrTableCell859.Weight = 1.6438356035012018D;
            // 
            // xrTableCell860
            // 
            this.xrTableCell860.Dpi = 100F;
            this.xrTableCell860.Name = "xrTableCell860";
            this.xrTableCell860.Weight = 1.3561643964987982D;
            // 
            // xrTable127
            // 
            this.xrTable127.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable127.Dpi = 100F;
            this.xrTable127.LocationFloat = new DevExpress.Utils.PointFloat(403F, 100F);
            this.xrTable127.Name = "xrTable127";
            this.xrTable127.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow431,
                        this.xrTableRow438,
                        this.xrTableRow439,
                        this.xrTableRow440});
            this.xrTable127.SizeF = new System.Drawing.SizeF(138F, 200F);
            this.xrTable127.StylePriority.UseBorders = false;
            // 
            // xrTableRow431
            // 
            this.xrTableRow431.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell826,
                        this.xrCC_StLS_A6223P1});
            this.xrTableRow431.Dpi = 100F;
            this.xrTableRow431.Name = "xrTableRow431";
            this.xrTableRow431.Weight = 1D;
            // 
            // xrTableCell826
            // 
            this.xrTableCell826.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell826.Dpi = 100F;
            this.xrTableCell826.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell826.Name = "xrTableCell826";
            this.xrTableCell826.StylePriority.UseBorders = false;
            this.xrTableCell826.StylePriority.UseFont = false;
            this.xrTableCell826.StylePriority.UseTextAlignment = false;
            this.xrTableCell826.Text = "λrw";
            this.xrTableCell826.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell826.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A6223P1
            // 
            this.xrCC_StLS_A6223P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_A6223P1.CanGrow = false;
            this.xrCC_StLS_A6223P1.Dpi = 100F;
            this.xrCC_StLS_A6223P1.Name = "xrCC_StLS_A6223P1";
            this.xrCC_StLS_A6223P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6223P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6223P1.Text = "---";
            this.xrCC_StLS_A6223P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6223P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6223P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow438
            // 
            this.xrTableRow438.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell839,
                        this.xrCC_StLS_A6224P1});
            this.xrTableRow438.Dpi = 100F;
            this.xrTableRow438.Name = "xrTableRow438";
            this.xrTableRow438.Weight = 1D;
            // 
            // xrTableCell839
            // 
            this.xrTableCell839.Dpi = 100F;
            this.xrTableCell839.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell839.Name = "xrTableCell839";
            this.xrTableCell839.StylePriority.UseFont = false;
            this.xrTableCell839.StylePriority.UseTextAlignment = false;
            this.xrTableCell839.Text = "Rpc";
            this.xrTableCell839.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell839.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A6224P1
            // 
            this.xrCC_StLS_A6224P1.CanGrow = false;
            this.xrCC_StLS_A6224P1.Dpi = 100F;
            this.xrCC_StLS_A6224P1.Name = "xrCC_StLS_A6224P1";
            this.xrCC_StLS_A6224P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6224P1.Text = "---";
            this.xrCC_StLS_A6224P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6224P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6224P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow439
            // 
            this.xrTableRow439.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell841,
                        this.xrCC_StLS_A6225P1});
            this.xrTableRow439.Dpi = 100F;
            this.xrTableRow439.Name = "xrTableRow439";
            this.xrTableRow439.Weight = 1D;
            // 
            // xrTableCell841
            // 
            this.xrTableCell841.Dpi = 100F;
            this.xrTableCell841.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell841.Name = "xrTableCell841";
            this.xrTableCell841.StylePriority.UseFont = false;
            this.xrTableCell841.StylePriority.UseTextAlignment = false;
            this.xrTableCell841.Text = "Rpt";
            this.xrTableCell841.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell841.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A6225P1
            // 
            this.xrCC_StLS_A6225P1.CanGrow = false;
            this.xrCC_StLS_A6225P1.Dpi = 100F;
            this.xrCC_StLS_A6225P1.Name = "xrCC_StLS_A6225P1";
            this.xrCC_StLS_A6225P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6225P1.Text = "---";
            this.xrCC_StLS_A6225P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6225P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6225P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow440
            // 
            this.xrTableRow440.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell843,
                        this.xrCC_StLS_A6226P1});
            this.xrTableRow440.Dpi = 100F;
            this.xrTableRow440.Name = "xrTableRow440";
            this.xrTableRow440.Weight = 1D;
            // 
            // xrTableCell843
            // 
            this.xrTableCell843.Dpi = 100F;
            this.xrTableCell843.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell843.Name = "xrTableCell843";
            this.xrTableCell843.StylePriority.UseFont = false;
            this.xrTableCell843.StylePriority.UseTextAlignment = false;
            this.xrTableCell843.Text = "λpw Dc";
            this.xrTableCell843.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell843.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A6226P1
            // 
            this.xrCC_StLS_A6226P1.CanGrow = false;
            this.xrCC_StLS_A6226P1.Dpi = 100F;
            this.xrCC_StLS_A6226P1.Name = "xrCC_StLS_A6226P1";
            this.xrCC_StLS_A6226P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6226P1.Text = "---";
            this.xrCC_StLS_A6226P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6226P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6226P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTable126
            // 
            this.xrTable126.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable126.Dpi = 100F;
            this.xrTable126.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable126.Name = "xrTable126";
            this.xrTable126.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow435,
                        this.xrTableRow436,
                        this.xrTableRow437,
                        this.xrTableRow441,
                        this.xrTableRow442});
            this.xrTable126.SizeF = new System.Drawing.SizeF(403F, 250F);
            this.xrTable126.StylePriority.UseBorders = false;
            this.xrTable126.StylePriority.UseTextAlignment = false;
            this.xrTable126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow435
            // 
            this.xrTableRow435.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell830,
                        this.xrTableCell831,
                        this.xrCC_StLS_A6222Image});
            this.xrTableRow435.Dpi = 100F;
            this.xrTableRow435.Name = "xrTableRow435";
            this.xrTableRow435.Weight = 1.4999975967394392D;
            // 
            // xrTableCell830
            // 
            this.xrTableCell830.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell830.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell830.Dpi = 100F;
            this.xrTableCell830.Name = "xrTableCell830";
            this.xrTableCell830.StylePriority.UseBackColor = false;
            this.xrTableCell830.StylePriority.UseBorders = false;
            this.xrTableCell830.Weight = 0.818858536866189D;
            // 
            // xrTableCell831
            // 
            this.xrTableCell831.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell831.Dpi = 100F;
            this.xrTableCell831.Name = "xrTableCell831";
            this.xrTableCell831.StylePriority.UseBorders = false;
            this.xrTableCell831.Text = "A6.2.2-2";
            this.xrTableCell831.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6222Image
            // 
            this.xrCC_StLS_A6222Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6222Image.Dpi = 100F;
            this.xrCC_StLS_A6222Image.Name = "xrCC_StLS_A6222Image";
            this.xrCC_StLS_A6222Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6222Image.Weight = 1.585607936563264D;
            // 
            // xrTableRow436
            // 
            this.xrTableRow436.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell833,
                        this.xrTableCell834,
                        this.xrCC_StLS_A6223Image});
            this.xrTableRow436.Dpi = 100F;
            this.xrTableRow436.Name = "xrTableRow436";
            this.xrTableRow436.Weight = 1.4999975967394392D;
            // 
            // xrTableCell833
            // 
            this.xrTableCell833.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell833.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell833.Dpi = 100F;
            this.xrTableCell833.Name = "xrTableCell833";
            this.xrTableCell833.StylePriority.UseBackColor = false;
            this.xrTableCell833.StylePriority.UseBorders = false;
            this.xrTableCell833.Weight = 0.818858536866189D;
            // 
            // xrTableCell834
            // 
            this.xrTableCell834.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell834.Dpi = 100F;
            this.xrTableCell834.Name = "xrTableCell834";
            this.xrTableCell834.StylePriority.UseBorders = false;
            this.xrTableCell834.Text = "A6.2.2-3";
            this.xrTableCell834.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6223Image
            // 
            this.xrCC_StLS_A6223Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6223Image.Dpi = 100F;
            this.xrCC_StLS_A6223Image.Name = "xrCC_StLS_A6223Image";
            this.xrCC_StLS_A6223Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6223Image.Weight = 1.585607936563264D;
            // 
            // xrTableRow437
            // 
            this.xrTableRow437.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell836,
                        this.xrTableCell837,
                        this.xrCC_StLS_A6224Image});
            this.xrTableRow437.Dpi = 100F;
            this.xrTableRow437.Name = "xrTableRow437";
            this.xrTableRow437.Weight = 1.4999975967394392D;
            // 
            // xrTableCell836
            // 
            this.xrTableCell836.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell836.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell836.Dpi = 100F;
            this.xrTableCell836.Name = "xrTableCell836";
            this.xrTableCell836.StylePriority.UseBackColor = false;
            this.xrTableCell836.StylePriority.UseBorders = false;
            this.xrTableCell836.Weight = 0.818858536866189D;
            // 
            // xrTableCell837
            // 
            this.xrTableCell837.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell837.Dpi = 100F;
            this.xrTableCell837.Name = "xrTableCell837";
            this.xrTableCell837.StylePriority.UseBorders = false;
            this.xrTableCell837.Text = "A6.2.2-4";
            this.xrTableCell837.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6224Image
            // 
            this.xrCC_StLS_A6224Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6224Image.Dpi = 100F;
            this.xrCC_StLS_A6224Image.Name = "xrCC_StLS_A6224Image";
            this.xrCC_StLS_A6224Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6224Image.Weight = 1.585607936563264D;
            // 
            // xrTableRow441
            // 
            this.xrTableRow441.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell845,
                        this.xrTableCell846,
                        this.xrCC_StLS_A6225Image});
            this.xrTableRow441.Dpi = 100F;
            this.xrTableRow441.Name = "xrTableRow441";
            this.xrTableRow441.Weight = 1.4999975967394392D;
            // 
            // xrTableCell845
            // 
            this.xrTableCell845.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell845.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell845.Dpi = 100F;
            this.xrTableCell845.Name = "xrTableCell845";
            this.xrTableCell845.StylePriority.UseBackColor = false;
            this.xrTableCell845.StylePriority.UseBorders = false;
            this.xrTableCell845.Weight = 0.818858536866189D;
            // 
            // xrTableCell846
            // 
            this.xrTableCell846.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell846.Dpi = 100F;
            this.xrTableCell846.Name = "xrTableCell846";
            this.xrTableCell846.StylePriority.UseBorders = false;
            this.xrTableCell846.Text = "A6.2.2-5";
            this.xrTableCell846.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6225Image
            // 
            this.xrCC_StLS_A6225Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6225Image.Dpi = 100F;
            this.xrCC_StLS_A6225Image.Name = "xrCC_StLS_A6225Image";
            this.xrCC_StLS_A6225Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6225Image.Weight = 1.585607936563264D;
            // 
            // xrTableRow442
            // 
            this.xrTableRow442.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell848,
                        this.xrTableCell849,
                        this.xrCC_StLS_A6226Image});
            this.xrTableRow442.Dpi = 100F;
            this.xrTableRow442.Name = "xrTableRow442";
            this.xrTableRow442.Weight = 1.4999975967394392D;
            // 
            // xrTableCell848
            // 
            this.xrTableCell848.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell848.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell848.Dpi = 100F;
            this.xrTableCell848.Name = "xrTableCell848";
            this.xrTableCell848.StylePriority.UseBackColor = false;
            this.xrTableCell848.StylePriority.UseBorders = false;
            this.xrTableCell848.Weight = 0.818858536866189D;
            // 
            // xrTableCell849
            // 
            this.xrTableCell849.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell849.Dpi = 100F;
            this.xrTableCell849.Name = "xrTableCell849";
            this.xrTableCell849.StylePriority.UseBorders = false;
            this.xrTableCell849.Text = "A6.2.2-6";
            this.xrTableCell849.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6226Image
            // 
            this.xrCC_StLS_A6226Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6226Image.Dpi = 100F;
            this.xrCC_StLS_A6226Image.Name = "xrCC_StLS_A6226Image";
            this.xrCC_StLS_A6226Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6226Image.Weight = 1.585607936563264D;
            // 
            // xrTable124
            // 
            this.xrTable124.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable124.Dpi = 100F;
            this.xrTable124.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable124.Name = "xrTable124";
            this.xrTable124.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow428,
                        this.xrTableRow429,
                        this.xrTableRow430});
            this.xrTable124.SizeF = new System.Drawing.SizeF(138F, 75F);
            this.xrTable124.StylePriority.UseBorders = false;
            // 
            // xrTableRow428
            // 
            this.xrTableRow428.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell820,
                        this.xrTableCell821});
            this.xrTableRow428.Dpi = 100F;
            this.xrTableRow428.Name = "xrTableRow428";
            this.xrTableRow428.Weight = 1D;
            // 
            // xrTableCell820
            // 
            this.xrTableCell820.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell820.Dpi = 100F;
            this.xrTableCell820.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell820.Name = "xrTableCell820";
            this.xrTableCell820.StylePriority.UseBorders = false;
            this.xrTableCell820.StylePriority.UseFont = false;
            this.xrTableCell820.StylePriority.UseTextAlignment = false;
            this.xrTableCell820.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell820.Weight = 1.5217391539873935D;
            // 
            // xrTableCell821
            // 
            this.xrTableCell821.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell821.CanGrow = false;
            this.xrTableCell821.Dpi = 100F;
            this.xrTableCell821.Name = "xrTableCell821";
            this.xrTableCell821.StylePriority.UseBorders = false;
            this.xrTableCell821.StylePriority.UseTextAlignment = false;
            this.xrTableCell821.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell821.Weight = 1.4782608460126065D;
            // 
            // xrTableRow429
            // 
            this.xrTableRow429.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell822,
                        this.xrCC_StLS_A6222P1});
            this.xrTableRow429.Dpi = 100F;
            this.xrTableRow429.Name = "xrTableRow429";
            this.xrTableRow429.Weight = 1D;
            // 
            // xrTableCell822
            // 
            this.xrTableCell822.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell822.Dpi = 100F;
            this.xrTableCell822.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell822.Name = "xrTableCell822";
            this.xrTableCell822.StylePriority.UseBorders = false;
            this.xrTableCell822.StylePriority.UseFont = false;
            this.xrTableCell822.StylePriority.UseTextAlignment = false;
            this.xrTableCell822.Text = "λw";
            this.xrTableCell822.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell822.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A6222P1
            // 
            this.xrCC_StLS_A6222P1.CanGrow = false;
            this.xrCC_StLS_A6222P1.Dpi = 100F;
            this.xrCC_StLS_A6222P1.Name = "xrCC_StLS_A6222P1";
            this.xrCC_StLS_A6222P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6222P1.Text = "---";
            this.xrCC_StLS_A6222P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6222P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A6222P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow430
            // 
            this.xrTableRow430.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell824,
                        this.xrCC_StLS_A6222P2});
            this.xrTableRow430.Dpi = 100F;
            this.xrTableRow430.Name = "xrTableRow430";
            this.xrTableRow430.Weight = 1D;
            // 
            // xrTableCell824
            // 
            this.xrTableCell824.Dpi = 100F;
            this.xrTableCell824.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell824.Name = "xrTableCell824";
            this.xrTableCell824.StylePriority.UseFont = false;
            this.xrTableCell824.StylePriority.UseTextAlignment = false;
            this.xrTableCell824.Text = "Dc";
            this.xrTableCell824.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell824.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A6222P2
            // 
            this.xrCC_StLS_A6222P2.CanGrow = false;
            this.xrCC_StLS_A6222P2.Dpi = 100F;
            this.xrCC_StLS_A6222P2.Name = "xrCC_StLS_A6222P2";
            this.xrCC_StLS_A6222P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6222P2.Text = "---";
            this.xrCC_StLS_A6222P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6222P2.Weight = 1.4782608460126065D;
            // 
            // xrTable125
            // 
            this.xrTable125.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable125.Dpi = 100F;
            this.xrTable125.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable125.Name = "xrTable125";
            this.xrTable125.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow432});
            this.xrTable125.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable125.StylePriority.UseBorders = false;
            this.xrTable125.StylePriority.UseTextAlignment = false;
            this.xrTable125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow432
            // 
            this.xrTableRow432.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrCC_StLS_A6221PR,
                        this.xrCC_StLS_A6221R});
            this.xrTableRow432.Dpi = 100F;
            this.xrTableRow432.Name = "xrTableRow432";
            this.xrTableRow432.Weight = 1D;
            // 
            // xrCC_StLS_A6221PR
            // 
            this.xrCC_StLS_A6221PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6221PR.Dpi = 100F;
            this.xrCC_StLS_A6221PR.Name = "xrCC_StLS_A6221PR";
            this.xrCC_StLS_A6221PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6221PR.Text = "---";
            this.xrCC_StLS_A6221PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_A6221PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_A6221R
            // 
            this.xrCC_StLS_A6221R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6221R.CanGrow = false;
            this.xrCC_StLS_A6221R.Dpi = 100F;
            this.xrCC_StLS_A6221R.Name = "xrCC_StLS_A6221R";
            this.xrCC_StLS_A6221R.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6221R.Text = "---";
            this.xrCC_StLS_A6221R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_A6221R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultNS);
            // 
            // xrTable123
            // 
            this.xrTable123.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable123.Dpi = 100F;
            this.xrTable123.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable123.Name = "xrTable123";
            this.xrTable123.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow425});
            this.xrTable123.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable123.StylePriority.UseBorders = false;
            this.xrTable123.StylePriority.UseTextAlignment = false;
            this.xrTable123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow425
            // 
            this.xrTableRow425.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell817,
                        this.xrTableCell818,
                        this.xrCC_StLS_A6221Image});
            this.xrTableRow425.Dpi = 100F;
            this.xrTableRow425.Name = "xrTableRow425";
            this.xrTableRow425.Weight = 1.4999975967394392D;
            // 
            // xrTableCell817
            // 
            this.xrTableCell817.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell817.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell817.Dpi = 100F;
            this.xrTableCell817.Name = "xrTableCell817";
            this.xrTableCell817.StylePriority.UseBackColor = false;
            this.xrTableCell817.StylePriority.UseBorders = false;
            this.xrTableCell817.Weight = 0.818858536866189D;
            // 
            // xrTableCell818
            // 
            this.xrTableCell818.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell818.Dpi = 100F;
            this.xrTableCell818.Name = "xrTableCell818";
            this.xrTableCell818.StylePriority.UseBorders = false;
            this.xrTableCell818.Text = "A6.2.2-1";
            this.xrTableCell818.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6221Image
            // 
            this.xrCC_StLS_A6221Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6221Image.Dpi = 100F;
            this.xrCC_StLS_A6221Image.Name = "xrCC_StLS_A6221Image";
            this.xrCC_StLS_A6221Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6221Image.Weight = 1.585607936563264D;
            // 
            // xrTable122
            // 
            this.xrTable122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable122.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable122.Dpi = 100F;
            this.xrTable122.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable122.Name = "xrTable122";
            this.xrTable122.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow422});
            this.xrTable122.SizeF = new System.Drawing.SizeF(686.9997F, 24.99998F);
            this.xrTable122.StylePriority.UseBackColor = false;
            this.xrTable122.StylePriority.UseBorders = false;
            // 
            // xrTableRow422
            // 
            this.xrTableRow422.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell816});
            this.xrTableRow422.Dpi = 100F;
            this.xrTableRow422.Name = "xrTableRow422";
            this.xrTableRow422.Weight = 1D;
            // 
            // xrTableCell816
            // 
            this.xrTableCell816.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell816.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell816.Dpi = 100F;
            this.xrTableCell816.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell816.Name = "xrTableCell816";
            this.xrTableCell816.StylePriority.UseBackColor = false;
            this.xrTableCell816.StylePriority.UseBorders = false;
            this.xrTableCell816.StylePriority.UseFont = false;
            this.xrTableCell816.StylePriority.UseTextAlignment = false;
            this.xrTableCell816.Text = "A6.2.2 – Noncompact Web Sections";
            this.xrTableCell816.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell816.Weight = 3.001522358472821D;
            // 
            // DetailReport26
            // 
            this.DetailReport26.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail29});
            this.DetailReport26.Dpi = 100F;
            this.DetailReport26.Expanded = false;
            this.DetailReport26.Level = 14;
            this.DetailReport26.Name = "DetailReport26";
            this.DetailReport26.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport26.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport26_BeforePrint);
            // 
            // Detail29
            // 
            this.Detail29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable160,
            this.xrTable159,
            this.xrTable158,
            this.xrTable157,
            this.xrTable156,
            this.xrTable155,
            this.xrTable153,
            this.xrTable154,
            this.xrTable152,
            this.xrTable151,
            this.xrTable150,
            this.xrTable149,
            this.xrTable144,
            this.xrTable145,
            this.xrTable148,
            this.xrTable147,
            this.xrTable143,
            this.xrTable146,
            this.xrTable138,
            this.xrTable139,
            this.xrTable142,
            this.xrTable141,
            this.xrTable137,
            this.xrTable140,
            this.xrTable136,
            this.xrTable135,
            this.xrTable134,
            this.xrTable133,
            this.xrTable132,
            this.xrTable131,
            this.xrTable130,
            this.xrTable129});
            this.Detail29.Dpi = 100F;
            this.Detail29.HeightF = 700.0005F;
            this.Detail29.Name = "Detail29";
            // 
            // xrTable160
            // 
            this.xrTable160.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable160.Dpi = 100F;
            this.xrTable160.LocationFloat = new DevExpress.Utils.PointFloat(541F, 625.0005F);
            this.xrTable160.Name = "xrTable160";
            this.xrTable160.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow491,
                        this.xrTableRow496,
                        this.xrTableRow497});
            this.xrTable160.SizeF = new System.Drawing.SizeF(146F, 75.00005F);
            this.xrTable160.StylePriority.UseBorders = false;
            this.xrTable160.StylePriority.UseTextAlignment = false;
            this.xrTable160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow491
            // 
            this.xrTableRow491.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell956,
                        this.xrTableCell957});
            this.xrTableRow491.Dpi = 100F;
            this.xrTableRow491.Name = "xrTableRow491";
            this.xrTableRow491.Weight = 1D;
            // 
            // xrTableCell956
            // 
            this.xrTableCell956.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell956.Dpi = 100F;
            this.xrTableCell956.Name = "xrTableCell956";
            this.xrTableCell956.StylePriority.UseBorders = false;
            this.xrTableCell956.Weight = 1.6438356035012018D;
            // 
            // xrTableCell957
            // 
            this.xrTableCell957.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell957.Dpi = 100F;
            this.xrTableCell957.Name = "xrTableCell957";
            this.xrTableCell957.StylePriority.UseBorders = false;
            this.xrTableCell957.Weight = 1.3561643964987982D;
            // 
            // xrTableRow496
            // 
            this.xrTableRow496.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell968,
                        this.xrTableCell969});
            this.xrTableRow496.Dpi = 100F;
            this.xrTableRow496.Name = "xrTableRow496";
            this.xrTableRow496.Weight = 1D;
            // 
            // xrTableCell968
            // 
            this.xrTableCell968.Dpi = 100F;
            this.xrTableCell968.Name = "xrTableCell968";
            this.xrTableCell968.Weight = 1.6438356035012018D;
            // 
            // xrTableCell969
            // 
            this.xrTableCell969.Dpi = 100F;
            this.xrTableCell969.Name = "xrTableCell969";
            this.xrTableCell969.Weight = 1.3561643964987982D;
            // 
            // xrTableRow497
            // 
            this.xrTableRow497.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell970,
                        this.xrTableCell971});
            this.xrTableRow497.Dpi = 100F;
            this.xrTableRow497.Name = "xrTableRow497";
            this.xrTableRow497.Weight = 1D;
            // 
            // xrTableCell970
            // 
            this.xrTableCell970.Dpi = 100F;
            this.xrTableCell970.Name = "xrTableCell970";
            this.xrTableCell970.Weight = 1.6438356035012018D;
            // 
            // xrTableCell971
            // 
            this.xrTableCell971.Dpi = 100F;
            this.xrTableCell971.Name = "xrTableCell971";
            this.xrTableCell971.Weight = 1.3561643964987982D;
            // 
            // xrTable159
            // 
            this.xrTable159.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable159.Dpi = 100F;
            this.xrTable159.LocationFloat = new DevExpress.Utils.PointFloat(403F, 625.0005F);
            this.xrTable159.Name = "xrTable159";
            this.xrTable159.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow490,
                        this.xrTableRow494,
                        this.xrTableRow495});
            this.xrTable159.SizeF = new System.Drawing.SizeF(138F, 75F);
            this.xrTable159.StylePriority.UseBorders = false;
            // 
            // xrTableRow490
            // 
            this.xrTableRow490.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell954,
                        this.xrCC_StLS_A63311P1});
            this.xrTableRow490.Dpi = 100F;
            this.xrTableRow490.Name = "xrTableRow490";
            this.xrTableRow490.Weight = 1D;
            // 
            // xrTableCell954
            // 
            this.xrTableCell954.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell954.Dpi = 100F;
            this.xrTableCell954.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell954.Name = "xrTableCell954";
            this.xrTableCell954.StylePriority.UseBorders = false;
            this.xrTableCell954.StylePriority.UseFont = false;
            this.xrTableCell954.StylePriority.UseTextAlignment = false;
            this.xrTableCell954.Text = "M1";
            this.xrTableCell954.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell954.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A63311P1
            // 
            this.xrCC_StLS_A63311P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_A63311P1.CanGrow = false;
            this.xrCC_StLS_A63311P1.Dpi = 100F;
            this.xrCC_StLS_A63311P1.Name = "xrCC_StLS_A63311P1";
            this.xrCC_StLS_A63311P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A63311P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A63311P1.Text = "---";
            this.xrCC_StLS_A63311P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A63311P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A63311P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_A63311P1_BeforePrint);
            // 
            // xrTableRow494
            // 
            this.xrTableRow494.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell964,
                        this.xrCC_StLS_A63312P1});
            this.xrTableRow494.Dpi = 100F;
            this.xrTableRow494.Name = "xrTableRow494";
            this.xrTableRow494.Weight = 1D;
            // 
            // xrTableCell964
            // 
            this.xrTableCell964.Dpi = 100F;
            this.xrTableCell964.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell964.Name = "xrTableCell964";
            this.xrTableCell964.StylePriority.UseFont = false;
            this.xrTableCell964.StylePriority.UseTextAlignment = false;
            this.xrTableCell964.Text = "M1";
            this.xrTableCell964.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell964.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A63312P1
            // 
            this.xrCC_StLS_A63312P1.CanGrow = false;
            this.xrCC_StLS_A63312P1.Dpi = 100F;
            this.xrCC_StLS_A63312P1.Name = "xrCC_StLS_A63312P1";
            this.xrCC_StLS_A63312P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A63312P1.Text = "---";
            this.xrCC_StLS_A63312P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A63312P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A63312P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_A63312P1_BeforePrint);
            // 
            // xrTableRow495
            // 
            this.xrTableRow495.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell966,
                        this.xrCC_StLS_A633_1P1});
            this.xrTableRow495.Dpi = 100F;
            this.xrTableRow495.Name = "xrTableRow495";
            this.xrTableRow495.Weight = 1D;
            // 
            // xrTableCell966
            // 
            this.xrTableCell966.Dpi = 100F;
            this.xrTableCell966.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell966.Name = "xrTableCell966";
            this.xrTableCell966.StylePriority.UseFont = false;
            this.xrTableCell966.StylePriority.UseTextAlignment = false;
            this.xrTableCell966.Text = "M2";
            this.xrTableCell966.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell966.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A633_1P1
            // 
            this.xrCC_StLS_A633_1P1.CanGrow = false;
            this.xrCC_StLS_A633_1P1.Dpi = 100F;
            this.xrCC_StLS_A633_1P1.Name = "xrCC_StLS_A633_1P1";
            this.xrCC_StLS_A633_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A633_1P1.Text = "---";
            this.xrCC_StLS_A633_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A633_1P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A633_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTable158
            // 
            this.xrTable158.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable158.Dpi = 100F;
            this.xrTable158.LocationFloat = new DevExpress.Utils.PointFloat(0F, 625.0005F);
            this.xrTable158.Name = "xrTable158";
            this.xrTable158.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow489,
                        this.xrTableRow492,
                        this.xrTableRow493});
            this.xrTable158.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable158.StylePriority.UseBorders = false;
            this.xrTable158.StylePriority.UseTextAlignment = false;
            this.xrTable158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow489
            // 
            this.xrTableRow489.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell951,
                        this.xrTableCell952,
                        this.xrCC_StLS_A63311Image});
            this.xrTableRow489.Dpi = 100F;
            this.xrTableRow489.Name = "xrTableRow489";
            this.xrTableRow489.Weight = 1.4999975967394392D;
            // 
            // xrTableCell951
            // 
            this.xrTableCell951.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell951.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell951.Dpi = 100F;
            this.xrTableCell951.Name = "xrTableCell951";
            this.xrTableCell951.StylePriority.UseBackColor = false;
            this.xrTableCell951.StylePriority.UseBorders = false;
            this.xrTableCell951.Weight = 0.818858536866189D;
            // 
            // xrTableCell952
            // 
            this.xrTableCell952.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell952.Dpi = 100F;
            this.xrTableCell952.Name = "xrTableCell952";
            this.xrTableCell952.StylePriority.UseBorders = false;
            this.xrTableCell952.Text = "A6.3.3-11";
            this.xrTableCell952.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A63311Image
            // 
            this.xrCC_StLS_A63311Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A63311Image.Dpi = 100F;
            this.xrCC_StLS_A63311Image.Name = "xrCC_StLS_A63311Image";
            this.xrCC_StLS_A63311Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A63311Image.Weight = 1.585607936563264D;
            // 
            // xrTableRow492
            // 
            this.xrTableRow492.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell958,
                        this.xrTableCell959,
                        this.xrCC_StLS_A63312Image});
            this.xrTableRow492.Dpi = 100F;
            this.xrTableRow492.Name = "xrTableRow492";
            this.xrTableRow492.Weight = 1.4999975967394392D;
            // 
            // xrTableCell958
            // 
            this.xrTableCell958.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell958.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell958.Dpi = 100F;
            this.xrTableCell958.Name = "xrTableCell958";
            this.xrTableCell958.StylePriority.UseBackColor = false;
            this.xrTableCell958.StylePriority.UseBorders = false;
            this.xrTableCell958.Weight = 0.818858536866189D;
            // 
            // xrTableCell959
            // 
            this.xrTableCell959.Dpi = 100F;
            this.xrTableCell959.Name = "xrTableCell959";
            this.xrTableCell959.Text = "A6.3.3-12";
            this.xrTableCell959.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A63312Image
            // 
            this.xrCC_StLS_A63312Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A63312Image.Dpi = 100F;
            this.xrCC_StLS_A63312Image.Name = "xrCC_StLS_A63312Image";
            this.xrCC_StLS_A63312Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A63312Image.Weight = 1.585607936563264D;
            // 
            // xrTableRow493
            // 
            this.xrTableRow493.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell961,
                        this.xrTableCell962,
                        this.xrCC_StLS_A633_1Image});
            this.xrTableRow493.Dpi = 100F;
            this.xrTableRow493.Name = "xrTableRow493";
            this.xrTableRow493.Weight = 1.4999975967394392D;
            // 
            // xrTableCell961
            // 
            this.xrTableCell961.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell961.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell961.Dpi = 100F;
            this.xrTableCell961.Name = "xrTableCell961";
            this.xrTableCell961.StylePriority.UseBackColor = false;
            this.xrTableCell961.StylePriority.UseBorders = false;
            this.xrTableCell961.Weight = 0.818858536866189D;
            // 
            // xrTableCell962
            // 
            this.xrTableCell962.Dpi = 100F;
            this.xrTableCell962.Name = "xrTableCell962";
            this.xrTableCell962.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A633_1Image
            // 
            this.xrCC_StLS_A633_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A633_1Image.Dpi = 100F;
            this.xrCC_StLS_A633_1Image.Name = "xrCC_StLS_A633_1Image";
            this.xrCC_StLS_A633_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A633_1Image.Weight = 1.585607936563264D;
            // 
            // xrTable157
            // 
            this.xrTable157.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable157.Dpi = 100F;
            this.xrTable157.LocationFloat = new DevExpress.Utils.PointFloat(541F, 525.0005F);
            this.xrTable157.Name = "xrTable157";
            this.xrTable157.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow488});
            this.xrTable157.SizeF = new System.Drawing.SizeF(146F, 100F);
            this.xrTable157.StylePriority.UseBorders = false;
            this.xrTable157.StylePriority.UseTextAlignment = false;
            this.xrTable157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow488
            // 
            this.xrTableRow488.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell949,
                        this.xrTableCell950});
            this.xrTableRow488.Dpi = 100F;
        }
    }
}
