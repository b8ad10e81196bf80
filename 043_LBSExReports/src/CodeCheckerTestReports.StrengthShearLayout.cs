namespace LBSExReports {
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart34() {
            // 
            // xrCC_StLS_610911P2
            // 
            this.xrCC_StLS_610911P2.Dpi = 100F;
            this.xrCC_StLS_610911P2.Name = "xrCC_StLS_610911P2";
            this.xrCC_StLS_610911P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610911P2.Text = "---";
            this.xrCC_StLS_610911P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610911P2.Weight = 1.4782608460126065D;
            // 
            // xrTable166
            // 
            this.xrTable166.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable166.Dpi = 100F;
            this.xrTable166.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.99996F);
            this.xrTable166.Name = "xrTable166";
            this.xrTable166.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow504});
            this.xrTable166.SizeF = new System.Drawing.SizeF(403F, 50.00003F);
            this.xrTable166.StylePriority.UseBorders = false;
            this.xrTable166.StylePriority.UseTextAlignment = false;
            this.xrTable166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow504
            // 
            this.xrTableRow504.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell360,
            this.xrTableCell376,
            this.xrCC_StLS_610911Image});
            this.xrTableRow504.Dpi = 100F;
            this.xrTableRow504.Name = "xrTableRow504";
            this.xrTableRow504.Weight = 1.4999975967394392D;
            // 
            // xrTableCell360
            // 
            this.xrTableCell360.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell360.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell360.Dpi = 100F;
            this.xrTableCell360.Name = "xrTableCell360";
            this.xrTableCell360.StylePriority.UseBackColor = false;
            this.xrTableCell360.StylePriority.UseBorders = false;
            this.xrTableCell360.Weight = 0.818858536866189D;
            // 
            // xrTableCell376
            // 
            this.xrTableCell376.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell376.Dpi = 100F;
            this.xrTableCell376.Name = "xrTableCell376";
            this.xrTableCell376.StylePriority.UseBorders = false;
            this.xrTableCell376.Text = "6.10.9.1-1 ";
            this.xrTableCell376.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_610911Image
            // 
            this.xrCC_StLS_610911Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610911Image.Dpi = 100F;
            this.xrCC_StLS_610911Image.Name = "xrCC_StLS_610911Image";
            this.xrCC_StLS_610911Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610911Image.Weight = 1.585607936563264D;
            // 
            // xrTable165
            // 
            this.xrTable165.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable165.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable165.Dpi = 100F;
            this.xrTable165.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable165.Name = "xrTable165";
            this.xrTable165.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow502,
            this.xrTableRow503});
            this.xrTable165.SizeF = new System.Drawing.SizeF(686.9997F, 49.99996F);
            this.xrTable165.StylePriority.UseBackColor = false;
            this.xrTable165.StylePriority.UseBorders = false;
            // 
            // xrTableRow502
            // 
            this.xrTableRow502.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell230});
            this.xrTableRow502.Dpi = 100F;
            this.xrTableRow502.Name = "xrTableRow502";
            this.xrTableRow502.Weight = 1D;
            // 
            // xrTableCell230
            // 
            this.xrTableCell230.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell230.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell230.Dpi = 100F;
            this.xrTableCell230.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell230.Name = "xrTableCell230";
            this.xrTableCell230.StylePriority.UseBackColor = false;
            this.xrTableCell230.StylePriority.UseBorders = false;
            this.xrTableCell230.StylePriority.UseFont = false;
            this.xrTableCell230.StylePriority.UseTextAlignment = false;
            this.xrTableCell230.Text = "6.10.6.3 – Shear";
            this.xrTableCell230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell230.Weight = 3.001522358472821D;
            // 
            // xrTableRow503
            // 
            this.xrTableRow503.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell241});
            this.xrTableRow503.Dpi = 100F;
            this.xrTableRow503.Name = "xrTableRow503";
            this.xrTableRow503.Weight = 1D;
            // 
            // xrTableCell241
            // 
            this.xrTableCell241.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell241.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell241.Dpi = 100F;
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.StylePriority.UseBackColor = false;
            this.xrTableCell241.StylePriority.UseBorders = false;
            this.xrTableCell241.StylePriority.UseTextAlignment = false;
            this.xrTableCell241.Text = "6.10.9.1 – General";
            this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell241.Weight = 3.001522358472821D;
            // 
            // DetailReport29
            // 
            this.DetailReport29.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail32});
            this.DetailReport29.Dpi = 100F;
            this.DetailReport29.Level = 20;
            this.DetailReport29.Name = "DetailReport29";
            this.DetailReport29.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport29.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport29_BeforePrint);
            // 
            // Detail32
            // 
            this.Detail32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable173,
            this.xrTable177,
            this.xrTable176,
            this.xrTable169});
            this.Detail32.Dpi = 100F;
            this.Detail32.HeightF = 275.0002F;
            this.Detail32.Name = "Detail32";
            // 
            // xrTable173
            // 
            this.xrTable173.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable173.Dpi = 100F;
            this.xrTable173.LocationFloat = new DevExpress.Utils.PointFloat(0.000445048F, 24.99998F);
            this.xrTable173.Name = "xrTable173";
            this.xrTable173.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow517,
            this.xrTableRow518,
            this.xrTableRow519});
            this.xrTable173.SizeF = new System.Drawing.SizeF(686.9996F, 75.00001F);
            this.xrTable173.StylePriority.UseBorders = false;
            this.xrTable173.StylePriority.UseTextAlignment = false;
            this.xrTable173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow517
            // 
            this.xrTableRow517.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell772,
            this.xrTableCell777,
            this.xrCC_StLS_610921Image,
            this.xrTableCell797,
            this.xrCC_StLS_610921P1,
            this.xrTableCell819,
            this.xrTableCell827});
            this.xrTableRow517.Dpi = 100F;
            this.xrTableRow517.Name = "xrTableRow517";
            this.xrTableRow517.Weight = 1.4999975967394392D;
            // 
            // xrTableCell772
            // 
            this.xrTableCell772.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell772.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell772.Dpi = 100F;
            this.xrTableCell772.Name = "xrTableCell772";
            this.xrTableCell772.StylePriority.UseBackColor = false;
            this.xrTableCell772.StylePriority.UseBorders = false;
            this.xrTableCell772.Weight = 0.4803496393257478D;
            // 
            // xrTableCell777
            // 
            this.xrTableCell777.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell777.Dpi = 100F;
            this.xrTableCell777.Name = "xrTableCell777";
            this.xrTableCell777.StylePriority.UseBorders = false;
            this.xrTableCell777.Text = "6.10.9.2-1";
            this.xrTableCell777.Weight = 0.34934519068612313D;
            // 
            // xrCC_StLS_610921Image
            // 
            this.xrCC_StLS_610921Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610921Image.Dpi = 100F;
            this.xrCC_StLS_610921Image.Name = "xrCC_StLS_610921Image";
            this.xrCC_StLS_610921Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610921Image.Weight = 0.9301315707188479D;
            // 
            // xrTableCell797
            // 
            this.xrTableCell797.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell797.Dpi = 100F;
            this.xrTableCell797.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell797.Name = "xrTableCell797";
            this.xrTableCell797.StylePriority.UseBorders = false;
            this.xrTableCell797.StylePriority.UseFont = false;
            this.xrTableCell797.StylePriority.UseTextAlignment = false;
            this.xrTableCell797.Text = "Vn";
            this.xrTableCell797.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell797.Weight = 0.3056770566052464D;
            // 
            // xrCC_StLS_610921P1
            // 
            this.xrCC_StLS_610921P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610921P1.CanGrow = false;
            this.xrCC_StLS_610921P1.Dpi = 100F;
            this.xrCC_StLS_610921P1.Name = "xrCC_StLS_610921P1";
            this.xrCC_StLS_610921P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_610921P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610921P1.Text = "---";
            this.xrCC_StLS_610921P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610921P1.Weight = 0.2969434214150725D;
            this.xrCC_StLS_610921P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell819
            // 
            this.xrTableCell819.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell819.Dpi = 100F;
            this.xrTableCell819.Name = "xrTableCell819";
            this.xrTableCell819.StylePriority.UseBorders = false;
            this.xrTableCell819.Weight = 0.349345198076405D;
            // 
            // xrTableCell827
            // 
            this.xrTableCell827.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell827.Dpi = 100F;
            this.xrTableCell827.Name = "xrTableCell827";
            this.xrTableCell827.StylePriority.UseBorders = false;
            this.xrTableCell827.Weight = 0.28820792317255767D;
            // 
            // xrTableRow518
            // 
            this.xrTableRow518.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell781,
            this.xrTableCell782,
            this.xrCC_StLS_610922Image,
            this.xrTableCell799,
            this.xrCC_StLS_610922P1,
            this.xrTableCell823,
            this.xrTableCell828});
            this.xrTableRow518.Dpi = 100F;
            this.xrTableRow518.Name = "xrTableRow518";
            this.xrTableRow518.Weight = 1.4999975967394392D;
            // 
            // xrTableCell781
            // 
            this.xrTableCell781.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell781.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell781.Dpi = 100F;
            this.xrTableCell781.Name = "xrTableCell781";
            this.xrTableCell781.StylePriority.UseBackColor = false;
            this.xrTableCell781.StylePriority.UseBorders = false;
            this.xrTableCell781.Weight = 0.4803496393257478D;
            // 
            // xrTableCell782
            // 
            this.xrTableCell782.Dpi = 100F;
            this.xrTableCell782.Name = "xrTableCell782";
            this.xrTableCell782.Text = "6.10.9.2-2";
            this.xrTableCell782.Weight = 0.34934519068612313D;
            // 
            // xrCC_StLS_610922Image
            // 
            this.xrCC_StLS_610922Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_610922Image.Dpi = 100F;
            this.xrCC_StLS_610922Image.Name = "xrCC_StLS_610922Image";
            this.xrCC_StLS_610922Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610922Image.Weight = 0.9301315707188479D;
            // 
            // xrTableCell799
            // 
            this.xrTableCell799.Dpi = 100F;
            this.xrTableCell799.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell799.Name = "xrTableCell799";
            this.xrTableCell799.StylePriority.UseFont = false;
            this.xrTableCell799.StylePriority.UseTextAlignment = false;
            this.xrTableCell799.Text = "Vp";
            this.xrTableCell799.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell799.Weight = 0.3056770566052464D;
            // 
            // xrCC_StLS_610922P1
            // 
            this.xrCC_StLS_610922P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610922P1.CanGrow = false;
            this.xrCC_StLS_610922P1.Dpi = 100F;
            this.xrCC_StLS_610922P1.Name = "xrCC_StLS_610922P1";
            this.xrCC_StLS_610922P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_610922P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610922P1.Text = "---";
            this.xrCC_StLS_610922P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610922P1.Weight = 0.29694342141507246D;
            this.xrCC_StLS_610922P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell823
            // 
            this.xrTableCell823.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell823.Dpi = 100F;
            this.xrTableCell823.Name = "xrTableCell823";
            this.xrTableCell823.StylePriority.UseBorders = false;
            this.xrTableCell823.Weight = 0.3493451980764051D;
            // 
            // xrTableCell828
            // 
            this.xrTableCell828.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell828.Dpi = 100F;
            this.xrTableCell828.Name = "xrTableCell828";
            this.xrTableCell828.StylePriority.UseBorders = false;
            this.xrTableCell828.Weight = 0.28820792317255767D;
            // 
            // xrTableRow519
            // 
            this.xrTableRow519.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell785,
            this.xrTableCell787,
            this.xrCC_StLS_6109324Image,
            this.xrTableCell804,
            this.xrCC_StLS_6109324P1,
            this.xrTableCell825,
            this.xrTableCell829});
            this.xrTableRow519.Dpi = 100F;
            this.xrTableRow519.Name = "xrTableRow519";
            this.xrTableRow519.Weight = 1.4999975967394392D;
            // 
            // xrTableCell785
            // 
            this.xrTableCell785.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell785.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell785.Dpi = 100F;
            this.xrTableCell785.Name = "xrTableCell785";
            this.xrTableCell785.StylePriority.UseBackColor = false;
            this.xrTableCell785.StylePriority.UseBorders = false;
            this.xrTableCell785.Weight = 0.4803496393257478D;
            // 
            // xrTableCell787
            // 
            this.xrTableCell787.Dpi = 100F;
            this.xrTableCell787.Name = "xrTableCell787";
            this.xrTableCell787.Text = "6.10.9.3.2-4";
            this.xrTableCell787.Weight = 0.34934519068612313D;
            // 
            // xrCC_StLS_6109324Image
            // 
            this.xrCC_StLS_6109324Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109324Image.Dpi = 100F;
            this.xrCC_StLS_6109324Image.Name = "xrCC_StLS_6109324Image";
            this.xrCC_StLS_6109324Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109324Image.Weight = 0.9301315707188479D;
            // 
            // xrTableCell804
            // 
            this.xrTableCell804.Dpi = 100F;
            this.xrTableCell804.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell804.Name = "xrTableCell804";
            this.xrTableCell804.StylePriority.UseFont = false;
            this.xrTableCell804.StylePriority.UseTextAlignment = false;
            this.xrTableCell804.Text = "C";
            this.xrTableCell804.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell804.Weight = 0.3056770566052464D;
            // 
            // xrCC_StLS_6109324P1
            // 
            this.xrCC_StLS_6109324P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109324P1.CanGrow = false;
            this.xrCC_StLS_6109324P1.Dpi = 100F;
            this.xrCC_StLS_6109324P1.Name = "xrCC_StLS_6109324P1";
            this.xrCC_StLS_6109324P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109324P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109324P1.Text = "---";
            this.xrCC_StLS_6109324P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109324P1.Weight = 0.29694342141507246D;
            this.xrCC_StLS_6109324P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109324P1_BeforePrint);
            // 
            // xrTableCell825
            // 
            this.xrTableCell825.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell825.Dpi = 100F;
            this.xrTableCell825.Name = "xrTableCell825";
            this.xrTableCell825.StylePriority.UseBorders = false;
            this.xrTableCell825.Weight = 0.3493451980764051D;
            // 
            // xrTableCell829
            // 
            this.xrTableCell829.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell829.Dpi = 100F;
            this.xrTableCell829.Name = "xrTableCell829";
            this.xrTableCell829.StylePriority.UseBorders = false;
            this.xrTableCell829.Weight = 0.28820792317255767D;
            // 
            // xrTable177
            // 
            this.xrTable177.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable177.Dpi = 100F;
            this.xrTable177.LocationFloat = new DevExpress.Utils.PointFloat(0.0001525879F, 249.9997F);
            this.xrTable177.Name = "xrTable177";
            this.xrTable177.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow528});
            this.xrTable177.SizeF = new System.Drawing.SizeF(687F, 25.00049F);
            this.xrTable177.StylePriority.UseBorders = false;
            this.xrTable177.StylePriority.UseTextAlignment = false;
            this.xrTable177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow528
            // 
            this.xrTableRow528.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell890,
            this.xrTableCell892,
            this.xrCC_StLS_61092_3Image,
            this.xrTableCell899,
            this.xrCC_StLS_61092_3P1,
            this.xrTableCell906,
            this.xrTableCell911});
            this.xrTableRow528.Dpi = 100F;
            this.xrTableRow528.Name = "xrTableRow528";
            this.xrTableRow528.Weight = 1D;
            // 
            // xrTableCell890
            // 
            this.xrTableCell890.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell890.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell890.Dpi = 100F;
            this.xrTableCell890.Multiline = true;
            this.xrTableCell890.Name = "xrTableCell890";
            this.xrTableCell890.StylePriority.UseBackColor = false;
            this.xrTableCell890.StylePriority.UseBorders = false;
            this.xrTableCell890.Weight = 0.4805932252483928D;
            // 
            // xrTableCell892
            // 
            this.xrTableCell892.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell892.Dpi = 100F;
            this.xrTableCell892.Name = "xrTableCell892";
            this.xrTableCell892.StylePriority.UseBorders = false;
            this.xrTableCell892.Weight = 0.34952234035010704D;
            // 
            // xrCC_StLS_61092_3Image
            // 
            this.xrCC_StLS_61092_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61092_3Image.Dpi = 100F;
            this.xrCC_StLS_61092_3Image.Name = "xrCC_StLS_61092_3Image";
            this.xrCC_StLS_61092_3Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_3Image.Weight = 0.9306032341957658D;
            // 
            // xrTableCell899
            // 
            this.xrTableCell899.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell899.Dpi = 100F;
            this.xrTableCell899.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell899.Name = "xrTableCell899";
            this.xrTableCell899.StylePriority.UseBorders = false;
            this.xrTableCell899.StylePriority.UseFont = false;
            this.xrTableCell899.StylePriority.UseTextAlignment = false;
            this.xrTableCell899.Text = "k";
            this.xrTableCell899.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell899.Weight = 0.30583206495555193D;
            // 
            // xrCC_StLS_61092_3P1
            // 
            this.xrCC_StLS_61092_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61092_3P1.CanGrow = false;
            this.xrCC_StLS_61092_3P1.Dpi = 100F;
            this.xrCC_StLS_61092_3P1.Name = "xrCC_StLS_61092_3P1";
            this.xrCC_StLS_61092_3P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_3P1.Text = "---";
            this.xrCC_StLS_61092_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_3P1.Weight = 0.29709398127829045D;
            this.xrCC_StLS_61092_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell906
            // 
            this.xrTableCell906.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell906.Dpi = 100F;
            this.xrTableCell906.Name = "xrTableCell906";
            this.xrTableCell906.StylePriority.UseBorders = false;
            this.xrTableCell906.Weight = 0.349522340786766D;
            // 
            // xrTableCell911
            // 
            this.xrTableCell911.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell911.Dpi = 100F;
            this.xrTableCell911.Name = "xrTableCell911";
            this.xrTableCell911.StylePriority.UseBorders = false;
            this.xrTableCell911.Weight = 0.2883559727340206D;
            // 
            // xrTable176
            // 
            this.xrTable176.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable176.Dpi = 100F;
            this.xrTable176.LocationFloat = new DevExpress.Utils.PointFloat(0.0001525879F, 100.0001F);
            this.xrTable176.Name = "xrTable176";
            this.xrTable176.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow526,
            this.xrTableRow527});
            this.xrTable176.SizeF = new System.Drawing.SizeF(687F, 149.9996F);
            this.xrTable176.StylePriority.UseBorders = false;
            this.xrTable176.StylePriority.UseTextAlignment = false;
            this.xrTable176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow526
            // 
            this.xrTableRow526.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell832,
            this.xrTableCell835,
            this.xrCC_StLS_6109325Image,
            this.xrTableCell840,
            this.xrCC_StLS_6109325P1,
            this.xrTableCell844,
            this.xrTableCell847});
            this.xrTableRow526.Dpi = 100F;
            this.xrTableRow526.Name = "xrTableRow526";
            this.xrTableRow526.Weight = 1D;
            // 
            // xrTableCell832
            // 
            this.xrTableCell832.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell832.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell832.Dpi = 100F;
            this.xrTableCell832.Multiline = true;
            this.xrTableCell832.Name = "xrTableCell832";
            this.xrTableCell832.StylePriority.UseBackColor = false;
            this.xrTableCell832.StylePriority.UseBorders = false;
            this.xrTableCell832.Weight = 0.48059305088088966D;
            // 
            // xrTableCell835
            // 
            this.xrTableCell835.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell835.Dpi = 100F;
            this.xrTableCell835.Name = "xrTableCell835";
            this.xrTableCell835.StylePriority.UseBorders = false;
            this.xrTableCell835.Text = "6.10.9.3.2-5";
            this.xrTableCell835.Weight = 0.3495222380690541D;
            // 
            // xrCC_StLS_6109325Image
            // 
            this.xrCC_StLS_6109325Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109325Image.Dpi = 100F;
            this.xrCC_StLS_6109325Image.Name = "xrCC_StLS_6109325Image";
            this.xrCC_StLS_6109325Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109325Image.Weight = 0.9306028964445984D;
            // 
            // xrTableCell840
            // 
            this.xrTableCell840.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell840.Dpi = 100F;
            this.xrTableCell840.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell840.Name = "xrTableCell840";
            this.xrTableCell840.StylePriority.UseBorders = false;
            this.xrTableCell840.StylePriority.UseFont = false;
            this.xrTableCell840.StylePriority.UseTextAlignment = false;
            this.xrTableCell840.Text = "C";
            this.xrTableCell840.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell840.Weight = 0.3058319559258278D;
            // 
            // xrCC_StLS_6109325P1
            // 
            this.xrCC_StLS_6109325P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109325P1.CanGrow = false;
            this.xrCC_StLS_6109325P1.Dpi = 100F;
            this.xrCC_StLS_6109325P1.Name = "xrCC_StLS_6109325P1";
            this.xrCC_StLS_6109325P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109325P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109325P1.Text = "---";
            this.xrCC_StLS_6109325P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109325P1.Weight = 0.2970939003785166D;
            this.xrCC_StLS_6109325P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109325P1_BeforePrint);
            // 
            // xrTableCell844
            // 
            this.xrTableCell844.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell844.Dpi = 100F;
            this.xrTableCell844.Name = "xrTableCell844";
            this.xrTableCell844.StylePriority.UseBorders = false;
            this.xrTableCell844.Weight = 0.3495222119872005D;
            // 
            // xrTableCell847
            // 
            this.xrTableCell847.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell847.Dpi = 100F;
            this.xrTableCell847.Name = "xrTableCell847";
            this.xrTableCell847.StylePriority.UseBorders = false;
            this.xrTableCell847.Weight = 0.288355838257871D;
            // 
            // xrTableRow527
            // 
            this.xrTableRow527.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell850,
            this.xrTableCell865,
            this.xrCC_StLS_6109326Image,
            this.xrTableCell873,
            this.xrCC_StLS_6109326P1,
            this.xrTableCell883,
            this.xrTableCell885});
            this.xrTableRow527.Dpi = 100F;
            this.xrTableRow527.Name = "xrTableRow527";
            this.xrTableRow527.Weight = 1D;
            // 
            // xrTableCell850
            // 
            this.xrTableCell850.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell850.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell850.Dpi = 100F;
            this.xrTableCell850.Name = "xrTableCell850";
            this.xrTableCell850.StylePriority.UseBackColor = false;
            this.xrTableCell850.StylePriority.UseBorders = false;
            this.xrTableCell850.Weight = 0.48059305088088966D;
            // 
            // xrTableCell865
            // 
            this.xrTableCell865.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell865.Dpi = 100F;
            this.xrTableCell865.Name = "xrTableCell865";
            this.xrTableCell865.StylePriority.UseBorders = false;
            this.xrTableCell865.Text = "6.10.9.3.2-6";
            this.xrTableCell865.Weight = 0.3495222380690541D;
            // 
            // xrCC_StLS_6109326Image
            // 
            this.xrCC_StLS_6109326Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109326Image.Dpi = 100F;
            this.xrCC_StLS_6109326Image.Name = "xrCC_StLS_6109326Image";
            this.xrCC_StLS_6109326Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109326Image.Weight = 0.9306028964445984D;
            // 
            // xrTableCell873
            // 
            this.xrTableCell873.Dpi = 100F;
            this.xrTableCell873.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell873.Name = "xrTableCell873";
            this.xrTableCell873.StylePriority.UseFont = false;
            this.xrTableCell873.StylePriority.UseTextAlignment = false;
            this.xrTableCell873.Text = "C";
            this.xrTableCell873.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell873.Weight = 0.3058319559258278D;
            // 
            // xrCC_StLS_6109326P1
            // 
            this.xrCC_StLS_6109326P1.CanGrow = false;
            this.xrCC_StLS_6109326P1.Dpi = 100F;
            this.xrCC_StLS_6109326P1.Name = "xrCC_StLS_6109326P1";
            this.xrCC_StLS_6109326P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109326P1.Text = "---";
            this.xrCC_StLS_6109326P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109326P1.Weight = 0.2970939003785166D;
            this.xrCC_StLS_6109326P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109326P1_BeforePrint);
            // 
            // xrTableCell883
            // 
            this.xrTableCell883.Dpi = 100F;
            this.xrTableCell883.Name = "xrTableCell883";
            this.xrTableCell883.Weight = 0.3495222119872005D;
            // 
            // xrTableCell885
            // 
            this.xrTableCell885.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell885.Dpi = 100F;
            this.xrTableCell885.Name = "xrTableCell885";
            this.xrTableCell885.StylePriority.UseBorders = false;
            this.xrTableCell885.Weight = 0.288355838257871D;
            // 
            // xrTable169
            // 
            this.xrTable169.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable169.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable169.Dpi = 100F;
            this.xrTable169.LocationFloat = new DevExpress.Utils.PointFloat(0.0001525879F, 0F);
            this.xrTable169.Name = "xrTable169";
            this.xrTable169.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow508});
            this.xrTable169.SizeF = new System.Drawing.SizeF(686.9997F, 24.99998F);
            this.xrTable169.StylePriority.UseBackColor = false;
            this.xrTable169.StylePriority.UseBorders = false;
            // 
            // xrTableRow508
            // 
            this.xrTableRow508.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell702});
            this.xrTableRow508.Dpi = 100F;
            this.xrTableRow508.Name = "xrTableRow508";
            this.xrTableRow508.Weight = 1D;
            // 
            // xrTableCell702
            // 
            this.xrTableCell702.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell702.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell702.Dpi = 100F;
            this.xrTableCell702.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell702.Name = "xrTableCell702";
            this.xrTableCell702.StylePriority.UseBackColor = false;
            this.xrTableCell702.StylePriority.UseBorders = false;
            this.xrTableCell702.StylePriority.UseFont = false;
            this.xrTableCell702.StylePriority.UseTextAlignment = false;
            this.xrTableCell702.Text = "6.10.9.2 – Unstiffened Webs";
            this.xrTableCell702.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell702.Weight = 3.001522358472821D;
            // 
            // DetailReport30
            // 
            this.DetailReport30.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail33});
            this.DetailReport30.Dpi = 100F;
            this.DetailReport30.Level = 21;
            this.DetailReport30.Name = "DetailReport30";
            this.DetailReport30.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport30.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport30_BeforePrint);
            // 
            // Detail33
            // 
            this.Detail33.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable192,
            this.xrTable191,
            this.xrTable188,
            this.xrTable185,
            this.xrTable182,
            this.xrTable178});
            this.Detail33.Dpi = 100F;
            this.Detail33.HeightF = 574.9994F;
            this.Detail33.Name = "Detail33";
            // 
            // xrTable192
            // 
            this.xrTable192.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable192.Dpi = 100F;
            this.xrTable192.LocationFloat = new DevExpress.Utils.PointFloat(0.0005086263F, 474.9994F);
            this.xrTable192.Name = "xrTable192";
            this.xrTable192.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow554});
            this.xrTable192.SizeF = new System.Drawing.SizeF(687F, 100F);
            this.xrTable192.StylePriority.UseBorders = false;
            this.xrTable192.StylePriority.UseTextAlignment = false;
            this.xrTable192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow554
            // 
            this.xrTableRow554.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1030,
            this.xrTableCell1031,
            this.xrCC_StLS_6109328Image,
            this.xrTableCell1033,
            this.xrCC_StLS_6109328P1,
            this.xrTableCell1035,
            this.xrTableCell1036});
            this.xrTableRow554.Dpi = 100F;
            this.xrTableRow554.Name = "xrTableRow554";
            this.xrTableRow554.Weight = 1.4999975967394392D;
            // 
            // xrTableCell1030
            // 
            this.xrTableCell1030.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1030.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1030.Dpi = 100F;
            this.xrTableCell1030.Name = "xrTableCell1030";
            this.xrTableCell1030.StylePriority.UseBackColor = false;
            this.xrTableCell1030.StylePriority.UseBorders = false;
            this.xrTableCell1030.Weight = 0.48029805898254013D;
            // 
            // xrTableCell1031
            // 
            this.xrTableCell1031.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1031.Dpi = 100F;
            this.xrTableCell1031.Name = "xrTableCell1031";
            this.xrTableCell1031.StylePriority.UseBorders = false;
            this.xrTableCell1031.Text = "6.10.9.3.2-8";
            this.xrTableCell1031.Weight = 0.3493076803420754D;
            // 
            // xrCC_StLS_6109328Image
            // 
            this.xrCC_StLS_6109328Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109328Image.Dpi = 100F;
            this.xrCC_StLS_6109328Image.Name = "xrCC_StLS_6109328Image";
            this.xrCC_StLS_6109328Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109328Image.Weight = 0.9300317178196833D;
            // 
            // xrTableCell1033
            // 
            this.xrTableCell1033.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1033.Dpi = 100F;
            this.xrTableCell1033.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1033.Name = "xrTableCell1033";
            this.xrTableCell1033.StylePriority.UseBorders = false;
            this.xrTableCell1033.StylePriority.UseFont = false;
            this.xrTableCell1033.StylePriority.UseTextAlignment = false;
            this.xrTableCell1033.Text = "Vn";
            this.xrTableCell1033.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1033.Weight = 0.30564420708151757D;
            // 
            // xrCC_StLS_6109328P1
            // 
            this.xrCC_StLS_6109328P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109328P1.CanGrow = false;
            this.xrCC_StLS_6109328P1.Dpi = 100F;
            this.xrCC_StLS_6109328P1.Name = "xrCC_StLS_6109328P1";
            this.xrCC_StLS_6109328P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109328P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109328P1.Text = "---";
            this.xrCC_StLS_6109328P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109328P1.Weight = 0.2969115288128902D;
            this.xrCC_StLS_6109328P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109328P1_BeforePrint);
            // 
            // xrTableCell1035
            // 
            this.xrTableCell1035.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1035.Dpi = 100F;
            this.xrTableCell1035.Name = "xrTableCell1035";
            this.xrTableCell1035.StylePriority.UseBorders = false;
            this.xrTableCell1035.Weight = 0.34930768259236733D;
            // 
            // xrTableCell1036
            // 
            this.xrTableCell1036.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1036.Dpi = 100F;
            this.xrTableCell1036.Name = "xrTableCell1036";
            this.xrTableCell1036.StylePriority.UseBorders = false;
            this.xrTableCell1036.Weight = 0.28817880420964775D;
            // 
            // xrTable191
            // 
            this.xrTable191.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable191.Dpi = 100F;
            this.xrTable191.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            this.xrTable191.Name = "xrTable191";
            this.xrTable191.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow547,
            this.xrTableRow550,
            this.xrTableRow553});
            this.xrTable191.SizeF = new System.Drawing.SizeF(687F, 224.9994F);
            this.xrTable191.StylePriority.UseBorders = false;
            this.xrTable191.StylePriority.UseTextAlignment = false;
            this.xrTable191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow547
            // 
            this.xrTableRow547.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1001,
            this.xrTableCell1002,
            this.xrCC_StLS_6109325_1Image,
            this.xrTableCell1008,
            this.xrCC_StLS_6109325_1P1,
            this.xrTableCell1014,
            this.xrTableCell1015});
            this.xrTableRow547.Dpi = 100F;
            this.xrTableRow547.Name = "xrTableRow547";
            this.xrTableRow547.Weight = 1D;
            // 
            // xrTableCell1001
            // 
            this.xrTableCell1001.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1001.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1001.Dpi = 100F;
            this.xrTableCell1001.Multiline = true;
            this.xrTableCell1001.Name = "xrTableCell1001";
            this.xrTableCell1001.StylePriority.UseBackColor = false;
            this.xrTableCell1001.StylePriority.UseBorders = false;
            this.xrTableCell1001.Weight = 0.48034935638965426D;
            // 
            // xrTableCell1002
            // 
            this.xrTableCell1002.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1002.Dpi = 100F;
            this.xrTableCell1002.Name = "xrTableCell1002";
            this.xrTableCell1002.StylePriority.UseBorders = false;
            this.xrTableCell1002.Text = "6.10.9.3.2-5";
            this.xrTableCell1002.Weight = 0.3493449763022447D;
            // 
            // xrCC_StLS_6109325_1Image
            // 
            this.xrCC_StLS_6109325_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6109325_1Image.Dpi = 100F;
            this.xrCC_StLS_6109325_1Image.Name = "xrCC_StLS_6109325_1Image";
            this.xrCC_StLS_6109325_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109325_1Image.Weight = 0.9301309901579434D;
            // 
            // xrTableCell1008
            // 
            this.xrTableCell1008.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1008.Dpi = 100F;
            this.xrTableCell1008.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1008.Name = "xrTableCell1008";
            this.xrTableCell1008.StylePriority.UseBorders = false;
            this.xrTableCell1008.StylePriority.UseFont = false;
            this.xrTableCell1008.StylePriority.UseTextAlignment = false;
            this.xrTableCell1008.Text = "C";
            this.xrTableCell1008.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1008.Weight = 0.30567685172666936D;
            // 
            // xrCC_StLS_6109325_1P1
            // 
            this.xrCC_StLS_6109325_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6109325_1P1.CanGrow = false;
            this.xrCC_StLS_6109325_1P1.Dpi = 100F;
            this.xrCC_StLS_6109325_1P1.Name = "xrCC_StLS_6109325_1P1";
            this.xrCC_StLS_6109325_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6109325_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6109325_1P1.Text = "---";
            this.xrCC_StLS_6109325_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6109325_1P1.Weight = 0.2969432379925384D;
            this.xrCC_StLS_6109325_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6109325_1P1_BeforePrint);
            // 
            // xrTableCell1014
            // 
            this.xrTableCell1014.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1014.Dpi = 100F;
            this.xrTableCell1014.Name = "xrTableCell1014";
            this.xrTableCell1014.StylePriority.UseBorders = false;
            this.xrTableCell1014.Weight = 0.34934496711593355D;
            // 
            // xrTableCell1015
            // 
            this.xrTableCell1015.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1015.Dpi = 100F;
            this.xrTableCell1015.Name = "xrTableCell1015";
        }
    }
}
