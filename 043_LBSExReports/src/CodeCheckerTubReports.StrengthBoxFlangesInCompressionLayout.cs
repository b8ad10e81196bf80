/*
 * Continues the report layout setup: it configures the DetailReport21 band and places equation
 * tables whose value cells start as "---", with BeforePrint handlers on the band and most value
 * cells.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// It only sets properties on existing control fields, so those controls must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart28()
        {
            this.xrTableCell405.StylePriority.UseBorders = false;
            this.xrTableCell405.StylePriority.UseTextAlignment = false;
            this.xrTableCell405.Text = "6.11.8.1.1 – Box Flanges in Compression";
            this.xrTableCell405.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell405.Weight = 3.001522358472821;
            // 
            // DetailReport21
            // 
            this.DetailReport21.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail24 });
            this.DetailReport21.Dpi = 100F;
            this.DetailReport21.Expanded = false;
            this.DetailReport21.Level = 10;
            this.DetailReport21.Name = "DetailReport21";
            this.DetailReport21.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport21.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport21_BeforePrint);
            // 
            // Detail24
            // 
            this.Detail24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrTable316,
                this.xrTable315,
                this.xrTable300,
                this.xrTable299,
                this.xrTable298,
                this.xrTable273,
                this.xrTable101,
                this.xrTable88,
                this.xrTable100,
                this.xrTable99,
                this.xrTable98,
                this.xrTable97,
                this.xrTable96,
                this.xrTable95,
                this.xrTable94,
                this.xrTable93,
                this.xrTable85,
                this.xrTable84,
                this.xrTable81
            });
            this.Detail24.Dpi = 100F;
            this.Detail24.HeightF = 1275.001F;
            this.Detail24.Name = "Detail24";
            // 
            // xrTable316
            // 
            this.xrTable316.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable316.Dpi = 100F;
            this.xrTable316.LocationFloat = new DevExpress.Utils.PointFloat(541F, 475.0007F);
            this.xrTable316.Name = "xrTable316";
            this.xrTable316.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow772 });
            this.xrTable316.SizeF = new System.Drawing.SizeF(145.6516F, 50F);
            this.xrTable316.StylePriority.UseBorders = false;
            // 
            // xrTableRow772
            // 
            this.xrTableRow772.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1094, this.xrTableCell1172 });
            this.xrTableRow772.Dpi = 100F;
            this.xrTableRow772.Name = "xrTableRow772";
            this.xrTableRow772.Weight = 1D;
            // 
            // xrTableCell1094
            // 
            this.xrTableCell1094.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1094.Dpi = 100F;
            this.xrTableCell1094.Name = "xrTableCell1094";
            this.xrTableCell1094.StylePriority.UseBorders = false;
            this.xrTableCell1094.Weight = 1.647767711725532D;
            // 
            // xrTableCell1172
            // 
            this.xrTableCell1172.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1172.Dpi = 100F;
            this.xrTableCell1172.Name = "xrTableCell1172";
            this.xrTableCell1172.StylePriority.UseBorders = false;
            this.xrTableCell1172.Weight = 1.352232288274468D;
            // 
            // xrTable315
            // 
            this.xrTable315.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTable315.Dpi = 100F;
            this.xrTable315.LocationFloat = new DevExpress.Utils.PointFloat(403F, 475.0007F);
            this.xrTable315.Name = "xrTable315";
            this.xrTable315.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow770, this.xrTableRow771 });
            this.xrTable315.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable315.StylePriority.UseBorders = false;
            // 
            // xrTableRow770
            // 
            this.xrTableRow770.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1071, this.xrCC_StLS_610162_1P1 });
            this.xrTableRow770.Dpi = 100F;
            this.xrTableRow770.Name = "xrTableRow770";
            this.xrTableRow770.Weight = 1D;
            // 
            // xrTableCell1071
            // 
            this.xrTableCell1071.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1071.Dpi = 100F;
            this.xrTableCell1071.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1071.Name = "xrTableCell1071";
            this.xrTableCell1071.StylePriority.UseBorders = false;
            this.xrTableCell1071.StylePriority.UseFont = false;
            this.xrTableCell1071.StylePriority.UseTextAlignment = false;
            this.xrTableCell1071.Text = "Lb";
            this.xrTableCell1071.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell1071.Weight = 1.091999766290786D;
            // 
            // xrCC_StLS_610162_1P1
            // 
            this.xrCC_StLS_610162_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610162_1P1.Dpi = 100F;
            this.xrCC_StLS_610162_1P1.Name = "xrCC_StLS_610162_1P1";
            this.xrCC_StLS_610162_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_610162_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610162_1P1.Text = "---";
            this.xrCC_StLS_610162_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_610162_1P1.Weight = 1.053000233709214D;
            this.xrCC_StLS_610162_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow771
            // 
            this.xrTableRow771.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1105, this.xrCC_StLS_610162_1P2 });
            this.xrTableRow771.Dpi = 100F;
            this.xrTableRow771.Name = "xrTableRow771";
            this.xrTableRow771.Weight = 1D;
            // 
            // xrTableCell1105
            // 
            this.xrTableCell1105.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1105.Dpi = 100F;
            this.xrTableCell1105.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1105.Name = "xrTableCell1105";
            this.xrTableCell1105.StylePriority.UseBorders = false;
            this.xrTableCell1105.StylePriority.UseFont = false;
            this.xrTableCell1105.StylePriority.UseTextAlignment = false;
            this.xrTableCell1105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell1105.Weight = 1.0841997645596069D;
            // 
            // xrCC_StLS_610162_1P2
            // 
            this.xrCC_StLS_610162_1P2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610162_1P2.Dpi = 100F;
            this.xrCC_StLS_610162_1P2.Name = "xrCC_StLS_610162_1P2";
            this.xrCC_StLS_610162_1P2.StylePriority.UseBorders = false;
            this.xrCC_StLS_610162_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610162_1P2.Text = "---";
            this.xrCC_StLS_610162_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_610162_1P2.Weight = 1.0608002354403931D;
            this.xrCC_StLS_610162_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTable300
            // 
            this.xrTable300.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable300.Dpi = 100F;
            this.xrTable300.LocationFloat = new DevExpress.Utils.PointFloat(0F, 475.0007F);
            this.xrTable300.Name = "xrTable300";
            this.xrTable300.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow743 });
            this.xrTable300.SizeF = new System.Drawing.SizeF(403F, 49.99988F);
            this.xrTable300.StylePriority.UseBorders = false;
            this.xrTable300.StylePriority.UseTextAlignment = false;
            this.xrTable300.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow743
            // 
            this.xrTableRow743.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell1034, this.xrTableCell1043, this.xrCC_StLS_610162_1Image });
            this.xrTableRow743.Dpi = 100F;
            this.xrTableRow743.Name = "xrTableRow743";
            this.xrTableRow743.Weight = 1D;
            // 
            // xrTableCell1034
            // 
            this.xrTableCell1034.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1034.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell1034.Dpi = 100F;
            this.xrTableCell1034.Multiline = true;
            this.xrTableCell1034.Name = "xrTableCell1034";
            this.xrTableCell1034.StylePriority.UseBackColor = false;
            this.xrTableCell1034.StylePriority.UseBorders = false;
            this.xrTableCell1034.Weight = 0.659263714366605D;
            // 
            // xrTableCell1043
            // 
            this.xrTableCell1043.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1043.Dpi = 100F;
            this.xrTableCell1043.Name = "xrTableCell1043";
            this.xrTableCell1043.StylePriority.UseBorders = false;
            this.xrTableCell1043.Text = "6.10.1.6-2";
            this.xrTableCell1043.Weight = 0.4794645188282619D;
            // 
            // xrCC_StLS_610162_1Image
            // 
            this.xrCC_StLS_610162_1Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_610162_1Image.Dpi = 100F;
            this.xrCC_StLS_610162_1Image.Name = "xrCC_StLS_610162_1Image";
            this.xrCC_StLS_610162_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610162_1Image.Weight = 1.2765742043342114D;
            // 
            // xrTable299
            // 
            this.xrTable299.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable299.Dpi = 100F;
            this.xrTable299.LocationFloat = new DevExpress.Utils.PointFloat(0F, 750.0002F);
            this.xrTable299.Name = "xrTable299";
            this.xrTable299.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow742 });
            this.xrTable299.SizeF = new System.Drawing.SizeF(687F, 100F);
            this.xrTable299.StylePriority.UseBorders = false;
            this.xrTable299.StylePriority.UseTextAlignment = false;
            this.xrTable299.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow742
            // 
            this.xrTableRow742.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell779, this.xrTableCell783, this.xrCC_StLS_D6412Image,
                this.xrTableCell904, this.xrCC_StLS_D6412P1, this.xrTableCell994,
                this.xrTableCell1007
                });
            this.xrTableRow742.Dpi = 100F;
            this.xrTableRow742.Name = "xrTableRow742";
            this.xrTableRow742.Weight = 1D;
            // 
            // xrTableCell779
            // 
            this.xrTableCell779.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell779.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell779.Dpi = 100F;
            this.xrTableCell779.Multiline = true;
            this.xrTableCell779.Name = "xrTableCell779";
            this.xrTableCell779.StylePriority.UseBackColor = false;
            this.xrTableCell779.StylePriority.UseBorders = false;
            this.xrTableCell779.Weight = 0.4803493401646474D;
            // 
            // xrTableCell783
            // 
            this.xrTableCell783.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell783.Dpi = 100F;
            this.xrTableCell783.Name = "xrTableCell783";
            this.xrTableCell783.StylePriority.UseBorders = false;
            this.xrTableCell783.Text = "D6.4.1-2";
            this.xrTableCell783.Weight = 0.34934498290299876D;
            // 
            // xrCC_StLS_D6412Image
            // 
            this.xrCC_StLS_D6412Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_D6412Image.Dpi = 100F;
            this.xrCC_StLS_D6412Image.Name = "xrCC_StLS_D6412Image";
            this.xrCC_StLS_D6412Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_D6412Image.Weight = 0.9301309879470067D;
            // 
            // xrTableCell904
            // 
            this.xrTableCell904.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell904.Dpi = 100F;
            this.xrTableCell904.Name = "xrTableCell904";
            this.xrTableCell904.StylePriority.UseBorders = false;
            this.xrTableCell904.Weight = 0.3056768637596553D;
            // 
            // xrCC_StLS_D6412P1
            // 
            this.xrCC_StLS_D6412P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_D6412P1.CanGrow = false;
            this.xrCC_StLS_D6412P1.Dpi = 100F;
            this.xrCC_StLS_D6412P1.Name = "xrCC_StLS_D6412P1";
            this.xrCC_StLS_D6412P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_D6412P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_D6412P1.Text = "---";
            this.xrCC_StLS_D6412P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_D6412P1.Weight = 0.29694322210846563D;
            this.xrCC_StLS_D6412P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell994
            // 
            this.xrTableCell994.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell994.Dpi = 100F;
            this.xrTableCell994.Name = "xrTableCell994";
            this.xrTableCell994.StylePriority.UseBorders = false;
            this.xrTableCell994.Weight = 0.3493449662907454D;
            // 
            // xrTableCell1007
            // 
            this.xrTableCell1007.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1007.Dpi = 100F;
            this.xrTableCell1007.Name = "xrTableCell1007";
            this.xrTableCell1007.StylePriority.UseBorders = false;
            this.xrTableCell1007.Weight = 0.28820963682648043D;
            // 
            // xrTable298
            // 
            this.xrTable298.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable298.Dpi = 100F;
            this.xrTable298.LocationFloat = new DevExpress.Utils.PointFloat(0F, 850.0002F);
            this.xrTable298.Name = "xrTable298";
            this.xrTable298.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow741 });
            this.xrTable298.SizeF = new System.Drawing.SizeF(687F, 75F);
            this.xrTable298.StylePriority.UseBorders = false;
            this.xrTable298.StylePriority.UseTextAlignment = false;
            this.xrTable298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow741
            // 
            this.xrTableRow741.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell292, this.xrTableCell523, this.xrCC_StLS_D6414Image,
                this.xrTableCell612, this.xrCC_StLS_D6414P1, this.xrTableCell700,
                this.xrTableCell768
                });
            this.xrTableRow741.Dpi = 100F;
            this.xrTableRow741.Name = "xrTableRow741";
            this.xrTableRow741.Weight = 1D;
            // 
            // xrTableCell292
            // 
            this.xrTableCell292.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell292.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell292.Dpi = 100F;
            this.xrTableCell292.Multiline = true;
            this.xrTableCell292.Name = "xrTableCell292";
            this.xrTableCell292.StylePriority.UseBackColor = false;
            this.xrTableCell292.StylePriority.UseBorders = false;
            this.xrTableCell292.Weight = 0.4803493401646474D;
            // 
            // xrTableCell523
            // 
            this.xrTableCell523.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell523.Dpi = 100F;
            this.xrTableCell523.Name = "xrTableCell523";
            this.xrTableCell523.StylePriority.UseBorders = false;
            this.xrTableCell523.Text = "D6.4.1-4";
            this.xrTableCell523.Weight = 0.34934498290299876D;
            // 
            // xrCC_StLS_D6414Image
            // 
            this.xrCC_StLS_D6414Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_D6414Image.Dpi = 100F;
            this.xrCC_StLS_D6414Image.Name = "xrCC_StLS_D6414Image";
            this.xrCC_StLS_D6414Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_D6414Image.Weight = 0.9301309879470067D;
            // 
            // xrTableCell612
            // 
            this.xrTableCell612.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell612.Dpi = 100F;
            this.xrTableCell612.Name = "xrTableCell612";
            this.xrTableCell612.StylePriority.UseBorders = false;
            this.xrTableCell612.Weight = 0.3056768637596553D;
            // 
            // xrCC_StLS_D6414P1
            // 
            this.xrCC_StLS_D6414P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_D6414P1.CanGrow = false;
            this.xrCC_StLS_D6414P1.Dpi = 100F;
            this.xrCC_StLS_D6414P1.Name = "xrCC_StLS_D6414P1";
            this.xrCC_StLS_D6414P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_D6414P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_D6414P1.Text = "---";
            this.xrCC_StLS_D6414P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_D6414P1.Weight = 0.29694322210846563D;
            this.xrCC_StLS_D6414P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell700
            // 
            this.xrTableCell700.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell700.Dpi = 100F;
            this.xrTableCell700.Name = "xrTableCell700";
            this.xrTableCell700.StylePriority.UseBorders = false;
            this.xrTableCell700.Weight = 0.3493449662907454D;
            // 
            // xrTableCell768
            // 
            this.xrTableCell768.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell768.Dpi = 100F;
            this.xrTableCell768.Name = "xrTableCell768";
            this.xrTableCell768.StylePriority.UseBorders = false;
            this.xrTableCell768.Weight = 0.28820963682648043D;
            // 
            // xrTable273
            // 
            this.xrTable273.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable273.Dpi = 100F;
            this.xrTable273.LocationFloat = new DevExpress.Utils.PointFloat(0F, 124.9999F);
            this.xrTable273.Name = "xrTable273";
            this.xrTable273.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow87, this.xrTableRow96, this.xrTableRow99 });
            this.xrTable273.SizeF = new System.Drawing.SizeF(687F, 150F);
            this.xrTable273.StylePriority.UseBorders = false;
            this.xrTable273.StylePriority.UseTextAlignment = false;
            this.xrTable273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow87
            // 
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell9, this.xrTableCell14, this.xrCC_StLS_6108223Image,
                this.xrTableCell25, this.xrCC_StLS_6108223P1, this.xrTableCell158,
                this.xrTableCell162
                });
            this.xrTableRow87.Dpi = 100F;
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.Weight = 0.8200637076018407D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell14.Dpi = 100F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.Text = "6.10.8.2.2-3";
            this.xrTableCell14.Weight = 0.5964099510221333D;
            // 
            // xrCC_StLS_6108223Image
            // 
            this.xrCC_StLS_6108223Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108223Image.Dpi = 100F;
            this.xrCC_StLS_6108223Image.Name = "xrCC_StLS_6108223Image";
            this.xrCC_StLS_6108223Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108223Image.Weight = 1.5879415318664853D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell25.Dpi = 100F;
            this.xrTableCell25.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "λf";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell25.Weight = 0.5218587029462931D;
            // 
            // xrCC_StLS_6108223P1
            // 
            this.xrCC_StLS_6108223P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108223P1.CanGrow = false;
            this.xrCC_StLS_6108223P1.Dpi = 100F;
            this.xrCC_StLS_6108223P1.Name = "xrCC_StLS_6108223P1";
            this.xrCC_StLS_6108223P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108223P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108223P1.Text = "---";
            this.xrCC_StLS_6108223P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_6108223P1.Weight = 0.5069484810371421D;
            this.xrCC_StLS_6108223P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell158.Dpi = 100F;
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.StylePriority.UseBorders = false;
            this.xrTableCell158.Weight = 0.5964099458100331D;
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell162.Dpi = 100F;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseBorders = false;
            this.xrTableCell162.Weight = 0.49203824378224215D;
            // 
            // xrTableRow96
            // 
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell165, this.xrTableCell168, this.xrCC_StLS_6108224Image,
                this.xrTableCell174, this.xrCC_StLS_6108224P1, this.xrTableCell180,
                this.xrTableCell192
                });
            this.xrTableRow96.Dpi = 100F;
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.Weight = 1D;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell165.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell165.Dpi = 100F;
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.StylePriority.UseBackColor = false;
            this.xrTableCell165.StylePriority.UseBorders = false;
            this.xrTableCell165.Weight = 0.8200637076018407D;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell168.Dpi = 100F;
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.StylePriority.UseBorders = false;
            this.xrTableCell168.Text = "6.10.8.2.2-4";
            this.xrTableCell168.Weight = 0.5964099510221333D;
            // 
            // xrCC_StLS_6108224Image
            // 
            this.xrCC_StLS_6108224Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108224Image.Dpi = 100F;
            this.xrCC_StLS_6108224Image.Name = "xrCC_StLS_6108224Image";
            this.xrCC_StLS_6108224Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108224Image.Weight = 1.5879415318664853D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell174.Dpi = 100F;
            this.xrTableCell174.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.StylePriority.UseBorders = false;
            this.xrTableCell174.StylePriority.UseFont = false;
            this.xrTableCell174.StylePriority.UseTextAlignment = false;
            this.xrTableCell174.Text = "λpf";
            this.xrTableCell174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell174.Weight = 0.5218587029462931D;
            // 
            // xrCC_StLS_6108224P1
            // 
            this.xrCC_StLS_6108224P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108224P1.Dpi = 100F;
            this.xrCC_StLS_6108224P1.Name = "xrCC_StLS_6108224P1";
            this.xrCC_StLS_6108224P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108224P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108224P1.Text = "---";
            this.xrCC_StLS_6108224P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_6108224P1.Weight = 0.5069484810371421D;
            this.xrCC_StLS_6108224P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell180.Dpi = 100F;
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.StylePriority.UseBorders = false;
            this.xrTableCell180.Weight = 0.5964099458100331D;
            // 
            // xrTableCell192
            // 
            this.xrTableCell192.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell192.Dpi = 100F;
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.StylePriority.UseBorders = false;
            this.xrTableCell192.Weight = 0.49203824378224215D;
            // 
            // xrTableRow99
            // 
            this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell195, this.xrTableCell198, this.xrCC_StLS_6108225Image,
                this.xrTableCell204, this.xrCC_StLS_6108225P1, this.xrTableCell207,
                this.xrTableCell229
                });
            this.xrTableRow99.Dpi = 100F;
            this.xrTableRow99.Name = "xrTableRow99";
            this.xrTableRow99.Weight = 1D;
            // 
            // xrTableCell195
            // 
            this.xrTableCell195.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell195.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell195.Dpi = 100F;
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.StylePriority.UseBackColor = false;
            this.xrTableCell195.StylePriority.UseBorders = false;
            this.xrTableCell195.Weight = 0.8200637076018407D;
            // 
            // xrTableCell198
            // 
            this.xrTableCell198.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell198.Dpi = 100F;
            this.xrTableCell198.Name = "xrTableCell198";
            this.xrTableCell198.StylePriority.UseBorders = false;
            this.xrTableCell198.Text = "6.10.8.2.2-5";
            this.xrTableCell198.Weight = 0.5964099510221333D;
            // 
            // xrCC_StLS_6108225Image
            // 
            this.xrCC_StLS_6108225Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108225Image.Dpi = 100F;
            this.xrCC_StLS_6108225Image.Name = "xrCC_StLS_6108225Image";
            this.xrCC_StLS_6108225Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108225Image.Weight = 1.5879415318664853D;
            // 
            // xrTableCell204
            // 
            this.xrTableCell204.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell204.Dpi = 100F;
            this.xrTableCell204.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell204.Name = "xrTableCell204";
            this.xrTableCell204.StylePriority.UseBorders = false;
            this.xrTableCell204.StylePriority.UseFont = false;
            this.xrTableCell204.StylePriority.UseTextAlignment = false;
            this.xrTableCell204.Text = "λrf";
            this.xrTableCell204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell204.Weight = 0.5218587029462931D;
            // 
            // xrCC_StLS_6108225P1
            // 
            this.xrCC_StLS_6108225P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108225P1.Dpi = 100F;
            this.xrCC_StLS_6108225P1.Name = "xrCC_StLS_6108225P1";
            this.xrCC_StLS_6108225P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108225P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108225P1.Text = "---";
            this.xrCC_StLS_6108225P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_6108225P1.Weight = 0.5069484810371421D;
            this.xrCC_StLS_6108225P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell207
            // 
            this.xrTableCell207.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell207.Dpi = 100F;
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.StylePriority.UseBorders = false;
            this.xrTableCell207.Weight = 0.5964099458100331D;
            // 
            // xrTableCell229
            // 
            this.xrTableCell229.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell229.Dpi = 100F;
            this.xrTableCell229.Name = "xrTableCell229";
            this.xrTableCell229.StylePriority.UseBorders = false;
            this.xrTableCell229.Weight = 0.49203824378224215D;
            // 
            // xrTable101
            // 
            this.xrTable101.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable101.Dpi = 100F;
            this.xrTable101.LocationFloat = new DevExpress.Utils.PointFloat(0F, 400.0008F);
            this.xrTable101.Name = "xrTable101";
            this.xrTable101.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow416 });
            this.xrTable101.SizeF = new System.Drawing.SizeF(687F, 49.99988F);
            this.xrTable101.StylePriority.UseBorders = false;
            this.xrTable101.StylePriority.UseTextAlignment = false;
            this.xrTable101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow416
            // 
            this.xrTableRow416.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell420, this.xrTableCell464, this.xrCC_StLS_6108232Image,
                this.xrTableCell629, this.xrCC_StLS_6108232P1, this.xrTableCell711,
                this.xrTableCell724
                });
            this.xrTableRow416.Dpi = 100F;
            this.xrTableRow416.Name = "xrTableRow416";
            this.xrTableRow416.Weight = 1D;
            // 
            // xrTableCell420
            // 
            this.xrTableCell420.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell420.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell420.Dpi = 100F;
            this.xrTableCell420.Multiline = true;
            this.xrTableCell420.Name = "xrTableCell420";
            this.xrTableCell420.StylePriority.UseBackColor = false;
            this.xrTableCell420.StylePriority.UseBorders = false;
            this.xrTableCell420.Weight = 0.4803493557157403D;
            // 
            // xrTableCell464
            // 
            this.xrTableCell464.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell464.Dpi = 100F;
            this.xrTableCell464.Name = "xrTableCell464";
            this.xrTableCell464.StylePriority.UseBorders = false;
            this.xrTableCell464.Text = "6.10.8.2.3-2";
            this.xrTableCell464.Weight = 0.34934498693856164D;
            // 
            // xrCC_StLS_6108232Image
            // 
            this.xrCC_StLS_6108232Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_6108232Image.Dpi = 100F;
            this.xrCC_StLS_6108232Image.Name = "xrCC_StLS_6108232Image";
            this.xrCC_StLS_6108232Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108232Image.Weight = 0.9301310257864528D;
            // 
            // xrTableCell629
            // 
            this.xrTableCell629.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell629.Dpi = 100F;
            this.xrTableCell629.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell629.Name = "xrTableCell629";
            this.xrTableCell629.StylePriority.UseBorders = false;
            this.xrTableCell629.StylePriority.UseFont = false;
            this.xrTableCell629.StylePriority.UseTextAlignment = false;
            this.xrTableCell629.Text = "Fnc";
            this.xrTableCell629.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell629.Weight = 0.30567684064846257D;
            // 
            // xrCC_StLS_6108232P1
            // 
            this.xrCC_StLS_6108232P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_6108232P1.CanGrow = false;
            this.xrCC_StLS_6108232P1.Dpi = 100F;
            this.xrCC_StLS_6108232P1.Name = "xrCC_StLS_6108232P1";
            this.xrCC_StLS_6108232P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_6108232P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_6108232P1.Text = "---";
            this.xrCC_StLS_6108232P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_6108232P1.Weight = 0.2969432265565313D;
            this.xrCC_StLS_6108232P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6108232P1_BeforePrint);
            // 
            // xrTableCell711
            // 
            this.xrTableCell711.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell711.Dpi = 100F;
            this.xrTableCell711.Name = "xrTableCell711";
            this.xrTableCell711.StylePriority.UseBorders = false;
            this.xrTableCell711.Weight = 0.34934496377243D;
            // 
            // xrTableCell724
            // 
            this.xrTableCell724.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell724.Dpi = 100F;
            this.xrTableCell724.Name = "xrTableCell724";
            this.xrTableCell724.StylePriority.UseBorders = false;
            this.xrTableCell724.Weight = 0.2882096005818211D;
            // 
            // xrTable88
            // 
            this.xrTable88.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable88.Dpi = 100F;
            this.xrTable88.LocationFloat = new DevExpress.Utils.PointFloat(0F, 300.0008F);
            this.xrTable88.Name = "xrTable88";
            this.xrTable88.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow644, this.xrTableRow643, this.xrTableRow642, this.xrTableRow415
                });
            this.xrTable88.SizeF = new System.Drawing.SizeF(687F, 100F);
            this.xrTable88.StylePriority.UseBorders = false;
            this.xrTable88.StylePriority.UseTextAlignment = false;
            this.xrTable88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow644
            // 
            this.xrTableRow644.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1328, this.xrTableCell1329, this.xrCC_StLS_610823_1_1Image,
                this.xrTableCell1331, this.xrTableCell1332, this.xrTableCell1333,
                this.xrCC_StLS_610823_1_1P3
                });
            this.xrTableRow644.Dpi = 100F;
            this.xrTableRow644.Name = "xrTableRow644";
            this.xrTableRow644.Weight = 1D;
            // 
            // xrTableCell1328
            // 
            this.xrTableCell1328.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1328.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell1328.Dpi = 100F;
            this.xrTableCell1328.Name = "xrTableCell1328";
            this.xrTableCell1328.StylePriority.UseBackColor = false;
            this.xrTableCell1328.StylePriority.UseBorders = false;
            this.xrTableCell1328.Weight = 0.48034934439035704D;
            // 
            // xrTableCell1329
            // 
            this.xrTableCell1329.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1329.Dpi = 100F;
            this.xrTableCell1329.Name = "xrTableCell1329";
            this.xrTableCell1329.StylePriority.UseBorders = false;
            this.xrTableCell1329.Text = "6.10.8.2.3";
            this.xrTableCell1329.Weight = 0.349344974010643D;
            // 
            // xrCC_StLS_610823_1_1Image
            // 
            this.xrCC_StLS_610823_1_1Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_610823_1_1Image.Dpi = 100F;
            this.xrCC_StLS_610823_1_1Image.Name = "xrCC_StLS_610823_1_1Image";
            this.xrCC_StLS_610823_1_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610823_1_1Image.Weight = 0.9301310115528157D;
            // 
            // xrTableCell1331
            // 
            this.xrTableCell1331.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1331.Dpi = 100F;
            this.xrTableCell1331.Name = "xrTableCell1331";
            this.xrTableCell1331.StylePriority.UseBorders = false;
            this.xrTableCell1331.Weight = 0.3056768661692948D;
            // 
            // xrTableCell1332
            // 
            this.xrTableCell1332.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1332.Dpi = 100F;
            this.xrTableCell1332.Name = "xrTableCell1332";
            this.xrTableCell1332.StylePriority.UseBorders = false;
            this.xrTableCell1332.Weight = 0.2969432471546359D;
            // 
            // xrTableCell1333
            // 
            this.xrTableCell1333.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1333.Dpi = 100F;
            this.xrTableCell1333.Name = "xrTableCell1333";
            this.xrTableCell1333.StylePriority.UseBorders = false;
            this.xrTableCell1333.Weight = 0.34934496572183277D;
            // 
            // xrCC_StLS_610823_1_1P3
            // 
            this.xrCC_StLS_610823_1_1P3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610823_1_1P3.Dpi = 100F;
            this.xrCC_StLS_610823_1_1P3.Name = "xrCC_StLS_610823_1_1P3";
            this.xrCC_StLS_610823_1_1P3.StylePriority.UseBorders = false;
            this.xrCC_StLS_610823_1_1P3.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610823_1_1P3.Text = "---";
            this.xrCC_StLS_610823_1_1P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_610823_1_1P3.Weight = 0.28820959100042065D;
            // 
            // xrTableRow643
            // 
            this.xrTableRow643.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1164, this.xrTableCell1307, this.xrCC_StLS_610823_1_2Image,
                this.xrTableCell1321, this.xrCC_StLS_610823_1_2P1, this.xrTableCell1326,
                this.xrTableCell1327
                });
            this.xrTableRow643.Dpi = 100F;
            this.xrTableRow643.Name = "xrTableRow643";
            this.xrTableRow643.Weight = 1D;
            // 
            // xrTableCell1164
            // 
            this.xrTableCell1164.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1164.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell1164.Dpi = 100F;
            this.xrTableCell1164.Name = "xrTableCell1164";
            this.xrTableCell1164.StylePriority.UseBackColor = false;
            this.xrTableCell1164.StylePriority.UseBorders = false;
            this.xrTableCell1164.Weight = 0.48034934439035704D;
            // 
            // xrTableCell1307
            // 
            this.xrTableCell1307.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1307.Dpi = 100F;
            this.xrTableCell1307.Name = "xrTableCell1307";
            this.xrTableCell1307.StylePriority.UseBorders = false;
            this.xrTableCell1307.Text = "6.10.8.2.3";
            this.xrTableCell1307.Weight = 0.349344974010643D;
            // 
            // xrCC_StLS_610823_1_2Image
            // 
            this.xrCC_StLS_610823_1_2Image.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_StLS_610823_1_2Image.Dpi = 100F;
            this.xrCC_StLS_610823_1_2Image.Name = "xrCC_StLS_610823_1_2Image";
            this.xrCC_StLS_610823_1_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_610823_1_2Image.Weight = 0.9301310115528157D;
            // 
            // xrTableCell1321
            // 
            this.xrTableCell1321.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1321.Dpi = 100F;
            this.xrTableCell1321.Name = "xrTableCell1321";
            this.xrTableCell1321.StylePriority.UseBorders = false;
            this.xrTableCell1321.Weight = 0.3056768661692948D;
            // 
            // xrCC_StLS_610823_1_2P1
            // 
            this.xrCC_StLS_610823_1_2P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_610823_1_2P1.Dpi = 100F;
            this.xrCC_StLS_610823_1_2P1.Name = "xrCC_StLS_610823_1_2P1";
            this.xrCC_StLS_610823_1_2P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_610823_1_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_610823_1_2P1.Text = "---";
            this.xrCC_StLS_610823_1_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_StLS_610823_1_2P1.Weight = 0.2969432471546359D;
            this.xrCC_StLS_610823_1_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTableCell1326
            // 
            this.xrTableCell1326.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1326.Dpi = 100F;
            this.xrTableCell1326.Name = "xrTableCell1326";
            this.xrTableCell1326.StylePriority.UseBorders = false;
            this.xrTableCell1326.Weight = 0.34934496572183277D;
            // 
            // xrTableCell1327
            // 
            this.xrTableCell1327.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1327.Dpi = 100F;
            this.xrTableCell1327.Name = "xrTableCell1327";
            this.xrTableCell1327.StylePriority.UseBorders = false;
            this.xrTableCell1327.Weight = 0.28820959100042065D;
            // 
            // xrTableRow642
            // 
            this.xrTableRow642.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1125, this.xrTableCell1127, this.xrCC_StLS_610823_1_3Image,
                this.xrTableCell1155, this.xrCC_StLS_610823_1_3P1, this.xrTableCell1159,
                this.xrTableCell1161
                });
            this.xrTableRow642.Dpi = 100F;
            this.xrTableRow642.Name = "xrTableRow642";
            this.xrTableRow642.Weight = 1D;
            // 
            // xrTableCell1125
            // 
            this.xrTableCell1125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1125.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
            this.xrTableCell1125.Dpi = 100F;
            this.xrTableCell1125.Name = "xrTableCell1125";
            this.xrTableCell1125.StylePriority.UseBackColor = false;
        }
    }
}
