/*
 * Builds part of the report layout: detail bands at levels 1 and 4 hold tables whose value cells
 * start as "---", with some getting BeforePrint handlers.
 */
#region Using directives

using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using Bentley.Logging;
using System.Data.SqlClient;
using System.Data.SQLite;

#endregion
namespace LBSExReports
{ 
	public partial class CodeCheckerTestReports : XtraReport
	{
        /// <summary>
        /// Cells in a row split the table width by their Weight values, so weights 1.64 and 1.36
        /// divide the 146-wide table into about 80 and 66.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.xrTableCell134.Dpi = 100F;
            this.xrTableCell134.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StylePriority.UseBorders = false;
            this.xrTableCell134.StylePriority.UseFont = false;
            this.xrTableCell134.StylePriority.UseTextAlignment = false;
            this.xrTableCell134.Text = "Parameter";
            this.xrTableCell134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell134.Weight = 0.30567686544858264D;
            this.xrTableCell135.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell135.Dpi = 100F;
            this.xrTableCell135.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.StylePriority.UseBorders = false;
            this.xrTableCell135.StylePriority.UseFont = false;
            this.xrTableCell135.StylePriority.UseTextAlignment = false;
            this.xrTableCell135.Text = "Value";
            this.xrTableCell135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell135.Weight = 0.2969432191002714D;
            this.xrTableCell136.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell136.Dpi = 100F;
            this.xrTableCell136.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.StylePriority.UseBorders = false;
            this.xrTableCell136.StylePriority.UseFont = false;
            this.xrTableCell136.StylePriority.UseTextAlignment = false;
            this.xrTableCell136.Text = "Perf. Ratio";
            this.xrTableCell136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell136.Weight = 0.349344963916337D;
            this.xrTableCell137.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell137.Dpi = 100F;
            this.xrTableCell137.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.StylePriority.UseBorders = false;
            this.xrTableCell137.StylePriority.UseFont = false;
            this.xrTableCell137.StylePriority.UseTextAlignment = false;
            this.xrTableCell137.Text = "Result";
            this.xrTableCell137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell137.Weight = 0.2882096729266417D;
            this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail39});
            this.DetailReport6.Dpi = 100F;
            this.DetailReport6.Level = 1;
            this.DetailReport6.Name = "DetailReport6";
            this.DetailReport6.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.Detail39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable221,
            this.xrTable220,
            this.xrTable219,
            this.xrTable218});
            this.Detail39.Dpi = 100F;
            this.Detail39.HeightF = 100F;
            this.Detail39.Name = "Detail39";
            this.xrTable221.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable221.Dpi = 100F;
            this.xrTable221.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable221.Name = "xrTable221";
            this.xrTable221.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow46});
            this.xrTable221.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable221.StylePriority.UseBorders = false;
            this.xrTable221.StylePriority.UseTextAlignment = false;
            this.xrTable221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610181PR,
            this.xrCC_SeLS_610181R});
            this.xrTableRow46.Dpi = 100F;
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.Weight = 1D;
            this.xrCC_SeLS_610181PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610181PR.Dpi = 100F;
            this.xrCC_SeLS_610181PR.Name = "xrCC_SeLS_610181PR";
            this.xrCC_SeLS_610181PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610181PR.Text = "---";
            this.xrCC_SeLS_610181PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_610181R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610181R.CanGrow = false;
            this.xrCC_SeLS_610181R.Dpi = 100F;
            this.xrCC_SeLS_610181R.Name = "xrCC_SeLS_610181R";
            this.xrCC_SeLS_610181R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610181R.Text = "---";
            this.xrCC_SeLS_610181R.Weight = 1.3561643964987982D;
            this.xrTable220.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable220.Dpi = 100F;
            this.xrTable220.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable220.Name = "xrTable220";
            this.xrTable220.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43,
            this.xrTableRow44,
            this.xrTableRow45});
            this.xrTable220.SizeF = new System.Drawing.SizeF(138F, 75F);
            this.xrTable220.StylePriority.UseBorders = false;
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell144,
            this.xrCC_SeLS_610181P1});
            this.xrTableRow43.Dpi = 100F;
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1D;
            this.xrTableCell144.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell144.Dpi = 100F;
            this.xrTableCell144.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StylePriority.UseBorders = false;
            this.xrTableCell144.StylePriority.UseFont = false;
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.Text = "ft";
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell144.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_610181P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SeLS_610181P1.CanGrow = false;
            this.xrCC_SeLS_610181P1.Dpi = 100F;
            this.xrCC_SeLS_610181P1.Name = "xrCC_SeLS_610181P1";
            this.xrCC_SeLS_610181P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610181P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610181P1.Text = "---";
            this.xrCC_SeLS_610181P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610181P1.Weight = 1.4782608460126065D;
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell147,
            this.xrCC_SeLS_610181P2});
            this.xrTableRow44.Dpi = 100F;
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1D;
            this.xrTableCell147.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell147.Dpi = 100F;
            this.xrTableCell147.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StylePriority.UseBorders = false;
            this.xrTableCell147.StylePriority.UseFont = false;
            this.xrTableCell147.StylePriority.UseTextAlignment = false;
            this.xrTableCell147.Text = "An";
            this.xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell147.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_610181P2.CanGrow = false;
            this.xrCC_SeLS_610181P2.Dpi = 100F;
            this.xrCC_SeLS_610181P2.Name = "xrCC_SeLS_610181P2";
            this.xrCC_SeLS_610181P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610181P2.Text = "---";
            this.xrCC_SeLS_610181P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610181P2.Weight = 1.4782608460126065D;
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell150,
            this.xrCC_SeLS_610181P3});
            this.xrTableRow45.Dpi = 100F;
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 1D;
            this.xrTableCell150.Dpi = 100F;
            this.xrTableCell150.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.StylePriority.UseFont = false;
            this.xrTableCell150.StylePriority.UseTextAlignment = false;
            this.xrTableCell150.Text = "Ag";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell150.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_610181P3.CanGrow = false;
            this.xrCC_SeLS_610181P3.Dpi = 100F;
            this.xrCC_SeLS_610181P3.Name = "xrCC_SeLS_610181P3";
            this.xrCC_SeLS_610181P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610181P3.Text = "---";
            this.xrCC_SeLS_610181P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610181P3.Weight = 1.4782608460126065D;
            this.xrTable219.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable219.Dpi = 100F;
            this.xrTable219.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable219.Name = "xrTable219";
            this.xrTable219.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow42});
            this.xrTable219.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable219.StylePriority.UseBorders = false;
            this.xrTable219.StylePriority.UseTextAlignment = false;
            this.xrTable219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell139,
            this.xrTableCell140,
            this.xrCC_SeLS_610181Image});
            this.xrTableRow42.Dpi = 100F;
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1D;
            this.xrTableCell139.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell139.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell139.Dpi = 100F;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.StylePriority.UseBackColor = false;
            this.xrTableCell139.StylePriority.UseBorders = false;
            this.xrTableCell139.Weight = 0.8188585687882514D;
            this.xrTableCell140.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell140.Dpi = 100F;
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.StylePriority.UseBorders = false;
            this.xrTableCell140.Text = "6.10.1.8-1";
            this.xrTableCell140.Weight = 0.5955335042349578D;
            this.xrCC_SeLS_610181Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_SeLS_610181Image.Dpi = 100F;
            this.xrCC_SeLS_610181Image.Name = "xrCC_SeLS_610181Image";
            this.xrCC_SeLS_610181Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610181Image.Weight = 1.5856079269767904D;
            this.xrTable218.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable218.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable218.Dpi = 100F;
            this.xrTable218.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable218.Name = "xrTable218";
            this.xrTable218.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow41});
            this.xrTable218.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable218.StylePriority.UseBackColor = false;
            this.xrTable218.StylePriority.UseBorders = false;
            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138});
            this.xrTableRow41.Dpi = 100F;
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1D;
            this.xrTableCell138.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell138.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell138.Dpi = 100F;
            this.xrTableCell138.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.StylePriority.UseBackColor = false;
            this.xrTableCell138.StylePriority.UseBorders = false;
            this.xrTableCell138.StylePriority.UseFont = false;
            this.xrTableCell138.StylePriority.UseTextAlignment = false;
            this.xrTableCell138.Text = "6.10.3.1 – General  (This is not implemented yet!!!!!!!!!)";
            this.xrTableCell138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell138.Weight = 2.9999999999999996D;
            this.DetailReport7.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail40});
            this.DetailReport7.Dpi = 100F;
            this.DetailReport7.Level = 4;
            this.DetailReport7.Name = "DetailReport7";
            this.DetailReport7.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport7.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport7_BeforePrint);
            this.Detail40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable227,
            this.xrTable226,
            this.xrTable225,
            this.xrTable224,
            this.xrTable223,
            this.xrTable222});
            this.Detail40.Dpi = 100F;
            this.Detail40.HeightF = 325F;
            this.Detail40.Name = "Detail40";
            this.xrTable227.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable227.Dpi = 100F;
            this.xrTable227.LocationFloat = new DevExpress.Utils.PointFloat(541F, 275F);
            this.xrTable227.Name = "xrTable227";
            this.xrTable227.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow607});
            this.xrTable227.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable227.StylePriority.UseBorders = false;
            this.xrTable227.StylePriority.UseTextAlignment = false;
            this.xrTable227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow607.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103213PR,
            this.xrCC_SeLS_6103213R});
            this.xrTableRow607.Dpi = 100F;
            this.xrTableRow607.Name = "xrTableRow607";
            this.xrTableRow607.Weight = 1D;
            this.xrCC_SeLS_6103213PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103213PR.CanGrow = false;
            this.xrCC_SeLS_6103213PR.Dpi = 100F;
            this.xrCC_SeLS_6103213PR.Name = "xrCC_SeLS_6103213PR";
            this.xrCC_SeLS_6103213PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103213PR.Text = "---";
            this.xrCC_SeLS_6103213PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6103213PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            this.xrCC_SeLS_6103213R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103213R.CanGrow = false;
            this.xrCC_SeLS_6103213R.Dpi = 100F;
            this.xrCC_SeLS_6103213R.Name = "xrCC_SeLS_6103213R";
            this.xrCC_SeLS_6103213R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103213R.Text = "---";
            this.xrCC_SeLS_6103213R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6103213R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            this.xrTable226.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable226.Dpi = 100F;
            this.xrTable226.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable226.Name = "xrTable226";
            this.xrTable226.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow604,
            this.xrTableRow605,
            this.xrTableRow606});
            this.xrTable226.SizeF = new System.Drawing.SizeF(146F, 225F);
            this.xrTable226.StylePriority.UseBorders = false;
            this.xrTable226.StylePriority.UseTextAlignment = false;
            this.xrTable226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow604.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103211PR,
            this.xrCC_SeLS_6103211R});
            this.xrTableRow604.Dpi = 100F;
            this.xrTableRow604.Name = "xrTableRow604";
            this.xrTableRow604.Weight = 1D;
            this.xrCC_SeLS_6103211PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103211PR.CanGrow = false;
            this.xrCC_SeLS_6103211PR.Dpi = 100F;
            this.xrCC_SeLS_6103211PR.Name = "xrCC_SeLS_6103211PR";
            this.xrCC_SeLS_6103211PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103211PR.Text = "---";
            this.xrCC_SeLS_6103211PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6103211PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            this.xrCC_SeLS_6103211R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6103211R.CanGrow = false;
            this.xrCC_SeLS_6103211R.Dpi = 100F;
            this.xrCC_SeLS_6103211R.Name = "xrCC_SeLS_6103211R";
            this.xrCC_SeLS_6103211R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103211R.Text = "---";
            this.xrCC_SeLS_6103211R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6103211R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            this.xrTableRow605.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103212PR,
            this.xrCC_SeLS_6103212R});
            this.xrTableRow605.Dpi = 100F;
            this.xrTableRow605.Name = "xrTableRow605";
            this.xrTableRow605.Weight = 1D;
            this.xrCC_SeLS_6103212PR.CanGrow = false;
            this.xrCC_SeLS_6103212PR.Dpi = 100F;
            this.xrCC_SeLS_6103212PR.Name = "xrCC_SeLS_6103212PR";
            this.xrCC_SeLS_6103212PR.Text = "---";
            this.xrCC_SeLS_6103212PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6103212PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            this.xrCC_SeLS_6103212R.CanGrow = false;
            this.xrCC_SeLS_6103212R.Dpi = 100F;
            this.xrCC_SeLS_6103212R.Name = "xrCC_SeLS_6103212R";
            this.xrCC_SeLS_6103212R.Text = "---";
            this.xrCC_SeLS_6103212R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6103212R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            this.xrTableRow606.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6103212_1PR,
            this.xrCC_SeLS_6103212_1R});
            this.xrTableRow606.Dpi = 100F;
            this.xrTableRow606.Name = "xrTableRow606";
            this.xrTableRow606.Weight = 1D;
            this.xrCC_SeLS_6103212_1PR.CanGrow = false;
            this.xrCC_SeLS_6103212_1PR.Dpi = 100F;
            this.xrCC_SeLS_6103212_1PR.Name = "xrCC_SeLS_6103212_1PR";
            this.xrCC_SeLS_6103212_1PR.Text = "---";
            this.xrCC_SeLS_6103212_1PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6103212_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            this.xrCC_SeLS_6103212_1R.CanGrow = false;
            this.xrCC_SeLS_6103212_1R.Dpi = 100F;
            this.xrCC_SeLS_6103212_1R.Name = "xrCC_SeLS_6103212_1R";
            this.xrCC_SeLS_6103212_1R.Text = "---";
            this.xrCC_SeLS_6103212_1R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6103212_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            this.xrTable225.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable225.Dpi = 100F;
            this.xrTable225.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable225.Name = "xrTable225";
            this.xrTable225.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow593,
            this.xrTableRow594,
            this.xrTableRow595,
            this.xrTableRow596,
            this.xrTableRow597,
            this.xrTableRow598,
            this.xrTableRow599,
            this.xrTableRow600,
            this.xrTableRow601,
            this.xrTableRow602,
            this.xrTableRow603});
            this.xrTable225.SizeF = new System.Drawing.SizeF(138F, 275F);
            this.xrTable225.StylePriority.UseBorders = false;
            this.xrTableRow593.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell897,
            this.xrCC_SeLS_6103211P1});
            this.xrTableRow593.Dpi = 100F;
            this.xrTableRow593.Name = "xrTableRow593";
            this.xrTableRow593.Weight = 1D;
            this.xrTableCell897.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell897.CanGrow = false;
            this.xrTableCell897.Dpi = 100F;
            this.xrTableCell897.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell897.Name = "xrTableCell897";
            this.xrTableCell897.StylePriority.UseBorders = false;
            this.xrTableCell897.StylePriority.UseFont = false;
            this.xrTableCell897.StylePriority.UseTextAlignment = false;
            this.xrTableCell897.Text = "fbu";
            this.xrTableCell897.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell897.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103211P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SeLS_6103211P1.CanGrow = false;
            this.xrCC_SeLS_6103211P1.Dpi = 100F;
            this.xrCC_SeLS_6103211P1.Name = "xrCC_SeLS_6103211P1";
            this.xrCC_SeLS_6103211P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6103211P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103211P1.Text = "---";
            this.xrCC_SeLS_6103211P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103211P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103211P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow594.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell928,
            this.xrCC_SeLS_6103211P2});
            this.xrTableRow594.Dpi = 100F;
            this.xrTableRow594.Name = "xrTableRow594";
            this.xrTableRow594.Weight = 1D;
            this.xrTableCell928.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell928.CanGrow = false;
            this.xrTableCell928.Dpi = 100F;
            this.xrTableCell928.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell928.Name = "xrTableCell928";
            this.xrTableCell928.StylePriority.UseBorders = false;
            this.xrTableCell928.StylePriority.UseFont = false;
            this.xrTableCell928.StylePriority.UseTextAlignment = false;
            this.xrTableCell928.Text = "fl";
            this.xrTableCell928.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell928.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103211P2.CanGrow = false;
            this.xrCC_SeLS_6103211P2.Dpi = 100F;
            this.xrCC_SeLS_6103211P2.Name = "xrCC_SeLS_6103211P2";
            this.xrCC_SeLS_6103211P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103211P2.Text = "---";
            this.xrCC_SeLS_6103211P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103211P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103211P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow595.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell946,
            this.xrCC_SeLS_6103211P3});
            this.xrTableRow595.Dpi = 100F;
            this.xrTableRow595.Name = "xrTableRow595";
            this.xrTableRow595.Weight = 1D;
            this.xrTableCell946.CanGrow = false;
            this.xrTableCell946.Dpi = 100F;
            this.xrTableCell946.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell946.Name = "xrTableCell946";
            this.xrTableCell946.StylePriority.UseFont = false;
            this.xrTableCell946.StylePriority.UseTextAlignment = false;
            this.xrTableCell946.Text = "ΦfRhFyc";
            this.xrTableCell946.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell946.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103211P3.CanGrow = false;
            this.xrCC_SeLS_6103211P3.Dpi = 100F;
            this.xrCC_SeLS_6103211P3.Name = "xrCC_SeLS_6103211P3";
            this.xrCC_SeLS_6103211P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103211P3.Text = "---";
            this.xrCC_SeLS_6103211P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103211P3.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103211P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow596.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell960,
            this.xrCC_SeLS_6103212P1});
            this.xrTableRow596.Dpi = 100F;
            this.xrTableRow596.Name = "xrTableRow596";
            this.xrTableRow596.Weight = 1D;
            this.xrTableCell960.CanGrow = false;
            this.xrTableCell960.Dpi = 100F;
            this.xrTableCell960.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell960.Name = "xrTableCell960";
            this.xrTableCell960.StylePriority.UseFont = false;
            this.xrTableCell960.StylePriority.UseTextAlignment = false;
            this.xrTableCell960.Text = "fbu";
            this.xrTableCell960.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell960.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103212P1.CanGrow = false;
            this.xrCC_SeLS_6103212P1.Dpi = 100F;
            this.xrCC_SeLS_6103212P1.Name = "xrCC_SeLS_6103212P1";
            this.xrCC_SeLS_6103212P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103212P1.Text = "---";
            this.xrCC_SeLS_6103212P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103212P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103212P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow597.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell967,
            this.xrCC_SeLS_6103212P2});
            this.xrTableRow597.Dpi = 100F;
            this.xrTableRow597.Name = "xrTableRow597";
            this.xrTableRow597.Weight = 1D;
            this.xrTableCell967.CanGrow = false;
            this.xrTableCell967.Dpi = 100F;
            this.xrTableCell967.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell967.Name = "xrTableCell967";
            this.xrTableCell967.StylePriority.UseFont = false;
            this.xrTableCell967.StylePriority.UseTextAlignment = false;
            this.xrTableCell967.Text = "fl";
            this.xrTableCell967.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell967.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103212P2.CanGrow = false;
            this.xrCC_SeLS_6103212P2.Dpi = 100F;
            this.xrCC_SeLS_6103212P2.Name = "xrCC_SeLS_6103212P2";
            this.xrCC_SeLS_6103212P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103212P2.Text = "---";
            this.xrCC_SeLS_6103212P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103212P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103212P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow598.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell977,
            this.xrCC_SeLS_6103212P3});
            this.xrTableRow598.Dpi = 100F;
            this.xrTableRow598.Name = "xrTableRow598";
            this.xrTableRow598.Weight = 1D;
            this.xrTableCell977.CanGrow = false;
            this.xrTableCell977.Dpi = 100F;
            this.xrTableCell977.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell977.Name = "xrTableCell977";
            this.xrTableCell977.StylePriority.UseFont = false;
            this.xrTableCell977.StylePriority.UseTextAlignment = false;
            this.xrTableCell977.Text = "ΦfFnc";
            this.xrTableCell977.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell977.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103212P3.CanGrow = false;
            this.xrCC_SeLS_6103212P3.Dpi = 100F;
            this.xrCC_SeLS_6103212P3.Name = "xrCC_SeLS_6103212P3";
            this.xrCC_SeLS_6103212P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103212P3.Text = "---";
            this.xrCC_SeLS_6103212P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103212P3.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103212P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow599.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell993,
            this.xrCC_SeLS_6103212_1P1});
            this.xrTableRow599.Dpi = 100F;
            this.xrTableRow599.Name = "xrTableRow599";
            this.xrTableRow599.Weight = 1D;
            this.xrTableCell993.CanGrow = false;
            this.xrTableCell993.Dpi = 100F;
            this.xrTableCell993.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell993.Name = "xrTableCell993";
            this.xrTableCell993.StylePriority.UseFont = false;
            this.xrTableCell993.StylePriority.UseTextAlignment = false;
            this.xrTableCell993.Text = "fbu";
            this.xrTableCell993.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell993.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103212_1P1.CanGrow = false;
            this.xrCC_SeLS_6103212_1P1.Dpi = 100F;
            this.xrCC_SeLS_6103212_1P1.Name = "xrCC_SeLS_6103212_1P1";
            this.xrCC_SeLS_6103212_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103212_1P1.Text = "---";
            this.xrCC_SeLS_6103212_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103212_1P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103212_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow600.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell997,
            this.xrCC_SeLS_6103212_1P2});
            this.xrTableRow600.Dpi = 100F;
            this.xrTableRow600.Name = "xrTableRow600";
            this.xrTableRow600.Weight = 1D;
            this.xrTableCell997.CanGrow = false;
            this.xrTableCell997.Dpi = 100F;
            this.xrTableCell997.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell997.Name = "xrTableCell997";
            this.xrTableCell997.StylePriority.UseFont = false;
            this.xrTableCell997.StylePriority.UseTextAlignment = false;
            this.xrTableCell997.Text = "fl";
            this.xrTableCell997.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell997.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103212_1P2.CanGrow = false;
            this.xrCC_SeLS_6103212_1P2.Dpi = 100F;
            this.xrCC_SeLS_6103212_1P2.Name = "xrCC_SeLS_6103212_1P2";
            this.xrCC_SeLS_6103212_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103212_1P2.Text = "---";
            this.xrCC_SeLS_6103212_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103212_1P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103212_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow601.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1003,
            this.xrCC_SeLS_6103212_1P3});
            this.xrTableRow601.Dpi = 100F;
            this.xrTableRow601.Name = "xrTableRow601";
            this.xrTableRow601.Weight = 1D;
            this.xrTableCell1003.CanGrow = false;
            this.xrTableCell1003.Dpi = 100F;
            this.xrTableCell1003.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1003.Name = "xrTableCell1003";
            this.xrTableCell1003.StylePriority.UseFont = false;
            this.xrTableCell1003.StylePriority.UseTextAlignment = false;
            this.xrTableCell1003.Text = "ΦfFnc";
            this.xrTableCell1003.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1003.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103212_1P3.CanGrow = false;
            this.xrCC_SeLS_6103212_1P3.Dpi = 100F;
            this.xrCC_SeLS_6103212_1P3.Name = "xrCC_SeLS_6103212_1P3";
            this.xrCC_SeLS_6103212_1P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103212_1P3.Text = "---";
            this.xrCC_SeLS_6103212_1P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103212_1P3.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103212_1P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow602.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1009,
            this.xrCC_SeLS_6103213P1});
            this.xrTableRow602.Dpi = 100F;
            this.xrTableRow602.Name = "xrTableRow602";
            this.xrTableRow602.Weight = 1D;
            this.xrTableCell1009.CanGrow = false;
            this.xrTableCell1009.Dpi = 100F;
            this.xrTableCell1009.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1009.Name = "xrTableCell1009";
            this.xrTableCell1009.StylePriority.UseFont = false;
            this.xrTableCell1009.StylePriority.UseTextAlignment = false;
            this.xrTableCell1009.Text = "fbu";
            this.xrTableCell1009.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1009.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103213P1.CanGrow = false;
            this.xrCC_SeLS_6103213P1.Dpi = 100F;
            this.xrCC_SeLS_6103213P1.Name = "xrCC_SeLS_6103213P1";
            this.xrCC_SeLS_6103213P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103213P1.Text = "---";
            this.xrCC_SeLS_6103213P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103213P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103213P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow603.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1025,
            this.xrCC_SeLS_6103213P2});
            this.xrTableRow603.Dpi = 100F;
            this.xrTableRow603.Name = "xrTableRow603";
            this.xrTableRow603.Weight = 1D;
            this.xrTableCell1025.CanGrow = false;
            this.xrTableCell1025.Dpi = 100F;
            this.xrTableCell1025.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1025.Name = "xrTableCell1025";
            this.xrTableCell1025.StylePriority.UseFont = false;
            this.xrTableCell1025.StylePriority.UseTextAlignment = false;
            this.xrTableCell1025.Text = "ΦfFcrw";
            this.xrTableCell1025.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1025.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6103213P2.CanGrow = false;
            this.xrCC_SeLS_6103213P2.Dpi = 100F;
            this.xrCC_SeLS_6103213P2.Name = "xrCC_SeLS_6103213P2";
            this.xrCC_SeLS_6103213P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6103213P2.Text = "---";
            this.xrCC_SeLS_6103213P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6103213P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6103213P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTable224.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable224.Dpi = 100F;
            this.xrTable224.LocationFloat = new DevExpress.Utils.PointFloat(0F, 275F);
            this.xrTable224.Name = "xrTable224";
            this.xrTable224.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow592});
            this.xrTable224.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable224.StylePriority.UseBorders = false;
            this.xrTable224.StylePriority.UseTextAlignment = false;
            this.xrTable224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow592.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrCC_SeLS_6103213Image});
            this.xrTableRow592.Dpi = 100F;
            this.xrTableRow592.Name = "xrTableRow592";
            this.xrTableRow592.Weight = 1D;
            this.xrTableCell169.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell169.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell169.Dpi = 100F;
            this.xrTableCell169.Multiline = true;
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.StylePriority.UseBackColor = false;
            this.xrTableCell169.StylePriority.UseBorders = false;
            this.xrTableCell169.StylePriority.UseTextAlignment = false;
            this.xrTableCell169.Text = "Check Web\r\nBend Buckling";
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell169.Weight = 0.8188585687882514D;
            this.xrTableCell170.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell170.Dpi = 100F;
        }
    }
}
