/*
 * Sets up the report tables and cells for appendix checks A6.3 and A6.4. Each value cell starts as
 * "---".
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Must run before the report prints, because it attaches the BeforePrint handlers.
        /// </summary>
        private void InitializeComponentPart33()
        {
            // 
            // xrCC_StLS_A6331P1
            // 
            this.xrCC_StLS_A6331P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6331P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6331P1.Text = "---";
            this.xrCC_StLS_A6331P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6331P1.Weight = 1.4782608460126065D;
            // 
            // xrTable139
            // 
            this.xrTable139.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable139.Dpi = 100F;
            this.xrTable139.LocationFloat = new DevExpress.Utils.PointFloat(541F, 150F);
            this.xrTable139.Name = "xrTable139";
            this.xrTable139.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow461});
            this.xrTable139.SizeF = new System.Drawing.SizeF(146F, 25.00002F);
            this.xrTable139.StylePriority.UseBorders = false;
            this.xrTable139.StylePriority.UseTextAlignment = false;
            this.xrTable139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow461
            // 
            this.xrTableRow461.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell886,
            this.xrTableCell887});
            this.xrTableRow461.Dpi = 100F;
            this.xrTableRow461.Name = "xrTableRow461";
            this.xrTableRow461.Weight = 1D;
            // 
            // xrTableCell886
            // 
            this.xrTableCell886.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell886.Dpi = 100F;
            this.xrTableCell886.Name = "xrTableCell886";
            this.xrTableCell886.StylePriority.UseBorders = false;
            this.xrTableCell886.Weight = 1.6438356035012018D;
            // 
            // xrTableCell887
            // 
            this.xrTableCell887.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell887.Dpi = 100F;
            this.xrTableCell887.Name = "xrTableCell887";
            this.xrTableCell887.StylePriority.UseBorders = false;
            this.xrTableCell887.Weight = 1.3561643964987982D;
            // 
            // xrTable142
            // 
            this.xrTable142.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable142.Dpi = 100F;
            this.xrTable142.LocationFloat = new DevExpress.Utils.PointFloat(541F, 175.0001F);
            this.xrTable142.Name = "xrTable142";
            this.xrTable142.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow464});
            this.xrTable142.SizeF = new System.Drawing.SizeF(146F, 50.00006F);
            this.xrTable142.StylePriority.UseBorders = false;
            this.xrTable142.StylePriority.UseTextAlignment = false;
            this.xrTable142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow464
            // 
            this.xrTableRow464.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell893,
            this.xrTableCell894});
            this.xrTableRow464.Dpi = 100F;
            this.xrTableRow464.Name = "xrTableRow464";
            this.xrTableRow464.Weight = 1D;
            // 
            // xrTableCell893
            // 
            this.xrTableCell893.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell893.Dpi = 100F;
            this.xrTableCell893.Name = "xrTableCell893";
            this.xrTableCell893.StylePriority.UseBorders = false;
            this.xrTableCell893.Weight = 1.6438356035012018D;
            // 
            // xrTableCell894
            // 
            this.xrTableCell894.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell894.Dpi = 100F;
            this.xrTableCell894.Name = "xrTableCell894";
            this.xrTableCell894.StylePriority.UseBorders = false;
            this.xrTableCell894.Weight = 1.3561643964987982D;
            // 
            // xrTable141
            // 
            this.xrTable141.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable141.Dpi = 100F;
            this.xrTable141.LocationFloat = new DevExpress.Utils.PointFloat(403F, 175.0001F);
            this.xrTable141.Name = "xrTable141";
            this.xrTable141.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow463});
            this.xrTable141.SizeF = new System.Drawing.SizeF(138F, 50.00003F);
            this.xrTable141.StylePriority.UseBorders = false;
            // 
            // xrTableRow463
            // 
            this.xrTableRow463.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell891,
            this.xrCC_StLS_A6332P1});
            this.xrTableRow463.Dpi = 100F;
            this.xrTableRow463.Name = "xrTableRow463";
            this.xrTableRow463.Weight = 1D;
            // 
            // xrTableCell891
            // 
            this.xrTableCell891.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell891.Dpi = 100F;
            this.xrTableCell891.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell891.Name = "xrTableCell891";
            this.xrTableCell891.StylePriority.UseBorders = false;
            this.xrTableCell891.StylePriority.UseFont = false;
            this.xrTableCell891.StylePriority.UseTextAlignment = false;
            this.xrTableCell891.Text = "Mnc";
            this.xrTableCell891.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell891.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A6332P1
            // 
            this.xrCC_StLS_A6332P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A6332P1.CanGrow = false;
            this.xrCC_StLS_A6332P1.Dpi = 100F;
            this.xrCC_StLS_A6332P1.Name = "xrCC_StLS_A6332P1";
            this.xrCC_StLS_A6332P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6332P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6332P1.Text = "---";
            this.xrCC_StLS_A6332P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6332P1.Weight = 1.4782608460126065D;
            // 
            // xrTable137
            // 
            this.xrTable137.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable137.Dpi = 100F;
            this.xrTable137.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150.0001F);
            this.xrTable137.Name = "xrTable137";
            this.xrTable137.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow459});
            this.xrTable137.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable137.StylePriority.UseBorders = false;
            this.xrTable137.StylePriority.UseTextAlignment = false;
            this.xrTable137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow459
            // 
            this.xrTableRow459.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell881,
            this.xrTableCell882,
            this.xrCC_StLS_A6331Image});
            this.xrTableRow459.Dpi = 100F;
            this.xrTableRow459.Name = "xrTableRow459";
            this.xrTableRow459.Weight = 1.4999975967394392D;
            // 
            // xrTableCell881
            // 
            this.xrTableCell881.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell881.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell881.Dpi = 100F;
            this.xrTableCell881.Name = "xrTableCell881";
            this.xrTableCell881.StylePriority.UseBackColor = false;
            this.xrTableCell881.StylePriority.UseBorders = false;
            this.xrTableCell881.Weight = 0.818858536866189D;
            // 
            // xrTableCell882
            // 
            this.xrTableCell882.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell882.Dpi = 100F;
            this.xrTableCell882.Name = "xrTableCell882";
            this.xrTableCell882.StylePriority.UseBorders = false;
            this.xrTableCell882.Text = "A6.3.3-1";
            this.xrTableCell882.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6331Image
            // 
            this.xrCC_StLS_A6331Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6331Image.Dpi = 100F;
            this.xrCC_StLS_A6331Image.Name = "xrCC_StLS_A6331Image";
            this.xrCC_StLS_A6331Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6331Image.Weight = 1.585607936563264D;
            // 
            // xrTable140
            // 
            this.xrTable140.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable140.Dpi = 100F;
            this.xrTable140.LocationFloat = new DevExpress.Utils.PointFloat(0F, 175.0001F);
            this.xrTable140.Name = "xrTable140";
            this.xrTable140.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow462});
            this.xrTable140.SizeF = new System.Drawing.SizeF(403F, 50.00003F);
            this.xrTable140.StylePriority.UseBorders = false;
            this.xrTable140.StylePriority.UseTextAlignment = false;
            this.xrTable140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow462
            // 
            this.xrTableRow462.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell888,
            this.xrTableCell889,
            this.xrCC_StLS_A6332Image});
            this.xrTableRow462.Dpi = 100F;
            this.xrTableRow462.Name = "xrTableRow462";
            this.xrTableRow462.Weight = 1.4999975967394392D;
            // 
            // xrTableCell888
            // 
            this.xrTableCell888.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell888.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell888.Dpi = 100F;
            this.xrTableCell888.Name = "xrTableCell888";
            this.xrTableCell888.StylePriority.UseBackColor = false;
            this.xrTableCell888.StylePriority.UseBorders = false;
            this.xrTableCell888.Weight = 0.818858536866189D;
            // 
            // xrTableCell889
            // 
            this.xrTableCell889.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell889.Dpi = 100F;
            this.xrTableCell889.Name = "xrTableCell889";
            this.xrTableCell889.StylePriority.UseBorders = false;
            this.xrTableCell889.Text = "A6.3.3-2";
            this.xrTableCell889.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6332Image
            // 
            this.xrCC_StLS_A6332Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6332Image.Dpi = 100F;
            this.xrCC_StLS_A6332Image.Name = "xrCC_StLS_A6332Image";
            this.xrCC_StLS_A6332Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6332Image.Weight = 1.585607936563264D;
            // 
            // xrTable136
            // 
            this.xrTable136.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable136.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable136.Dpi = 100F;
            this.xrTable136.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125.0001F);
            this.xrTable136.Name = "xrTable136";
            this.xrTable136.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow458});
            this.xrTable136.SizeF = new System.Drawing.SizeF(686.9997F, 24.99998F);
            this.xrTable136.StylePriority.UseBackColor = false;
            this.xrTable136.StylePriority.UseBorders = false;
            // 
            // xrTableRow458
            // 
            this.xrTableRow458.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell880});
            this.xrTableRow458.Dpi = 100F;
            this.xrTableRow458.Name = "xrTableRow458";
            this.xrTableRow458.Weight = 1D;
            // 
            // xrTableCell880
            // 
            this.xrTableCell880.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell880.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell880.Dpi = 100F;
            this.xrTableCell880.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell880.Name = "xrTableCell880";
            this.xrTableCell880.StylePriority.UseBackColor = false;
            this.xrTableCell880.StylePriority.UseBorders = false;
            this.xrTableCell880.StylePriority.UseFont = false;
            this.xrTableCell880.StylePriority.UseTextAlignment = false;
            this.xrTableCell880.Text = "A6.3.3 – Lateral Torsional Buckling Resistance";
            this.xrTableCell880.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell880.Weight = 3.001522358472821D;
            // 
            // xrTable135
            // 
            this.xrTable135.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable135.Dpi = 100F;
            this.xrTable135.LocationFloat = new DevExpress.Utils.PointFloat(541F, 74.99998F);
            this.xrTable135.Name = "xrTable135";
            this.xrTable135.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow457});
            this.xrTable135.SizeF = new System.Drawing.SizeF(146F, 50.00006F);
            this.xrTable135.StylePriority.UseBorders = false;
            this.xrTable135.StylePriority.UseTextAlignment = false;
            this.xrTable135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow457
            // 
            this.xrTableRow457.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell878,
            this.xrTableCell879});
            this.xrTableRow457.Dpi = 100F;
            this.xrTableRow457.Name = "xrTableRow457";
            this.xrTableRow457.Weight = 1D;
            // 
            // xrTableCell878
            // 
            this.xrTableCell878.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell878.Dpi = 100F;
            this.xrTableCell878.Name = "xrTableCell878";
            this.xrTableCell878.StylePriority.UseBorders = false;
            this.xrTableCell878.Weight = 1.6438356035012018D;
            // 
            // xrTableCell879
            // 
            this.xrTableCell879.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell879.Dpi = 100F;
            this.xrTableCell879.Name = "xrTableCell879";
            this.xrTableCell879.StylePriority.UseBorders = false;
            this.xrTableCell879.Weight = 1.3561643964987982D;
            // 
            // xrTable134
            // 
            this.xrTable134.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable134.Dpi = 100F;
            this.xrTable134.LocationFloat = new DevExpress.Utils.PointFloat(403F, 75.00003F);
            this.xrTable134.Name = "xrTable134";
            this.xrTable134.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow455});
            this.xrTable134.SizeF = new System.Drawing.SizeF(138F, 50.00003F);
            this.xrTable134.StylePriority.UseBorders = false;
            // 
            // xrTableRow455
            // 
            this.xrTableRow455.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell874,
            this.xrCC_StLS_A6322P1});
            this.xrTableRow455.Dpi = 100F;
            this.xrTableRow455.Name = "xrTableRow455";
            this.xrTableRow455.Weight = 1D;
            // 
            // xrTableCell874
            // 
            this.xrTableCell874.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell874.Dpi = 100F;
            this.xrTableCell874.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell874.Name = "xrTableCell874";
            this.xrTableCell874.StylePriority.UseBorders = false;
            this.xrTableCell874.StylePriority.UseFont = false;
            this.xrTableCell874.StylePriority.UseTextAlignment = false;
            this.xrTableCell874.Text = "Mnc";
            this.xrTableCell874.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell874.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A6322P1
            // 
            this.xrCC_StLS_A6322P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A6322P1.CanGrow = false;
            this.xrCC_StLS_A6322P1.Dpi = 100F;
            this.xrCC_StLS_A6322P1.Name = "xrCC_StLS_A6322P1";
            this.xrCC_StLS_A6322P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6322P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6322P1.Text = "---";
            this.xrCC_StLS_A6322P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6322P1.Weight = 1.4782608460126065D;
            // 
            // xrTable133
            // 
            this.xrTable133.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable133.Dpi = 100F;
            this.xrTable133.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xrTable133.Name = "xrTable133";
            this.xrTable133.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow454});
            this.xrTable133.SizeF = new System.Drawing.SizeF(403F, 50.00003F);
            this.xrTable133.StylePriority.UseBorders = false;
            this.xrTable133.StylePriority.UseTextAlignment = false;
            this.xrTable133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow454
            // 
            this.xrTableRow454.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell871,
            this.xrTableCell872,
            this.xrCC_StLS_A6322Image});
            this.xrTableRow454.Dpi = 100F;
            this.xrTableRow454.Name = "xrTableRow454";
            this.xrTableRow454.Weight = 1.4999975967394392D;
            // 
            // xrTableCell871
            // 
            this.xrTableCell871.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell871.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell871.Dpi = 100F;
            this.xrTableCell871.Name = "xrTableCell871";
            this.xrTableCell871.StylePriority.UseBackColor = false;
            this.xrTableCell871.StylePriority.UseBorders = false;
            this.xrTableCell871.Weight = 0.818858536866189D;
            // 
            // xrTableCell872
            // 
            this.xrTableCell872.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell872.Dpi = 100F;
            this.xrTableCell872.Name = "xrTableCell872";
            this.xrTableCell872.StylePriority.UseBorders = false;
            this.xrTableCell872.Text = "A6.3.2-2";
            this.xrTableCell872.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6322Image
            // 
            this.xrCC_StLS_A6322Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6322Image.Dpi = 100F;
            this.xrCC_StLS_A6322Image.Name = "xrCC_StLS_A6322Image";
            this.xrCC_StLS_A6322Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6322Image.Weight = 1.585607936563264D;
            // 
            // xrTable132
            // 
            this.xrTable132.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable132.Dpi = 100F;
            this.xrTable132.LocationFloat = new DevExpress.Utils.PointFloat(541F, 49.99996F);
            this.xrTable132.Name = "xrTable132";
            this.xrTable132.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow456});
            this.xrTable132.SizeF = new System.Drawing.SizeF(146F, 25.00002F);
            this.xrTable132.StylePriority.UseBorders = false;
            this.xrTable132.StylePriority.UseTextAlignment = false;
            this.xrTable132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow456
            // 
            this.xrTableRow456.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell875,
            this.xrTableCell876});
            this.xrTableRow456.Dpi = 100F;
            this.xrTableRow456.Name = "xrTableRow456";
            this.xrTableRow456.Weight = 1D;
            // 
            // xrTableCell875
            // 
            this.xrTableCell875.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell875.Dpi = 100F;
            this.xrTableCell875.Name = "xrTableCell875";
            this.xrTableCell875.StylePriority.UseBorders = false;
            this.xrTableCell875.Weight = 1.6438356035012018D;
            // 
            // xrTableCell876
            // 
            this.xrTableCell876.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell876.Dpi = 100F;
            this.xrTableCell876.Name = "xrTableCell876";
            this.xrTableCell876.StylePriority.UseBorders = false;
            this.xrTableCell876.Weight = 1.3561643964987982D;
            // 
            // xrTable131
            // 
            this.xrTable131.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable131.Dpi = 100F;
            this.xrTable131.LocationFloat = new DevExpress.Utils.PointFloat(403F, 49.99995F);
            this.xrTable131.Name = "xrTable131";
            this.xrTable131.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow453});
            this.xrTable131.SizeF = new System.Drawing.SizeF(138F, 25F);
            this.xrTable131.StylePriority.UseBorders = false;
            // 
            // xrTableRow453
            // 
            this.xrTableRow453.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell869,
            this.xrCC_StLS_A6321P1});
            this.xrTableRow453.Dpi = 100F;
            this.xrTableRow453.Name = "xrTableRow453";
            this.xrTableRow453.Weight = 1D;
            // 
            // xrTableCell869
            // 
            this.xrTableCell869.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell869.Dpi = 100F;
            this.xrTableCell869.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell869.Name = "xrTableCell869";
            this.xrTableCell869.StylePriority.UseBorders = false;
            this.xrTableCell869.StylePriority.UseFont = false;
            this.xrTableCell869.StylePriority.UseTextAlignment = false;
            this.xrTableCell869.Text = "Mnc";
            this.xrTableCell869.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell869.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A6321P1
            // 
            this.xrCC_StLS_A6321P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A6321P1.CanGrow = false;
            this.xrCC_StLS_A6321P1.Dpi = 100F;
            this.xrCC_StLS_A6321P1.Name = "xrCC_StLS_A6321P1";
            this.xrCC_StLS_A6321P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6321P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A6321P1.Text = "---";
            this.xrCC_StLS_A6321P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A6321P1.Weight = 1.4782608460126065D;
            // 
            // xrTable130
            // 
            this.xrTable130.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable130.Dpi = 100F;
            this.xrTable130.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable130.Name = "xrTable130";
            this.xrTable130.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow452});
            this.xrTable130.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable130.StylePriority.UseBorders = false;
            this.xrTable130.StylePriority.UseTextAlignment = false;
            this.xrTable130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow452
            // 
            this.xrTableRow452.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell863,
            this.xrTableCell864,
            this.xrCC_StLS_A6321Image});
            this.xrTableRow452.Dpi = 100F;
            this.xrTableRow452.Name = "xrTableRow452";
            this.xrTableRow452.Weight = 1.4999975967394392D;
            // 
            // xrTableCell863
            // 
            this.xrTableCell863.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell863.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell863.Dpi = 100F;
            this.xrTableCell863.Name = "xrTableCell863";
            this.xrTableCell863.StylePriority.UseBackColor = false;
            this.xrTableCell863.StylePriority.UseBorders = false;
            this.xrTableCell863.Weight = 0.818858536866189D;
            // 
            // xrTableCell864
            // 
            this.xrTableCell864.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell864.Dpi = 100F;
            this.xrTableCell864.Name = "xrTableCell864";
            this.xrTableCell864.StylePriority.UseBorders = false;
            this.xrTableCell864.Text = "A6.3.2-1";
            this.xrTableCell864.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A6321Image
            // 
            this.xrCC_StLS_A6321Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A6321Image.Dpi = 100F;
            this.xrCC_StLS_A6321Image.Name = "xrCC_StLS_A6321Image";
            this.xrCC_StLS_A6321Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A6321Image.Weight = 1.585607936563264D;
            // 
            // xrTable129
            // 
            this.xrTable129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable129.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable129.Dpi = 100F;
            this.xrTable129.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable129.Name = "xrTable129";
            this.xrTable129.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow450,
            this.xrTableRow451});
            this.xrTable129.SizeF = new System.Drawing.SizeF(686.9997F, 49.99996F);
            this.xrTable129.StylePriority.UseBackColor = false;
            this.xrTable129.StylePriority.UseBorders = false;
            // 
            // xrTableRow450
            // 
            this.xrTableRow450.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell861});
            this.xrTableRow450.Dpi = 100F;
            this.xrTableRow450.Name = "xrTableRow450";
            this.xrTableRow450.Weight = 1D;
            // 
            // xrTableCell861
            // 
            this.xrTableCell861.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell861.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell861.Dpi = 100F;
            this.xrTableCell861.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell861.Name = "xrTableCell861";
            this.xrTableCell861.StylePriority.UseBackColor = false;
            this.xrTableCell861.StylePriority.UseBorders = false;
            this.xrTableCell861.StylePriority.UseFont = false;
            this.xrTableCell861.StylePriority.UseTextAlignment = false;
            this.xrTableCell861.Text = "A6.3 – Flexural Resistance Based on the Compression Flange";
            this.xrTableCell861.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell861.Weight = 3.001522358472821D;
            // 
            // xrTableRow451
            // 
            this.xrTableRow451.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell862});
            this.xrTableRow451.Dpi = 100F;
            this.xrTableRow451.Name = "xrTableRow451";
            this.xrTableRow451.Weight = 1D;
            // 
            // xrTableCell862
            // 
            this.xrTableCell862.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell862.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell862.Dpi = 100F;
            this.xrTableCell862.Name = "xrTableCell862";
            this.xrTableCell862.StylePriority.UseBackColor = false;
            this.xrTableCell862.StylePriority.UseBorders = false;
            this.xrTableCell862.StylePriority.UseTextAlignment = false;
            this.xrTableCell862.Text = "A6.3.2 – Local Buckling Resistance";
            this.xrTableCell862.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell862.Weight = 3.001522358472821D;
            // 
            // DetailReport27
            // 
            this.DetailReport27.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail30});
            this.DetailReport27.Dpi = 100F;
            this.DetailReport27.Expanded = false;
            this.DetailReport27.Level = 15;
            this.DetailReport27.Name = "DetailReport27";
            this.DetailReport27.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport27.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport27_BeforePrint);
            // 
            // Detail30
            // 
            this.Detail30.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable164,
            this.xrTable163,
            this.xrTable162,
            this.xrTable161});
            this.Detail30.Dpi = 100F;
            this.Detail30.HeightF = 50F;
            this.Detail30.Name = "Detail30";
            // 
            // xrTable164
            // 
            this.xrTable164.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable164.Dpi = 100F;
            this.xrTable164.LocationFloat = new DevExpress.Utils.PointFloat(541F, 24.99998F);
            this.xrTable164.Name = "xrTable164";
            this.xrTable164.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow501});
            this.xrTable164.SizeF = new System.Drawing.SizeF(146F, 25.00002F);
            this.xrTable164.StylePriority.UseBorders = false;
            this.xrTable164.StylePriority.UseTextAlignment = false;
            this.xrTable164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow501
            // 
            this.xrTableRow501.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell978,
            this.xrTableCell979});
            this.xrTableRow501.Dpi = 100F;
            this.xrTableRow501.Name = "xrTableRow501";
            this.xrTableRow501.Weight = 1D;
            // 
            // xrTableCell978
            // 
            this.xrTableCell978.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell978.Dpi = 100F;
            this.xrTableCell978.Name = "xrTableCell978";
            this.xrTableCell978.StylePriority.UseBorders = false;
            this.xrTableCell978.Weight = 1.6438356035012018D;
            // 
            // xrTableCell979
            // 
            this.xrTableCell979.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell979.Dpi = 100F;
            this.xrTableCell979.Name = "xrTableCell979";
            this.xrTableCell979.StylePriority.UseBorders = false;
            this.xrTableCell979.Weight = 1.3561643964987982D;
            // 
            // xrTable163
            // 
            this.xrTable163.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable163.Dpi = 100F;
            this.xrTable163.LocationFloat = new DevExpress.Utils.PointFloat(403F, 24.99998F);
            this.xrTable163.Name = "xrTable163";
            this.xrTable163.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow500});
            this.xrTable163.SizeF = new System.Drawing.SizeF(138F, 25F);
            this.xrTable163.StylePriority.UseBorders = false;
            // 
            // xrTableRow500
            // 
            this.xrTableRow500.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell976,
            this.xrCC_StLS_A641P1});
            this.xrTableRow500.Dpi = 100F;
            this.xrTableRow500.Name = "xrTableRow500";
            this.xrTableRow500.Weight = 1D;
            // 
            // xrTableCell976
            // 
            this.xrTableCell976.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell976.Dpi = 100F;
            this.xrTableCell976.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell976.Name = "xrTableCell976";
            this.xrTableCell976.StylePriority.UseBorders = false;
            this.xrTableCell976.StylePriority.UseFont = false;
            this.xrTableCell976.StylePriority.UseTextAlignment = false;
            this.xrTableCell976.Text = "Mnt";
            this.xrTableCell976.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell976.Weight = 1.5217391539873935D;
            // 
            // xrCC_StLS_A641P1
            // 
            this.xrCC_StLS_A641P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_A641P1.CanGrow = false;
            this.xrCC_StLS_A641P1.Dpi = 100F;
            this.xrCC_StLS_A641P1.Name = "xrCC_StLS_A641P1";
            this.xrCC_StLS_A641P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_A641P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_A641P1.Text = "---";
            this.xrCC_StLS_A641P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_A641P1.Weight = 1.4782608460126065D;
            this.xrCC_StLS_A641P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
            // 
            // xrTable162
            // 
            this.xrTable162.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable162.Dpi = 100F;
            this.xrTable162.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable162.Name = "xrTable162";
            this.xrTable162.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow499});
            this.xrTable162.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable162.StylePriority.UseBorders = false;
            this.xrTable162.StylePriority.UseTextAlignment = false;
            this.xrTable162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow499
            // 
            this.xrTableRow499.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell973,
            this.xrTableCell974,
            this.xrCC_StLS_A641Image});
            this.xrTableRow499.Dpi = 100F;
            this.xrTableRow499.Name = "xrTableRow499";
            this.xrTableRow499.Weight = 1.4999975967394392D;
            // 
            // xrTableCell973
            // 
            this.xrTableCell973.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell973.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell973.Dpi = 100F;
            this.xrTableCell973.Name = "xrTableCell973";
            this.xrTableCell973.StylePriority.UseBackColor = false;
            this.xrTableCell973.StylePriority.UseBorders = false;
            this.xrTableCell973.Weight = 0.818858536866189D;
            // 
            // xrTableCell974
            // 
            this.xrTableCell974.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell974.Dpi = 100F;
            this.xrTableCell974.Name = "xrTableCell974";
            this.xrTableCell974.StylePriority.UseBorders = false;
            this.xrTableCell974.Text = "A6.4-1";
            this.xrTableCell974.Weight = 0.5955335265705469D;
            // 
            // xrCC_StLS_A641Image
            // 
            this.xrCC_StLS_A641Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_A641Image.Dpi = 100F;
            this.xrCC_StLS_A641Image.Name = "xrCC_StLS_A641Image";
            this.xrCC_StLS_A641Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_A641Image.Weight = 1.585607936563264D;
            // 
            // xrTable161
            // 
            this.xrTable161.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable161.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable161.Dpi = 100F;
            this.xrTable161.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable161.Name = "xrTable161";
            this.xrTable161.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow498});
            this.xrTable161.SizeF = new System.Drawing.SizeF(686.9997F, 24.99998F);
            this.xrTable161.StylePriority.UseBackColor = false;
            this.xrTable161.StylePriority.UseBorders = false;
            // 
            // xrTableRow498
            // 
            this.xrTableRow498.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell972});
            this.xrTableRow498.Dpi = 100F;
            this.xrTableRow498.Name = "xrTableRow498";
            this.xrTableRow498.Weight = 1D;
            // 
            // xrTableCell972
            // 
            this.xrTableCell972.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell972.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell972.Dpi = 100F;
            this.xrTableCell972.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell972.Name = "xrTableCell972";
            this.xrTableCell972.StylePriority.UseBackColor = false;
            this.xrTableCell972.StylePriority.UseBorders = false;
            this.xrTableCell972.StylePriority.UseFont = false;
            this.xrTableCell972.StylePriority.UseTextAlignment = false;
            this.xrTableCell972.Text = "A6.4 – Flexural Resistance Based on Tension Flange Yielding";
            this.xrTableCell972.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell972.Weight = 3.001522358472821D;
            // 
            // DetailReport28
            // 
            this.DetailReport28.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail31});
            this.DetailReport28.Dpi = 100F;
            this.DetailReport28.Level = 16;
            this.DetailReport28.Name = "DetailReport28";
            this.DetailReport28.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport28.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport28_BeforePrint);
            // 
            // Detail31
            // 
            this.Detail31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable168,
            this.xrTable167,
            this.xrTable166,
            this.xrTable165});
            this.Detail31.Dpi = 100F;
            this.Detail31.HeightF = 100F;
            this.Detail31.Name = "Detail31";
            // 
            // xrTable168
            // 
            this.xrTable168.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell472.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrCC_StLS_610911P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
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

        }
    }
}
