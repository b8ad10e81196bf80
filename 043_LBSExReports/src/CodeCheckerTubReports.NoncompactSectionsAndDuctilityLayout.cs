#pragma warning disable 1591

namespace LBSExReports
{
    partial class CodeCheckerTubReports
    {
        void InitializeComponentPart40()
        {
			this.xrCC_StLS_6117226P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_6117226P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow535
			// 
			this.xrTableRow535.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1410,
            this.xrCC_StLS_6117226P2});
			this.xrTableRow535.Dpi = 100F;
			this.xrTableRow535.Name = "xrTableRow535";
			this.xrTableRow535.Weight = 1D;
			// 
			// xrTableCell1410
			// 
			this.xrTableCell1410.Dpi = 100F;
			this.xrTableCell1410.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1410.Name = "xrTableCell1410";
			this.xrTableCell1410.StylePriority.UseFont = false;
			this.xrTableCell1410.StylePriority.UseTextAlignment = false;
			this.xrTableCell1410.Text = "fv";
			this.xrTableCell1410.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1410.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_6117226P2
			// 
			this.xrCC_StLS_6117226P2.Dpi = 100F;
			this.xrCC_StLS_6117226P2.Name = "xrCC_StLS_6117226P2";
			this.xrCC_StLS_6117226P2.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_6117226P2.Text = "---";
			this.xrCC_StLS_6117226P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_6117226P2.Weight = 1.4782608460126065;
			this.xrCC_StLS_6117226P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow536
			// 
			this.xrTableRow536.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1412,
            this.xrCC_StLS_6117226P3});
			this.xrTableRow536.Dpi = 100F;
			this.xrTableRow536.Name = "xrTableRow536";
			this.xrTableRow536.Weight = 1D;
			// 
			// xrTableCell1412
			// 
			this.xrTableCell1412.Dpi = 100F;
			this.xrTableCell1412.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell1412.Name = "xrTableCell1412";
			this.xrTableCell1412.StylePriority.UseFont = false;
			this.xrTableCell1412.StylePriority.UseTextAlignment = false;
			this.xrTableCell1412.Text = "fyt";
			this.xrTableCell1412.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell1412.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_6117226P3
			// 
			this.xrCC_StLS_6117226P3.Dpi = 100F;
			this.xrCC_StLS_6117226P3.Name = "xrCC_StLS_6117226P3";
			this.xrCC_StLS_6117226P3.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_6117226P3.Text = "---";
			this.xrCC_StLS_6117226P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_6117226P3.Weight = 1.4782608460126065;
			this.xrCC_StLS_6117226P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTable60
			// 
			this.xrTable60.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable60.Dpi = 100F;
			this.xrTable60.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
			this.xrTable60.Name = "xrTable60";
			this.xrTable60.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow303});
			this.xrTable60.SizeF = new System.Drawing.SizeF(403F, 50F);
			this.xrTable60.StylePriority.UseBorders = false;
			this.xrTable60.StylePriority.UseTextAlignment = false;
			this.xrTable60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow303
			// 
			this.xrTableRow303.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell338,
            this.xrTableCell339,
            this.xrCC_StLS_6107211Image});
			this.xrTableRow303.Dpi = 100F;
			this.xrTableRow303.Name = "xrTableRow303";
			this.xrTableRow303.Weight = 1D;
			// 
			// xrTableCell338
			// 
			this.xrTableCell338.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell338.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell338.Dpi = 100F;
			this.xrTableCell338.Name = "xrTableCell338";
			this.xrTableCell338.StylePriority.UseBackColor = false;
			this.xrTableCell338.StylePriority.UseBorders = false;
			this.xrTableCell338.Weight = 0.8221927618878596D;
			// 
			// xrTableCell339
			// 
			this.xrTableCell339.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell339.Dpi = 100F;
			this.xrTableCell339.Name = "xrTableCell339";
			this.xrTableCell339.StylePriority.UseBorders = false;
			this.xrTableCell339.Text = "6.11.7.2.1-1";
			this.xrTableCell339.Weight = 0.597958422748867D;
			// 
			// xrCC_StLS_6107211Image
			// 
			this.xrCC_StLS_6107211Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_6107211Image.Dpi = 100F;
			this.xrCC_StLS_6107211Image.Name = "xrCC_StLS_6107211Image";
			this.xrCC_StLS_6107211Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_6107211Image.Weight = 1.592064266386956D;
			// 
			// xrTable61
			// 
			this.xrTable61.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable61.Dpi = 100F;
			this.xrTable61.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200F);
			this.xrTable61.Name = "xrTable61";
			this.xrTable61.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow304});
			this.xrTable61.SizeF = new System.Drawing.SizeF(403F, 50F);
			this.xrTable61.StylePriority.UseBorders = false;
			this.xrTable61.StylePriority.UseTextAlignment = false;
			this.xrTable61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow304
			// 
			this.xrTableRow304.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell340,
            this.xrTableCell341,
            this.xrCC_StLS_6107222Image});
			this.xrTableRow304.Dpi = 100F;
			this.xrTableRow304.Name = "xrTableRow304";
			this.xrTableRow304.Weight = 1D;
			// 
			// xrTableCell340
			// 
			this.xrTableCell340.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell340.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell340.Dpi = 100F;
			this.xrTableCell340.Name = "xrTableCell340";
			this.xrTableCell340.StylePriority.UseBackColor = false;
			this.xrTableCell340.StylePriority.UseBorders = false;
			this.xrTableCell340.Weight = 0.8313841637004541D;
			// 
			// xrTableCell341
			// 
			this.xrTableCell341.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell341.Dpi = 100F;
			this.xrTableCell341.Name = "xrTableCell341";
			this.xrTableCell341.StylePriority.UseBorders = false;
			this.xrTableCell341.Text = "6.11.7.2.2-2";
			this.xrTableCell341.Weight = 0.6046430347711524D;
			// 
			// xrCC_StLS_6107222Image
			// 
			this.xrCC_StLS_6107222Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_6107222Image.Dpi = 100F;
			this.xrCC_StLS_6107222Image.Name = "xrCC_StLS_6107222Image";
			this.xrCC_StLS_6107222Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_6107222Image.Weight = 1.6098620755907338D;
			// 
			// xrTable58
			// 
			this.xrTable58.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable58.Dpi = 100F;
			this.xrTable58.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
			this.xrTable58.Name = "xrTable58";
			this.xrTable58.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow301});
			this.xrTable58.SizeF = new System.Drawing.SizeF(403F, 25F);
			this.xrTable58.StylePriority.UseBorders = false;
			this.xrTable58.StylePriority.UseTextAlignment = false;
			this.xrTable58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow301
			// 
			this.xrTableRow301.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell333,
            this.xrTableCell334,
            this.xrCC_StLS_6107221Image});
			this.xrTableRow301.Dpi = 100F;
			this.xrTableRow301.Name = "xrTableRow301";
			this.xrTableRow301.Weight = 1D;
			// 
			// xrTableCell333
			// 
			this.xrTableCell333.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell333.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell333.Dpi = 100F;
			this.xrTableCell333.Name = "xrTableCell333";
			this.xrTableCell333.StylePriority.UseBackColor = false;
			this.xrTableCell333.StylePriority.UseBorders = false;
			this.xrTableCell333.Weight = 0.8313842574083574D;
			// 
			// xrTableCell334
			// 
			this.xrTableCell334.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell334.Dpi = 100F;
			this.xrTableCell334.Name = "xrTableCell334";
			this.xrTableCell334.StylePriority.UseBorders = false;
			this.xrTableCell334.Text = "6.11.7.2.2-1";
			this.xrTableCell334.Weight = 0.6046431521893131D;
			// 
			// xrCC_StLS_6107221Image
			// 
			this.xrCC_StLS_6107221Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_6107221Image.Dpi = 100F;
			this.xrCC_StLS_6107221Image.Name = "xrCC_StLS_6107221Image";
			this.xrCC_StLS_6107221Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_6107221Image.Weight = 1.6098623548473459D;
			// 
			// xrTable59
			// 
			this.xrTable59.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable59.Dpi = 100F;
			this.xrTable59.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
			this.xrTable59.Name = "xrTable59";
			this.xrTable59.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow302});
			this.xrTable59.SizeF = new System.Drawing.SizeF(403F, 50F);
			this.xrTable59.StylePriority.UseBorders = false;
			this.xrTable59.StylePriority.UseTextAlignment = false;
			this.xrTable59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow302
			// 
			this.xrTableRow302.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell335,
            this.xrTableCell336,
            this.xrCC_StLS_6107212Image});
			this.xrTableRow302.Dpi = 100F;
			this.xrTableRow302.Name = "xrTableRow302";
			this.xrTableRow302.Weight = 1D;
			// 
			// xrTableCell335
			// 
			this.xrTableCell335.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell335.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell335.Dpi = 100F;
			this.xrTableCell335.Name = "xrTableCell335";
			this.xrTableCell335.StylePriority.UseBackColor = false;
			this.xrTableCell335.StylePriority.UseBorders = false;
			this.xrTableCell335.Weight = 0.8313844275330611D;
			// 
			// xrTableCell336
			// 
			this.xrTableCell336.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell336.Dpi = 100F;
			this.xrTableCell336.Name = "xrTableCell336";
			this.xrTableCell336.StylePriority.UseBorders = false;
			this.xrTableCell336.Text = "6.11.7.2.1-2";
			this.xrTableCell336.Weight = 0.6046431503229467D;
			// 
			// xrCC_StLS_6107212Image
			// 
			this.xrCC_StLS_6107212Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_6107212Image.Dpi = 100F;
			this.xrCC_StLS_6107212Image.Name = "xrCC_StLS_6107212Image";
			this.xrCC_StLS_6107212Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_6107212Image.Weight = 1.6098624349444313D;
			// 
			// xrTable41
			// 
			this.xrTable41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTable41.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable41.Dpi = 100F;
			this.xrTable41.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable41.Name = "xrTable41";
			this.xrTable41.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow277});
			this.xrTable41.SizeF = new System.Drawing.SizeF(686.6516F, 24.99998F);
			this.xrTable41.StylePriority.UseBackColor = false;
			this.xrTable41.StylePriority.UseBorders = false;
			// 
			// xrTableRow277
			// 
			this.xrTableRow277.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell281});
			this.xrTableRow277.Dpi = 100F;
			this.xrTableRow277.Name = "xrTableRow277";
			this.xrTableRow277.Weight = 1D;
			// 
			// xrTableCell281
			// 
			this.xrTableCell281.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell281.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell281.Dpi = 100F;
			this.xrTableCell281.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrTableCell281.Name = "xrTableCell281";
			this.xrTableCell281.StylePriority.UseBackColor = false;
			this.xrTableCell281.StylePriority.UseBorders = false;
			this.xrTableCell281.StylePriority.UseFont = false;
			this.xrTableCell281.StylePriority.UseTextAlignment = false;
			this.xrTableCell281.Text = "6.11.7.2 – Noncompact Sections";
			this.xrTableCell281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell281.Weight = 3.001522091673229D;
			// 
			// DetailReport37
			// 
			this.DetailReport37.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail49});
			this.DetailReport37.Dpi = 100F;
			this.DetailReport37.Level = 6;
			this.DetailReport37.Name = "DetailReport37";
			this.DetailReport37.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport37_BeforePrint);
			// 
			// Detail49
			// 
			this.Detail49.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable53,
            this.xrTable44,
            this.xrTable62,
            this.xrTable43});
			this.Detail49.Dpi = 100F;
			this.Detail49.HeightF = 75F;
			this.Detail49.Name = "Detail49";
			// 
			// xrTable53
			// 
			this.xrTable53.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable53.Dpi = 100F;
			this.xrTable53.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
			this.xrTable53.Name = "xrTable53";
			this.xrTable53.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow296});
			this.xrTable53.SizeF = new System.Drawing.SizeF(146F, 50F);
			this.xrTable53.StylePriority.UseBorders = false;
			this.xrTable53.StylePriority.UseTextAlignment = false;
			this.xrTable53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow296
			// 
			this.xrTableRow296.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_610731PR,
            this.xrCC_StLS_610731R});
			this.xrTableRow296.Dpi = 100F;
			this.xrTableRow296.Name = "xrTableRow296";
			this.xrTableRow296.Weight = 1D;
			// 
			// xrCC_StLS_610731PR
			// 
			this.xrCC_StLS_610731PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610731PR.Dpi = 100F;
			this.xrCC_StLS_610731PR.Name = "xrCC_StLS_610731PR";
			this.xrCC_StLS_610731PR.StylePriority.UseBorders = false;
			this.xrCC_StLS_610731PR.Text = "---";
			this.xrCC_StLS_610731PR.Weight = 1.6438356035012018D;
			this.xrCC_StLS_610731PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
			// 
			// xrCC_StLS_610731R
			// 
			this.xrCC_StLS_610731R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610731R.Dpi = 100F;
			this.xrCC_StLS_610731R.Name = "xrCC_StLS_610731R";
			this.xrCC_StLS_610731R.StylePriority.UseBorders = false;
			this.xrCC_StLS_610731R.Text = "---";
			this.xrCC_StLS_610731R.Weight = 1.3561643964987982D;
			this.xrCC_StLS_610731R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
			// 
			// xrTable44
			// 
			this.xrTable44.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable44.Dpi = 100F;
			this.xrTable44.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
			this.xrTable44.Name = "xrTable44";
			this.xrTable44.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow286,
            this.xrTableRow287});
			this.xrTable44.SizeF = new System.Drawing.SizeF(138F, 50F);
			this.xrTable44.StylePriority.UseBorders = false;
			// 
			// xrTableRow286
			// 
			this.xrTableRow286.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell290,
            this.xrCC_StLS_610731P1});
			this.xrTableRow286.Dpi = 100F;
			this.xrTableRow286.Name = "xrTableRow286";
			this.xrTableRow286.Weight = 1D;
			// 
			// xrTableCell290
			// 
			this.xrTableCell290.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell290.Dpi = 100F;
			this.xrTableCell290.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell290.Name = "xrTableCell290";
			this.xrTableCell290.StylePriority.UseBorders = false;
			this.xrTableCell290.StylePriority.UseFont = false;
			this.xrTableCell290.StylePriority.UseTextAlignment = false;
			this.xrTableCell290.Text = "Dp";
			this.xrTableCell290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell290.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_610731P1
			// 
			this.xrCC_StLS_610731P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610731P1.CanGrow = false;
			this.xrCC_StLS_610731P1.Dpi = 100F;
			this.xrCC_StLS_610731P1.Name = "xrCC_StLS_610731P1";
			this.xrCC_StLS_610731P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_610731P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610731P1.Text = "---";
			this.xrCC_StLS_610731P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610731P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_610731P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow287
			// 
			this.xrTableRow287.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell301,
            this.xrCC_StLS_610731P2});
			this.xrTableRow287.Dpi = 100F;
			this.xrTableRow287.Name = "xrTableRow287";
			this.xrTableRow287.Weight = 1D;
			// 
			// xrTableCell301
			// 
			this.xrTableCell301.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell301.Dpi = 100F;
			this.xrTableCell301.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell301.Name = "xrTableCell301";
			this.xrTableCell301.StylePriority.UseBorders = false;
			this.xrTableCell301.StylePriority.UseFont = false;
			this.xrTableCell301.StylePriority.UseTextAlignment = false;
			this.xrTableCell301.Text = "0.42 Dt";
			this.xrTableCell301.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell301.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_610731P2
			// 
			this.xrCC_StLS_610731P2.CanGrow = false;
			this.xrCC_StLS_610731P2.Dpi = 100F;
			this.xrCC_StLS_610731P2.Name = "xrCC_StLS_610731P2";
			this.xrCC_StLS_610731P2.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610731P2.Text = "---";
			this.xrCC_StLS_610731P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610731P2.Weight = 1.4782608460126065;
			this.xrCC_StLS_610731P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTable62
			// 
			this.xrTable62.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable62.Dpi = 100F;
			this.xrTable62.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
			this.xrTable62.Name = "xrTable62";
			this.xrTable62.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow305});
			this.xrTable62.SizeF = new System.Drawing.SizeF(403F, 50F);
			this.xrTable62.StylePriority.UseBorders = false;
			this.xrTable62.StylePriority.UseTextAlignment = false;
			this.xrTable62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow305
			// 
			this.xrTableRow305.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell342,
            this.xrTableCell344,
            this.xrCC_StLS_610731Image});
			this.xrTableRow305.Dpi = 100F;
			this.xrTableRow305.Name = "xrTableRow305";
			this.xrTableRow305.Weight = 1D;
			// 
			// xrTableCell342
			// 
			this.xrTableCell342.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell342.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell342.Dpi = 100F;
			this.xrTableCell342.Name = "xrTableCell342";
			this.xrTableCell342.StylePriority.UseBackColor = false;
			this.xrTableCell342.StylePriority.UseBorders = false;
			this.xrTableCell342.Weight = 0.8221929222752634D;
			// 
			// xrTableCell344
			// 
			this.xrTableCell344.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell344.Dpi = 100F;
			this.xrTableCell344.Name = "xrTableCell344";
			this.xrTableCell344.StylePriority.UseBorders = false;
			this.xrTableCell344.Text = "6.10.7.3-1";
			this.xrTableCell344.Weight = 0.59795842378326132D;
			// 
			// xrCC_StLS_610731Image
			// 
			this.xrCC_StLS_610731Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610731Image.Dpi = 100F;
			this.xrCC_StLS_610731Image.Name = "xrCC_StLS_610731Image";
			this.xrCC_StLS_610731Image.StylePriority.UseBorders = false;
			this.xrCC_StLS_610731Image.Weight = 1.5920643474460667D;
			// 
			// xrTable43
			// 
			this.xrTable43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTable43.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable43.Dpi = 100F;
			this.xrTable43.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrTable43.Name = "xrTable43";
			this.xrTable43.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow281});
			this.xrTable43.SizeF = new System.Drawing.SizeF(686.6516F, 24.99998F);
			this.xrTable43.StylePriority.UseBackColor = false;
			this.xrTable43.StylePriority.UseBorders = false;
			// 
			// xrTableRow281
			// 
			this.xrTableRow281.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell289});
			this.xrTableRow281.Dpi = 100F;
			this.xrTableRow281.Name = "xrTableRow281";
			this.xrTableRow281.Weight = 1D;
			// 
			// xrTableCell289
			// 
			this.xrTableCell289.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.xrTableCell289.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell289.Dpi = 100F;
			this.xrTableCell289.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrTableCell289.Name = "xrTableCell289";
			this.xrTableCell289.StylePriority.UseBackColor = false;
			this.xrTableCell289.StylePriority.UseBorders = false;
			this.xrTableCell289.StylePriority.UseFont = false;
			this.xrTableCell289.StylePriority.UseTextAlignment = false;
			this.xrTableCell289.Text = "6.10.7.3 – Ductility";
			this.xrTableCell289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell289.Weight = 3.001522091673229D;
			// 
			// DetailReport38
			// 
			this.DetailReport38.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail50});
			this.DetailReport38.Dpi = 100F;
			this.DetailReport38.Expanded = false;
			this.DetailReport38.Level = 7;
			this.DetailReport38.Name = "DetailReport38";
			this.DetailReport38.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport38_BeforePrint);
			// 
			// Detail50
			// 
			this.Detail50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable281,
            this.xrTable280,
            this.xrTable279,
            this.xrTable278,
            this.xrTable277,
            this.xrTable276,
            this.xrTable275,
            this.xrTable274});
			this.Detail50.Dpi = 100F;
			this.Detail50.HeightF = 200F;
			this.Detail50.Name = "Detail50";
			// 
			// xrTable281
			// 
			this.xrTable281.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable281.Dpi = 100F;
			this.xrTable281.LocationFloat = new DevExpress.Utils.PointFloat(541F, 150F);
			this.xrTable281.Name = "xrTable281";
			this.xrTable281.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow712});
			this.xrTable281.SizeF = new System.Drawing.SizeF(146F, 50F);
			this.xrTable281.StylePriority.UseBorders = false;
			this.xrTable281.StylePriority.UseTextAlignment = false;
			this.xrTable281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow712
			// 
			this.xrTableRow712.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_610161PR,
            this.xrCC_StLS_610161R});
			this.xrTableRow712.Dpi = 100F;
			this.xrTableRow712.Name = "xrTableRow712";
			this.xrTableRow712.Weight = 1D;
			// 
			// xrCC_StLS_610161PR
			// 
			this.xrCC_StLS_610161PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610161PR.Dpi = 100F;
			this.xrCC_StLS_610161PR.Name = "xrCC_StLS_610161PR";
			this.xrCC_StLS_610161PR.StylePriority.UseBorders = false;
			this.xrCC_StLS_610161PR.Text = "---";
			this.xrCC_StLS_610161PR.Weight = 1.6438356035012018D;
			this.xrCC_StLS_610161PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
			// 
			// xrCC_StLS_610161R
			// 
			this.xrCC_StLS_610161R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610161R.Dpi = 100F;
			this.xrCC_StLS_610161R.Name = "xrCC_StLS_610161R";
			this.xrCC_StLS_610161R.StylePriority.UseBorders = false;
			this.xrCC_StLS_610161R.Text = "---";
			this.xrCC_StLS_610161R.Weight = 1.3561643964987982D;
			this.xrCC_StLS_610161R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
			// 
			// xrTable280
			// 
			this.xrTable280.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable280.Dpi = 100F;
			this.xrTable280.LocationFloat = new DevExpress.Utils.PointFloat(541F, 75F);
			this.xrTable280.Name = "xrTable280";
			this.xrTable280.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow711});
			this.xrTable280.SizeF = new System.Drawing.SizeF(146F, 75F);
			this.xrTable280.StylePriority.UseBorders = false;
			this.xrTable280.StylePriority.UseTextAlignment = false;
			this.xrTable280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow711
			// 
			this.xrTableRow711.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell807,
            this.xrTableCell809});
			this.xrTableRow711.Dpi = 100F;
			this.xrTableRow711.Name = "xrTableRow711";
			this.xrTableRow711.Weight = 1D;
			// 
			// xrTableCell807
			// 
			this.xrTableCell807.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell807.Dpi = 100F;
			this.xrTableCell807.Name = "xrTableCell807";
			this.xrTableCell807.StylePriority.UseBorders = false;
			this.xrTableCell807.Weight = 1.6438356035012018D;
			// 
			// xrTableCell809
			// 
			this.xrTableCell809.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell809.Dpi = 100F;
			this.xrTableCell809.Name = "xrTableCell809";
			this.xrTableCell809.StylePriority.UseBorders = false;
			this.xrTableCell809.Weight = 1.3561643964987982D;
			// 
			// xrTable279
			// 
			this.xrTable279.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable279.Dpi = 100F;
			this.xrTable279.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
			this.xrTable279.Name = "xrTable279";
			this.xrTable279.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow710});
			this.xrTable279.SizeF = new System.Drawing.SizeF(146F, 50F);
			this.xrTable279.StylePriority.UseBorders = false;
			this.xrTable279.StylePriority.UseTextAlignment = false;
			this.xrTable279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow710
			// 
			this.xrTableRow710.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_610162PR,
            this.xrTableCell792});
			this.xrTableRow710.Dpi = 100F;
			this.xrTableRow710.Name = "xrTableRow710";
			this.xrTableRow710.Weight = 1D;
			// 
			// xrCC_StLS_610162PR
			// 
			this.xrCC_StLS_610162PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610162PR.Dpi = 100F;
			this.xrCC_StLS_610162PR.Name = "xrCC_StLS_610162PR";
			this.xrCC_StLS_610162PR.StylePriority.UseBorders = false;
			this.xrCC_StLS_610162PR.Weight = 1.6438356035012018D;
			// 
			// xrTableCell792
			// 
			this.xrTableCell792.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell792.Dpi = 100F;
			this.xrTableCell792.Name = "xrTableCell792";
			this.xrTableCell792.StylePriority.UseBorders = false;
			this.xrTableCell792.Weight = 1.3561643964987982D;
			// 
			// xrTable278
			// 
			this.xrTable278.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable278.Dpi = 100F;
			this.xrTable278.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
			this.xrTable278.Name = "xrTable278";
			this.xrTable278.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow703,
            this.xrTableRow704,
            this.xrTableRow705,
            this.xrTableRow706,
            this.xrTableRow707,
            this.xrTableRow708,
            this.xrTableRow709});
			this.xrTable278.SizeF = new System.Drawing.SizeF(138F, 175F);
			this.xrTable278.StylePriority.UseBorders = false;
			// 
			// xrTableRow703
			// 
			this.xrTableRow703.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell610,
            this.xrCC_StLS_610162P1});
			this.xrTableRow703.Dpi = 100F;
			this.xrTableRow703.Name = "xrTableRow703";
			this.xrTableRow703.Weight = 1D;
			// 
			// xrTableCell610
			// 
			this.xrTableCell610.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell610.Dpi = 100F;
			this.xrTableCell610.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell610.Name = "xrTableCell610";
			this.xrTableCell610.StylePriority.UseBorders = false;
			this.xrTableCell610.StylePriority.UseFont = false;
			this.xrTableCell610.StylePriority.UseTextAlignment = false;
			this.xrTableCell610.Text = "Lb";
			this.xrTableCell610.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell610.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_610162P1
			// 
			this.xrCC_StLS_610162P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrCC_StLS_610162P1.CanGrow = false;
			this.xrCC_StLS_610162P1.Dpi = 100F;
			this.xrCC_StLS_610162P1.Name = "xrCC_StLS_610162P1";
			this.xrCC_StLS_610162P1.StylePriority.UseBorders = false;
			this.xrCC_StLS_610162P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610162P1.Text = "---";
			this.xrCC_StLS_610162P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610162P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_610162P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow704
			// 
			this.xrTableRow704.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell614,
            this.xrCC_StLS_610162P2});
			this.xrTableRow704.Dpi = 100F;
			this.xrTableRow704.Name = "xrTableRow704";
			this.xrTableRow704.Weight = 1D;
			// 
			// xrTableCell614
			// 
			this.xrTableCell614.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCell614.Dpi = 100F;
			this.xrTableCell614.Name = "xrTableCell614";
			this.xrTableCell614.StylePriority.UseBorders = false;
			this.xrTableCell614.StylePriority.UseTextAlignment = false;
			this.xrTableCell614.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell614.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_610162P2
			// 
			this.xrCC_StLS_610162P2.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrCC_StLS_610162P2.CanGrow = false;
			this.xrCC_StLS_610162P2.Dpi = 100F;
			this.xrCC_StLS_610162P2.Name = "xrCC_StLS_610162P2";
			this.xrCC_StLS_610162P2.StylePriority.UseBorders = false;
			this.xrCC_StLS_610162P2.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610162P2.Text = "---";
			this.xrCC_StLS_610162P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610162P2.Weight = 1.4782608460126065;
			this.xrCC_StLS_610162P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow705
			// 
			this.xrTableRow705.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell618,
            this.xrCC_StLS_610164P1});
			this.xrTableRow705.Dpi = 100F;
			this.xrTableRow705.Name = "xrTableRow705";
			this.xrTableRow705.Weight = 1D;
			// 
			// xrTableCell618
			// 
			this.xrTableCell618.Dpi = 100F;
			this.xrTableCell618.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell618.Name = "xrTableCell618";
			this.xrTableCell618.StylePriority.UseFont = false;
			this.xrTableCell618.StylePriority.UseTextAlignment = false;
			this.xrTableCell618.Text = "fl1";
			this.xrTableCell618.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell618.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_610164P1
			// 
			this.xrCC_StLS_610164P1.Dpi = 100F;
			this.xrCC_StLS_610164P1.Name = "xrCC_StLS_610164P1";
			this.xrCC_StLS_610164P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610164P1.Text = "---";
			this.xrCC_StLS_610164P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610164P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_610164P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow706
			// 
			this.xrTableRow706.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell694,
            this.xrCC_StLS_610164P2});
			this.xrTableRow706.Dpi = 100F;
			this.xrTableRow706.Name = "xrTableRow706";
			this.xrTableRow706.Weight = 1D;
			// 
			// xrTableCell694
			// 
			this.xrTableCell694.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell694.Dpi = 100F;
			this.xrTableCell694.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell694.Name = "xrTableCell694";
			this.xrTableCell694.StylePriority.UseBorders = false;
			this.xrTableCell694.StylePriority.UseFont = false;
			this.xrTableCell694.StylePriority.UseTextAlignment = false;
			this.xrTableCell694.Text = "fl";
			this.xrTableCell694.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell694.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_610164P2
			// 
			this.xrCC_StLS_610164P2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrCC_StLS_610164P2.Dpi = 100F;
			this.xrCC_StLS_610164P2.Name = "xrCC_StLS_610164P2";
			this.xrCC_StLS_610164P2.StylePriority.UseBorders = false;
			this.xrCC_StLS_610164P2.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610164P2.Text = "---";
			this.xrCC_StLS_610164P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610164P2.Weight = 1.4782608460126065;
			this.xrCC_StLS_610164P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow707
			// 
			this.xrTableRow707.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell742,
            this.xrTableCell756});
			this.xrTableRow707.Dpi = 100F;
			this.xrTableRow707.Name = "xrTableRow707";
			this.xrTableRow707.Weight = 1D;
			// 
			// xrTableCell742
			// 
			this.xrTableCell742.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell742.Dpi = 100F;
			this.xrTableCell742.Name = "xrTableCell742";
			this.xrTableCell742.StylePriority.UseBorders = false;
			this.xrTableCell742.Weight = 1.5217391539873935;
			// 
			// xrTableCell756
			// 
			this.xrTableCell756.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell756.Dpi = 100F;
			this.xrTableCell756.Name = "xrTableCell756";
			this.xrTableCell756.StylePriority.UseBorders = false;
			this.xrTableCell756.Weight = 1.4782608460126065;
			// 
			// xrTableRow708
			// 
			this.xrTableRow708.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell765,
            this.xrCC_StLS_610161P1});
			this.xrTableRow708.Dpi = 100F;
			this.xrTableRow708.Name = "xrTableRow708";
			this.xrTableRow708.Weight = 1D;
			// 
			// xrTableCell765
			// 
			this.xrTableCell765.Dpi = 100F;
			this.xrTableCell765.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell765.Name = "xrTableCell765";
			this.xrTableCell765.StylePriority.UseFont = false;
			this.xrTableCell765.StylePriority.UseTextAlignment = false;
			this.xrTableCell765.Text = "Fyf";
			this.xrTableCell765.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell765.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_610161P1
			// 
			this.xrCC_StLS_610161P1.Dpi = 100F;
			this.xrCC_StLS_610161P1.Name = "xrCC_StLS_610161P1";
			this.xrCC_StLS_610161P1.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610161P1.Text = "---";
			this.xrCC_StLS_610161P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610161P1.Weight = 1.4782608460126065;
			this.xrCC_StLS_610161P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTableRow709
			// 
			this.xrTableRow709.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell771,
            this.xrCC_StLS_610161P2});
			this.xrTableRow709.Dpi = 100F;
			this.xrTableRow709.Name = "xrTableRow709";
			this.xrTableRow709.Weight = 1D;
			// 
			// xrTableCell771
			// 
			this.xrTableCell771.Dpi = 100F;
			this.xrTableCell771.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
			this.xrTableCell771.Name = "xrTableCell771";
			this.xrTableCell771.StylePriority.UseFont = false;
			this.xrTableCell771.StylePriority.UseTextAlignment = false;
			this.xrTableCell771.Text = "fl";
			this.xrTableCell771.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell771.Weight = 1.5217391539873935;
			// 
			// xrCC_StLS_610161P2
			// 
			this.xrCC_StLS_610161P2.Dpi = 100F;
			this.xrCC_StLS_610161P2.Name = "xrCC_StLS_610161P2";
			this.xrCC_StLS_610161P2.StylePriority.UseTextAlignment = false;
			this.xrCC_StLS_610161P2.Text = "---";
			this.xrCC_StLS_610161P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrCC_StLS_610161P2.Weight = 1.4782608460126065;
			this.xrCC_StLS_610161P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
			// 
			// xrTable277
			// 
			this.xrTable277.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable277.Dpi = 100F;
			this.xrTable277.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
			this.xrTable277.Name = "xrTable277";
			this.xrTable277.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow702});
			this.xrTable277.SizeF = new System.Drawing.SizeF(403F, 50F);
			this.xrTable277.StylePriority.UseBorders = false;
			this.xrTable277.StylePriority.UseTextAlignment = false;
			this.xrTable277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow702
			// 
			this.xrTableRow702.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell534,
            this.xrTableCell556,
            this.xrCC_StLS_610161Image});
        }
    }
}

#pragma warning restore 1591
