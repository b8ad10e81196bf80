namespace LBSExReports
{
    public partial class CodeCheckerTubReports
    {
        void InitializeComponentPart36()
        {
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
            this.xrTableRow798.Weight = 1D;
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
            // xrTable335
            // 
            this.xrTable335.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable335.Dpi = 100F;
            this.xrTable335.LocationFloat = new DevExpress.Utils.PointFloat(403F, 249.9998F);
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
            this.xrTableRow793.Weight = 1D;
            // 
            // xrTableCell1403
            // 
            this.xrTableCell1403.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            this.xrCC_StLS_61091_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            this.xrTableRow794.Weight = 1D;
            // 
            // xrTableCell1405
            // 
            this.xrTableCell1405.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            this.xrTableRow795.Weight = 1D;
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
            this.xrTableRow796.Weight = 1D;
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
            // xrTable334
            // 
            this.xrTable334.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable334.Dpi = 100F;
            this.xrTable334.LocationFloat = new DevExpress.Utils.PointFloat(0F, 249.9999F);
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
            this.xrTableRow791.Weight = 1D;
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
            this.xrTableRow792.Weight = 1D;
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
            // xrTable333
            // 
            this.xrTable333.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable333.Dpi = 100F;
            this.xrTable333.LocationFloat = new DevExpress.Utils.PointFloat(0F, 199.9999F);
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
            this.xrTableCell1386.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            this.xrTableCell1387.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            this.xrTableCell1388.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell1388.Dpi = 100F;
            this.xrTableCell1388.Name = "xrTableCell1388";
            this.xrTableCell1388.StylePriority.UseBorders = false;
            this.xrTableCell1388.Weight = 0.349345198076405D;
            // 
            // xrCC_StLS_61091_1R
            // 
            this.xrCC_StLS_61091_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            this.xrTableCell1393.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCell1394.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.xrTableCell1395.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1395.Dpi = 100F;
            this.xrTableCell1395.Name = "xrTableCell1395";
            this.xrTableCell1395.StylePriority.UseBorders = false;
            this.xrTableCell1395.Weight = 0.3493451980764051D;
            // 
            // xrCC_StLS_61091_2R
            // 
            this.xrCC_StLS_61091_2R.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCC_StLS_61091_2R.Dpi = 100F;
            this.xrCC_StLS_61091_2R.Name = "xrCC_StLS_61091_2R";
            this.xrCC_StLS_61091_2R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_2R.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61091_2R.Text = "---";
            this.xrCC_StLS_61091_2R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61091_2R.Weight = 0.28820792317255767D;
            this.xrCC_StLS_61091_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_61091_2R_BeforePrint);
            // 
            // xrTable170
            // 
            this.xrTable170.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable170.Dpi = 100F;
            this.xrTable170.LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 99.99999F);
            this.xrTable170.Name = "xrTable170";
            this.xrTable170.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow509,
            this.xrTableRow510});
            this.xrTable170.SizeF = new System.Drawing.SizeF(403F, 99.99994F);
            this.xrTable170.StylePriority.UseBorders = false;
            this.xrTable170.StylePriority.UseTextAlignment = false;
            this.xrTable170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow509
            // 
            this.xrTableRow509.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell705,
            this.xrTableCell736,
            this.xrCC_StLS_61092_1Image});
            this.xrTableRow509.Dpi = 100F;
            this.xrTableRow509.Name = "xrTableRow509";
            this.xrTableRow509.Weight = 1D;
            // 
            // xrTableCell705
            // 
            this.xrTableCell705.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell705.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell705.Dpi = 100F;
            this.xrTableCell705.Name = "xrTableCell705";
            this.xrTableCell705.StylePriority.UseBackColor = false;
            this.xrTableCell705.StylePriority.UseBorders = false;
            this.xrTableCell705.Weight = 0.818858536866189D;
            // 
            // xrTableCell736
            // 
            this.xrTableCell736.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell736.Dpi = 100F;
            this.xrTableCell736.Name = "xrTableCell736";
            this.xrTableCell736.StylePriority.UseBorders = false;
            this.xrTableCell736.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_61092_1Image
            // 
            this.xrCC_StLS_61092_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61092_1Image.Dpi = 100F;
            this.xrCC_StLS_61092_1Image.Name = "xrCC_StLS_61092_1Image";
            this.xrCC_StLS_61092_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_1Image.Weight = 1.585607936563264D;
            // 
            // xrTableRow510
            // 
            this.xrTableRow510.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell744,
            this.xrTableCell746,
            this.xrCC_StLS_61092_2Image});
            this.xrTableRow510.Dpi = 100F;
            this.xrTableRow510.Name = "xrTableRow510";
            this.xrTableRow510.Weight = 1D;
            // 
            // xrTableCell744
            // 
            this.xrTableCell744.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell744.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell744.Dpi = 100F;
            this.xrTableCell744.Name = "xrTableCell744";
            this.xrTableCell744.StylePriority.UseBackColor = false;
            this.xrTableCell744.StylePriority.UseBorders = false;
            this.xrTableCell744.Weight = 0.818858536866189D;
            // 
            // xrTableCell746
            // 
            this.xrTableCell746.Dpi = 100F;
            this.xrTableCell746.Name = "xrTableCell746";
            this.xrTableCell746.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_61092_2Image
            // 
            this.xrCC_StLS_61092_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61092_2Image.Dpi = 100F;
            this.xrCC_StLS_61092_2Image.Name = "xrCC_StLS_61092_2Image";
            this.xrCC_StLS_61092_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_2Image.Weight = 1.585607936563264D;
            // 
            // xrTable171
            // 
            this.xrTable171.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable171.Dpi = 100F;
            this.xrTable171.LocationFloat = new DevExpress.Utils.PointFloat(403.0006F, 99.99999F);
            this.xrTable171.Name = "xrTable171";
            this.xrTable171.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow511,
            this.xrTableRow512,
            this.xrTableRow513,
            this.xrTableRow514});
            this.xrTable171.SizeF = new System.Drawing.SizeF(138F, 100F);
            this.xrTable171.StylePriority.UseBorders = false;
            // 
            // xrTableRow511
            // 
            this.xrTableRow511.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell750,
            this.xrCC_StLS_61092_1P1});
            this.xrTableRow511.Dpi = 100F;
            this.xrTableRow511.Name = "xrTableRow511";
            this.xrTableRow511.Weight = 1D;
            // 
            // xrTableCell750
            // 
            this.xrTableCell750.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell750.Dpi = 100F;
            this.xrTableCell750.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell750.Name = "xrTableCell750";
            this.xrTableCell750.StylePriority.UseBorders = false;
            this.xrTableCell750.StylePriority.UseFont = false;
            this.xrTableCell750.StylePriority.UseTextAlignment = false;
            this.xrTableCell750.Text = "d0";
            this.xrTableCell750.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell750.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61092_1P1
            // 
            this.xrCC_StLS_61092_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_61092_1P1.CanGrow = false;
            this.xrCC_StLS_61092_1P1.Dpi = 100F;
            this.xrCC_StLS_61092_1P1.Name = "xrCC_StLS_61092_1P1";
            this.xrCC_StLS_61092_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_1P1.Text = "---";
            this.xrCC_StLS_61092_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_1P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61092_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_Param);
            // 
            // xrTableRow512
            // 
            this.xrTableRow512.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell752,
            this.xrCC_StLS_61092_1P2});
            this.xrTableRow512.Dpi = 100F;
            this.xrTableRow512.Name = "xrTableRow512";
            this.xrTableRow512.Weight = 1D;
            // 
            // xrTableCell752
            // 
            this.xrTableCell752.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell752.Dpi = 100F;
            this.xrTableCell752.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell752.Name = "xrTableCell752";
            this.xrTableCell752.StylePriority.UseBorders = false;
            this.xrTableCell752.StylePriority.UseFont = false;
            this.xrTableCell752.StylePriority.UseTextAlignment = false;
            this.xrTableCell752.Text = "D";
            this.xrTableCell752.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell752.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61092_1P2
            // 
            this.xrCC_StLS_61092_1P2.CanGrow = false;
            this.xrCC_StLS_61092_1P2.Dpi = 100F;
            this.xrCC_StLS_61092_1P2.Name = "xrCC_StLS_61092_1P2";
            this.xrCC_StLS_61092_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_1P2.Text = "---";
            this.xrCC_StLS_61092_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_1P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61092_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_Param);
            // 
            // xrTableRow513
            // 
            this.xrTableRow513.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell758,
            this.xrCC_StLS_61092_2P1});
            this.xrTableRow513.Dpi = 100F;
            this.xrTableRow513.Name = "xrTableRow513";
            this.xrTableRow513.Weight = 1D;
            // 
            // xrTableCell758
            // 
            this.xrTableCell758.Dpi = 100F;
            this.xrTableCell758.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell758.Name = "xrTableCell758";
            this.xrTableCell758.StylePriority.UseFont = false;
            this.xrTableCell758.StylePriority.UseTextAlignment = false;
            this.xrTableCell758.Text = "d0";
            this.xrTableCell758.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell758.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61092_2P1
            // 
            this.xrCC_StLS_61092_2P1.CanGrow = false;
            this.xrCC_StLS_61092_2P1.Dpi = 100F;
            this.xrCC_StLS_61092_2P1.Name = "xrCC_StLS_61092_2P1";
            this.xrCC_StLS_61092_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_2P1.Text = "---";
            this.xrCC_StLS_61092_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_2P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61092_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_30D_Param);
            // 
            // xrTableRow514
            // 
            this.xrTableRow514.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell764,
            this.xrCC_StLS_61092_2P2});
            this.xrTableRow514.Dpi = 100F;
            this.xrTableRow514.Name = "xrTableRow514";
            this.xrTableRow514.Weight = 1D;
            // 
            // xrTableCell764
            // 
            this.xrTableCell764.Dpi = 100F;
            this.xrTableCell764.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell764.Name = "xrTableCell764";
            this.xrTableCell764.StylePriority.UseFont = false;
            this.xrTableCell764.StylePriority.UseTextAlignment = false;
            this.xrTableCell764.Text = "D";
            this.xrTableCell764.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell764.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_61092_2P2
            // 
            this.xrCC_StLS_61092_2P2.CanGrow = false;
            this.xrCC_StLS_61092_2P2.Dpi = 100F;
            this.xrCC_StLS_61092_2P2.Name = "xrCC_StLS_61092_2P2";
            this.xrCC_StLS_61092_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_2P2.Text = "---";
            this.xrCC_StLS_61092_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_2P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_61092_2P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_30D_Param);
            // 
            // xrTable172
            // 
            this.xrTable172.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable172.Dpi = 100F;
            this.xrTable172.LocationFloat = new DevExpress.Utils.PointFloat(541.0006F, 100.0001F);
            this.xrTable172.Name = "xrTable172";
            this.xrTable172.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow515,
            this.xrTableRow516});
            this.xrTable172.SizeF = new System.Drawing.SizeF(146F, 99.99985F);
            this.xrTable172.StylePriority.UseBorders = false;
            this.xrTable172.StylePriority.UseTextAlignment = false;
            this.xrTable172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow515
            // 
            this.xrTableRow515.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_61092_1PR,
            this.xrCC_StLS_61092_1R});
            this.xrTableRow515.Dpi = 100F;
            this.xrTableRow515.Name = "xrTableRow515";
            this.xrTableRow515.Weight = 1D;
            // 
            // xrCC_StLS_61092_1PR
            // 
            this.xrCC_StLS_61092_1PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61092_1PR.Dpi = 100F;
            this.xrCC_StLS_61092_1PR.Name = "xrCC_StLS_61092_1PR";
            this.xrCC_StLS_61092_1PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_1PR.Text = "---";
            this.xrCC_StLS_61092_1PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_61092_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_Param);
            // 
            // xrCC_StLS_61092_1R
            // 
            this.xrCC_StLS_61092_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61092_1R.Dpi = 100F;
            this.xrCC_StLS_61092_1R.Name = "xrCC_StLS_61092_1R";
            this.xrCC_StLS_61092_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_1R.Text = "---";
            this.xrCC_StLS_61092_1R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_61092_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_Result);
            // 
            // xrTableRow516
            // 
            this.xrTableRow516.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_61092_2PR,
            this.xrCC_StLS_61092_2R});
            this.xrTableRow516.Dpi = 100F;
            this.xrTableRow516.Name = "xrTableRow516";
            this.xrTableRow516.Weight = 1D;
            // 
            // xrCC_StLS_61092_2PR
            // 
            this.xrCC_StLS_61092_2PR.Dpi = 100F;
            this.xrCC_StLS_61092_2PR.Name = "xrCC_StLS_61092_2PR";
            this.xrCC_StLS_61092_2PR.Text = "---";
            this.xrCC_StLS_61092_2PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_61092_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_30D_Param);
            // 
            // xrCC_StLS_61092_2R
            // 
            this.xrCC_StLS_61092_2R.Dpi = 100F;
            this.xrCC_StLS_61092_2R.Name = "xrCC_StLS_61092_2R";
            this.xrCC_StLS_61092_2R.Text = "---";
            this.xrCC_StLS_61092_2R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_61092_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_30D_Result);
            // 
            // xrTable168
            // 
            this.xrTable168.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable168.Dpi = 100F;
            this.xrTable168.LocationFloat = new DevExpress.Utils.PointFloat(541F, 49.99996F);
            this.xrTable168.Name = "xrTable168";
            this.xrTable168.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow507});
            this.xrTable168.SizeF = new System.Drawing.SizeF(146F, 50.00006F);
            this.xrTable168.StylePriority.UseBorders = false;
            this.xrTable168.StylePriority.UseTextAlignment = false;
            this.xrTable168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow507
            // 
            this.xrTableRow507.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_610911PR,
            this.xrCC_StLS_610911R});
            this.xrTableRow507.Dpi = 100F;
            this.xrTableRow507.Name = "xrTableRow507";
            this.xrTableRow507.Weight = 1D;
            // 
            // xrCC_StLS_610911PR
            // 
            this.xrCC_StLS_610911PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610911PR.Dpi = 100F;
            this.xrCC_StLS_610911PR.Name = "xrCC_StLS_610911PR";
            this.xrCC_StLS_610911PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_610911PR.Text = "---";
            this.xrCC_StLS_610911PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_610911PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            // 
            // xrCC_StLS_610911R
            // 
            this.xrCC_StLS_610911R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610911R.Dpi = 100F;
            this.xrCC_StLS_610911R.Name = "xrCC_StLS_610911R";
            this.xrCC_StLS_610911R.StylePriority.UseBorders = false;
            this.xrCC_StLS_610911R.Text = "---";
            this.xrCC_StLS_610911R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_610911R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610911R_BeforePrint);
            // 
            // xrTable167
            // 
            this.xrTable167.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable167.Dpi = 100F;
            this.xrTable167.LocationFloat = new DevExpress.Utils.PointFloat(403F, 49.99996F);
            this.xrTable167.Name = "xrTable167";
            this.xrTable167.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow505,
            this.xrTableRow506});
            this.xrTable167.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable167.StylePriority.UseBorders = false;
            // 
            // xrTableRow505
            // 
            this.xrTableRow505.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell472,
            this.xrCC_StLS_610911P1});
            this.xrTableRow505.Dpi = 100F;
            this.xrTableRow505.Name = "xrTableRow505";
            this.xrTableRow505.Weight = 1D;
            // 
            // xrTableCell472
            // 
            this.xrTableCell472.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell472.Dpi = 100F;
            this.xrTableCell472.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell472.Name = "xrTableCell472";
            this.xrTableCell472.StylePriority.UseBorders = false;
            this.xrTableCell472.StylePriority.UseFont = false;
            this.xrTableCell472.StylePriority.UseTextAlignment = false;
            this.xrTableCell472.Text = "Vu";
            this.xrTableCell472.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell472.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_610911P1
            // 
            this.xrCC_StLS_610911P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_610911P1.CanGrow = false;
            this.xrCC_StLS_610911P1.Dpi = 100F;
            this.xrCC_StLS_610911P1.Name = "xrCC_StLS_610911P1";
            this.xrCC_StLS_610911P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_610911P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610911P1.Text = "---";
            this.xrCC_StLS_610911P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610911P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow506
            // 
            this.xrTableRow506.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell698,
            this.xrCC_StLS_610911P2});
            this.xrTableRow506.Dpi = 100F;
            this.xrTableRow506.Name = "xrTableRow506";
            this.xrTableRow506.Weight = 1D;
            // 
            // xrTableCell698
            // 
            this.xrTableCell698.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell698.Dpi = 100F;
            this.xrTableCell698.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell698.Name = "xrTableCell698";
            this.xrTableCell698.StylePriority.UseBorders = false;
            this.xrTableCell698.StylePriority.UseFont = false;
            this.xrTableCell698.StylePriority.UseTextAlignment = false;
            this.xrTableCell698.Text = "ΦVn";
            this.xrTableCell698.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell698.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_610911P2
            // 
            this.xrCC_StLS_610911P2.CanGrow = false;
            this.xrCC_StLS_610911P2.Dpi = 100F;
            this.xrCC_StLS_610911P2.Name = "xrCC_StLS_610911P2";
            this.xrCC_StLS_610911P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610911P2.Text = "---";
            this.xrCC_StLS_610911P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610911P2.Weight = 1.4782608460126065D;
            // 
            // xrTable166
            // 
            this.xrTable166.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            this.xrTableCell360.Borders = DevExpress.XtraPrinting.BorderSide.Left;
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
        }
    }
}
