/*
 * Builds report tables of rows and cells, whose value cells start as "---" and hook BeforePrint
 * handlers.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each cell's Weight sets its width relative to the other cells in its row.
        /// </summary>
        private void InitializeComponentPart15()
        {
            this.xrTable313.Name = "xrTable313";
            this.xrTable313.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow767,
            this.xrTableRow768});
            this.xrTable313.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable313.StylePriority.UseBorders = false;
            // 
            // xrTableRow767
            // 
            this.xrTableRow767.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell616,
            this.xrCC_C_610162_1P1});
            this.xrTableRow767.Dpi = 100F;
            this.xrTableRow767.Name = "xrTableRow767";
            this.xrTableRow767.Weight = 1;
            // 
            // xrTableCell616
            // 
            this.xrTableCell616.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell616.Dpi = 100F;
            this.xrTableCell616.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell616.Name = "xrTableCell616";
            this.xrTableCell616.StylePriority.UseBorders = false;
            this.xrTableCell616.StylePriority.UseFont = false;
            this.xrTableCell616.StylePriority.UseTextAlignment = false;
            this.xrTableCell616.Text = "Lb";
            this.xrTableCell616.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell616.Weight = 1.091999766290786D;
            // 
            // xrCC_C_610162_1P1
            // 
            this.xrCC_C_610162_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_610162_1P1.Dpi = 100F;
            this.xrCC_C_610162_1P1.Name = "xrCC_C_610162_1P1";
            this.xrCC_C_610162_1P1.StylePriority.UseBorders = false;
            this.xrCC_C_610162_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610162_1P1.Text = "---";
            this.xrCC_C_610162_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610162_1P1.Weight = 1.053000233709214D;
            this.xrCC_C_610162_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow768
            // 
            this.xrTableRow768.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1123,
            this.xrCC_C_610162_1P2});
            this.xrTableRow768.Dpi = 100F;
            this.xrTableRow768.Name = "xrTableRow768";
            this.xrTableRow768.Weight = 1;
            // 
            // xrTableCell1123
            // 
            this.xrTableCell1123.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1123.Dpi = 100F;
            this.xrTableCell1123.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1123.Name = "xrTableCell1123";
            this.xrTableCell1123.StylePriority.UseBorders = false;
            this.xrTableCell1123.StylePriority.UseFont = false;
            this.xrTableCell1123.StylePriority.UseTextAlignment = false;
            this.xrTableCell1123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1123.Weight = 1.0841997645596069D;
            // 
            // xrCC_C_610162_1P2
            // 
            this.xrCC_C_610162_1P2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_610162_1P2.Dpi = 100F;
            this.xrCC_C_610162_1P2.Name = "xrCC_C_610162_1P2";
            this.xrCC_C_610162_1P2.StylePriority.UseBorders = false;
            this.xrCC_C_610162_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610162_1P2.Text = "---";
            this.xrCC_C_610162_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610162_1P2.Weight = 1.0608002354403931D;
            this.xrCC_C_610162_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);

            // 
            // xrTable303
            // 
            this.xrTable303.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable303.Dpi = 100F;
            this.xrTable303.LocationFloat = new DevExpress.Utils.PointFloat(0F, 475.0006F);
            this.xrTable303.Name = "xrTable303";
            this.xrTable303.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow746});
            this.xrTable303.SizeF = new System.Drawing.SizeF(403F, 49.99988F);
            this.xrTable303.StylePriority.UseBorders = false;
            this.xrTable303.StylePriority.UseTextAlignment = false;
            this.xrTable303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow746
            // 
            this.xrTableRow746.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1162,
            this.xrTableCell1166,
            this.xrCC_C_610162_1Image});
            this.xrTableRow746.Dpi = 100F;
            this.xrTableRow746.Name = "xrTableRow746";
            this.xrTableRow746.Weight = 1D;
            // 
            // xrTableCell1162
            // 
            this.xrTableCell1162.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1162.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1162.Dpi = 100F;
            this.xrTableCell1162.Multiline = true;
            this.xrTableCell1162.Name = "xrTableCell1162";
            this.xrTableCell1162.StylePriority.UseBackColor = false;
            this.xrTableCell1162.StylePriority.UseBorders = false;
            this.xrTableCell1162.Weight = 0.4803493557157403D;
            // 
            // xrTableCell1166
            // 
            this.xrTableCell1166.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1166.Dpi = 100F;
            this.xrTableCell1166.Name = "xrTableCell1166";
            this.xrTableCell1166.StylePriority.UseBorders = false;
            this.xrTableCell1166.Text = "6.10.1.6-2";
            this.xrTableCell1166.Weight = 0.35081750493772923D;
            // 
            // xrCC_C_610162_1Image
            // 
            this.xrCC_C_610162_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_610162_1Image.Dpi = 100F;
            this.xrCC_C_610162_1Image.Name = "xrCC_C_610162_1Image";
            this.xrCC_C_610162_1Image.StylePriority.UseBorders = false;
            this.xrCC_C_610162_1Image.Weight = 0.9327030015212322D;
            // 
            // xrTable302
            // 
            this.xrTable302.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable302.Dpi = 100F;
            this.xrTable302.LocationFloat = new DevExpress.Utils.PointFloat(0F, 750.0001F);
            this.xrTable302.Name = "xrTable302";
            this.xrTable302.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow745});
            this.xrTable302.SizeF = new System.Drawing.SizeF(687F, 100F);
            this.xrTable302.StylePriority.UseBorders = false;
            this.xrTable302.StylePriority.UseTextAlignment = false;
            this.xrTable302.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow745
            // 
            this.xrTableRow745.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1115,
            this.xrTableCell1118,
            this.xrCC_C_D6412Image,
            this.xrTableCell1135,
            this.xrCC_C_D6412P1,
            this.xrTableCell1152,
            this.xrTableCell1154});
            this.xrTableRow745.Dpi = 100F;
            this.xrTableRow745.Name = "xrTableRow745";
            this.xrTableRow745.Weight = 1D;
            // 
            // xrTableCell1115
            // 
            this.xrTableCell1115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1115.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1115.Dpi = 100F;
            this.xrTableCell1115.Multiline = true;
            this.xrTableCell1115.Name = "xrTableCell1115";
            this.xrTableCell1115.StylePriority.UseBackColor = false;
            this.xrTableCell1115.StylePriority.UseBorders = false;
            this.xrTableCell1115.Weight = 0.4803493401646474D;
            // 
            // xrTableCell1118
            // 
            this.xrTableCell1118.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1118.Dpi = 100F;
            this.xrTableCell1118.Name = "xrTableCell1118";
            this.xrTableCell1118.StylePriority.UseBorders = false;
            this.xrTableCell1118.Text = "D6.4.1-2";
            this.xrTableCell1118.Weight = 0.34934498290299876D;
            // 
            // xrCC_C_D6412Image
            // 
            this.xrCC_C_D6412Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_D6412Image.Dpi = 100F;
            this.xrCC_C_D6412Image.Name = "xrCC_C_D6412Image";
            this.xrCC_C_D6412Image.StylePriority.UseBorders = false;
            this.xrCC_C_D6412Image.Weight = 0.9301309879470067D;
            // 
            // xrTableCell1135
            // 
            this.xrTableCell1135.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1135.Dpi = 100F;
            this.xrTableCell1135.Name = "xrTableCell1135";
            this.xrTableCell1135.StylePriority.UseBorders = false;
            this.xrTableCell1135.Weight = 0.3056768637596553D;
            // 
            // xrCC_C_D6412P1
            // 
            this.xrCC_C_D6412P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_D6412P1.CanGrow = false;
            this.xrCC_C_D6412P1.Dpi = 100F;
            this.xrCC_C_D6412P1.Name = "xrCC_C_D6412P1";
            this.xrCC_C_D6412P1.StylePriority.UseBorders = false;
            this.xrCC_C_D6412P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_D6412P1.Text = "---";
            this.xrCC_C_D6412P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_D6412P1.Weight = 0.29694322210846563D;
            this.xrCC_C_D6412P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1152
            // 
            this.xrTableCell1152.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1152.Dpi = 100F;
            this.xrTableCell1152.Name = "xrTableCell1152";
            this.xrTableCell1152.StylePriority.UseBorders = false;
            this.xrTableCell1152.Weight = 0.3493449662907454D;
            // 
            // xrTableCell1154
            // 
            this.xrTableCell1154.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1154.Dpi = 100F;
            this.xrTableCell1154.Name = "xrTableCell1154";
            this.xrTableCell1154.StylePriority.UseBorders = false;
            this.xrTableCell1154.Weight = 0.28820963682648043D;
            // 
            // xrTable301
            // 
            this.xrTable301.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable301.Dpi = 100F;
            this.xrTable301.LocationFloat = new DevExpress.Utils.PointFloat(0F, 850.0001F);
            this.xrTable301.Name = "xrTable301";
            this.xrTable301.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow744});
            this.xrTable301.SizeF = new System.Drawing.SizeF(687F, 75F);
            this.xrTable301.StylePriority.UseBorders = false;
            this.xrTable301.StylePriority.UseTextAlignment = false;
            this.xrTable301.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow744
            // 
            this.xrTableRow744.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell604,
            this.xrTableCell620,
            this.xrCC_C_D6414Image,
            this.xrTableCell965,
            this.xrCC_C_D6414P1,
            this.xrTableCell1078,
            this.xrTableCell1108});
            this.xrTableRow744.Dpi = 100F;
            this.xrTableRow744.Name = "xrTableRow744";
            this.xrTableRow744.Weight = 1D;
            // 
            // xrTableCell604
            // 
            this.xrTableCell604.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell604.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell604.Dpi = 100F;
            this.xrTableCell604.Multiline = true;
            this.xrTableCell604.Name = "xrTableCell604";
            this.xrTableCell604.StylePriority.UseBackColor = false;
            this.xrTableCell604.StylePriority.UseBorders = false;
            this.xrTableCell604.Weight = 0.4803493401646474D;
            // 
            // xrTableCell620
            // 
            this.xrTableCell620.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell620.Dpi = 100F;
            this.xrTableCell620.Name = "xrTableCell620";
            this.xrTableCell620.StylePriority.UseBorders = false;
            this.xrTableCell620.Text = "D6.4.1-4";
            this.xrTableCell620.Weight = 0.34934498290299876D;
            // 
            // xrCC_C_D6414Image
            // 
            this.xrCC_C_D6414Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_D6414Image.Dpi = 100F;
            this.xrCC_C_D6414Image.Name = "xrCC_C_D6414Image";
            this.xrCC_C_D6414Image.StylePriority.UseBorders = false;
            this.xrCC_C_D6414Image.Weight = 0.9301309879470067D;
            // 
            // xrTableCell965
            // 
            this.xrTableCell965.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell965.Dpi = 100F;
            this.xrTableCell965.Name = "xrTableCell965";
            this.xrTableCell965.StylePriority.UseBorders = false;
            this.xrTableCell965.Weight = 0.3056768637596553D;
            // 
            // xrCC_C_D6414P1
            // 
            this.xrCC_C_D6414P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_D6414P1.CanGrow = false;
            this.xrCC_C_D6414P1.Dpi = 100F;
            this.xrCC_C_D6414P1.Name = "xrCC_C_D6414P1";
            this.xrCC_C_D6414P1.StylePriority.UseBorders = false;
            this.xrCC_C_D6414P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_D6414P1.Text = "---";
            this.xrCC_C_D6414P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_D6414P1.Weight = 0.29694322210846563D;
            this.xrCC_C_D6414P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1078
            // 
            this.xrTableCell1078.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1078.Dpi = 100F;
            this.xrTableCell1078.Name = "xrTableCell1078";
            this.xrTableCell1078.StylePriority.UseBorders = false;
            this.xrTableCell1078.Weight = 0.3493449662907454D;
            // 
            // xrTableCell1108
            // 
            this.xrTableCell1108.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1108.Dpi = 100F;
            this.xrTableCell1108.Name = "xrTableCell1108";
            this.xrTableCell1108.StylePriority.UseBorders = false;
            this.xrTableCell1108.Weight = 0.28820963682648043D;
            // 
            // xrTable256
            // 
            this.xrTable256.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable256.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable256.Dpi = 100F;
            this.xrTable256.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable256.Name = "xrTable256";
            this.xrTable256.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow676,
            this.xrTableRow677});
            this.xrTable256.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable256.StylePriority.UseBackColor = false;
            this.xrTable256.StylePriority.UseBorders = false;
            // 
            // xrTableRow676
            // 
            this.xrTableRow676.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1225});
            this.xrTableRow676.Dpi = 100F;
            this.xrTableRow676.Name = "xrTableRow676";
            this.xrTableRow676.Weight = 1D;
            // 
            // xrTableCell1225
            // 
            this.xrTableCell1225.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1225.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1225.Dpi = 100F;
            this.xrTableCell1225.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1225.Name = "xrTableCell1225";
            this.xrTableCell1225.StylePriority.UseBackColor = false;
            this.xrTableCell1225.StylePriority.UseBorders = false;
            this.xrTableCell1225.StylePriority.UseFont = false;
            this.xrTableCell1225.StylePriority.UseTextAlignment = false;
            this.xrTableCell1225.Text = "6.10.8.2 – Compression Flange Flexural Resistance";
            this.xrTableCell1225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1225.Weight = 3.001522358472821D;
            // 
            // xrTableRow677
            // 
            this.xrTableRow677.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1226});
            this.xrTableRow677.Dpi = 100F;
            this.xrTableRow677.Name = "xrTableRow677";
            this.xrTableRow677.Weight = 1D;
            // 
            // xrTableCell1226
            // 
            this.xrTableCell1226.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1226.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1226.Dpi = 100F;
            this.xrTableCell1226.Name = "xrTableCell1226";
            this.xrTableCell1226.StylePriority.UseBackColor = false;
            this.xrTableCell1226.StylePriority.UseBorders = false;
            this.xrTableCell1226.StylePriority.UseTextAlignment = false;
            this.xrTableCell1226.Text = "6.10.8.2.2 – Local Buckling Resistance";
            this.xrTableCell1226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1226.Weight = 3.001522358472821D;
            // 
            // xrTable260
            // 
            this.xrTable260.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable260.Dpi = 100F;
            this.xrTable260.LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 300.0008F);
            this.xrTable260.Name = "xrTable260";
            this.xrTable260.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow773,
            this.xrTableRow663,
            this.xrTableRow33,
            this.xrTableRow681});
            this.xrTable260.SizeF = new System.Drawing.SizeF(687F, 100F);
            this.xrTable260.StylePriority.UseBorders = false;
            this.xrTable260.StylePriority.UseTextAlignment = false;
            this.xrTable260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow773
            // 
            this.xrTableRow773.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1343,
            this.xrTableCell1344,
            this.xrCC_SeLS_610823_1_1Image,
            this.xrTableCell1346,
            this.xrTableCell1347,
            this.xrTableCell1348,
            this.xrCC_SeLS_610823_1_1P3});
            this.xrTableRow773.Dpi = 100F;
            this.xrTableRow773.Name = "xrTableRow773";
            this.xrTableRow773.Weight = 1D;
            // 
            // xrTableCell1343
            // 
            this.xrTableCell1343.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1343.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1343.Dpi = 100F;
            this.xrTableCell1343.Name = "xrTableCell1343";
            this.xrTableCell1343.StylePriority.UseBackColor = false;
            this.xrTableCell1343.StylePriority.UseBorders = false;
            this.xrTableCell1343.Weight = 0.48034934439035704D;
            // 
            // xrTableCell1344
            // 
            this.xrTableCell1344.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1344.Dpi = 100F;
            this.xrTableCell1344.Name = "xrTableCell1344";
            this.xrTableCell1344.StylePriority.UseBorders = false;
            this.xrTableCell1344.Text = "6.10.8.2.3";
            this.xrTableCell1344.Weight = 0.349344974010643D;
            // 
            // xrCC_SeLS_610823_1_1Image
            // 
            this.xrCC_SeLS_610823_1_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610823_1_1Image.Dpi = 100F;
            this.xrCC_SeLS_610823_1_1Image.Name = "xrCC_SeLS_610823_1_1Image";
            this.xrCC_SeLS_610823_1_1Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610823_1_1Image.Weight = 0.9301310115528157D;
            // 
            // xrTableCell1346
            // 
            this.xrTableCell1346.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1346.Dpi = 100F;
            this.xrTableCell1346.Name = "xrTableCell1346";
            this.xrTableCell1346.StylePriority.UseBorders = false;
            this.xrTableCell1346.Weight = 0.3056768661692948D;
            // 
            // xrTableCell1347
            // 
            this.xrTableCell1347.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1347.Dpi = 100F;
            this.xrTableCell1347.Name = "xrTableCell1347";
            this.xrTableCell1347.StylePriority.UseBorders = false;
            this.xrTableCell1347.Weight = 0.2969432471546359D;
            // 
            // xrTableCell1348
            // 
            this.xrTableCell1348.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1348.Dpi = 100F;
            this.xrTableCell1348.Name = "xrTableCell1348";
            this.xrTableCell1348.StylePriority.UseBorders = false;
            this.xrTableCell1348.Weight = 0.34934496572183277D;
            // 
            // xrCC_SeLS_610823_1_1P3
            // 
            this.xrCC_SeLS_610823_1_1P3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610823_1_1P3.Dpi = 100F;
            this.xrCC_SeLS_610823_1_1P3.Name = "xrCC_SeLS_610823_1_1P3";
            this.xrCC_SeLS_610823_1_1P3.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610823_1_1P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610823_1_1P3.Text = "---";
            this.xrCC_SeLS_610823_1_1P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610823_1_1P3.Weight = 0.28820959100042065D;
            // 
            // xrTableRow663
            // 
            this.xrTableRow663.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1336,
            this.xrTableCell1337,
            this.xrCC_SeLS_610823_1_2Image,
            this.xrTableCell1339,
            this.xrCC_SeLS_610823_1_2P1,
            this.xrTableCell1341,
            this.xrTableCell1342});
            this.xrTableRow663.Dpi = 100F;
            this.xrTableRow663.Name = "xrTableRow663";
            this.xrTableRow663.Weight = 1D;
            // 
            // xrTableCell1336
            // 
            this.xrTableCell1336.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1336.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1336.Dpi = 100F;
            this.xrTableCell1336.Name = "xrTableCell1336";
            this.xrTableCell1336.StylePriority.UseBackColor = false;
            this.xrTableCell1336.StylePriority.UseBorders = false;
            this.xrTableCell1336.Weight = 0.48034934439035704D;
            // 
            // xrTableCell1337
            // 
            this.xrTableCell1337.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1337.Dpi = 100F;
            this.xrTableCell1337.Name = "xrTableCell1337";
            this.xrTableCell1337.StylePriority.UseBorders = false;
            this.xrTableCell1337.Text = "6.10.8.2.3";
            this.xrTableCell1337.Weight = 0.349344974010643D;
            // 
            // xrCC_SeLS_610823_1_2Image
            // 
            this.xrCC_SeLS_610823_1_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610823_1_2Image.Dpi = 100F;
            this.xrCC_SeLS_610823_1_2Image.Name = "xrCC_SeLS_610823_1_2Image";
            this.xrCC_SeLS_610823_1_2Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610823_1_2Image.Weight = 0.9301310115528157D;
            // 
            // xrTableCell1339
            // 
            this.xrTableCell1339.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1339.Dpi = 100F;
            this.xrTableCell1339.Name = "xrTableCell1339";
            this.xrTableCell1339.StylePriority.UseBorders = false;
            this.xrTableCell1339.Weight = 0.3056768661692948D;
            // 
            // xrCC_SeLS_610823_1_2P1
            // 
            this.xrCC_SeLS_610823_1_2P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610823_1_2P1.Dpi = 100F;
            this.xrCC_SeLS_610823_1_2P1.Name = "xrCC_SeLS_610823_1_2P1";
            this.xrCC_SeLS_610823_1_2P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610823_1_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610823_1_2P1.Text = "---";
            this.xrCC_SeLS_610823_1_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610823_1_2P1.Weight = 0.2969432471546359D;
            this.xrCC_SeLS_610823_1_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1341
            // 
            this.xrTableCell1341.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1341.Dpi = 100F;
            this.xrTableCell1341.Name = "xrTableCell1341";
            this.xrTableCell1341.StylePriority.UseBorders = false;
            this.xrTableCell1341.Weight = 0.34934496572183277D;
            // 
            // xrTableCell1342
            // 
            this.xrTableCell1342.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1342.Dpi = 100F;
            this.xrTableCell1342.Name = "xrTableCell1342";
            this.xrTableCell1342.StylePriority.UseBorders = false;
            this.xrTableCell1342.Weight = 0.28820959100042065D;
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell107,
            this.xrTableCell1157,
            this.xrCC_SeLS_610823_1_3Image,
            this.xrTableCell1323,
            this.xrCC_SeLS_610823_1_3P1,
            this.xrTableCell1334,
            this.xrTableCell1335});
            this.xrTableRow33.Dpi = 100F;
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Weight = 1D;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell107.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell107.Dpi = 100F;
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.StylePriority.UseBackColor = false;
            this.xrTableCell107.StylePriority.UseBorders = false;
            this.xrTableCell107.Weight = 0.48034934439035704D;
            // 
            // xrTableCell1157
            // 
            this.xrTableCell1157.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1157.Dpi = 100F;
            this.xrTableCell1157.Name = "xrTableCell1157";
            this.xrTableCell1157.StylePriority.UseBorders = false;
            this.xrTableCell1157.Text = "6.10.8.2.3";
            this.xrTableCell1157.Weight = 0.349344974010643D;
            // 
            // xrCC_SeLS_610823_1_3Image
            // 
            this.xrCC_SeLS_610823_1_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610823_1_3Image.Dpi = 100F;
            this.xrCC_SeLS_610823_1_3Image.Name = "xrCC_SeLS_610823_1_3Image";
            this.xrCC_SeLS_610823_1_3Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610823_1_3Image.Weight = 0.9301310115528157D;
            // 
            // xrTableCell1323
            // 
            this.xrTableCell1323.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1323.Dpi = 100F;
            this.xrTableCell1323.Name = "xrTableCell1323";
            this.xrTableCell1323.StylePriority.UseBorders = false;
            this.xrTableCell1323.Weight = 0.3056768661692948D;
            // 
            // xrCC_SeLS_610823_1_3P1
            // 
            this.xrCC_SeLS_610823_1_3P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610823_1_3P1.Dpi = 100F;
            this.xrCC_SeLS_610823_1_3P1.Name = "xrCC_SeLS_610823_1_3P1";
            this.xrCC_SeLS_610823_1_3P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610823_1_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610823_1_3P1.Text = "---";
            this.xrCC_SeLS_610823_1_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610823_1_3P1.Weight = 0.2969432471546359D;
            this.xrCC_SeLS_610823_1_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1334
            // 
            this.xrTableCell1334.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1334.Dpi = 100F;
            this.xrTableCell1334.Name = "xrTableCell1334";
            this.xrTableCell1334.StylePriority.UseBorders = false;
            this.xrTableCell1334.Weight = 0.34934496572183277D;
            // 
            // xrTableCell1335
            // 
            this.xrTableCell1335.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1335.Dpi = 100F;
            this.xrTableCell1335.Name = "xrTableCell1335";
            this.xrTableCell1335.StylePriority.UseBorders = false;
            this.xrTableCell1335.Weight = 0.28820959100042065D;
            // 
            // xrTableRow681
            // 
            this.xrTableRow681.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1242,
            this.xrTableCell1243,
            this.xrCC_SeLS_6108231Image,
            this.xrTableCell1245,
            this.xrCC_SeLS_6108231P1,
            this.xrTableCell1247,
            this.xrTableCell1248});
            this.xrTableRow681.Dpi = 100F;
            this.xrTableRow681.Name = "xrTableRow681";
            this.xrTableRow681.Weight = 1D;
            // 
            // xrTableCell1242
            // 
            this.xrTableCell1242.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1242.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1242.Dpi = 100F;
            this.xrTableCell1242.Multiline = true;
            this.xrTableCell1242.Name = "xrTableCell1242";
            this.xrTableCell1242.StylePriority.UseBackColor = false;
            this.xrTableCell1242.StylePriority.UseBorders = false;
            this.xrTableCell1242.Weight = 0.48034934439035704D;
            // 
            // xrTableCell1243
            // 
            this.xrTableCell1243.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1243.Dpi = 100F;
            this.xrTableCell1243.Name = "xrTableCell1243";
            this.xrTableCell1243.StylePriority.UseBorders = false;
            this.xrTableCell1243.Text = "6.10.8.2.3-1";
            this.xrTableCell1243.Weight = 0.349344974010643D;
            // 
            // xrCC_SeLS_6108231Image
            // 
            this.xrCC_SeLS_6108231Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6108231Image.Dpi = 100F;
            this.xrCC_SeLS_6108231Image.Name = "xrCC_SeLS_6108231Image";
            this.xrCC_SeLS_6108231Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6108231Image.Weight = 0.9301310115528157D;
            // 
            // xrTableCell1245
            // 
            this.xrTableCell1245.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1245.Dpi = 100F;
            this.xrTableCell1245.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1245.Name = "xrTableCell1245";
            this.xrTableCell1245.StylePriority.UseBorders = false;
            this.xrTableCell1245.StylePriority.UseFont = false;
            this.xrTableCell1245.StylePriority.UseTextAlignment = false;
            this.xrTableCell1245.Text = "Fnc";
            this.xrTableCell1245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1245.Weight = 0.3056768661692948D;
            // 
            // xrCC_SeLS_6108231P1
            // 
            this.xrCC_SeLS_6108231P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_6108231P1.CanGrow = false;
            this.xrCC_SeLS_6108231P1.Dpi = 100F;
            this.xrCC_SeLS_6108231P1.Name = "xrCC_SeLS_6108231P1";
            this.xrCC_SeLS_6108231P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6108231P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6108231P1.Text = "---";
            this.xrCC_SeLS_6108231P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6108231P1.Weight = 0.2969432471546359D;
            this.xrCC_SeLS_6108231P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_6108231P1);
            // 
            // xrTableCell1247
            // 
            this.xrTableCell1247.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1247.Dpi = 100F;
            this.xrTableCell1247.Name = "xrTableCell1247";
            this.xrTableCell1247.StylePriority.UseBorders = false;
            this.xrTableCell1247.Weight = 0.34934496572183277D;
            // 
            // xrTableCell1248
            // 
            this.xrTableCell1248.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1248.Dpi = 100F;
            this.xrTableCell1248.Name = "xrTableCell1248";
            this.xrTableCell1248.StylePriority.UseBorders = false;
            this.xrTableCell1248.Weight = 0.28820959100042065D;
            // 
            // xrTable267
            // 
            this.xrTable267.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable267.Dpi = 100F;
            this.xrTable267.LocationFloat = new DevExpress.Utils.PointFloat(0.000793457F, 1124.999F);
            this.xrTable267.Name = "xrTable267";
            this.xrTable267.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow749,
            this.xrTableRow690,
            this.xrTableRow691,
            this.xrTableRow750});
            this.xrTable267.SizeF = new System.Drawing.SizeF(687F, 100.002F);
            this.xrTable267.StylePriority.UseBorders = false;
            this.xrTable267.StylePriority.UseTextAlignment = false;
            this.xrTable267.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow749
            // 
            this.xrTableRow749.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1129,
            this.xrTableCell1168,
            this.xrCC_C_610823_2Image,
            this.xrTableCell1200,
            this.xrCC_C_610823_2P1,
            this.xrTableCell1238,
            this.xrTableCell1244});
            this.xrTableRow749.Dpi = 100F;
            this.xrTableRow749.Name = "xrTableRow749";
            this.xrTableRow749.Weight = 1D;
            // 
            // xrTableCell1129
            // 
            this.xrTableCell1129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1129.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1129.Dpi = 100F;
            this.xrTableCell1129.Name = "xrTableCell1129";
            this.xrTableCell1129.StylePriority.UseBackColor = false;
            this.xrTableCell1129.StylePriority.UseBorders = false;
            this.xrTableCell1129.Weight = 0.48034936082439833D;
            // 
            // xrTableCell1168
            // 
            this.xrTableCell1168.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1168.Dpi = 100F;
            this.xrTableCell1168.Name = "xrTableCell1168";
            this.xrTableCell1168.StylePriority.UseBorders = false;
            this.xrTableCell1168.Weight = 0.34934498189756463D;
            // 
            // xrCC_C_610823_2Image
            // 
            this.xrCC_C_610823_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_610823_2Image.Dpi = 100F;
            this.xrCC_C_610823_2Image.Name = "xrCC_C_610823_2Image";
            this.xrCC_C_610823_2Image.StylePriority.UseBorders = false;
            this.xrCC_C_610823_2Image.Weight = 0.9301309925041501D;
            // 
            // xrTableCell1200
            // 
            this.xrTableCell1200.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1200.Dpi = 100F;
            this.xrTableCell1200.Name = "xrTableCell1200";
            this.xrTableCell1200.StylePriority.UseBorders = false;
            this.xrTableCell1200.Weight = 0.30567685725578336D;
            // 
            // xrCC_C_610823_2P1
            // 
            this.xrCC_C_610823_2P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_610823_2P1.Dpi = 100F;
            this.xrCC_C_610823_2P1.Name = "xrCC_C_610823_2P1";
            this.xrCC_C_610823_2P1.StylePriority.UseBorders = false;
            this.xrCC_C_610823_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610823_2P1.Text = "---";
            this.xrCC_C_610823_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610823_2P1.Weight = 0.2969432348601918D;
            this.xrCC_C_610823_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1238
            // 
            this.xrTableCell1238.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1238.Dpi = 100F;
            this.xrTableCell1238.Name = "xrTableCell1238";
            this.xrTableCell1238.StylePriority.UseBorders = false;
            this.xrTableCell1238.Weight = 0.3493449845823268D;
            // 
            // xrTableCell1244
            // 
            this.xrTableCell1244.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1244.Dpi = 100F;
            this.xrTableCell1244.Name = "xrTableCell1244";
            this.xrTableCell1244.StylePriority.UseBorders = false;
            this.xrTableCell1244.Weight = 0.2882095880755846D;
            // 
            // xrTableRow690
            // 
            this.xrTableRow690.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1305,
            this.xrTableCell1306,
            this.xrCC_SeLS_61082310Image,
            this.xrTableCell1308,
            this.xrCC_SeLS_61082310P1,
            this.xrTableCell1310,
            this.xrTableCell1311});
            this.xrTableRow690.Dpi = 100F;
            this.xrTableRow690.Name = "xrTableRow690";
            this.xrTableRow690.Weight = 1D;
            // 
            // xrTableCell1305
            // 
            this.xrTableCell1305.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1305.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1305.Dpi = 100F;
            this.xrTableCell1305.Multiline = true;
            this.xrTableCell1305.Name = "xrTableCell1305";
            this.xrTableCell1305.StylePriority.UseBackColor = false;
            this.xrTableCell1305.StylePriority.UseBorders = false;
            this.xrTableCell1305.Weight = 0.48034936082439833D;
            // 
            // xrTableCell1306
            // 
            this.xrTableCell1306.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1306.Dpi = 100F;
            this.xrTableCell1306.Name = "xrTableCell1306";
            this.xrTableCell1306.StylePriority.UseBorders = false;
            this.xrTableCell1306.Text = "6.10.8.2.3-10";
            this.xrTableCell1306.Weight = 0.34934498189756463D;
            // 
            // xrCC_SeLS_61082310Image
            // 
            this.xrCC_SeLS_61082310Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_61082310Image.Dpi = 100F;
            this.xrCC_SeLS_61082310Image.Name = "xrCC_SeLS_61082310Image";
            this.xrCC_SeLS_61082310Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_61082310Image.Weight = 0.9301309925041501D;
            // 
            // xrTableCell1308
            // 
            this.xrTableCell1308.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1308.Dpi = 100F;
            this.xrTableCell1308.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1308.Name = "xrTableCell1308";
            this.xrTableCell1308.StylePriority.UseBorders = false;
            this.xrTableCell1308.StylePriority.UseFont = false;
            this.xrTableCell1308.StylePriority.UseTextAlignment = false;
            this.xrTableCell1308.Text = "f1";
            this.xrTableCell1308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1308.Weight = 0.30567685725578336D;
            // 
            // xrCC_SeLS_61082310P1
            // 
            this.xrCC_SeLS_61082310P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_61082310P1.CanGrow = false;
            this.xrCC_SeLS_61082310P1.Dpi = 100F;
            this.xrCC_SeLS_61082310P1.Name = "xrCC_SeLS_61082310P1";
            this.xrCC_SeLS_61082310P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_61082310P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_61082310P1.Text = "---";
            this.xrCC_SeLS_61082310P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_61082310P1.Weight = 0.2969432348601918D;
            this.xrCC_SeLS_61082310P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_61082310P1);
            // 
            // xrTableCell1310
            // 
            this.xrTableCell1310.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1310.Dpi = 100F;
            this.xrTableCell1310.Name = "xrTableCell1310";
            this.xrTableCell1310.StylePriority.UseBorders = false;
            this.xrTableCell1310.Weight = 0.3493449845823268D;
            // 
            // xrTableCell1311
            // 
            this.xrTableCell1311.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1311.Dpi = 100F;
            this.xrTableCell1311.Name = "xrTableCell1311";
            this.xrTableCell1311.StylePriority.UseBorders = false;
            this.xrTableCell1311.Weight = 0.2882095880755846D;
            // 
            // xrTableRow691
            // 
            this.xrTableRow691.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1312,
            this.xrTableCell1313,
            this.xrCC_SeLS_61082311Image,
            this.xrTableCell1315,
            this.xrCC_SeLS_61082311P1,
            this.xrTableCell1317,
            this.xrTableCell1318});
            this.xrTableRow691.Dpi = 100F;
            this.xrTableRow691.Name = "xrTableRow691";
            this.xrTableRow691.Weight = 1D;
            // 
            // xrTableCell1312
            // 
            this.xrTableCell1312.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1312.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1312.Dpi = 100F;
            this.xrTableCell1312.Name = "xrTableCell1312";
            this.xrTableCell1312.StylePriority.UseBackColor = false;
            this.xrTableCell1312.StylePriority.UseBorders = false;
            this.xrTableCell1312.Weight = 0.48034936082439833D;
            // 
            // xrTableCell1313
            // 
            this.xrTableCell1313.Dpi = 100F;
            this.xrTableCell1313.Name = "xrTableCell1313";
            this.xrTableCell1313.Text = "6.10.8.2.3-11";
            this.xrTableCell1313.Weight = 0.34934498189756463D;
            // 
            // xrCC_SeLS_61082311Image
            // 
            this.xrCC_SeLS_61082311Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_61082311Image.Dpi = 100F;
            this.xrCC_SeLS_61082311Image.Name = "xrCC_SeLS_61082311Image";
            this.xrCC_SeLS_61082311Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_61082311Image.Weight = 0.9301309925041501D;
            // 
            // xrTableCell1315
            // 
            this.xrTableCell1315.Dpi = 100F;
            this.xrTableCell1315.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1315.Name = "xrTableCell1315";
            this.xrTableCell1315.StylePriority.UseFont = false;
            this.xrTableCell1315.StylePriority.UseTextAlignment = false;
            this.xrTableCell1315.Text = "f1";
            this.xrTableCell1315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1315.Weight = 0.30567685725578336D;
            // 
            // xrCC_SeLS_61082311P1
            // 
            this.xrCC_SeLS_61082311P1.CanGrow = false;
            this.xrCC_SeLS_61082311P1.Dpi = 100F;
            this.xrCC_SeLS_61082311P1.Name = "xrCC_SeLS_61082311P1";
            this.xrCC_SeLS_61082311P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_61082311P1.Text = "---";
        }
    }
}
