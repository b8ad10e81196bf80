namespace LBSExReports {
    
    
    /// <summary>
    /// Summary description for CodeCheckerTestReports
    /// </summary>
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart38() {
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_StLS_610162Image)).Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_StLS_610162Image)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_StLS_610162Image)).Name = "xrCC_StLS_610162Image";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_StLS_610162Image)).StylePriority.UseBorders = false;
            this.xrCC_StLS_610162Image.Weight = 1.5920643474460667D;
            // 
            // xrTable274
            // 
            this.xrTable274.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable274.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable274.Dpi = 100F;
            this.xrTable274.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable274.Name = "xrTable274";
            this.xrTable274.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow699});
            this.xrTable274.SizeF = new System.Drawing.SizeF(686.6517F, 24.99998F);
            this.xrTable274.StylePriority.UseBackColor = false;
            this.xrTable274.StylePriority.UseBorders = false;
            // 
            // xrTableRow699
            // 
            this.xrTableRow699.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell172});
            this.xrTableRow699.Dpi = 100F;
            this.xrTableRow699.Name = "xrTableRow699";
            this.xrTableRow699.Weight = 1;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell172.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell172.Dpi = 100F;
            this.xrTableCell172.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.StylePriority.UseBackColor = false;
            this.xrTableCell172.StylePriority.UseBorders = false;
            this.xrTableCell172.StylePriority.UseFont = false;
            this.xrTableCell172.StylePriority.UseTextAlignment = false;
            this.xrTableCell172.Text = "6.10.1.6 – Lateral Flange Stress Considerations";
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell172.Weight = 3.001522358472821D;
            // 
            // DetailReport43
            // 
            this.DetailReport43.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail58});
            this.DetailReport43.Dpi = 100F;
            this.DetailReport43.Level = 18;
            this.DetailReport43.Name = "DetailReport43";
            // 
            // Detail58
            // 
            this.Detail58.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable181,
            this.xrTable180,
            this.xrTable179});
            this.Detail58.Dpi = 100F;
            this.Detail58.HeightF = 100F;
            this.Detail58.Name = "Detail58";
            // 
            // xrTable181
            // 
            this.xrTable181.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable181.Dpi = 100F;
            this.xrTable181.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 0F);
            this.xrTable181.Name = "xrTable181";
            this.xrTable181.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow536,
            this.xrTableRow537});
            this.xrTable181.SizeF = new System.Drawing.SizeF(146F, 99.99985F);
            this.xrTable181.StylePriority.UseBorders = false;
            this.xrTable181.StylePriority.UseTextAlignment = false;
            this.xrTable181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow536
            // 
            this.xrTableRow536.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_61092_3PR,
            this.xrCC_StLS_61092_3R});
            this.xrTableRow536.Dpi = 100F;
            this.xrTableRow536.Name = "xrTableRow536";
            this.xrTableRow536.Weight = 1;
            // 
            // xrCC_StLS_61092_3PR
            // 
            this.xrCC_StLS_61092_3PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61092_3PR.Dpi = 100F;
            this.xrCC_StLS_61092_3PR.Name = "xrCC_StLS_61092_3PR";
            this.xrCC_StLS_61092_3PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_3PR.Text = "---";
            this.xrCC_StLS_61092_3PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_61092_3PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_05D_PA_Param);
            // 
            // xrCC_StLS_61092_3R
            // 
            this.xrCC_StLS_61092_3R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61092_3R.Dpi = 100F;
            this.xrCC_StLS_61092_3R.Name = "xrCC_StLS_61092_3R";
            this.xrCC_StLS_61092_3R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_3R.Text = "---";
            this.xrCC_StLS_61092_3R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_61092_3R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_05D_PA_Result);
            // 
            // xrTableRow537
            // 
            this.xrTableRow537.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_61092_4PR,
            this.xrCC_StLS_61092_4R});
            this.xrTableRow537.Dpi = 100F;
            this.xrTableRow537.Name = "xrTableRow537";
            this.xrTableRow537.Weight = 1;
            // 
            // xrCC_StLS_61092_4PR
            // 
            this.xrCC_StLS_61092_4PR.Dpi = 100F;
            this.xrCC_StLS_61092_4PR.Name = "xrCC_StLS_61092_4PR";
            this.xrCC_StLS_61092_4PR.Text = "---";
            this.xrCC_StLS_61092_4PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_61092_4PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_PA_Param);
            // 
            // xrCC_StLS_61092_4R
            // 
            this.xrCC_StLS_61092_4R.Dpi = 100F;
            this.xrCC_StLS_61092_4R.Name = "xrCC_StLS_61092_4R";
            this.xrCC_StLS_61092_4R.Text = "---";
            this.xrCC_StLS_61092_4R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_61092_4R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_PA_Result);
            // 
            // xrTable180
            // 
            this.xrTable180.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable180.Dpi = 100F;
            this.xrTable180.LocationFloat = new DevExpress.Utils.PointFloat(403.0008F, 0F);
            this.xrTable180.Name = "xrTable180";
            this.xrTable180.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow532,
            this.xrTableRow533,
            this.xrTableRow534,
            this.xrTableRow535});
            this.xrTable180.SizeF = new System.Drawing.SizeF(138F, 100F);
            this.xrTable180.StylePriority.UseBorders = false;
            // 
            // xrTableRow532
            // 
            this.xrTableRow532.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1392,
            this.xrCC_StLS_61092_4P1});
            this.xrTableRow532.Dpi = 100F;
            this.xrTableRow532.Name = "xrTableRow532";
            this.xrTableRow532.Weight = 1;
            // 
            // xrTableCell1392
            // 
            this.xrTableCell1392.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1392.Dpi = 100F;
            this.xrTableCell1392.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1392.Name = "xrTableCell1392";
            this.xrTableCell1392.StylePriority.UseBorders = false;
            this.xrTableCell1392.StylePriority.UseFont = false;
            this.xrTableCell1392.StylePriority.UseTextAlignment = false;
            this.xrTableCell1392.Text = "d0";
            this.xrTableCell1392.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1392.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61092_4P1
            // 
            this.xrCC_StLS_61092_4P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61092_4P1.CanGrow = false;
            this.xrCC_StLS_61092_4P1.Dpi = 100F;
            this.xrCC_StLS_61092_4P1.Name = "xrCC_StLS_61092_4P1";
            this.xrCC_StLS_61092_4P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_4P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_4P1.Text = "---";
            this.xrCC_StLS_61092_4P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_4P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61092_4P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_05D_PA_Param);
            // 
            // xrTableRow533
            // 
            this.xrTableRow533.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1399,
            this.xrCC_StLS_61092_4P2});
            this.xrTableRow533.Dpi = 100F;
            this.xrTableRow533.Name = "xrTableRow533";
            this.xrTableRow533.Weight = 1;
            // 
            // xrTableCell1399
            // 
            this.xrTableCell1399.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1399.Dpi = 100F;
            this.xrTableCell1399.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1399.Name = "xrTableCell1399";
            this.xrTableCell1399.StylePriority.UseBorders = false;
            this.xrTableCell1399.StylePriority.UseFont = false;
            this.xrTableCell1399.StylePriority.UseTextAlignment = false;
            this.xrTableCell1399.Text = "D";
            this.xrTableCell1399.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1399.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61092_4P2
            // 
            this.xrCC_StLS_61092_4P2.CanGrow = false;
            this.xrCC_StLS_61092_4P2.Dpi = 100F;
            this.xrCC_StLS_61092_4P2.Name = "xrCC_StLS_61092_4P2";
            this.xrCC_StLS_61092_4P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_4P2.Text = "---";
            this.xrCC_StLS_61092_4P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_4P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61092_4P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_05D_PA_Param);
            // 
            // xrTableRow534
            // 
            this.xrTableRow534.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1404,
            this.xrCC_StLS_61092_5P1});
            this.xrTableRow534.Dpi = 100F;
            this.xrTableRow534.Name = "xrTableRow534";
            this.xrTableRow534.Weight = 1;
            // 
            // xrTableCell1404
            // 
            this.xrTableCell1404.Dpi = 100F;
            this.xrTableCell1404.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1404.Name = "xrTableCell1404";
            this.xrTableCell1404.StylePriority.UseFont = false;
            this.xrTableCell1404.StylePriority.UseTextAlignment = false;
            this.xrTableCell1404.Text = "d0";
            this.xrTableCell1404.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1404.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61092_5P1
            // 
            this.xrCC_StLS_61092_5P1.CanGrow = false;
            this.xrCC_StLS_61092_5P1.Dpi = 100F;
            this.xrCC_StLS_61092_5P1.Name = "xrCC_StLS_61092_5P1";
            this.xrCC_StLS_61092_5P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_5P1.Text = "---";
            this.xrCC_StLS_61092_5P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_5P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61092_5P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_PA_Param);
            // 
            // xrTableRow535
            // 
            this.xrTableRow535.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1408,
            this.xrCC_StLS_61092_5P2});
            this.xrTableRow535.Dpi = 100F;
            this.xrTableRow535.Name = "xrTableRow535";
            this.xrTableRow535.Weight = 1;
            // 
            // xrTableCell1408
            // 
            this.xrTableCell1408.Dpi = 100F;
            this.xrTableCell1408.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1408.Name = "xrTableCell1408";
            this.xrTableCell1408.StylePriority.UseFont = false;
            this.xrTableCell1408.StylePriority.UseTextAlignment = false;
            this.xrTableCell1408.Text = "D";
            this.xrTableCell1408.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1408.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61092_5P2
            // 
            this.xrCC_StLS_61092_5P2.CanGrow = false;
            this.xrCC_StLS_61092_5P2.Dpi = 100F;
            this.xrCC_StLS_61092_5P2.Name = "xrCC_StLS_61092_5P2";
            this.xrCC_StLS_61092_5P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_5P2.Text = "---";
            this.xrCC_StLS_61092_5P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_5P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61092_5P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_PA_Param);
            // 
            // xrTable179
            // 
            this.xrTable179.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable179.Dpi = 100F;
            this.xrTable179.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable179.Name = "xrTable179";
            this.xrTable179.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow524,
            this.xrTableRow531});
            this.xrTable179.SizeF = new System.Drawing.SizeF(403F, 99.99994F);
            this.xrTable179.StylePriority.UseBorders = false;
            this.xrTable179.StylePriority.UseTextAlignment = false;
            this.xrTable179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow524
            // 
            this.xrTableRow524.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell932,
            this.xrTableCell941,
            this.xrCC_StLS_61092_4Image});
            this.xrTableRow524.Dpi = 100F;
            this.xrTableRow524.Name = "xrTableRow524";
            this.xrTableRow524.Weight = 1;
            // 
            // xrTableCell932
            // 
            this.xrTableCell932.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell932.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell932.Dpi = 100F;
            this.xrTableCell932.Name = "xrTableCell932";
            this.xrTableCell932.StylePriority.UseBackColor = false;
            this.xrTableCell932.StylePriority.UseBorders = false;
            this.xrTableCell932.Weight = 0.818858536866189D;
            // 
            // xrTableCell941
            // 
            this.xrTableCell941.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell941.Dpi = 100F;
            this.xrTableCell941.Name = "xrTableCell941";
            this.xrTableCell941.StylePriority.UseBorders = false;
            this.xrTableCell941.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_61092_4Image
            // 
            this.xrCC_StLS_61092_4Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61092_4Image.Dpi = 100F;
            this.xrCC_StLS_61092_4Image.Name = "xrCC_StLS_61092_4Image";
            this.xrCC_StLS_61092_4Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_4Image.Weight = 1.585607936563264D;
            // 
            // xrTableRow531
            // 
            this.xrTableRow531.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell955,
            this.xrTableCell963,
            this.xrCC_StLS_61092_5Image});
            this.xrTableRow531.Dpi = 100F;
            this.xrTableRow531.Name = "xrTableRow531";
            this.xrTableRow531.Weight = 1;
            // 
            // xrTableCell955
            // 
            this.xrTableCell955.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell955.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell955.Dpi = 100F;
            this.xrTableCell955.Name = "xrTableCell955";
            this.xrTableCell955.StylePriority.UseBackColor = false;
            this.xrTableCell955.StylePriority.UseBorders = false;
            this.xrTableCell955.Weight = 0.818858536866189D;
            // 
            // xrTableCell963
            // 
            this.xrTableCell963.Dpi = 100F;
            this.xrTableCell963.Name = "xrTableCell963";
            this.xrTableCell963.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_61092_5Image
            // 
            this.xrCC_StLS_61092_5Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61092_5Image.Dpi = 100F;
            this.xrCC_StLS_61092_5Image.Name = "xrCC_StLS_61092_5Image";
            this.xrCC_StLS_61092_5Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_5Image.Weight = 1.585607936563264D;
            // 
            // DetailReport44
            // 
            this.DetailReport44.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail59});
            this.DetailReport44.Dpi = 100F;
            this.DetailReport44.Level = 19;
            this.DetailReport44.Name = "DetailReport44";
            // 
            // Detail59
            // 
            this.Detail59.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable337,
            this.xrTable334,
            this.xrTable335,
            this.xrTable336,
            this.xrTable333});
            this.Detail59.Dpi = 100F;
            this.Detail59.HeightF = 174.9999F;
            this.Detail59.Name = "Detail59";
            // 
            // xrTable337
            // 
            this.xrTable337.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable337.Dpi = 100F;
            this.xrTable337.LocationFloat = new DevExpress.Utils.PointFloat(0F, 149.9999F);
            this.xrTable337.Name = "xrTable337";
            this.xrTable337.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow799});
            this.xrTable337.SizeF = new System.Drawing.SizeF(686.9996F, 25F);
            this.xrTable337.StylePriority.UseBorders = false;
            this.xrTable337.StylePriority.UseTextAlignment = false;
            this.xrTable337.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow799
            // 
            this.xrTableRow799.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1415,
            this.xrTableCell1416,
            this.xrCC_StLS_61091_3Image,
            this.xrTableCell1418,
            this.xrTableCell1419,
            this.xrTableCell1420,
            this.xrCC_StLS_61091_3R});
            this.xrTableRow799.Dpi = 100F;
            this.xrTableRow799.Name = "xrTableRow799";
            this.xrTableRow799.Weight = 1.4999975967394392D;
            // 
            // xrTableCell1415
            // 
            this.xrTableCell1415.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1415.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1415.Dpi = 100F;
            this.xrTableCell1415.Name = "xrTableCell1415";
            this.xrTableCell1415.StylePriority.UseBackColor = false;
            this.xrTableCell1415.StylePriority.UseBorders = false;
            this.xrTableCell1415.Weight = 0.4803496393257478D;
            // 
            // xrTableCell1416
            // 
            this.xrTableCell1416.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1416.Dpi = 100F;
            this.xrTableCell1416.Name = "xrTableCell1416";
            this.xrTableCell1416.StylePriority.UseBorders = false;
            this.xrTableCell1416.Weight = 0.34934519068612313D;
            // 
            // xrCC_StLS_61091_3Image
            // 
            this.xrCC_StLS_61091_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61091_3Image.Dpi = 100F;
            this.xrCC_StLS_61091_3Image.Name = "xrCC_StLS_61091_3Image";
            this.xrCC_StLS_61091_3Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_3Image.Weight = 0.9301315707188479D;
            // 
            // xrTableCell1418
            // 
            this.xrTableCell1418.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1418.Dpi = 100F;
            this.xrTableCell1418.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1418.Name = "xrTableCell1418";
            this.xrTableCell1418.StylePriority.UseBorders = false;
            this.xrTableCell1418.StylePriority.UseFont = false;
            this.xrTableCell1418.StylePriority.UseTextAlignment = false;
            this.xrTableCell1418.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1418.Weight = 0.3056770566052464D;
            // 
            // xrTableCell1419
            // 
            this.xrTableCell1419.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1419.CanGrow = false;
            this.xrTableCell1419.Dpi = 100F;
            this.xrTableCell1419.Name = "xrTableCell1419";
            this.xrTableCell1419.StylePriority.UseBorders = false;
            this.xrTableCell1419.StylePriority.UseTextAlignment = false;
            this.xrTableCell1419.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1419.Weight = 0.2969434214150725D;
            // 
            // xrTableCell1420
            // 
            this.xrTableCell1420.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1420.Dpi = 100F;
            this.xrTableCell1420.Name = "xrTableCell1420";
            this.xrTableCell1420.StylePriority.UseBorders = false;
            this.xrTableCell1420.Weight = 0.349345198076405D;
            // 
            // xrCC_StLS_61091_3R
            // 
            this.xrCC_StLS_61091_3R.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61091_3R.Dpi = 100F;
            this.xrCC_StLS_61091_3R.Name = "xrCC_StLS_61091_3R";
            this.xrCC_StLS_61091_3R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_3R.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61091_3R.Text = "---";
            this.xrCC_StLS_61091_3R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61091_3R.Weight = 0.28820792317255767D;
            this.xrCC_StLS_61091_3R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_61091_3R_BeforePrint);
            // 
            // xrTable334
            // 
            this.xrTable334.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable334.Dpi = 100F;
            this.xrTable334.LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 50F);
            this.xrTable334.Name = "xrTable334";
            this.xrTable334.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow791,
            this.xrTableRow792});
            this.xrTable334.SizeF = new System.Drawing.SizeF(403F, 99.99994F);
            this.xrTable334.StylePriority.UseBorders = false;
            this.xrTable334.StylePriority.UseTextAlignment = false;
            this.xrTable334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow791
            // 
            this.xrTableRow791.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1397,
            this.xrTableCell1398,
            this.xrCC_StLS_6102111_1Image});
            this.xrTableRow791.Dpi = 100F;
            this.xrTableRow791.Name = "xrTableRow791";
            this.xrTableRow791.Weight = 1;
            // 
            // xrTableCell1397
            // 
            this.xrTableCell1397.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1397.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1397.Dpi = 100F;
            this.xrTableCell1397.Name = "xrTableCell1397";
            this.xrTableCell1397.StylePriority.UseBackColor = false;
            this.xrTableCell1397.StylePriority.UseBorders = false;
            this.xrTableCell1397.Weight = 0.818858536866189D;
            // 
            // xrTableCell1398
            // 
            this.xrTableCell1398.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1398.Dpi = 100F;
            this.xrTableCell1398.Name = "xrTableCell1398";
            this.xrTableCell1398.StylePriority.UseBorders = false;
            this.xrTableCell1398.Text = "6.10.2.1.1-1";
            this.xrTableCell1398.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_6102111_1Image
            // 
            this.xrCC_StLS_6102111_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6102111_1Image.Dpi = 100F;
            this.xrCC_StLS_6102111_1Image.Name = "xrCC_StLS_6102111_1Image";
            this.xrCC_StLS_6102111_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6102111_1Image.Weight = 1.585607936563264D;
            // 
            // xrTableRow792
            // 
            this.xrTableRow792.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1400,
            this.xrTableCell1401,
            this.xrCC_StLS_6102121_1Image});
            this.xrTableRow792.Dpi = 100F;
            this.xrTableRow792.Name = "xrTableRow792";
            this.xrTableRow792.Weight = 1;
            // 
            // xrTableCell1400
            // 
            this.xrTableCell1400.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1400.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1400.Dpi = 100F;
            this.xrTableCell1400.Name = "xrTableCell1400";
            this.xrTableCell1400.StylePriority.UseBackColor = false;
            this.xrTableCell1400.StylePriority.UseBorders = false;
            this.xrTableCell1400.Weight = 0.818858536866189D;
            // 
            // xrTableCell1401
            // 
            this.xrTableCell1401.Dpi = 100F;
            this.xrTableCell1401.Name = "xrTableCell1401";
            this.xrTableCell1401.Text = "6.10.2.1.2-1";
            this.xrTableCell1401.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_6102121_1Image
            // 
            this.xrCC_StLS_6102121_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6102121_1Image.Dpi = 100F;
            this.xrCC_StLS_6102121_1Image.Name = "xrCC_StLS_6102121_1Image";
            this.xrCC_StLS_6102121_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6102121_1Image.Weight = 1.585607936563264D;
            // 
            // xrTable335
            // 
            this.xrTable335.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable335.Dpi = 100F;
            this.xrTable335.LocationFloat = new DevExpress.Utils.PointFloat(403.0008F, 50F);
            this.xrTable335.Name = "xrTable335";
            this.xrTable335.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow793,
            this.xrTableRow794,
            this.xrTableRow795,
            this.xrTableRow796});
            this.xrTable335.SizeF = new System.Drawing.SizeF(138F, 100F);
            this.xrTable335.StylePriority.UseBorders = false;
            // 
            // xrTableRow793
            // 
            this.xrTableRow793.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1403,
            this.xrCC_StLS_61091_1P1});
            this.xrTableRow793.Dpi = 100F;
            this.xrTableRow793.Name = "xrTableRow793";
            this.xrTableRow793.Weight = 1;
            // 
            // xrTableCell1403
            // 
            this.xrTableCell1403.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1403.Dpi = 100F;
            this.xrTableCell1403.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1403.Name = "xrTableCell1403";
            this.xrTableCell1403.StylePriority.UseBorders = false;
            this.xrTableCell1403.StylePriority.UseFont = false;
            this.xrTableCell1403.StylePriority.UseTextAlignment = false;
            this.xrTableCell1403.Text = "D";
            this.xrTableCell1403.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1403.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61091_1P1
            // 
            this.xrCC_StLS_61091_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61091_1P1.CanGrow = false;
            this.xrCC_StLS_61091_1P1.Dpi = 100F;
            this.xrCC_StLS_61091_1P1.Name = "xrCC_StLS_61091_1P1";
            this.xrCC_StLS_61091_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61091_1P1.Text = "---";
            this.xrCC_StLS_61091_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61091_1P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow794
            // 
            this.xrTableRow794.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1405,
            this.xrCC_StLS_61091_1P2});
            this.xrTableRow794.Dpi = 100F;
            this.xrTableRow794.Name = "xrTableRow794";
            this.xrTableRow794.Weight = 1;
            // 
            // xrTableCell1405
            // 
            this.xrTableCell1405.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1405.Dpi = 100F;
            this.xrTableCell1405.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1405.Name = "xrTableCell1405";
            this.xrTableCell1405.StylePriority.UseBorders = false;
            this.xrTableCell1405.StylePriority.UseFont = false;
            this.xrTableCell1405.StylePriority.UseTextAlignment = false;
            this.xrTableCell1405.Text = "tw";
            this.xrTableCell1405.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1405.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61091_1P2
            // 
            this.xrCC_StLS_61091_1P2.CanGrow = false;
            this.xrCC_StLS_61091_1P2.Dpi = 100F;
            this.xrCC_StLS_61091_1P2.Name = "xrCC_StLS_61091_1P2";
            this.xrCC_StLS_61091_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61091_1P2.Text = "---";
            this.xrCC_StLS_61091_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61091_1P2.Weight = 1.4782608460126065D;
            // 
            // xrTableRow795
            // 
            this.xrTableRow795.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1407,
            this.xrCC_StLS_61091_2P1});
            this.xrTableRow795.Dpi = 100F;
            this.xrTableRow795.Name = "xrTableRow795";
            this.xrTableRow795.Weight = 1;
            // 
            // xrTableCell1407
            // 
            this.xrTableCell1407.Dpi = 100F;
            this.xrTableCell1407.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1407.Name = "xrTableCell1407";
            this.xrTableCell1407.StylePriority.UseFont = false;
            this.xrTableCell1407.StylePriority.UseTextAlignment = false;
            this.xrTableCell1407.Text = "D";
            this.xrTableCell1407.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1407.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61091_2P1
            // 
            this.xrCC_StLS_61091_2P1.CanGrow = false;
            this.xrCC_StLS_61091_2P1.Dpi = 100F;
            this.xrCC_StLS_61091_2P1.Name = "xrCC_StLS_61091_2P1";
            this.xrCC_StLS_61091_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61091_2P1.Text = "---";
            this.xrCC_StLS_61091_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61091_2P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow796
            // 
            this.xrTableRow796.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1409,
            this.xrCC_StLS_61091_2P2});
            this.xrTableRow796.Dpi = 100F;
            this.xrTableRow796.Name = "xrTableRow796";
            this.xrTableRow796.Weight = 1;
            // 
            // xrTableCell1409
            // 
            this.xrTableCell1409.Dpi = 100F;
            this.xrTableCell1409.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1409.Name = "xrTableCell1409";
            this.xrTableCell1409.StylePriority.UseFont = false;
            this.xrTableCell1409.StylePriority.UseTextAlignment = false;
            this.xrTableCell1409.Text = "tw";
            this.xrTableCell1409.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1409.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61091_2P2
            // 
            this.xrCC_StLS_61091_2P2.CanGrow = false;
            this.xrCC_StLS_61091_2P2.Dpi = 100F;
            this.xrCC_StLS_61091_2P2.Name = "xrCC_StLS_61091_2P2";
            this.xrCC_StLS_61091_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61091_2P2.Text = "---";
            this.xrCC_StLS_61091_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61091_2P2.Weight = 1.4782608460126065D;
            // 
            // xrTable336
            // 
            this.xrTable336.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable336.Dpi = 100F;
            this.xrTable336.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 50.0002F);
            this.xrTable336.Name = "xrTable336";
            this.xrTable336.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow797,
            this.xrTableRow798});
            this.xrTable336.SizeF = new System.Drawing.SizeF(146F, 99.99985F);
            this.xrTable336.StylePriority.UseBorders = false;
            this.xrTable336.StylePriority.UseTextAlignment = false;
            this.xrTable336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow797
            // 
            this.xrTableRow797.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_61091_1PR,
            this.xrCC_StLS_61091_4R});
            this.xrTableRow797.Dpi = 100F;
            this.xrTableRow797.Name = "xrTableRow797";
            this.xrTableRow797.Weight = 1;
            // 
            // xrCC_StLS_61091_1PR
            // 
            this.xrCC_StLS_61091_1PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61091_1PR.Dpi = 100F;
            this.xrCC_StLS_61091_1PR.Name = "xrCC_StLS_61091_1PR";
            this.xrCC_StLS_61091_1PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_1PR.Text = "---";
            this.xrCC_StLS_61091_1PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_61091_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_61091_4R
            // 
            this.xrCC_StLS_61091_4R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61091_4R.Dpi = 100F;
            this.xrCC_StLS_61091_4R.Name = "xrCC_StLS_61091_4R";
            this.xrCC_StLS_61091_4R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_4R.Text = "---";
            this.xrCC_StLS_61091_4R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_61091_4R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
            // 
            // xrTableRow798
            // 
            this.xrTableRow798.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_61091_2PR,
            this.xrCC_StLS_61091_5R});
            this.xrTableRow798.Dpi = 100F;
            this.xrTableRow798.Name = "xrTableRow798";
            this.xrTableRow798.Weight = 1;
            // 
            // xrCC_StLS_61091_2PR
            // 
            this.xrCC_StLS_61091_2PR.Dpi = 100F;
            this.xrCC_StLS_61091_2PR.Name = "xrCC_StLS_61091_2PR";
            this.xrCC_StLS_61091_2PR.Text = "---";
            this.xrCC_StLS_61091_2PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_61091_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_61091_5R
            // 
            this.xrCC_StLS_61091_5R.Dpi = 100F;
            this.xrCC_StLS_61091_5R.Name = "xrCC_StLS_61091_5R";
            this.xrCC_StLS_61091_5R.Text = "---";
            this.xrCC_StLS_61091_5R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_61091_5R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
            // 
            // xrTable333
            // 
            this.xrTable333.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable333.Dpi = 100F;
            this.xrTable333.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable333.Name = "xrTable333";
            this.xrTable333.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow789,
            this.xrTableRow790});
            this.xrTable333.SizeF = new System.Drawing.SizeF(686.9996F, 50F);
            this.xrTable333.StylePriority.UseBorders = false;
            this.xrTable333.StylePriority.UseTextAlignment = false;
            this.xrTable333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow789
            // 
            this.xrTableRow789.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1380,
            this.xrTableCell1382,
            this.xrCC_StLS_61091_1Image,
            this.xrTableCell1386,
            this.xrTableCell1387,
            this.xrTableCell1388,
            this.xrCC_StLS_61091_1R});
            this.xrTableRow789.Dpi = 100F;
            this.xrTableRow789.Name = "xrTableRow789";
            this.xrTableRow789.Weight = 1.4999975967394392D;
            // 
            // xrTableCell1380
            // 
            this.xrTableCell1380.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1380.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1380.Dpi = 100F;
            this.xrTableCell1380.Name = "xrTableCell1380";
            this.xrTableCell1380.StylePriority.UseBackColor = false;
            this.xrTableCell1380.StylePriority.UseBorders = false;
            this.xrTableCell1380.Weight = 0.4803496393257478D;
            // 
            // xrTableCell1382
            // 
            this.xrTableCell1382.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1382.Dpi = 100F;
            this.xrTableCell1382.Name = "xrTableCell1382";
            this.xrTableCell1382.StylePriority.UseBorders = false;
            this.xrTableCell1382.Weight = 0.34934519068612313D;
            // 
            // xrCC_StLS_61091_1Image
            // 
            this.xrCC_StLS_61091_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61091_1Image.Dpi = 100F;
            this.xrCC_StLS_61091_1Image.Name = "xrCC_StLS_61091_1Image";
            this.xrCC_StLS_61091_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_1Image.Weight = 0.9301315707188479D;
            // 
            // xrTableCell1386
            // 
            this.xrTableCell1386.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1386.Dpi = 100F;
            this.xrTableCell1386.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1386.Name = "xrTableCell1386";
            this.xrTableCell1386.StylePriority.UseBorders = false;
            this.xrTableCell1386.StylePriority.UseFont = false;
            this.xrTableCell1386.StylePriority.UseTextAlignment = false;
            this.xrTableCell1386.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1386.Weight = 0.3056770566052464D;
            // 
            // xrTableCell1387
            // 
            this.xrTableCell1387.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1387.CanGrow = false;
            this.xrTableCell1387.Dpi = 100F;
            this.xrTableCell1387.Name = "xrTableCell1387";
            this.xrTableCell1387.StylePriority.UseBorders = false;
            this.xrTableCell1387.StylePriority.UseTextAlignment = false;
            this.xrTableCell1387.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1387.Weight = 0.2969434214150725D;
            // 
            // xrTableCell1388
            // 
            this.xrTableCell1388.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1388.Dpi = 100F;
            this.xrTableCell1388.Name = "xrTableCell1388";
            this.xrTableCell1388.StylePriority.UseBorders = false;
            this.xrTableCell1388.Weight = 0.349345198076405D;
            // 
            // xrCC_StLS_61091_1R
            // 
            this.xrCC_StLS_61091_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61091_1R.Dpi = 100F;
            this.xrCC_StLS_61091_1R.Name = "xrCC_StLS_61091_1R";
            this.xrCC_StLS_61091_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_1R.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61091_1R.Text = "---";
            this.xrCC_StLS_61091_1R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61091_1R.Weight = 0.28820792317255767D;
            this.xrCC_StLS_61091_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_61091_1R_BeforePrint);
            // 
            // xrTableRow790
            // 
            this.xrTableRow790.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1390,
            this.xrTableCell1391,
            this.xrCC_StLS_61091_2Image,
            this.xrTableCell1393,
            this.xrTableCell1394,
            this.xrTableCell1395,
            this.xrCC_StLS_61091_2R});
            this.xrTableRow790.Dpi = 100F;
            this.xrTableRow790.Name = "xrTableRow790";
            this.xrTableRow790.Weight = 1.4999975967394392D;
            // 
            // xrTableCell1390
            // 
            this.xrTableCell1390.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1390.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1390.Dpi = 100F;
            this.xrTableCell1390.Name = "xrTableCell1390";
            this.xrTableCell1390.StylePriority.UseBackColor = false;
            this.xrTableCell1390.StylePriority.UseBorders = false;
            this.xrTableCell1390.Weight = 0.4803496393257478D;
            // 
            // xrTableCell1391
            // 
            this.xrTableCell1391.Dpi = 100F;
            this.xrTableCell1391.Name = "xrTableCell1391";
            this.xrTableCell1391.Weight = 0.34934519068612313D;
            // 
            // xrCC_StLS_61091_2Image
            // 
            this.xrCC_StLS_61091_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61091_2Image.Dpi = 100F;
            this.xrCC_StLS_61091_2Image.Name = "xrCC_StLS_61091_2Image";
            this.xrCC_StLS_61091_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_2Image.Weight = 0.9301315707188479D;
            // 
            // xrTableCell1393
            // 
            this.xrTableCell1393.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1393.Dpi = 100F;
            this.xrTableCell1393.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1393.Name = "xrTableCell1393";
            this.xrTableCell1393.StylePriority.UseBorders = false;
            this.xrTableCell1393.StylePriority.UseFont = false;
            this.xrTableCell1393.StylePriority.UseTextAlignment = false;
            this.xrTableCell1393.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1393.Weight = 0.3056770566052464D;
            // 
            // xrTableCell1394
            // 
            this.xrTableCell1394.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1394.CanGrow = false;
            this.xrTableCell1394.Dpi = 100F;
            this.xrTableCell1394.Name = "xrTableCell1394";
            this.xrTableCell1394.StylePriority.UseBorders = false;
            this.xrTableCell1394.StylePriority.UseTextAlignment = false;
            this.xrTableCell1394.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1394.Weight = 0.29694342141507246D;
            // 
            // xrTableCell1395
            // 
            this.xrTableCell1395.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
        }
    }
}
