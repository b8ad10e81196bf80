namespace LBSExReports
{
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Summary description for CodeCheckerTubReports
    /// </summary>
    public partial class CodeCheckerTubReports : XtraReport
    {
        private void InitializeComponentPart27()
        {
            this.xrTableRow320.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell375,
            this.xrCC_StLS_610623_3R});
            this.xrTableRow320.Dpi = 100F;
            this.xrTableRow320.Name = "xrTableRow320";
            this.xrTableRow320.Weight = 1D;
            // 
            // xrTableCell375
            // 
            this.xrTableCell375.Dpi = 100F;
            this.xrTableCell375.Name = "xrTableCell375";
            this.xrTableCell375.Weight = 1.6438356035012018D;
            this.xrCC_StLS_610623_3R.CanGrow = false;
            this.xrCC_StLS_610623_3R.Dpi = 100F;
            this.xrCC_StLS_610623_3R.Name = "xrCC_StLS_610623_3R";
            this.xrCC_StLS_610623_3R.Text = "---";
            this.xrCC_StLS_610623_3R.Weight = 1.3561643964987982D;
            this.xrTableRow321.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell377,
            this.xrCC_StLS_610623_4R});
            this.xrTableRow321.Dpi = 100F;
            this.xrTableRow321.Name = "xrTableRow321";
            this.xrTableRow321.Weight = 1D;
            // 
            // xrTableCell377
            // 
            this.xrTableCell377.Dpi = 100F;
            this.xrTableCell377.Name = "xrTableCell377";
            this.xrTableCell377.Weight = 1.6438356035012018D;
            this.xrCC_StLS_610623_4R.CanGrow = false;
            this.xrCC_StLS_610623_4R.Dpi = 100F;
            this.xrCC_StLS_610623_4R.Name = "xrCC_StLS_610623_4R";
            this.xrCC_StLS_610623_4R.Text = "---";
            this.xrCC_StLS_610623_4R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_610623_4R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610623_4R_BeforePrint);
            this.xrTableRow322.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell379,
            this.xrCC_StLS_610623_5R});
            this.xrTableRow322.Dpi = 100F;
            this.xrTableRow322.Name = "xrTableRow322";
            this.xrTableRow322.Weight = 1D;
            // 
            // xrTableCell379
            // 
            this.xrTableCell379.Dpi = 100F;
            this.xrTableCell379.Name = "xrTableCell379";
            this.xrTableCell379.Weight = 1.6438356035012018D;
            this.xrCC_StLS_610623_5R.CanGrow = false;
            this.xrCC_StLS_610623_5R.Dpi = 100F;
            this.xrCC_StLS_610623_5R.Name = "xrCC_StLS_610623_5R";
            this.xrCC_StLS_610623_5R.Text = "---";
            this.xrCC_StLS_610623_5R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_610623_5R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610623_5R_BeforePrint);
            this.xrTable64.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable64.Dpi = 100F;
            this.xrTable64.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable64.Name = "xrTable64";
            this.xrTable64.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow307,
            this.xrTableRow308,
            this.xrTableRow309,
            this.xrTableRow310,
            this.xrTableRow311,
            this.xrTableRow312,
            this.xrTableRow313,
            this.xrTableRow314,
            this.xrTableRow315,
            this.xrTableRow316,
            this.xrTableRow317});
            this.xrTable64.SizeF = new System.Drawing.SizeF(138F, 275F);
            this.xrTable64.StylePriority.UseBorders = false;
            this.xrTableRow307.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell346,
            this.xrTableCell347});
            this.xrTableRow307.Dpi = 100F;
            this.xrTableRow307.Name = "xrTableRow307";
            this.xrTableRow307.Weight = 1D;
            this.xrTableCell346.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell346.Dpi = 100F;
            this.xrTableCell346.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell346.Name = "xrTableCell346";
            this.xrTableCell346.StylePriority.UseBorders = false;
            this.xrTableCell346.StylePriority.UseFont = false;
            this.xrTableCell346.StylePriority.UseTextAlignment = false;
            this.xrTableCell346.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell346.Weight = 1.5217391539873935D;
            this.xrTableCell347.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell347.CanGrow = false;
            this.xrTableCell347.Dpi = 100F;
            this.xrTableCell347.Name = "xrTableCell347";
            this.xrTableCell347.StylePriority.UseBorders = false;
            this.xrTableCell347.StylePriority.UseTextAlignment = false;
            this.xrTableCell347.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell347.Weight = 1.4782608460126065D;
            this.xrTableRow308.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell348,
            this.xrTableCell350});
            this.xrTableRow308.Dpi = 100F;
            this.xrTableRow308.Name = "xrTableRow308";
            this.xrTableRow308.Weight = 1D;
            this.xrTableCell348.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell348.Dpi = 100F;
            this.xrTableCell348.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell348.Name = "xrTableCell348";
            this.xrTableCell348.StylePriority.UseBorders = false;
            this.xrTableCell348.StylePriority.UseFont = false;
            this.xrTableCell348.StylePriority.UseTextAlignment = false;
            this.xrTableCell348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell348.Weight = 1.5217391539873935D;
            this.xrTableCell350.CanGrow = false;
            this.xrTableCell350.Dpi = 100F;
            this.xrTableCell350.Name = "xrTableCell350";
            this.xrTableCell350.StylePriority.UseTextAlignment = false;
            this.xrTableCell350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell350.Weight = 1.4782608460126065D;
            this.xrTableRow309.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell351,
            this.xrTableCell352});
            this.xrTableRow309.Dpi = 100F;
            this.xrTableRow309.Name = "xrTableRow309";
            this.xrTableRow309.Weight = 1D;
            this.xrTableCell351.Dpi = 100F;
            this.xrTableCell351.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell351.Name = "xrTableCell351";
            this.xrTableCell351.StylePriority.UseFont = false;
            this.xrTableCell351.StylePriority.UseTextAlignment = false;
            this.xrTableCell351.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell351.Weight = 1.5217391539873935D;
            this.xrTableCell352.CanGrow = false;
            this.xrTableCell352.Dpi = 100F;
            this.xrTableCell352.Name = "xrTableCell352";
            this.xrTableCell352.StylePriority.UseTextAlignment = false;
            this.xrTableCell352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell352.Weight = 1.4782608460126065D;
            this.xrTableRow310.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell353,
            this.xrTableCell354});
            this.xrTableRow310.Dpi = 100F;
            this.xrTableRow310.Name = "xrTableRow310";
            this.xrTableRow310.Weight = 1D;
            this.xrTableCell353.Dpi = 100F;
            this.xrTableCell353.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell353.Name = "xrTableCell353";
            this.xrTableCell353.StylePriority.UseFont = false;
            this.xrTableCell353.StylePriority.UseTextAlignment = false;
            this.xrTableCell353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell353.Weight = 1.5217391539873935D;
            this.xrTableCell354.CanGrow = false;
            this.xrTableCell354.Dpi = 100F;
            this.xrTableCell354.Name = "xrTableCell354";
            this.xrTableCell354.StylePriority.UseTextAlignment = false;
            this.xrTableCell354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell354.Weight = 1.4782608460126065D;
            this.xrTableRow311.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell355,
            this.xrTableCell356});
            this.xrTableRow311.Dpi = 100F;
            this.xrTableRow311.Name = "xrTableRow311";
            this.xrTableRow311.Weight = 1D;
            this.xrTableCell355.Dpi = 100F;
            this.xrTableCell355.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell355.Name = "xrTableCell355";
            this.xrTableCell355.StylePriority.UseFont = false;
            this.xrTableCell355.StylePriority.UseTextAlignment = false;
            this.xrTableCell355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell355.Weight = 1.5217391539873935D;
            this.xrTableCell356.CanGrow = false;
            this.xrTableCell356.Dpi = 100F;
            this.xrTableCell356.Name = "xrTableCell356";
            this.xrTableCell356.StylePriority.UseTextAlignment = false;
            this.xrTableCell356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell356.Weight = 1.4782608460126065D;
            this.xrTableRow312.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell357,
            this.xrCC_StLS_610623_1P1});
            this.xrTableRow312.Dpi = 100F;
            this.xrTableRow312.Name = "xrTableRow312";
            this.xrTableRow312.Weight = 1D;
            this.xrTableCell357.Dpi = 100F;
            this.xrTableCell357.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell357.Name = "xrTableCell357";
            this.xrTableCell357.StylePriority.UseFont = false;
            this.xrTableCell357.StylePriority.UseTextAlignment = false;
            this.xrTableCell357.Text = "Fyt";
            this.xrTableCell357.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell357.Weight = 1.5217391539873935D;
            this.xrCC_StLS_610623_1P1.CanGrow = false;
            this.xrCC_StLS_610623_1P1.Dpi = 100F;
            this.xrCC_StLS_610623_1P1.Name = "xrCC_StLS_610623_1P1";
            this.xrCC_StLS_610623_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610623_1P1.Text = "---";
            this.xrCC_StLS_610623_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610623_1P1.Weight = 1.4782608460126065D;
            this.xrTableRow313.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell359,
            this.xrCC_StLS_610623_1P2});
            this.xrTableRow313.Dpi = 100F;
            this.xrTableRow313.Name = "xrTableRow313";
            this.xrTableRow313.Weight = 1D;
            this.xrTableCell359.Dpi = 100F;
            this.xrTableCell359.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell359.Name = "xrTableCell359";
            this.xrTableCell359.StylePriority.UseFont = false;
            this.xrTableCell359.StylePriority.UseTextAlignment = false;
            this.xrTableCell359.Text = "Fyb";
            this.xrTableCell359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell359.Weight = 1.5217391539873935D;
            this.xrCC_StLS_610623_1P2.CanGrow = false;
            this.xrCC_StLS_610623_1P2.Dpi = 100F;
            this.xrCC_StLS_610623_1P2.Name = "xrCC_StLS_610623_1P2";
            this.xrCC_StLS_610623_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610623_1P2.Text = "---";
            this.xrCC_StLS_610623_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_610623_1P2.Weight = 1.4782608460126065D;
            this.xrTableRow314.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell362,
            this.xrCC_StLS_6106231P1});
            this.xrTableRow314.Dpi = 100F;
            this.xrTableRow314.Name = "xrTableRow314";
            this.xrTableRow314.Weight = 1D;
            this.xrTableCell362.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell362.Dpi = 100F;
            this.xrTableCell362.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell362.Name = "xrTableCell362";
            this.xrTableCell362.StylePriority.UseBorders = false;
            this.xrTableCell362.StylePriority.UseFont = false;
            this.xrTableCell362.StylePriority.UseTextAlignment = false;
            this.xrTableCell362.Text = "Dc";
            this.xrTableCell362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell362.Weight = 1.5217391539873935D;
            this.xrCC_StLS_6106231P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCC_StLS_6106231P1.CanGrow = false;
            this.xrCC_StLS_6106231P1.Dpi = 100F;
            this.xrCC_StLS_6106231P1.Name = "xrCC_StLS_6106231P1";
            this.xrCC_StLS_6106231P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6106231P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6106231P1.Text = "---";
            this.xrCC_StLS_6106231P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_StLS_6106231P1.Weight = 1.4782608460126065D;
            this.xrTableRow315.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell364,
            this.xrTableCell365});
            this.xrTableRow315.Dpi = 100F;
            this.xrTableRow315.Name = "xrTableRow315";
            this.xrTableRow315.Weight = 1D;
            this.xrTableCell364.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell364.Dpi = 100F;
            this.xrTableCell364.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell364.Name = "xrTableCell364";
            this.xrTableCell364.StylePriority.UseBorders = false;
            this.xrTableCell364.StylePriority.UseFont = false;
            this.xrTableCell364.StylePriority.UseTextAlignment = false;
            this.xrTableCell364.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell364.Weight = 1.5217391539873935D;
            this.xrTableCell365.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell365.CanGrow = false;
            this.xrTableCell365.Dpi = 100F;
            this.xrTableCell365.Name = "xrTableCell365";
            this.xrTableCell365.StylePriority.UseBorders = false;
            this.xrTableCell365.StylePriority.UseTextAlignment = false;
            this.xrTableCell365.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell365.Weight = 1.4782608460126065D;
            this.xrTableRow316.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell366,
            this.xrCC_StLS_6106232P1});
            this.xrTableRow316.Dpi = 100F;
            this.xrTableRow316.Name = "xrTableRow316";
            this.xrTableRow316.Weight = 1D;
            this.xrTableCell366.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell366.Dpi = 100F;
            this.xrTableCell366.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell366.Name = "xrTableCell366";
            this.xrTableCell366.StylePriority.UseBorders = false;
            this.xrTableCell366.StylePriority.UseFont = false;
            this.xrTableCell366.StylePriority.UseTextAlignment = false;
            this.xrTableCell366.Text = "Iyc";
            this.xrTableCell366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell366.Weight = 1.5217391539873935D;
            this.xrCC_StLS_6106232P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6106232P1.CanGrow = false;
            this.xrCC_StLS_6106232P1.Dpi = 100F;
            this.xrCC_StLS_6106232P1.Name = "xrCC_StLS_6106232P1";
            this.xrCC_StLS_6106232P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6106232P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6106232P1.Text = "---";
            this.xrCC_StLS_6106232P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6106232P1.Weight = 1.4782608460126065D;
            this.xrTableRow317.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell368,
            this.xrCC_StLS_6106232P2});
            this.xrTableRow317.Dpi = 100F;
            this.xrTableRow317.Name = "xrTableRow317";
            this.xrTableRow317.Weight = 1D;
            this.xrTableCell368.Dpi = 100F;
            this.xrTableCell368.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell368.Name = "xrTableCell368";
            this.xrTableCell368.StylePriority.UseFont = false;
            this.xrTableCell368.StylePriority.UseTextAlignment = false;
            this.xrTableCell368.Text = "Iyt";
            this.xrTableCell368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell368.Weight = 1.5217391539873935D;
            this.xrCC_StLS_6106232P2.CanGrow = false;
            this.xrCC_StLS_6106232P2.Dpi = 100F;
            this.xrCC_StLS_6106232P2.Name = "xrCC_StLS_6106232P2";
            this.xrCC_StLS_6106232P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6106232P2.Text = "---";
            this.xrCC_StLS_6106232P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6106232P2.Weight = 1.4782608460126065D;
            this.xrTable63.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable63.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable63.Dpi = 100F;
            this.xrTable63.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable63.Name = "xrTable63";
            this.xrTable63.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow306});
            this.xrTable63.SizeF = new System.Drawing.SizeF(686.6517F, 24.99998F);
            this.xrTable63.StylePriority.UseBackColor = false;
            this.xrTable63.StylePriority.UseBorders = false;
            this.xrTableRow306.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell345});
            this.xrTableRow306.Dpi = 100F;
            this.xrTableRow306.Name = "xrTableRow306";
            this.xrTableRow306.Weight = 1D;
            this.xrTableCell345.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell345.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell345.Dpi = 100F;
            this.xrTableCell345.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell345.Name = "xrTableCell345";
            this.xrTableCell345.StylePriority.UseBackColor = false;
            this.xrTableCell345.StylePriority.UseBorders = false;
            this.xrTableCell345.StylePriority.UseFont = false;
            this.xrTableCell345.StylePriority.UseTextAlignment = false;
            this.xrTableCell345.Text = "6.10.6.2.3 – Composite Sections in Negative Flexure and Noncomposite Sections";
            this.xrTableCell345.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell345.Weight = 3.001522358472821D;
            this.DetailReport20.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail23});
            this.DetailReport20.Dpi = 100F;
            this.DetailReport20.Level = 9;
            this.DetailReport20.Name = "DetailReport20";
            this.DetailReport20.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport20.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport20_BeforePrint);
            this.Detail23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable80,
            this.xrTable79,
            this.xrTable78,
            this.xrTable77,
            this.xrTable72,
            this.xrTable71,
            this.xrTable70,
            this.xrTable69});
            this.Detail23.Dpi = 100F;
            this.Detail23.HeightF = 175F;
            this.Detail23.Name = "Detail23";
            this.xrTable80.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable80.Dpi = 100F;
            this.xrTable80.LocationFloat = new DevExpress.Utils.PointFloat(541F, 125F);
            this.xrTable80.Name = "xrTable80";
            this.xrTable80.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow359});
            this.xrTable80.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable80.StylePriority.UseBorders = false;
            this.xrTable80.StylePriority.UseTextAlignment = false;
            this.xrTable80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow359.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6108131_1PR,
            this.xrCC_StLS_6108131_1R});
            this.xrTableRow359.Dpi = 100F;
            this.xrTableRow359.Name = "xrTableRow359";
            this.xrTableRow359.Weight = 1D;
            this.xrCC_StLS_6108131_1PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108131_1PR.Dpi = 100F;
            this.xrCC_StLS_6108131_1PR.Name = "xrCC_StLS_6108131_1PR";
            this.xrCC_StLS_6108131_1PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108131_1PR.Text = "---";
            this.xrCC_StLS_6108131_1PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6108131_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            this.xrCC_StLS_6108131_1R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108131_1R.Dpi = 100F;
            this.xrCC_StLS_6108131_1R.Name = "xrCC_StLS_6108131_1R";
            this.xrCC_StLS_6108131_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108131_1R.Text = "---";
            this.xrCC_StLS_6108131_1R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6108131_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            this.xrTable79.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable79.Dpi = 100F;
            this.xrTable79.LocationFloat = new DevExpress.Utils.PointFloat(403F, 125F);
            this.xrTable79.Name = "xrTable79";
            this.xrTable79.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow353,
            this.xrTableRow356});
            this.xrTable79.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable79.StylePriority.UseBorders = false;
            this.xrTableRow353.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell663,
            this.xrCC_StLS_6108131_1P1});
            this.xrTableRow353.Dpi = 100F;
            this.xrTableRow353.Name = "xrTableRow353";
            this.xrTableRow353.Weight = 1D;
            this.xrTableCell663.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell663.Dpi = 100F;
            this.xrTableCell663.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell663.Name = "xrTableCell663";
            this.xrTableCell663.StylePriority.UseBorders = false;
            this.xrTableCell663.StylePriority.UseFont = false;
            this.xrTableCell663.StylePriority.UseTextAlignment = false;
            this.xrTableCell663.Text = "fbu";
            this.xrTableCell663.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell663.Weight = 1.5217391539873935D;
            this.xrCC_StLS_6108131_1P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108131_1P1.CanGrow = false;
            this.xrCC_StLS_6108131_1P1.Dpi = 100F;
            this.xrCC_StLS_6108131_1P1.Name = "xrCC_StLS_6108131_1P1";
            this.xrCC_StLS_6108131_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108131_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108131_1P1.Text = "---";
            this.xrCC_StLS_6108131_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108131_1P1.Weight = 1.4782608460126065D;
            this.xrTableRow356.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell685,
            this.xrCC_StLS_6108131_1P2});
            this.xrTableRow356.Dpi = 100F;
            this.xrTableRow356.Name = "xrTableRow356";
            this.xrTableRow356.Weight = 1D;
            this.xrTableCell685.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell685.Dpi = 100F;
            this.xrTableCell685.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell685.Name = "xrTableCell685";
            this.xrTableCell685.StylePriority.UseBorders = false;
            this.xrTableCell685.StylePriority.UseFont = false;
            this.xrTableCell685.StylePriority.UseTextAlignment = false;
            this.xrTableCell685.Text = "Φf Fnt";
            this.xrTableCell685.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell685.Weight = 1.5217391539873935D;
            this.xrCC_StLS_6108131_1P2.CanGrow = false;
            this.xrCC_StLS_6108131_1P2.Dpi = 100F;
            this.xrCC_StLS_6108131_1P2.Name = "xrCC_StLS_6108131_1P2";
            this.xrCC_StLS_6108131_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108131_1P2.Text = "---";
            this.xrCC_StLS_6108131_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108131_1P2.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6108131_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            this.xrTable78.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable78.Dpi = 100F;
            this.xrTable78.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrTable78.Name = "xrTable78";
            this.xrTable78.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow354});
            this.xrTable78.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable78.StylePriority.UseBorders = false;
            this.xrTable78.StylePriority.UseTextAlignment = false;
            this.xrTable78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow354.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell669,
            this.xrTableCell682,
            this.xrCC_StLS_6108131_1Image});
            this.xrTableRow354.Dpi = 100F;
            this.xrTableRow354.Name = "xrTableRow354";
            this.xrTableRow354.Weight = 1D;
            this.xrTableCell669.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell669.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell669.Dpi = 100F;
            this.xrTableCell669.Name = "xrTableCell669";
            this.xrTableCell669.StylePriority.UseBackColor = false;
            this.xrTableCell669.StylePriority.UseBorders = false;
            this.xrTableCell669.StylePriority.UseTextAlignment = false;
            this.xrTableCell669.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell669.Weight = 0.818858536866189D;
            this.xrTableCell682.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell682.Dpi = 100F;
            this.xrTableCell682.Name = "xrTableCell682";
            this.xrTableCell682.StylePriority.UseBorders = false;
            this.xrTableCell682.Text = "6.11.8.1.2-1";
            this.xrTableCell682.Weight = 0.5955335265705469D;
            this.xrCC_StLS_6108131_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108131_1Image.Dpi = 100F;
            this.xrCC_StLS_6108131_1Image.Name = "xrCC_StLS_6108131_1Image";
            this.xrCC_StLS_6108131_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108131_1Image.Weight = 1.585607936563264D;
            this.xrTable77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable77.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable77.Dpi = 100F;
            this.xrTable77.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrTable77.Name = "xrTable77";
            this.xrTable77.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow352});
            this.xrTable77.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable77.StylePriority.UseBackColor = false;
            this.xrTable77.StylePriority.UseBorders = false;
            this.xrTableRow352.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell655});
            this.xrTableRow352.Dpi = 100F;
            this.xrTableRow352.Name = "xrTableRow352";
            this.xrTableRow352.Weight = 1D;
            this.xrTableCell655.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell655.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell655.Dpi = 100F;
            this.xrTableCell655.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell655.Name = "xrTableCell655";
            this.xrTableCell655.StylePriority.UseBackColor = false;
            this.xrTableCell655.StylePriority.UseBorders = false;
            this.xrTableCell655.StylePriority.UseFont = false;
            this.xrTableCell655.StylePriority.UseTextAlignment = false;
            this.xrTableCell655.Text = "6.11.8.1.2 – Continuously Braced Flanges in Tension";
            this.xrTableCell655.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell655.Weight = 3.001522358472821D;
            this.xrTable72.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable72.Dpi = 100F;
            this.xrTable72.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable72.Name = "xrTable72";
            this.xrTable72.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow344});
            this.xrTable72.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable72.StylePriority.UseBorders = false;
            this.xrTable72.StylePriority.UseTextAlignment = false;
            this.xrTable72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow344.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell518,
            this.xrTableCell532,
            this.xrCC_StLS_6108111_1Image});
            this.xrTableRow344.Dpi = 100F;
            this.xrTableRow344.Name = "xrTableRow344";
            this.xrTableRow344.Weight = 1.4999975967394392D;
            this.xrTableCell518.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell518.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell518.Dpi = 100F;
            this.xrTableCell518.Name = "xrTableCell518";
            this.xrTableCell518.StylePriority.UseBackColor = false;
            this.xrTableCell518.StylePriority.UseBorders = false;
            this.xrTableCell518.StylePriority.UseTextAlignment = false;
            this.xrTableCell518.Text = "Check Local Buckling";
            this.xrTableCell518.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell518.Weight = 0.8188585372066096D;
            this.xrTableCell532.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell532.Dpi = 100F;
            this.xrTableCell532.Name = "xrTableCell532";
            this.xrTableCell532.StylePriority.UseBorders = false;
            this.xrTableCell532.Text = "6.11.8.1.1-1";
            this.xrTableCell532.Weight = 0.5955335265705473D;
            this.xrCC_StLS_6108111_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108111_1Image.Dpi = 100F;
            this.xrCC_StLS_6108111_1Image.Name = "xrCC_StLS_6108111_1Image";
            this.xrCC_StLS_6108111_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108111_1Image.Weight = 1.585607936222843D;
            this.xrTable71.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable71.Dpi = 100F;
            this.xrTable71.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable71.Name = "xrTable71";
            this.xrTable71.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow342});
            this.xrTable71.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable71.StylePriority.UseBorders = false;
            this.xrTable71.StylePriority.UseTextAlignment = false;
            this.xrTable71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow342.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6108111_1PR,
            this.xrCC_StLS_6108111_1R});
            this.xrTableRow342.Dpi = 100F;
            this.xrTableRow342.Name = "xrTableRow342";
            this.xrTableRow342.Weight = 1D;
            this.xrCC_StLS_6108111_1PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108111_1PR.Dpi = 100F;
            this.xrCC_StLS_6108111_1PR.Name = "xrCC_StLS_6108111_1PR";
            this.xrCC_StLS_6108111_1PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108111_1PR.Text = "---";
            this.xrCC_StLS_6108111_1PR.Weight = 1.6438356035012018D;
            this.xrCC_StLS_6108111_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
            this.xrCC_StLS_6108111_1R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108111_1R.Dpi = 100F;
            this.xrCC_StLS_6108111_1R.Name = "xrCC_StLS_6108111_1R";
            this.xrCC_StLS_6108111_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108111_1R.Text = "---";
            this.xrCC_StLS_6108111_1R.Weight = 1.3561643964987982D;
            this.xrCC_StLS_6108111_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
            this.xrTable70.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable70.Dpi = 100F;
            this.xrTable70.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable70.Name = "xrTable70";
            this.xrTable70.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow336,
            this.xrTableRow338});
            this.xrTable70.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable70.StylePriority.UseBorders = false;
            this.xrTableRow336.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell406,
            this.xrCC_StLS_6108111_1P1});
            this.xrTableRow336.Dpi = 100F;
            this.xrTableRow336.Name = "xrTableRow336";
            this.xrTableRow336.Weight = 1D;
            this.xrTableCell406.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell406.Dpi = 100F;
            this.xrTableCell406.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell406.Name = "xrTableCell406";
            this.xrTableCell406.StylePriority.UseBorders = false;
            this.xrTableCell406.StylePriority.UseFont = false;
            this.xrTableCell406.StylePriority.UseTextAlignment = false;
            this.xrTableCell406.Text = "fbu";
            this.xrTableCell406.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell406.Weight = 1.5217391539873935D;
            this.xrCC_StLS_6108111_1P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_6108111_1P1.CanGrow = false;
            this.xrCC_StLS_6108111_1P1.Dpi = 100F;
            this.xrCC_StLS_6108111_1P1.Name = "xrCC_StLS_6108111_1P1";
            this.xrCC_StLS_6108111_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108111_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108111_1P1.Text = "---";
            this.xrCC_StLS_6108111_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108111_1P1.Weight = 1.4782608460126065D;
            this.xrTableRow338.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell422,
            this.xrCC_StLS_6108111_1P3});
            this.xrTableRow338.Dpi = 100F;
            this.xrTableRow338.Name = "xrTableRow338";
            this.xrTableRow338.Weight = 1D;
            this.xrTableCell422.Dpi = 100F;
            this.xrTableCell422.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell422.Name = "xrTableCell422";
            this.xrTableCell422.StylePriority.UseFont = false;
            this.xrTableCell422.StylePriority.UseTextAlignment = false;
            this.xrTableCell422.Text = "Φf Fnc";
            this.xrTableCell422.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell422.Weight = 1.5217391539873935D;
            this.xrCC_StLS_6108111_1P3.CanGrow = false;
            this.xrCC_StLS_6108111_1P3.Dpi = 100F;
            this.xrCC_StLS_6108111_1P3.Name = "xrCC_StLS_6108111_1P3";
            this.xrCC_StLS_6108111_1P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108111_1P3.Text = "---";
            this.xrCC_StLS_6108111_1P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_6108111_1P3.Weight = 1.4782608460126065D;
            this.xrCC_StLS_6108111_1P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            this.xrTable69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable69.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable69.Dpi = 100F;
            this.xrTable69.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable69.Name = "xrTable69";
            this.xrTable69.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow334,
            this.xrTableRow335});
            this.xrTable69.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable69.StylePriority.UseBackColor = false;
            this.xrTable69.StylePriority.UseBorders = false;
            this.xrTableRow334.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell404});
            this.xrTableRow334.Dpi = 100F;
            this.xrTableRow334.Name = "xrTableRow334";
            this.xrTableRow334.Weight = 1D;
            this.xrTableCell404.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell404.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell404.Dpi = 100F;
            this.xrTableCell404.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell404.Name = "xrTableCell404";
            this.xrTableCell404.StylePriority.UseBackColor = false;
            this.xrTableCell404.StylePriority.UseBorders = false;
            this.xrTableCell404.StylePriority.UseFont = false;
            this.xrTableCell404.StylePriority.UseTextAlignment = false;
            this.xrTableCell404.Text = "6.11.6.2.3 – Sections in Negative Flexure";
            this.xrTableCell404.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell404.Weight = 3.001522358472821D;
            this.xrTableRow335.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell405});
            this.xrTableRow335.Dpi = 100F;
            this.xrTableRow335.Name = "xrTableRow335";
            this.xrTableRow335.Weight = 1D;
            this.xrTableCell405.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell405.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell405.Dpi = 100F;
            this.xrTableCell405.Name = "xrTableCell405";
            this.xrTableCell405.StylePriority.UseBackColor = false;
        }
    }
}
