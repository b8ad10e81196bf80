/*
 * Sets borders, fonts, column weights and "---" placeholder text for report table cells, and
 * attaches shared BeforePrint handlers to the value cells.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : XtraReport
    {
        private void InitializeComponentPart22()
        {
            this.xrTableRow55.Dpi = 100F;
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1D;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell182.Dpi = 100F;
            this.xrTableCell182.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.StylePriority.UseBorders = false;
            this.xrTableCell182.StylePriority.UseFont = false;
            this.xrTableCell182.StylePriority.UseTextAlignment = false;
            this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell182.Weight = 1.5217391539873935D;
            // 
            // xrTableCell183
            // 
            this.xrTableCell183.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell183.CanGrow = false;
            this.xrTableCell183.Dpi = 100F;
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.StylePriority.UseBorders = false;
            this.xrTableCell183.StylePriority.UseTextAlignment = false;
            this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell183.Weight = 1.4782608460126065D;
            // 
            // xrTableRow56
            // 
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell185,
            this.xrTableCell186});
            this.xrTableRow56.Dpi = 100F;
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1D;
            // 
            // xrTableCell185
            // 
            this.xrTableCell185.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell185.Dpi = 100F;
            this.xrTableCell185.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StylePriority.UseBorders = false;
            this.xrTableCell185.StylePriority.UseFont = false;
            this.xrTableCell185.StylePriority.UseTextAlignment = false;
            this.xrTableCell185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell185.Weight = 1.5217391539873935D;
            // 
            // xrTableCell186
            // 
            this.xrTableCell186.CanGrow = false;
            this.xrTableCell186.Dpi = 100F;
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.StylePriority.UseTextAlignment = false;
            this.xrTableCell186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell186.Weight = 1.4782608460126065D;
            // 
            // xrTableRow755
            // 
            this.xrTableRow755.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell131,
            this.xrCC_SeLS_610421_5P1});
            this.xrTableRow755.Dpi = 100F;
            this.xrTableRow755.Name = "xrTableRow755";
            this.xrTableRow755.Weight = 1D;
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.Dpi = 100F;
            this.xrTableCell131.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.StylePriority.UseFont = false;
            this.xrTableCell131.StylePriority.UseTextAlignment = false;
            this.xrTableCell131.Text = "fslab";
            this.xrTableCell131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell131.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610421_5P1
            // 
            this.xrCC_SeLS_610421_5P1.Dpi = 100F;
            this.xrCC_SeLS_610421_5P1.Name = "xrCC_SeLS_610421_5P1";
            this.xrCC_SeLS_610421_5P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_5P1.Text = "---";
            this.xrCC_SeLS_610421_5P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_5P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610421_5P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow756
            // 
            this.xrTableRow756.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1027,
            this.xrCC_SeLS_610421_5P2});
            this.xrTableRow756.Dpi = 100F;
            this.xrTableRow756.Name = "xrTableRow756";
            this.xrTableRow756.Weight = 1D;
            // 
            // xrTableCell1027
            // 
            this.xrTableCell1027.Dpi = 100F;
            this.xrTableCell1027.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1027.Name = "xrTableCell1027";
            this.xrTableCell1027.StylePriority.UseFont = false;
            this.xrTableCell1027.StylePriority.UseTextAlignment = false;
            this.xrTableCell1027.Text = "0.9 fr";
            this.xrTableCell1027.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1027.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610421_5P2
            // 
            this.xrCC_SeLS_610421_5P2.Dpi = 100F;
            this.xrCC_SeLS_610421_5P2.Name = "xrCC_SeLS_610421_5P2";
            this.xrCC_SeLS_610421_5P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_5P2.Text = "---";
            this.xrCC_SeLS_610421_5P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_5P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610421_5P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow240
            // 
            this.xrTableRow240.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell188,
            this.xrTableCell189});
            this.xrTableRow240.Dpi = 100F;
            this.xrTableRow240.Name = "xrTableRow240";
            this.xrTableRow240.Weight = 1D;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.Dpi = 100F;
            this.xrTableCell188.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StylePriority.UseFont = false;
            this.xrTableCell188.StylePriority.UseTextAlignment = false;
            this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell188.Weight = 1.5217391539873935D;
            // 
            // xrTableCell189
            // 
            this.xrTableCell189.CanGrow = false;
            this.xrTableCell189.Dpi = 100F;
            this.xrTableCell189.Name = "xrTableCell189";
            this.xrTableCell189.StylePriority.UseTextAlignment = false;
            this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell189.Weight = 1.4782608460126065D;
            // 
            // xrTableRow241
            // 
            this.xrTableRow241.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell191,
            this.xrCC_SeLS_610421_4P1});
            this.xrTableRow241.Dpi = 100F;
            this.xrTableRow241.Name = "xrTableRow241";
            this.xrTableRow241.Weight = 1D;
            // 
            // xrTableCell191
            // 
            this.xrTableCell191.Dpi = 100F;
            this.xrTableCell191.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.StylePriority.UseFont = false;
            this.xrTableCell191.StylePriority.UseTextAlignment = false;
            this.xrTableCell191.Text = "fslab";
            this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell191.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610421_4P1
            // 
            this.xrCC_SeLS_610421_4P1.CanGrow = false;
            this.xrCC_SeLS_610421_4P1.Dpi = 100F;
            this.xrCC_SeLS_610421_4P1.Name = "xrCC_SeLS_610421_4P1";
            this.xrCC_SeLS_610421_4P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_4P1.Text = "---";
            this.xrCC_SeLS_610421_4P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_4P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610421_4P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow242
            // 
            this.xrTableRow242.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell194,
            this.xrCC_SeLS_610421_4P2});
            this.xrTableRow242.Dpi = 100F;
            this.xrTableRow242.Name = "xrTableRow242";
            this.xrTableRow242.Weight = 1D;
            // 
            // xrTableCell194
            // 
            this.xrTableCell194.Dpi = 100F;
            this.xrTableCell194.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.StylePriority.UseFont = false;
            this.xrTableCell194.StylePriority.UseTextAlignment = false;
            this.xrTableCell194.Text = "2 fr";
            this.xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell194.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610421_4P2
            // 
            this.xrCC_SeLS_610421_4P2.CanGrow = false;
            this.xrCC_SeLS_610421_4P2.Dpi = 100F;
            this.xrCC_SeLS_610421_4P2.Name = "xrCC_SeLS_610421_4P2";
            this.xrCC_SeLS_610421_4P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_4P2.Text = "---";
            this.xrCC_SeLS_610421_4P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_4P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610421_4P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTable204
            // 
            this.xrTable204.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable204.Dpi = 100F;
            this.xrTable204.LocationFloat = new DevExpress.Utils.PointFloat(0F, 175F);
            this.xrTable204.Name = "xrTable204";
            this.xrTable204.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow54});
            this.xrTable204.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable204.StylePriority.UseBorders = false;
            this.xrTable204.StylePriority.UseTextAlignment = false;
            this.xrTable204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell178,
            this.xrTableCell179,
            this.xrCC_SeLS_610421_4Image});
            this.xrTableRow54.Dpi = 100F;
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1D;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell178.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell178.Dpi = 100F;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.StylePriority.UseBackColor = false;
            this.xrTableCell178.StylePriority.UseBorders = false;
            this.xrTableCell178.Weight = 0.8188585687882514D;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell179.Dpi = 100F;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.StylePriority.UseBorders = false;
            this.xrTableCell179.Weight = 0.5955335042349578D;
            // 
            // xrCC_SeLS_610421_4Image
            // 
            this.xrCC_SeLS_610421_4Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_4Image.Dpi = 100F;
            this.xrCC_SeLS_610421_4Image.Name = "xrCC_SeLS_610421_4Image";
            this.xrCC_SeLS_610421_4Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_4Image.Weight = 1.5856079269767904D;
            // 
            // xrTable203
            // 
            this.xrTable203.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable203.Dpi = 100F;
            this.xrTable203.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable203.Name = "xrTable203";
            this.xrTable203.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow51,
            this.xrTableRow52});
            this.xrTable203.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable203.StylePriority.UseBorders = false;
            this.xrTable203.StylePriority.UseTextAlignment = false;
            this.xrTable203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell153,
            this.xrTableCell156,
            this.xrCC_SeLS_610421_1Image});
            this.xrTableRow51.Dpi = 100F;
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1D;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell153.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell153.Dpi = 100F;
            this.xrTableCell153.Multiline = true;
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.StylePriority.UseBackColor = false;
            this.xrTableCell153.StylePriority.UseBorders = false;
            this.xrTableCell153.Weight = 0.8188585385265018D;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell156.Dpi = 100F;
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.StylePriority.UseBorders = false;
            this.xrTableCell156.Weight = 0.5955335202654841D;
            // 
            // xrCC_SeLS_610421_1Image
            // 
            this.xrCC_SeLS_610421_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_1Image.Dpi = 100F;
            this.xrCC_SeLS_610421_1Image.Name = "xrCC_SeLS_610421_1Image";
            this.xrCC_SeLS_610421_1Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_1Image.Weight = 1.5856079412080137D;
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell171,
            this.xrTableCell173,
            this.xrCC_SeLS_610421_2Image});
            this.xrTableRow52.Dpi = 100F;
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1D;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell171.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell171.Dpi = 100F;
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.StylePriority.UseBackColor = false;
            this.xrTableCell171.StylePriority.UseBorders = false;
            this.xrTableCell171.Weight = 0.81885853832915518D;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell173.Dpi = 100F;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.StylePriority.UseBorders = false;
            this.xrTableCell173.Weight = 0.59553352046281331D;
            // 
            // xrCC_SeLS_610421_2Image
            // 
            this.xrCC_SeLS_610421_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610421_2Image.Dpi = 100F;
            this.xrCC_SeLS_610421_2Image.Name = "xrCC_SeLS_610421_2Image";
            this.xrCC_SeLS_610421_2Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_2Image.Weight = 1.5856079412080311D;
            // 
            // xrTable7
            // 
            this.xrTable7.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable7.Dpi = 100F;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow49,
            this.xrTableRow50});
            this.xrTable7.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable7.StylePriority.UseBackColor = false;
            this.xrTable7.StylePriority.UseBorders = false;
            // 
            // xrTableRow49
            // 
            this.xrTableRow49.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell148});
            this.xrTableRow49.Dpi = 100F;
            this.xrTableRow49.Name = "xrTableRow49";
            this.xrTableRow49.Weight = 1D;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell148.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell148.Dpi = 100F;
            this.xrTableCell148.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StylePriority.UseBackColor = false;
            this.xrTableCell148.StylePriority.UseBorders = false;
            this.xrTableCell148.StylePriority.UseFont = false;
            this.xrTableCell148.StylePriority.UseTextAlignment = false;
            this.xrTableCell148.Text = "6.10.4.2 – Permanent Deformations";
            this.xrTableCell148.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell148.Weight = 2.9999999999999996D;
            // 
            // xrTableRow50
            // 
            this.xrTableRow50.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell151});
            this.xrTableRow50.Dpi = 100F;
            this.xrTableRow50.Name = "xrTableRow50";
            this.xrTableRow50.Weight = 1D;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.xrTableCell151.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell151.Dpi = 100F;
            this.xrTableCell151.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.StylePriority.UseBackColor = false;
            this.xrTableCell151.StylePriority.UseBorders = false;
            this.xrTableCell151.StylePriority.UseFont = false;
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.Text = "6.10.4.2.1 – General";
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell151.Weight = 3D;
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail37});
            this.DetailReport4.Dpi = 100F;
            this.DetailReport4.Level = 3;
            this.DetailReport4.Name = "DetailReport4";
            this.DetailReport4.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport4_BeforePrint);
            // 
            // Detail37
            // 
            this.Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable217,
            this.xrTable216,
            this.xrTable215,
            this.xrTable214,
            this.xrTable213,
            this.xrTable212,
            this.xrTable211,
            this.xrTable210,
            this.xrTable209,
            this.xrTable208});
            this.Detail37.Dpi = 100F;
            this.Detail37.HeightF = 275F;
            this.Detail37.Name = "Detail37";
            // 
            // xrTable217
            // 
            this.xrTable217.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable217.Dpi = 100F;
            this.xrTable217.LocationFloat = new DevExpress.Utils.PointFloat(541F, 225F);
            this.xrTable217.Name = "xrTable217";
            this.xrTable217.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow588});
            this.xrTable217.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable217.StylePriority.UseBorders = false;
            this.xrTable217.StylePriority.UseTextAlignment = false;
            this.xrTable217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow588
            // 
            this.xrTableRow588.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6104224PR,
            this.xrCC_SeLS_6104224R});
            this.xrTableRow588.Dpi = 100F;
            this.xrTableRow588.Name = "xrTableRow588";
            this.xrTableRow588.Weight = 1D;
            // 
            // xrCC_SeLS_6104224PR
            // 
            this.xrCC_SeLS_6104224PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104224PR.CanGrow = false;
            this.xrCC_SeLS_6104224PR.Dpi = 100F;
            this.xrCC_SeLS_6104224PR.Name = "xrCC_SeLS_6104224PR";
            this.xrCC_SeLS_6104224PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104224PR.Text = "---";
            this.xrCC_SeLS_6104224PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6104224PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6104224R
            // 
            this.xrCC_SeLS_6104224R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104224R.CanGrow = false;
            this.xrCC_SeLS_6104224R.Dpi = 100F;
            this.xrCC_SeLS_6104224R.Name = "xrCC_SeLS_6104224R";
            this.xrCC_SeLS_6104224R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104224R.Text = "---";
            this.xrCC_SeLS_6104224R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6104224R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultPF);
            // 
            // xrTable216
            // 
            this.xrTable216.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable216.Dpi = 100F;
            this.xrTable216.LocationFloat = new DevExpress.Utils.PointFloat(541F, 150F);
            this.xrTable216.Name = "xrTable216";
            this.xrTable216.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow585});
            this.xrTable216.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable216.StylePriority.UseBorders = false;
            this.xrTable216.StylePriority.UseTextAlignment = false;
            this.xrTable216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow585
            // 
            this.xrTableRow585.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6104222PR,
            this.xrCC_SeLS_6104222R});
            this.xrTableRow585.Dpi = 100F;
            this.xrTableRow585.Name = "xrTableRow585";
            this.xrTableRow585.Weight = 1D;
            // 
            // xrCC_SeLS_6104222PR
            // 
            this.xrCC_SeLS_6104222PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104222PR.CanGrow = false;
            this.xrCC_SeLS_6104222PR.Dpi = 100F;
            this.xrCC_SeLS_6104222PR.Name = "xrCC_SeLS_6104222PR";
            this.xrCC_SeLS_6104222PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104222PR.Text = "---";
            this.xrCC_SeLS_6104222PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6104222PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6104222R
            // 
            this.xrCC_SeLS_6104222R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104222R.CanGrow = false;
            this.xrCC_SeLS_6104222R.Dpi = 100F;
            this.xrCC_SeLS_6104222R.Name = "xrCC_SeLS_6104222R";
            this.xrCC_SeLS_6104222R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104222R.Text = "---";
            this.xrCC_SeLS_6104222R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6104222R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultPF);
            // 
            // xrTable215
            // 
            this.xrTable215.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable215.Dpi = 100F;
            this.xrTable215.LocationFloat = new DevExpress.Utils.PointFloat(541F, 100F);
            this.xrTable215.Name = "xrTable215";
            this.xrTable215.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow584});
            this.xrTable215.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable215.StylePriority.UseBorders = false;
            this.xrTable215.StylePriority.UseTextAlignment = false;
            this.xrTable215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow584
            // 
            this.xrTableRow584.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_6104221PR,
            this.xrCC_SeLS_6104221R});
            this.xrTableRow584.Dpi = 100F;
            this.xrTableRow584.Name = "xrTableRow584";
            this.xrTableRow584.Weight = 1D;
            // 
            // xrCC_SeLS_6104221PR
            // 
            this.xrCC_SeLS_6104221PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104221PR.CanGrow = false;
            this.xrCC_SeLS_6104221PR.Dpi = 100F;
            this.xrCC_SeLS_6104221PR.Name = "xrCC_SeLS_6104221PR";
            this.xrCC_SeLS_6104221PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104221PR.Text = "---";
            this.xrCC_SeLS_6104221PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_6104221PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrCC_SeLS_6104221R
            // 
            this.xrCC_SeLS_6104221R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104221R.CanGrow = false;
            this.xrCC_SeLS_6104221R.Dpi = 100F;
            this.xrCC_SeLS_6104221R.Name = "xrCC_SeLS_6104221R";
            this.xrCC_SeLS_6104221R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104221R.Text = "---";
            this.xrCC_SeLS_6104221R.Weight = 1.3561643964987982D;
            this.xrCC_SeLS_6104221R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_ResultPF);
            // 
            // xrTable214
            // 
            this.xrTable214.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable214.Dpi = 100F;
            this.xrTable214.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable214.Name = "xrTable214";
            this.xrTable214.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow582,
            this.xrTableRow583,
            this.xrTableRow143});
            this.xrTable214.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable214.StylePriority.UseBorders = false;
            // 
            // xrTableRow582
            // 
            this.xrTableRow582.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell766,
            this.xrCC_SeLS_610422_1R});
            this.xrTableRow582.Dpi = 100F;
            this.xrTableRow582.Name = "xrTableRow582";
            this.xrTableRow582.Weight = 1D;
            // 
            // xrTableCell766
            // 
            this.xrTableCell766.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell766.Dpi = 100F;
            this.xrTableCell766.Name = "xrTableCell766";
            this.xrTableCell766.StylePriority.UseBorders = false;
            this.xrTableCell766.StylePriority.UseTextAlignment = false;
            this.xrTableCell766.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell766.Weight = 1.6438355422947297D;
            // 
            // xrCC_SeLS_610422_1R
            // 
            this.xrCC_SeLS_610422_1R.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610422_1R.CanGrow = false;
            this.xrCC_SeLS_610422_1R.Dpi = 100F;
            this.xrCC_SeLS_610422_1R.Name = "xrCC_SeLS_610422_1R";
            this.xrCC_SeLS_610422_1R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610422_1R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610422_1R.Text = "---";
            this.xrCC_SeLS_610422_1R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610422_1R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610422_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            // 
            // xrTableRow583
            // 
            this.xrTableRow583.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell770,
            this.xrCC_SeLS_610422_2R});
            this.xrTableRow583.Dpi = 100F;
            this.xrTableRow583.Name = "xrTableRow583";
            this.xrTableRow583.Weight = 1D;
            // 
            // xrTableCell770
            // 
            this.xrTableCell770.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell770.Dpi = 100F;
            this.xrTableCell770.Name = "xrTableCell770";
            this.xrTableCell770.StylePriority.UseBorders = false;
            this.xrTableCell770.StylePriority.UseTextAlignment = false;
            this.xrTableCell770.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell770.Weight = 1.6438355422947297D;
            // 
            // xrCC_SeLS_610422_2R
            // 
            this.xrCC_SeLS_610422_2R.CanGrow = false;
            this.xrCC_SeLS_610422_2R.Dpi = 100F;
            this.xrCC_SeLS_610422_2R.Name = "xrCC_SeLS_610422_2R";
            this.xrCC_SeLS_610422_2R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610422_2R.Text = "---";
            this.xrCC_SeLS_610422_2R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610422_2R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610422_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            // 
            // xrTableRow143
            // 
            this.xrTableRow143.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell546,
            this.xrCC_SeLS_610422_3R});
            this.xrTableRow143.Dpi = 100F;
            this.xrTableRow143.Name = "xrTableRow143";
            this.xrTableRow143.Weight = 1D;
            // 
            // xrTableCell546
            // 
            this.xrTableCell546.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell546.Dpi = 100F;
            this.xrTableCell546.Name = "xrTableCell546";
            this.xrTableCell546.StylePriority.UseBorders = false;
            this.xrTableCell546.StylePriority.UseTextAlignment = false;
            this.xrTableCell546.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell546.Weight = 1.6438355422947297D;
            // 
            // xrCC_SeLS_610422_3R
            // 
            this.xrCC_SeLS_610422_3R.Dpi = 100F;
            this.xrCC_SeLS_610422_3R.Name = "xrCC_SeLS_610422_3R";
            this.xrCC_SeLS_610422_3R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610422_3R.Text = "---";
            this.xrCC_SeLS_610422_3R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610422_3R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610422_3R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            // 
            // xrTable213
            // 
            this.xrTable213.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable213.Dpi = 100F;
            this.xrTable213.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable213.Name = "xrTable213";
            this.xrTable213.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow567,
            this.xrTableRow568,
            this.xrTableRow141,
            this.xrTableRow569,
            this.xrTableRow570,
            this.xrTableRow571,
            this.xrTableRow572,
            this.xrTableRow573,
            this.xrTableRow580,
            this.xrTableRow581});
            this.xrTable213.SizeF = new System.Drawing.SizeF(138F, 250F);
            this.xrTable213.StylePriority.UseBorders = false;
            // 
            // xrTableRow567
            // 
            this.xrTableRow567.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell322,
            this.xrTableCell337});
            this.xrTableRow567.Dpi = 100F;
            this.xrTableRow567.Name = "xrTableRow567";
            this.xrTableRow567.Weight = 1D;
            // 
            // xrTableCell322
            // 
            this.xrTableCell322.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell322.Dpi = 100F;
            this.xrTableCell322.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.StylePriority.UseBorders = false;
            this.xrTableCell322.StylePriority.UseFont = false;
            this.xrTableCell322.StylePriority.UseTextAlignment = false;
            this.xrTableCell322.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell322.Weight = 1.5217391539873935D;
            // 
            // xrTableCell337
            // 
            this.xrTableCell337.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell337.CanGrow = false;
            this.xrTableCell337.Dpi = 100F;
            this.xrTableCell337.Name = "xrTableCell337";
            this.xrTableCell337.StylePriority.UseBorders = false;
            this.xrTableCell337.StylePriority.UseTextAlignment = false;
            this.xrTableCell337.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell337.Weight = 1.4782608460126065D;
            // 
            // xrTableRow568
            // 
            this.xrTableRow568.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell384,
            this.xrTableCell441});
            this.xrTableRow568.Dpi = 100F;
            this.xrTableRow568.Name = "xrTableRow568";
            this.xrTableRow568.Weight = 1D;
            // 
            // xrTableCell384
            // 
            this.xrTableCell384.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell384.Dpi = 100F;
            this.xrTableCell384.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell384.Name = "xrTableCell384";
            this.xrTableCell384.StylePriority.UseBorders = false;
            this.xrTableCell384.StylePriority.UseFont = false;
            this.xrTableCell384.StylePriority.UseTextAlignment = false;
            this.xrTableCell384.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell384.Weight = 1.5217391539873935D;
            // 
            // xrTableCell441
            // 
            this.xrTableCell441.CanGrow = false;
            this.xrTableCell441.Dpi = 100F;
            this.xrTableCell441.Name = "xrTableCell441";
            this.xrTableCell441.StylePriority.UseTextAlignment = false;
            this.xrTableCell441.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell441.Weight = 1.4782608460126065D;
            // 
            // xrTableRow141
            // 
            this.xrTableRow141.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell304,
            this.xrTableCell310});
            this.xrTableRow141.Dpi = 100F;
            this.xrTableRow141.Name = "xrTableRow141";
            this.xrTableRow141.Weight = 1D;
            // 
            // xrTableCell304
            // 
            this.xrTableCell304.Dpi = 100F;
            this.xrTableCell304.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.StylePriority.UseFont = false;
            this.xrTableCell304.StylePriority.UseTextAlignment = false;
            this.xrTableCell304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell304.Weight = 1.5217391539873935D;
            // 
            // xrTableCell310
            // 
            this.xrTableCell310.Dpi = 100F;
            this.xrTableCell310.Name = "xrTableCell310";
            this.xrTableCell310.StylePriority.UseTextAlignment = false;
            this.xrTableCell310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell310.Weight = 1.4782608460126065D;
            // 
            // xrTableRow569
            // 
            this.xrTableRow569.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell445,
            this.xrCC_SeLS_6104221P1});
            this.xrTableRow569.Dpi = 100F;
            this.xrTableRow569.Name = "xrTableRow569";
            this.xrTableRow569.Weight = 1D;
            // 
            // xrTableCell445
            // 
            this.xrTableCell445.Dpi = 100F;
            this.xrTableCell445.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell445.Name = "xrTableCell445";
            this.xrTableCell445.StylePriority.UseFont = false;
            this.xrTableCell445.StylePriority.UseTextAlignment = false;
            this.xrTableCell445.Text = "ff";
            this.xrTableCell445.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell445.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_6104221P1
            // 
            this.xrCC_SeLS_6104221P1.CanGrow = false;
            this.xrCC_SeLS_6104221P1.Dpi = 100F;
            this.xrCC_SeLS_6104221P1.Name = "xrCC_SeLS_6104221P1";
            this.xrCC_SeLS_6104221P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104221P1.Text = "---";
            this.xrCC_SeLS_6104221P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104221P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6104221P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow570
            // 
            this.xrTableRow570.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell452,
            this.xrCC_SeLS_6104221P2});
            this.xrTableRow570.Dpi = 100F;
            this.xrTableRow570.Name = "xrTableRow570";
            this.xrTableRow570.Weight = 1D;
            // 
            // xrTableCell452
            // 
            this.xrTableCell452.Dpi = 100F;
            this.xrTableCell452.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell452.Name = "xrTableCell452";
            this.xrTableCell452.StylePriority.UseFont = false;
            this.xrTableCell452.StylePriority.UseTextAlignment = false;
            this.xrTableCell452.Text = "0.95Rh*Fyf";
            this.xrTableCell452.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell452.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_6104221P2
            // 
            this.xrCC_SeLS_6104221P2.CanGrow = false;
            this.xrCC_SeLS_6104221P2.Dpi = 100F;
            this.xrCC_SeLS_6104221P2.Name = "xrCC_SeLS_6104221P2";
            this.xrCC_SeLS_6104221P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104221P2.Text = "---";
            this.xrCC_SeLS_6104221P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104221P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6104221P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow571
            // 
            this.xrTableRow571.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell459,
            this.xrCC_SeLS_6104222P1});
            this.xrTableRow571.Dpi = 100F;
            this.xrTableRow571.Name = "xrTableRow571";
            this.xrTableRow571.Weight = 1D;
            // 
            // xrTableCell459
            // 
            this.xrTableCell459.Dpi = 100F;
            this.xrTableCell459.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell459.Name = "xrTableCell459";
            this.xrTableCell459.StylePriority.UseFont = false;
            this.xrTableCell459.StylePriority.UseTextAlignment = false;
            this.xrTableCell459.Text = "ff";
            this.xrTableCell459.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell459.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_6104222P1
            // 
            this.xrCC_SeLS_6104222P1.CanGrow = false;
            this.xrCC_SeLS_6104222P1.Dpi = 100F;
            this.xrCC_SeLS_6104222P1.Name = "xrCC_SeLS_6104222P1";
            this.xrCC_SeLS_6104222P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104222P1.Text = "---";
            this.xrCC_SeLS_6104222P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104222P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6104222P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow572
            // 
            this.xrTableRow572.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell611,
            this.xrCC_SeLS_6104222P2});
            this.xrTableRow572.Dpi = 100F;
            this.xrTableRow572.Name = "xrTableRow572";
            this.xrTableRow572.Weight = 1D;
            // 
            // xrTableCell611
            // 
            this.xrTableCell611.Dpi = 100F;
            this.xrTableCell611.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell611.Name = "xrTableCell611";
            this.xrTableCell611.StylePriority.UseFont = false;
            this.xrTableCell611.StylePriority.UseTextAlignment = false;
            this.xrTableCell611.Text = "fl";
            this.xrTableCell611.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell611.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_6104222P2
            // 
            this.xrCC_SeLS_6104222P2.CanGrow = false;
            this.xrCC_SeLS_6104222P2.Dpi = 100F;
            this.xrCC_SeLS_6104222P2.Name = "xrCC_SeLS_6104222P2";
            this.xrCC_SeLS_6104222P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104222P2.Text = "---";
            this.xrCC_SeLS_6104222P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104222P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6104222P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow573
            // 
            this.xrTableRow573.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell613,
            this.xrCC_SeLS_6104222P3});
            this.xrTableRow573.Dpi = 100F;
            this.xrTableRow573.Name = "xrTableRow573";
            this.xrTableRow573.Weight = 1D;
            // 
            // xrTableCell613
            // 
            this.xrTableCell613.Dpi = 100F;
            this.xrTableCell613.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell613.Name = "xrTableCell613";
            this.xrTableCell613.StylePriority.UseFont = false;
            this.xrTableCell613.StylePriority.UseTextAlignment = false;
            this.xrTableCell613.Text = "0.95Rh*Fyf";
            this.xrTableCell613.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell613.Weight = 1.5217391539873935D;
        }
    }
}
