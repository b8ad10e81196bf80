namespace LBSExReports {
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport {

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart12() {
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.StylePriority.UseBorders = false;
            this.xrTableCell170.Text = "6.10.3.2.1-3";
            this.xrTableCell170.Weight = 0.5955335042349578;
            // 
            // xrCC_SeLS_6103213Image
            // 
            this.xrCC_SeLS_6103213Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103213Image.Dpi = 100F;
            this.xrCC_SeLS_6103213Image.Name = "xrCC_SeLS_6103213Image";
            this.xrCC_SeLS_6103213Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103213Image.Weight = 1.5856079269767904;
            // 
            // xrTable223
            // 
            this.xrTable223.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable223.Dpi = 100F;
            this.xrTable223.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable223.Name = "xrTable223";
            this.xrTable223.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow589,
            this.xrTableRow590,
            this.xrTableRow591});
            this.xrTable223.SizeF = new System.Drawing.SizeF(403F, 225F);
            this.xrTable223.StylePriority.UseBorders = false;
            this.xrTable223.StylePriority.UseTextAlignment = false;
            this.xrTable223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow589
            // 
            this.xrTableRow589.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrCC_SeLS_6103211Image});
            this.xrTableRow589.Dpi = 100F;
            this.xrTableRow589.Name = "xrTableRow589";
            this.xrTableRow589.Weight = 1D;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell160.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell160.Dpi = 100F;
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StylePriority.UseBackColor = false;
            this.xrTableCell160.StylePriority.UseBorders = false;
            this.xrTableCell160.Weight = 0.8188585687882514;
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell161.Dpi = 100F;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StylePriority.UseBorders = false;
            this.xrTableCell161.Text = "6.10.3.2.1-1";
            this.xrTableCell161.Weight = 0.5955335042349578;
            // 
            // xrCC_SeLS_6103211Image
            // 
            this.xrCC_SeLS_6103211Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103211Image.Dpi = 100F;
            this.xrCC_SeLS_6103211Image.Name = "xrCC_SeLS_6103211Image";
            this.xrCC_SeLS_6103211Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103211Image.Weight = 1.5856079269767904;
            // 
            // xrTableRow590
            // 
            this.xrTableRow590.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell163,
            this.xrTableCell164,
            this.xrCC_SeLS_6103212Image});
            this.xrTableRow590.Dpi = 100F;
            this.xrTableRow590.Name = "xrTableRow590";
            this.xrTableRow590.Weight = 1D;
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell163.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell163.Dpi = 100F;
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.StylePriority.UseBackColor = false;
            this.xrTableCell163.StylePriority.UseBorders = false;
            this.xrTableCell163.StylePriority.UseTextAlignment = false;
            this.xrTableCell163.Text = "Check Local Buckling";
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell163.Weight = 0.8188585687882514;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell164.Dpi = 100F;
            this.xrTableCell164.Multiline = true;
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.StylePriority.UseBorders = false;
            this.xrTableCell164.Text = "6.10.3.2.1-2";
            this.xrTableCell164.Weight = 0.5955335042349578;
            // 
            // xrCC_SeLS_6103212Image
            // 
            this.xrCC_SeLS_6103212Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103212Image.Dpi = 100F;
            this.xrCC_SeLS_6103212Image.Name = "xrCC_SeLS_6103212Image";
            this.xrCC_SeLS_6103212Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103212Image.Weight = 1.5856079269767904;
            // 
            // xrTableRow591
            // 
            this.xrTableRow591.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell166,
            this.xrTableCell167,
            this.xrCC_SeLS_6103212_1Image});
            this.xrTableRow591.Dpi = 100F;
            this.xrTableRow591.Name = "xrTableRow591";
            this.xrTableRow591.Weight = 1D;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell166.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell166.Dpi = 100F;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.StylePriority.UseBackColor = false;
            this.xrTableCell166.StylePriority.UseBorders = false;
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.Text = "Check Lateral Torsional Buckling";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell166.Weight = 0.8188585687882514;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell167.Dpi = 100F;
            this.xrTableCell167.Multiline = true;
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.StylePriority.UseBorders = false;
            this.xrTableCell167.Text = "6.10.3.2.1-2";
            this.xrTableCell167.Weight = 0.5955335042349578;
            // 
            // xrCC_SeLS_6103212_1Image
            // 
            this.xrCC_SeLS_6103212_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103212_1Image.Dpi = 100F;
            this.xrCC_SeLS_6103212_1Image.Name = "xrCC_SeLS_6103212_1Image";
            this.xrCC_SeLS_6103212_1Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103212_1Image.Weight = 1.5856079269767904;
            // 
            // xrTable222
            // 
            this.xrTable222.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable222.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable222.Dpi = 100F;
            this.xrTable222.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable222.Name = "xrTable222";
            this.xrTable222.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow47,
            this.xrTableRow48});
            this.xrTable222.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable222.StylePriority.UseBackColor = false;
            this.xrTable222.StylePriority.UseBorders = false;
            // 
            // xrTableRow47
            // 
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell157});
            this.xrTableRow47.Dpi = 100F;
            this.xrTableRow47.Name = "xrTableRow47";
            this.xrTableRow47.Weight = 1D;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell157.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell157.Dpi = 100F;
            this.xrTableCell157.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell157.Name = "xrTableCell157";
            this.xrTableCell157.StylePriority.UseBackColor = false;
            this.xrTableCell157.StylePriority.UseBorders = false;
            this.xrTableCell157.StylePriority.UseFont = false;
            this.xrTableCell157.StylePriority.UseTextAlignment = false;
            this.xrTableCell157.Text = "6.10.3.2 – Flexure";
            this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell157.Weight = 2.9999999999999996D;
            // 
            // xrTableRow48
            // 
            this.xrTableRow48.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell159});
            this.xrTableRow48.Dpi = 100F;
            this.xrTableRow48.Name = "xrTableRow48";
            this.xrTableRow48.Weight = 1D;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell159.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell159.Dpi = 100F;
            this.xrTableCell159.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StylePriority.UseBackColor = false;
            this.xrTableCell159.StylePriority.UseBorders = false;
            this.xrTableCell159.StylePriority.UseFont = false;
            this.xrTableCell159.StylePriority.UseTextAlignment = false;
            this.xrTableCell159.Text = "6.10.3.2.1 – Discretely Braced Flanges in Compression";
            this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell159.Weight = 3D;
            // 
            // DetailReport10
            // 
            this.DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail41});
            this.DetailReport10.Dpi = 100F;
            this.DetailReport10.Level = 6;
            this.DetailReport10.Name = "DetailReport10";
            this.DetailReport10.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport10.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport10_BeforePrint);
            // 
            // Detail41
            // 
            this.Detail41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable231,
            this.xrTable230,
            this.xrTable229,
            this.xrTable228});
            this.Detail41.Dpi = 100F;
            this.Detail41.HeightF = 100F;
            this.Detail41.Name = "Detail41";
            // 
            // xrTable231
            // 
            this.xrTable231.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable231.Dpi = 100F;
            this.xrTable231.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable231.Name = "xrTable231";
            this.xrTable231.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow613});
            this.xrTable231.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable231.StylePriority.UseBorders = false;
            this.xrTable231.StylePriority.UseTextAlignment = false;
            this.xrTable231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow613
            // 
            this.xrTableRow613.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103221PR,
            this.xrCC_SeLS_6103221R});
            this.xrTableRow613.Dpi = 100F;
            this.xrTableRow613.Name = "xrTableRow613";
            this.xrTableRow613.Weight = 1D;
            // 
            // xrCC_SeLS_6103221PR
            // 
            this.xrCC_SeLS_6103221PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103221PR.CanGrow = false;
            this.xrCC_SeLS_6103221PR.Dpi = 100F;
            this.xrCC_SeLS_6103221PR.Name = "xrCC_SeLS_6103221PR";
            this.xrCC_SeLS_6103221PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103221PR.Text = "---";
            this.xrCC_SeLS_6103221PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_6103221PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6103221R
            // 
            this.xrCC_SeLS_6103221R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103221R.CanGrow = false;
            this.xrCC_SeLS_6103221R.Dpi = 100F;
            this.xrCC_SeLS_6103221R.Name = "xrCC_SeLS_6103221R";
            this.xrCC_SeLS_6103221R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103221R.Text = "---";
            this.xrCC_SeLS_6103221R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_6103221R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            // 
            // xrTable230
            // 
            this.xrTable230.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable230.Dpi = 100F;
            this.xrTable230.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable230.Name = "xrTable230";
            this.xrTable230.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow610,
            this.xrTableRow611,
            this.xrTableRow612});
            this.xrTable230.SizeF = new System.Drawing.SizeF(138F, 75F);
            this.xrTable230.StylePriority.UseBorders = false;
            // 
            // xrTableRow610
            // 
            this.xrTableRow610.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1068,
            this.xrCC_SeLS_6103221P1});
            this.xrTableRow610.Dpi = 100F;
            this.xrTableRow610.Name = "xrTableRow610";
            this.xrTableRow610.Weight = 1D;
            // 
            // xrTableCell1068
            // 
            this.xrTableCell1068.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1068.Dpi = 100F;
            this.xrTableCell1068.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1068.Name = "xrTableCell1068";
            this.xrTableCell1068.StylePriority.UseBorders = false;
            this.xrTableCell1068.StylePriority.UseFont = false;
            this.xrTableCell1068.StylePriority.UseTextAlignment = false;
            this.xrTableCell1068.Text = "fbu";
            this.xrTableCell1068.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1068.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6103221P1
            // 
            this.xrCC_SeLS_6103221P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103221P1.CanGrow = false;
            this.xrCC_SeLS_6103221P1.Dpi = 100F;
            this.xrCC_SeLS_6103221P1.Name = "xrCC_SeLS_6103221P1";
            this.xrCC_SeLS_6103221P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103221P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103221P1.Text = "---";
            this.xrCC_SeLS_6103221P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103221P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6103221P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow611
            // 
            this.xrTableRow611.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1073,
            this.xrCC_SeLS_6103221P2});
            this.xrTableRow611.Dpi = 100F;
            this.xrTableRow611.Name = "xrTableRow611";
            this.xrTableRow611.Weight = 1D;
            // 
            // xrTableCell1073
            // 
            this.xrTableCell1073.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1073.Dpi = 100F;
            this.xrTableCell1073.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1073.Name = "xrTableCell1073";
            this.xrTableCell1073.StylePriority.UseBorders = false;
            this.xrTableCell1073.StylePriority.UseFont = false;
            this.xrTableCell1073.StylePriority.UseTextAlignment = false;
            this.xrTableCell1073.Text = "fl";
            this.xrTableCell1073.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1073.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6103221P2
            // 
            this.xrCC_SeLS_6103221P2.CanGrow = false;
            this.xrCC_SeLS_6103221P2.Dpi = 100F;
            this.xrCC_SeLS_6103221P2.Name = "xrCC_SeLS_6103221P2";
            this.xrCC_SeLS_6103221P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103221P2.Text = "---";
            this.xrCC_SeLS_6103221P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103221P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6103221P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow612
            // 
            this.xrTableRow612.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1080,
            this.xrCC_SeLS_6103221P3});
            this.xrTableRow612.Dpi = 100F;
            this.xrTableRow612.Name = "xrTableRow612";
            this.xrTableRow612.Weight = 1D;
            // 
            // xrTableCell1080
            // 
            this.xrTableCell1080.Dpi = 100F;
            this.xrTableCell1080.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1080.Name = "xrTableCell1080";
            this.xrTableCell1080.StylePriority.UseFont = false;
            this.xrTableCell1080.StylePriority.UseTextAlignment = false;
            this.xrTableCell1080.Text = "ΦfRhFyt";
            this.xrTableCell1080.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1080.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6103221P3
            // 
            this.xrCC_SeLS_6103221P3.CanGrow = false;
            this.xrCC_SeLS_6103221P3.Dpi = 100F;
            this.xrCC_SeLS_6103221P3.Name = "xrCC_SeLS_6103221P3";
            this.xrCC_SeLS_6103221P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103221P3.Text = "---";
            this.xrCC_SeLS_6103221P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103221P3.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6103221P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTable229
            // 
            this.xrTable229.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable229.Dpi = 100F;
            this.xrTable229.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable229.Name = "xrTable229";
            this.xrTable229.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow609});
            this.xrTable229.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable229.StylePriority.UseBorders = false;
            this.xrTable229.StylePriority.UseTextAlignment = false;
            this.xrTable229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow609
            // 
            this.xrTableRow609.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1062,
            this.xrTableCell1064,
            this.xrCC_SeLS_6103221Image});
            this.xrTableRow609.Dpi = 100F;
            this.xrTableRow609.Name = "xrTableRow609";
            this.xrTableRow609.Weight = 1D;
            // 
            // xrTableCell1062
            // 
            this.xrTableCell1062.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1062.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1062.Dpi = 100F;
            this.xrTableCell1062.Name = "xrTableCell1062";
            this.xrTableCell1062.StylePriority.UseBackColor = false;
            this.xrTableCell1062.StylePriority.UseBorders = false;
            this.xrTableCell1062.Weight = 0.8188585687882514;
            // 
            // xrTableCell1064
            // 
            this.xrTableCell1064.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1064.Dpi = 100F;
            this.xrTableCell1064.Name = "xrTableCell1064";
            this.xrTableCell1064.StylePriority.UseBorders = false;
            this.xrTableCell1064.Text = "6.10.3.2.2-1";
            this.xrTableCell1064.Weight = 0.5955335042349578;
            // 
            // xrCC_SeLS_6103221Image
            // 
            this.xrCC_SeLS_6103221Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103221Image.Dpi = 100F;
            this.xrCC_SeLS_6103221Image.Name = "xrCC_SeLS_6103221Image";
            this.xrCC_SeLS_6103221Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103221Image.Weight = 1.5856079269767904;
            // 
            // xrTable228
            // 
            this.xrTable228.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable228.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable228.Dpi = 100F;
            this.xrTable228.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable228.Name = "xrTable228";
            this.xrTable228.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow608});
            this.xrTable228.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable228.StylePriority.UseBackColor = false;
            this.xrTable228.StylePriority.UseBorders = false;
            // 
            // xrTableRow608
            // 
            this.xrTableRow608.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1060});
            this.xrTableRow608.Dpi = 100F;
            this.xrTableRow608.Name = "xrTableRow608";
            this.xrTableRow608.Weight = 1D;
            // 
            // xrTableCell1060
            // 
            this.xrTableCell1060.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1060.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1060.Dpi = 100F;
            this.xrTableCell1060.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1060.Name = "xrTableCell1060";
            this.xrTableCell1060.StylePriority.UseBackColor = false;
            this.xrTableCell1060.StylePriority.UseBorders = false;
            this.xrTableCell1060.StylePriority.UseFont = false;
            this.xrTableCell1060.StylePriority.UseTextAlignment = false;
            this.xrTableCell1060.Text = "6.10.3.2.2 – Discretely Braced Flanges in Tension";
            this.xrTableCell1060.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1060.Weight = 2.9999999999999996D;
            // 
            // DetailReport11
            // 
            this.DetailReport11.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail42});
            this.DetailReport11.Dpi = 100F;
            this.DetailReport11.Level = 7;
            this.DetailReport11.Name = "DetailReport11";
            this.DetailReport11.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport11.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport11_BeforePrint);
            // 
            // Detail42
            // 
            this.Detail42.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable235,
            this.xrTable234,
            this.xrTable233,
            this.xrTable232});
            this.Detail42.Dpi = 100F;
            this.Detail42.HeightF = 125F;
            this.Detail42.Name = "Detail42";
            // 
            // xrTable235
            // 
            this.xrTable235.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable235.Dpi = 100F;
            this.xrTable235.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable235.Name = "xrTable235";
            this.xrTable235.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow621,
            this.xrTableRow622});
            this.xrTable235.SizeF = new System.Drawing.SizeF(146F, 100F);
            this.xrTable235.StylePriority.UseBorders = false;
            this.xrTable235.StylePriority.UseTextAlignment = false;
            this.xrTable235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow621
            // 
            this.xrTableRow621.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103231PR,
            this.xrCC_SeLS_6103231R});
            this.xrTableRow621.Dpi = 100F;
            this.xrTableRow621.Name = "xrTableRow621";
            this.xrTableRow621.Weight = 1D;
            // 
            // xrCC_SeLS_6103231PR
            // 
            this.xrCC_SeLS_6103231PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103231PR.CanGrow = false;
            this.xrCC_SeLS_6103231PR.Dpi = 100F;
            this.xrCC_SeLS_6103231PR.Name = "xrCC_SeLS_6103231PR";
            this.xrCC_SeLS_6103231PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103231PR.Text = "---";
            this.xrCC_SeLS_6103231PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_6103231PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6103231R
            // 
            this.xrCC_SeLS_6103231R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103231R.CanGrow = false;
            this.xrCC_SeLS_6103231R.Dpi = 100F;
            this.xrCC_SeLS_6103231R.Name = "xrCC_SeLS_6103231R";
            this.xrCC_SeLS_6103231R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103231R.Text = "---";
            this.xrCC_SeLS_6103231R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_6103231R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            // 
            // xrTableRow622
            // 
            this.xrTableRow622.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103213_1PR,
            this.xrCC_SeLS_6103213_1R});
            this.xrTableRow622.Dpi = 100F;
            this.xrTableRow622.Name = "xrTableRow622";
            this.xrTableRow622.Weight = 1D;
            // 
            // xrCC_SeLS_6103213_1PR
            // 
            this.xrCC_SeLS_6103213_1PR.CanGrow = false;
            this.xrCC_SeLS_6103213_1PR.Dpi = 100F;
            this.xrCC_SeLS_6103213_1PR.Name = "xrCC_SeLS_6103213_1PR";
            this.xrCC_SeLS_6103213_1PR.Text = "---";
            this.xrCC_SeLS_6103213_1PR.Weight = 1.6438356035012018;
            this.xrCC_SeLS_6103213_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6103213_1R
            // 
            this.xrCC_SeLS_6103213_1R.CanGrow = false;
            this.xrCC_SeLS_6103213_1R.Dpi = 100F;
            this.xrCC_SeLS_6103213_1R.Name = "xrCC_SeLS_6103213_1R";
            this.xrCC_SeLS_6103213_1R.Text = "---";
            this.xrCC_SeLS_6103213_1R.Weight = 1.3561643964987982;
            this.xrCC_SeLS_6103213_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            // 
            // xrTable234
            // 
            this.xrTable234.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable234.Dpi = 100F;
            this.xrTable234.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable234.Name = "xrTable234";
            this.xrTable234.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow617,
            this.xrTableRow618,
            this.xrTableRow619,
            this.xrTableRow620});
            this.xrTable234.SizeF = new System.Drawing.SizeF(138F, 100F);
            this.xrTable234.StylePriority.UseBorders = false;
            // 
            // xrTableRow617
            // 
            this.xrTableRow617.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1098,
            this.xrCC_SeLS_6103231P1});
            this.xrTableRow617.Dpi = 100F;
            this.xrTableRow617.Name = "xrTableRow617";
            this.xrTableRow617.Weight = 1D;
            // 
            // xrTableCell1098
            // 
            this.xrTableCell1098.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1098.Dpi = 100F;
            this.xrTableCell1098.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1098.Name = "xrTableCell1098";
            this.xrTableCell1098.StylePriority.UseBorders = false;
            this.xrTableCell1098.StylePriority.UseFont = false;
            this.xrTableCell1098.StylePriority.UseTextAlignment = false;
            this.xrTableCell1098.Text = "fbu";
            this.xrTableCell1098.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1098.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6103231P1
            // 
            this.xrCC_SeLS_6103231P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103231P1.CanGrow = false;
            this.xrCC_SeLS_6103231P1.Dpi = 100F;
            this.xrCC_SeLS_6103231P1.Name = "xrCC_SeLS_6103231P1";
            this.xrCC_SeLS_6103231P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103231P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103231P1.Text = "---";
            this.xrCC_SeLS_6103231P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103231P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6103231P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow618
            // 
            this.xrTableRow618.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1100,
            this.xrCC_SeLS_6103231P2});
            this.xrTableRow618.Dpi = 100F;
            this.xrTableRow618.Name = "xrTableRow618";
            this.xrTableRow618.Weight = 1D;
            // 
            // xrTableCell1100
            // 
            this.xrTableCell1100.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1100.Dpi = 100F;
            this.xrTableCell1100.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1100.Name = "xrTableCell1100";
            this.xrTableCell1100.StylePriority.UseBorders = false;
            this.xrTableCell1100.StylePriority.UseFont = false;
            this.xrTableCell1100.StylePriority.UseTextAlignment = false;
            this.xrTableCell1100.Text = "ΦfRhFyf";
            this.xrTableCell1100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1100.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6103231P2
            // 
            this.xrCC_SeLS_6103231P2.CanGrow = false;
            this.xrCC_SeLS_6103231P2.Dpi = 100F;
            this.xrCC_SeLS_6103231P2.Name = "xrCC_SeLS_6103231P2";
            this.xrCC_SeLS_6103231P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103231P2.Text = "---";
            this.xrCC_SeLS_6103231P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103231P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6103231P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow619
            // 
            this.xrTableRow619.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1102,
            this.xrCC_SeLS_6103213_1P1});
            this.xrTableRow619.Dpi = 100F;
            this.xrTableRow619.Name = "xrTableRow619";
            this.xrTableRow619.Weight = 1D;
            // 
            // xrTableCell1102
            // 
            this.xrTableCell1102.Dpi = 100F;
            this.xrTableCell1102.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1102.Name = "xrTableCell1102";
            this.xrTableCell1102.StylePriority.UseFont = false;
            this.xrTableCell1102.StylePriority.UseTextAlignment = false;
            this.xrTableCell1102.Text = "fbu";
            this.xrTableCell1102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1102.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6103213_1P1
            // 
            this.xrCC_SeLS_6103213_1P1.CanGrow = false;
            this.xrCC_SeLS_6103213_1P1.Dpi = 100F;
            this.xrCC_SeLS_6103213_1P1.Name = "xrCC_SeLS_6103213_1P1";
            this.xrCC_SeLS_6103213_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103213_1P1.Text = "---";
            this.xrCC_SeLS_6103213_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103213_1P1.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6103213_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow620
            // 
            this.xrTableRow620.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1104,
            this.xrCC_SeLS_6103213_1P2});
            this.xrTableRow620.Dpi = 100F;
            this.xrTableRow620.Name = "xrTableRow620";
            this.xrTableRow620.Weight = 1D;
            // 
            // xrTableCell1104
            // 
            this.xrTableCell1104.Dpi = 100F;
            this.xrTableCell1104.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1104.Name = "xrTableCell1104";
            this.xrTableCell1104.StylePriority.UseFont = false;
            this.xrTableCell1104.StylePriority.UseTextAlignment = false;
            this.xrTableCell1104.Text = "ΦfFcrw";
            this.xrTableCell1104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1104.Weight = 1.5217391539873935;
            // 
            // xrCC_SeLS_6103213_1P2
            // 
            this.xrCC_SeLS_6103213_1P2.CanGrow = false;
            this.xrCC_SeLS_6103213_1P2.Dpi = 100F;
            this.xrCC_SeLS_6103213_1P2.Name = "xrCC_SeLS_6103213_1P2";
            this.xrCC_SeLS_6103213_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103213_1P2.Text = "---";
            this.xrCC_SeLS_6103213_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103213_1P2.Weight = 1.4782608460126065;
            this.xrCC_SeLS_6103213_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTable233
            // 
            this.xrTable233.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable233.Dpi = 100F;
            this.xrTable233.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable233.Name = "xrTable233";
            this.xrTable233.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow615,
            this.xrTableRow616});
            this.xrTable233.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable233.StylePriority.UseBorders = false;
            this.xrTable233.StylePriority.UseTextAlignment = false;
            this.xrTable233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow615
            // 
            this.xrTableRow615.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1092,
            this.xrTableCell1093,
            this.xrCC_SeLS_6103231Image});
            this.xrTableRow615.Dpi = 100F;
            this.xrTableRow615.Name = "xrTableRow615";
            this.xrTableRow615.Weight = 1D;
            // 
            // xrTableCell1092
            // 
            this.xrTableCell1092.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1092.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1092.Dpi = 100F;
            this.xrTableCell1092.Name = "xrTableCell1092";
            this.xrTableCell1092.StylePriority.UseBackColor = false;
            this.xrTableCell1092.StylePriority.UseBorders = false;
            this.xrTableCell1092.Weight = 0.8188585687882514;
            // 
            // xrTableCell1093
            // 
            this.xrTableCell1093.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1093.Dpi = 100F;
            this.xrTableCell1093.Name = "xrTableCell1093";
            this.xrTableCell1093.StylePriority.UseBorders = false;
            this.xrTableCell1093.Text = "6.10.3.2.3-1";
            this.xrTableCell1093.Weight = 0.5955335042349578;
            // 
            // xrCC_SeLS_6103231Image
            // 
            this.xrCC_SeLS_6103231Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103231Image.Dpi = 100F;
            this.xrCC_SeLS_6103231Image.Name = "xrCC_SeLS_6103231Image";
            this.xrCC_SeLS_6103231Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103231Image.Weight = 1.5856079269767904;
            // 
            // xrTableRow616
            // 
            this.xrTableRow616.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1095,
            this.xrTableCell1096,
            this.xrCC_SeLS_6103213_1Image});
            this.xrTableRow616.Dpi = 100F;
            this.xrTableRow616.Name = "xrTableRow616";
            this.xrTableRow616.Weight = 1D;
            // 
            // xrTableCell1095
            // 
            this.xrTableCell1095.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1095.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1095.Dpi = 100F;
            this.xrTableCell1095.Name = "xrTableCell1095";
            this.xrTableCell1095.StylePriority.UseBackColor = false;
            this.xrTableCell1095.StylePriority.UseBorders = false;
            this.xrTableCell1095.Weight = 0.8188585687882514;
            // 
            // xrTableCell1096
            // 
            this.xrTableCell1096.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1096.Dpi = 100F;
            this.xrTableCell1096.Name = "xrTableCell1096";
            this.xrTableCell1096.StylePriority.UseBorders = false;
            this.xrTableCell1096.Text = "6.10.3.2.1-3";
            this.xrTableCell1096.Weight = 0.5955335042349578;
            // 
            // xrCC_SeLS_6103213_1Image
            // 
            this.xrCC_SeLS_6103213_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6103213_1Image.Dpi = 100F;
            this.xrCC_SeLS_6103213_1Image.Name = "xrCC_SeLS_6103213_1Image";
            this.xrCC_SeLS_6103213_1Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103213_1Image.Weight = 1.5856079269767904;
            // 
            // xrTable232
            // 
            this.xrTable232.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable232.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable232.Dpi = 100F;
            this.xrTable232.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable232.Name = "xrTable232";
            this.xrTable232.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow614});
            this.xrTable232.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable232.StylePriority.UseBackColor = false;
            this.xrTable232.StylePriority.UseBorders = false;
            // 
            // xrTableRow614
            // 
            this.xrTableRow614.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1091});
            this.xrTableRow614.Dpi = 100F;
            this.xrTableRow614.Name = "xrTableRow614";
            this.xrTableRow614.Weight = 1D;
            // 
            // xrTableCell1091
            // 
            this.xrTableCell1091.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1091.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1091.Dpi = 100F;
            this.xrTableCell1091.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1091.Name = "xrTableCell1091";
            this.xrTableCell1091.StylePriority.UseBackColor = false;
            this.xrTableCell1091.StylePriority.UseBorders = false;
            this.xrTableCell1091.StylePriority.UseFont = false;
            this.xrTableCell1091.StylePriority.UseTextAlignment = false;
            this.xrTableCell1091.Text = "6.10.3.2.3 – Continuously Braced Flanges in Tension or Compression";
            this.xrTableCell1091.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1091.Weight = 2.9999999999999996D;
            // 
            // DetailReport12
            // 
            this.DetailReport12.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail43});
            this.DetailReport12.Dpi = 100F;
            this.DetailReport12.Level = 8;
            this.DetailReport12.Name = "DetailReport12";
            this.DetailReport12.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport12.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport12_BeforePrint);
            // 
            // Detail43
            // 
            this.Detail43.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable310,
            this.xrTable309,
            this.xrTable239,
            this.xrTable238,
            this.xrTable237,
            this.xrTable236});
            this.Detail43.Dpi = 100F;
            this.Detail43.HeightF = 100F;
            this.Detail43.Name = "Detail43";
            // 
            // xrTable310
            // 
            this.xrTable310.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable310.Dpi = 100F;
            this.xrTable310.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable310.Name = "xrTable310";
            this.xrTable310.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow761});
            this.xrTable310.SizeF = new System.Drawing.SizeF(146F, 25F);
            this.xrTable310.StylePriority.UseBorders = false;
            // 
            // xrTableRow761
            // 
            this.xrTableRow761.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1295,
            this.xrCC_SeLS_610324_2R});
            this.xrTableRow761.Dpi = 100F;
            this.xrTableRow761.Name = "xrTableRow761";
            this.xrTableRow761.Weight = 1D;
            // 
            // xrTableCell1295
            // 
            this.xrTableCell1295.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1295.Dpi = 100F;
            this.xrTableCell1295.Name = "xrTableCell1295";
            this.xrTableCell1295.StylePriority.UseBorders = false;
            this.xrTableCell1295.StylePriority.UseTextAlignment = false;
            this.xrTableCell1295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1295.Weight = 1.6438355422947297;
            // 
            // xrCC_SeLS_610324_2R
            // 
            this.xrCC_SeLS_610324_2R.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SeLS_610324_2R.CanGrow = false;
            this.xrCC_SeLS_610324_2R.Dpi = 100F;
            this.xrCC_SeLS_610324_2R.Name = "xrCC_SeLS_610324_2R";
            this.xrCC_SeLS_610324_2R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610324_2R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610324_2R.Text = "---";
            this.xrCC_SeLS_610324_2R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610324_2R.Weight = 1.3561644577052703;
            // 
            // xrTable309
            // 
            this.xrTable309.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable309.Dpi = 100F;
            this.xrTable309.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable309.Name = "xrTable309";
            this.xrTable309.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow760});
        }

        #endregion
    }
}
