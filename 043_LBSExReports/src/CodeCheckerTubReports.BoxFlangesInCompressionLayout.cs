/*
 * Builds the layout for the box-flange compression check: seven stacked tables of equation rows.
 */
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraReports.UI;

using System.Collections.Generic;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Result cells start as "---", and each one has its own BeforePrint handler attached.
        /// </summary>
        private void InitializeComponentPart19()
        {
            // 
            // xrTableRow803
            // 
            this.xrTableRow803.Name = "xrTableRow803";
            this.xrTableRow803.Weight = 1D;
            // 
            // xrTableCell1540
            // 
            this.xrTableCell1540.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1540.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1540.Dpi = 100F;
            this.xrTableCell1540.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1540.Name = "xrTableCell1540";
            this.xrTableCell1540.StylePriority.UseBackColor = false;
            this.xrTableCell1540.StylePriority.UseBorders = false;
            this.xrTableCell1540.StylePriority.UseFont = false;
            this.xrTableCell1540.StylePriority.UseTextAlignment = false;
            this.xrTableCell1540.Text = "6.11.3.2 – Flexure";
            this.xrTableCell1540.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1540.Weight = 3.0015223584728213;
            // 
            // xrTableRow804
            // 
            this.xrTableRow804.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1542});
            this.xrTableRow804.Dpi = 100F;
            this.xrTableRow804.Name = "xrTableRow804";
            this.xrTableRow804.Weight = 1D;
            // 
            // xrTableCell1542
            // 
            this.xrTableCell1542.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1542.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1542.Dpi = 100F;
            this.xrTableCell1542.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1542.Name = "xrTableCell1542";
            this.xrTableCell1542.StylePriority.UseBackColor = false;
            this.xrTableCell1542.StylePriority.UseBorders = false;
            this.xrTableCell1542.StylePriority.UseFont = false;
            this.xrTableCell1542.StylePriority.UseTextAlignment = false;
            this.xrTableCell1542.Text = "6.11.3.2 – Box Flanges in Compression";
            this.xrTableCell1542.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1542.Weight = 3.0015223584728213;
            // 
            // DetailReport52
            // 
            this.DetailReport52.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail67});
            this.DetailReport52.Dpi = 100F;
            this.DetailReport52.Level = 8;
            this.DetailReport52.Name = "DetailReport52";
            this.DetailReport52.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport52_BeforePrint);
            // 
            // Detail67
            // 
            this.Detail67.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable369,
            this.xrTable370,
            this.xrTable371,
            this.xrTable372,
            this.xrTable373,
            this.xrTable374,
            this.xrTable375});
            this.Detail67.Dpi = 100F;
            this.Detail67.HeightF = 425F;
            this.Detail67.Name = "Detail67";
            // 
            // xrTable369
            // 
            this.xrTable369.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable369.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable369.Dpi = 100F;
            this.xrTable369.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 0F);
            this.xrTable369.Name = "xrTable369";
            this.xrTable369.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow813});
            this.xrTable369.SizeF = new System.Drawing.SizeF(687F, 24.99998F);
            this.xrTable369.StylePriority.UseBackColor = false;
            this.xrTable369.StylePriority.UseBorders = false;
            // 
            // xrTableRow813
            // 
            this.xrTableRow813.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1563});
            this.xrTableRow813.Dpi = 100F;
            this.xrTableRow813.Name = "xrTableRow813";
            this.xrTableRow813.Weight = 1D;
            // 
            // xrTableCell1563
            // 
            this.xrTableCell1563.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1563.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1563.Dpi = 100F;
            this.xrTableCell1563.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1563.Name = "xrTableCell1563";
            this.xrTableCell1563.StylePriority.UseBackColor = false;
            this.xrTableCell1563.StylePriority.UseBorders = false;
            this.xrTableCell1563.StylePriority.UseFont = false;
            this.xrTableCell1563.StylePriority.UseTextAlignment = false;
            this.xrTableCell1563.Text = "6.11.8.2 – Flexure Resistance of Box Flanges in Compression";
            this.xrTableCell1563.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1563.Weight = 3.0015223584728213;
            // 
            // xrTable370
            // 
            this.xrTable370.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable370.Dpi = 100F;
            this.xrTable370.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 24.99998F);
            this.xrTable370.Name = "xrTable370";
            this.xrTable370.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow814});
            this.xrTable370.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable370.StylePriority.UseBorders = false;
            this.xrTable370.StylePriority.UseTextAlignment = false;
            this.xrTable370.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow814
            // 
            this.xrTableRow814.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1564,
            this.xrTableCell1565,
            this.xrCC_C_61182_1Image,
            this.xrTableCell1567,
            this.xrTableCell1568,
            this.xrTableCell1569,
            this.xrCC_C_61182_1R});
            this.xrTableRow814.Dpi = 100F;
            this.xrTableRow814.Name = "xrTableRow814";
            this.xrTableRow814.Weight = 1D;
            // 
            // xrTableCell1564
            // 
            this.xrTableCell1564.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1564.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1564.Dpi = 100F;
            this.xrTableCell1564.Multiline = true;
            this.xrTableCell1564.Name = "xrTableCell1564";
            this.xrTableCell1564.StylePriority.UseBackColor = false;
            this.xrTableCell1564.StylePriority.UseBorders = false;
            this.xrTableCell1564.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1565
            // 
            this.xrTableCell1565.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1565.Dpi = 100F;
            this.xrTableCell1565.Name = "xrTableCell1565";
            this.xrTableCell1565.StylePriority.UseBorders = false;
            this.xrTableCell1565.Text = "6.11.8.2";
            this.xrTableCell1565.Weight = 0.349344974694304D;
            // 
            // xrCC_C_61182_1Image
            // 
            this.xrCC_C_61182_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_61182_1Image.Dpi = 100F;
            this.xrCC_C_61182_1Image.Name = "xrCC_C_61182_1Image";
            this.xrCC_C_61182_1Image.StylePriority.UseBorders = false;
            this.xrCC_C_61182_1Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1567
            // 
            this.xrTableCell1567.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1567.Dpi = 100F;
            this.xrTableCell1567.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1567.Name = "xrTableCell1567";
            this.xrTableCell1567.StylePriority.UseBorders = false;
            this.xrTableCell1567.StylePriority.UseFont = false;
            this.xrTableCell1567.StylePriority.UseTextAlignment = false;
            this.xrTableCell1567.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1567.Weight = 0.3056768428101756D;
            // 
            // xrTableCell1568
            // 
            this.xrTableCell1568.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1568.CanGrow = false;
            this.xrTableCell1568.Dpi = 100F;
            this.xrTableCell1568.Name = "xrTableCell1568";
            this.xrTableCell1568.StylePriority.UseBorders = false;
            this.xrTableCell1568.StylePriority.UseTextAlignment = false;
            this.xrTableCell1568.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1568.Weight = 0.2969432477245341D;
            // 
            // xrTableCell1569
            // 
            this.xrTableCell1569.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1569.Dpi = 100F;
            this.xrTableCell1569.Name = "xrTableCell1569";
            this.xrTableCell1569.StylePriority.UseBorders = false;
            this.xrTableCell1569.Weight = 0.349344980804922D;
            // 
            // xrCC_C_61182_1R
            // 
            this.xrCC_C_61182_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_61182_1R.Dpi = 100F;
            this.xrCC_C_61182_1R.Name = "xrCC_C_61182_1R";
            this.xrCC_C_61182_1R.StylePriority.UseBorders = false;
            this.xrCC_C_61182_1R.StylePriority.UseTextAlignment = false;
            this.xrCC_C_61182_1R.Text = "---";
            this.xrCC_C_61182_1R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_61182_1R.Weight = 0.28820958367925587D;
            this.xrCC_C_61182_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_61182_1R_BeforePrint);
            // 
            // xrTable371
            // 
            this.xrTable371.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable371.Dpi = 100F;
            this.xrTable371.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 49.99998F);
            this.xrTable371.Name = "xrTable371";
            this.xrTable371.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow815});
            this.xrTable371.SizeF = new System.Drawing.SizeF(687F, 75F);
            this.xrTable371.StylePriority.UseBorders = false;
            this.xrTable371.StylePriority.UseTextAlignment = false;
            this.xrTable371.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow815
            // 
            this.xrTableRow815.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1571,
            this.xrTableCell1572,
            this.xrCC_C_6118221_Image,
            this.xrTableCell1574,
            this.xrCC_C_6118221_P1,
            this.xrTableCell1576,
            this.xrTableCell1577});
            this.xrTableRow815.Dpi = 100F;
            this.xrTableRow815.Name = "xrTableRow815";
            this.xrTableRow815.Weight = 1D;
            // 
            // xrTableCell1571
            // 
            this.xrTableCell1571.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1571.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1571.Dpi = 100F;
            this.xrTableCell1571.Multiline = true;
            this.xrTableCell1571.Name = "xrTableCell1571";
            this.xrTableCell1571.StylePriority.UseBackColor = false;
            this.xrTableCell1571.StylePriority.UseBorders = false;
            this.xrTableCell1571.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1572
            // 
            this.xrTableCell1572.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1572.Dpi = 100F;
            this.xrTableCell1572.Name = "xrTableCell1572";
            this.xrTableCell1572.StylePriority.UseBorders = false;
            this.xrTableCell1572.Text = "6.11.8.2.2-1";
            this.xrTableCell1572.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118221_Image
            // 
            this.xrCC_C_6118221_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118221_Image.Dpi = 100F;
            this.xrCC_C_6118221_Image.Name = "xrCC_C_6118221_Image";
            this.xrCC_C_6118221_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118221_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1574
            // 
            this.xrTableCell1574.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1574.Dpi = 100F;
            this.xrTableCell1574.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1574.Name = "xrTableCell1574";
            this.xrTableCell1574.StylePriority.UseBorders = false;
            this.xrTableCell1574.StylePriority.UseFont = false;
            this.xrTableCell1574.StylePriority.UseTextAlignment = false;
            this.xrTableCell1574.Text = "Fnc";
            this.xrTableCell1574.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1574.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118221_P1
            // 
            this.xrCC_C_6118221_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118221_P1.CanGrow = false;
            this.xrCC_C_6118221_P1.Dpi = 100F;
            this.xrCC_C_6118221_P1.Name = "xrCC_C_6118221_P1";
            this.xrCC_C_6118221_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118221_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118221_P1.Text = "---";
            this.xrCC_C_6118221_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118221_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118221_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1576
            // 
            this.xrTableCell1576.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1576.Dpi = 100F;
            this.xrTableCell1576.Name = "xrTableCell1576";
            this.xrTableCell1576.StylePriority.UseBorders = false;
            this.xrTableCell1576.Weight = 0.349344980804922D;
            // 
            // xrTableCell1577
            // 
            this.xrTableCell1577.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1577.Dpi = 100F;
            this.xrTableCell1577.Name = "xrTableCell1577";
            this.xrTableCell1577.StylePriority.UseBorders = false;
            this.xrTableCell1577.StylePriority.UseTextAlignment = false;
            this.xrTableCell1577.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1577.Weight = 0.28820958367925587D;
            // 
            // xrTable372
            // 
            this.xrTable372.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable372.Dpi = 100F;
            this.xrTable372.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 125F);
            this.xrTable372.Name = "xrTable372";
            this.xrTable372.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow816});
            this.xrTable372.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable372.StylePriority.UseBorders = false;
            this.xrTable372.StylePriority.UseTextAlignment = false;
            this.xrTable372.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow816
            // 
            this.xrTableRow816.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1578,
            this.xrTableCell1579,
            this.xrCC_C_6118222_Image,
            this.xrTableCell1581,
            this.xrCC_C_6118222_P1,
            this.xrTableCell1583,
            this.xrTableCell1584});
            this.xrTableRow816.Dpi = 100F;
            this.xrTableRow816.Name = "xrTableRow816";
            this.xrTableRow816.Weight = 1D;
            // 
            // xrTableCell1578
            // 
            this.xrTableCell1578.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1578.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1578.Dpi = 100F;
            this.xrTableCell1578.Multiline = true;
            this.xrTableCell1578.Name = "xrTableCell1578";
            this.xrTableCell1578.StylePriority.UseBackColor = false;
            this.xrTableCell1578.StylePriority.UseBorders = false;
            this.xrTableCell1578.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1579
            // 
            this.xrTableCell1579.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1579.Dpi = 100F;
            this.xrTableCell1579.Name = "xrTableCell1579";
            this.xrTableCell1579.StylePriority.UseBorders = false;
            this.xrTableCell1579.Text = "6.11.8.2.2-2";
            this.xrTableCell1579.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118222_Image
            // 
            this.xrCC_C_6118222_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118222_Image.Dpi = 100F;
            this.xrCC_C_6118222_Image.Name = "xrCC_C_6118222_Image";
            this.xrCC_C_6118222_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118222_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1581
            // 
            this.xrTableCell1581.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1581.Dpi = 100F;
            this.xrTableCell1581.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1581.Name = "xrTableCell1581";
            this.xrTableCell1581.StylePriority.UseBorders = false;
            this.xrTableCell1581.StylePriority.UseFont = false;
            this.xrTableCell1581.StylePriority.UseTextAlignment = false;
            this.xrTableCell1581.Text = "Fcb";
            this.xrTableCell1581.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1581.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118222_P1
            // 
            this.xrCC_C_6118222_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118222_P1.CanGrow = false;
            this.xrCC_C_6118222_P1.Dpi = 100F;
            this.xrCC_C_6118222_P1.Name = "xrCC_C_6118222_P1";
            this.xrCC_C_6118222_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118222_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118222_P1.Text = "---";
            this.xrCC_C_6118222_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118222_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118222_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_6118222_P1_BeforePrint);
            // 
            // xrTableCell1583
            // 
            this.xrTableCell1583.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1583.Dpi = 100F;
            this.xrTableCell1583.Name = "xrTableCell1583";
            this.xrTableCell1583.StylePriority.UseBorders = false;
            this.xrTableCell1583.Weight = 0.349344980804922D;
            // 
            // xrTableCell1584
            // 
            this.xrTableCell1584.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1584.Dpi = 100F;
            this.xrTableCell1584.Name = "xrTableCell1584";
            this.xrTableCell1584.StylePriority.UseBorders = false;
            this.xrTableCell1584.StylePriority.UseTextAlignment = false;
            this.xrTableCell1584.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1584.Weight = 0.28820958367925587D;
            // 
            // xrTable373
            // 
            this.xrTable373.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable373.Dpi = 100F;
            this.xrTable373.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 150F);
            this.xrTable373.Name = "xrTable373";
            this.xrTable373.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow817,
            this.xrTableRow818,
            this.xrTableRow819});
            this.xrTable373.SizeF = new System.Drawing.SizeF(687F, 150F);
            this.xrTable373.StylePriority.UseBorders = false;
            this.xrTable373.StylePriority.UseTextAlignment = false;
            this.xrTable373.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow817
            // 
            this.xrTableRow817.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1585,
            this.xrTableCell1586,
            this.xrCC_C_6118223_Image,
            this.xrTableCell1588,
            this.xrCC_C_6118223_P1,
            this.xrTableCell1590,
            this.xrTableCell1591});
            this.xrTableRow817.Dpi = 100F;
            this.xrTableRow817.Name = "xrTableRow817";
            this.xrTableRow817.Weight = 1D;
            // 
            // xrTableCell1585
            // 
            this.xrTableCell1585.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1585.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1585.Dpi = 100F;
            this.xrTableCell1585.Multiline = true;
            this.xrTableCell1585.Name = "xrTableCell1585";
            this.xrTableCell1585.StylePriority.UseBackColor = false;
            this.xrTableCell1585.StylePriority.UseBorders = false;
            this.xrTableCell1585.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1586
            // 
            this.xrTableCell1586.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1586.Dpi = 100F;
            this.xrTableCell1586.Name = "xrTableCell1586";
            this.xrTableCell1586.StylePriority.UseBorders = false;
            this.xrTableCell1586.Text = "6.11.8.2.2-3";
            this.xrTableCell1586.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118223_Image
            // 
            this.xrCC_C_6118223_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118223_Image.Dpi = 100F;
            this.xrCC_C_6118223_Image.Name = "xrCC_C_6118223_Image";
            this.xrCC_C_6118223_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118223_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1588
            // 
            this.xrTableCell1588.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1588.Dpi = 100F;
            this.xrTableCell1588.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1588.Name = "xrTableCell1588";
            this.xrTableCell1588.StylePriority.UseBorders = false;
            this.xrTableCell1588.StylePriority.UseFont = false;
            this.xrTableCell1588.StylePriority.UseTextAlignment = false;
            this.xrTableCell1588.Text = "Fcb";
            this.xrTableCell1588.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1588.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118223_P1
            // 
            this.xrCC_C_6118223_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118223_P1.CanGrow = false;
            this.xrCC_C_6118223_P1.Dpi = 100F;
            this.xrCC_C_6118223_P1.Name = "xrCC_C_6118223_P1";
            this.xrCC_C_6118223_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118223_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118223_P1.Text = "---";
            this.xrCC_C_6118223_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118223_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118223_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_6118223_P1_BeforePrint);
            // 
            // xrTableCell1590
            // 
            this.xrTableCell1590.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1590.Dpi = 100F;
            this.xrTableCell1590.Name = "xrTableCell1590";
            this.xrTableCell1590.StylePriority.UseBorders = false;
            this.xrTableCell1590.Weight = 0.349344980804922D;
            // 
            // xrTableCell1591
            // 
            this.xrTableCell1591.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1591.Dpi = 100F;
            this.xrTableCell1591.Name = "xrTableCell1591";
            this.xrTableCell1591.StylePriority.UseBorders = false;
            this.xrTableCell1591.StylePriority.UseTextAlignment = false;
            this.xrTableCell1591.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1591.Weight = 0.28820958367925587D;
            // 
            // xrTableRow818
            // 
            this.xrTableRow818.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1592,
            this.xrTableCell1593,
            this.xrCC_C_6118224_Image,
            this.xrTableCell1595,
            this.xrCC_C_6118224_P1,
            this.xrTableCell1597,
            this.xrTableCell1598});
            this.xrTableRow818.Dpi = 100F;
            this.xrTableRow818.Name = "xrTableRow818";
            this.xrTableRow818.Weight = 1D;
            // 
            // xrTableCell1592
            // 
            this.xrTableCell1592.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1592.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1592.Dpi = 100F;
            this.xrTableCell1592.Name = "xrTableCell1592";
            this.xrTableCell1592.StylePriority.UseBackColor = false;
            this.xrTableCell1592.StylePriority.UseBorders = false;
            this.xrTableCell1592.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1593
            // 
            this.xrTableCell1593.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1593.Dpi = 100F;
            this.xrTableCell1593.Name = "xrTableCell1593";
            this.xrTableCell1593.StylePriority.UseBorders = false;
            this.xrTableCell1593.Text = "6.11.8.2.2-4";
            this.xrTableCell1593.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118224_Image
            // 
            this.xrCC_C_6118224_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118224_Image.Dpi = 100F;
            this.xrCC_C_6118224_Image.Name = "xrCC_C_6118224_Image";
            this.xrCC_C_6118224_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118224_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1595
            // 
            this.xrTableCell1595.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1595.Dpi = 100F;
            this.xrTableCell1595.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1595.Name = "xrTableCell1595";
            this.xrTableCell1595.StylePriority.UseBorders = false;
            this.xrTableCell1595.StylePriority.UseFont = false;
            this.xrTableCell1595.StylePriority.UseTextAlignment = false;
            this.xrTableCell1595.Text = "Fcb";
            this.xrTableCell1595.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1595.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118224_P1
            // 
            this.xrCC_C_6118224_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118224_P1.Dpi = 100F;
            this.xrCC_C_6118224_P1.Name = "xrCC_C_6118224_P1";
            this.xrCC_C_6118224_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118224_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118224_P1.Text = "---";
            this.xrCC_C_6118224_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118224_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118224_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_6118224_P1_BeforePrint);
            // 
            // xrTableCell1597
            // 
            this.xrTableCell1597.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1597.Dpi = 100F;
            this.xrTableCell1597.Name = "xrTableCell1597";
            this.xrTableCell1597.StylePriority.UseBorders = false;
            this.xrTableCell1597.Weight = 0.349344980804922D;
            // 
            // xrTableCell1598
            // 
            this.xrTableCell1598.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1598.Dpi = 100F;
            this.xrTableCell1598.Name = "xrTableCell1598";
            this.xrTableCell1598.StylePriority.UseBorders = false;
            this.xrTableCell1598.StylePriority.UseTextAlignment = false;
            this.xrTableCell1598.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1598.Weight = 0.28820958367925587D;
            // 
            // xrTableRow819
            // 
            this.xrTableRow819.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1599,
            this.xrTableCell1600,
            this.xrCC_C_6118225_Image,
            this.xrTableCell1602,
            this.xrCC_C_6118225_P1,
            this.xrTableCell1604,
            this.xrTableCell1605});
            this.xrTableRow819.Dpi = 100F;
            this.xrTableRow819.Name = "xrTableRow819";
            this.xrTableRow819.Weight = 1D;
            // 
            // xrTableCell1599
            // 
            this.xrTableCell1599.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1599.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1599.Dpi = 100F;
            this.xrTableCell1599.Name = "xrTableCell1599";
            this.xrTableCell1599.StylePriority.UseBackColor = false;
            this.xrTableCell1599.StylePriority.UseBorders = false;
            this.xrTableCell1599.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1600
            // 
            this.xrTableCell1600.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1600.Dpi = 100F;
            this.xrTableCell1600.Name = "xrTableCell1600";
            this.xrTableCell1600.StylePriority.UseBorders = false;
            this.xrTableCell1600.Text = "6.11.8.2.2-5";
            this.xrTableCell1600.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118225_Image
            // 
            this.xrCC_C_6118225_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118225_Image.Dpi = 100F;
            this.xrCC_C_6118225_Image.Name = "xrCC_C_6118225_Image";
            this.xrCC_C_6118225_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118225_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1602
            // 
            this.xrTableCell1602.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1602.Dpi = 100F;
            this.xrTableCell1602.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1602.Name = "xrTableCell1602";
            this.xrTableCell1602.StylePriority.UseBorders = false;
            this.xrTableCell1602.StylePriority.UseFont = false;
            this.xrTableCell1602.StylePriority.UseTextAlignment = false;
            this.xrTableCell1602.Text = "Fcv";
            this.xrTableCell1602.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1602.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118225_P1
            // 
            this.xrCC_C_6118225_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118225_P1.Dpi = 100F;
            this.xrCC_C_6118225_P1.Name = "xrCC_C_6118225_P1";
            this.xrCC_C_6118225_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118225_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118225_P1.Text = "---";
            this.xrCC_C_6118225_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118225_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118225_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_6118225_P1_BeforePrint);
            // 
            // xrTableCell1604
            // 
            this.xrTableCell1604.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1604.Dpi = 100F;
            this.xrTableCell1604.Name = "xrTableCell1604";
            this.xrTableCell1604.StylePriority.UseBorders = false;
            this.xrTableCell1604.Weight = 0.349344980804922D;
            // 
            // xrTableCell1605
            // 
            this.xrTableCell1605.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1605.Dpi = 100F;
            this.xrTableCell1605.Name = "xrTableCell1605";
            this.xrTableCell1605.StylePriority.UseBorders = false;
            this.xrTableCell1605.StylePriority.UseTextAlignment = false;
            this.xrTableCell1605.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1605.Weight = 0.28820958367925587D;
            // 
            // xrTable374
            // 
            this.xrTable374.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable374.Dpi = 100F;
            this.xrTable374.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 300F);
            this.xrTable374.Name = "xrTable374";
            this.xrTable374.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow820});
            this.xrTable374.SizeF = new System.Drawing.SizeF(687F, 75F);
            this.xrTable374.StylePriority.UseBorders = false;
            this.xrTable374.StylePriority.UseTextAlignment = false;
            this.xrTable374.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow820
            // 
            this.xrTableRow820.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1606,
            this.xrTableCell1607,
            this.xrCC_C_6118226_Image,
            this.xrTableCell1609,
            this.xrCC_C_6118226_P1,
            this.xrTableCell1611,
            this.xrTableCell1612});
            this.xrTableRow820.Dpi = 100F;
            this.xrTableRow820.Name = "xrTableRow820";
            this.xrTableRow820.Weight = 1D;
            // 
            // xrTableCell1606
            // 
            this.xrTableCell1606.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1606.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1606.Dpi = 100F;
            this.xrTableCell1606.Multiline = true;
            this.xrTableCell1606.Name = "xrTableCell1606";
            this.xrTableCell1606.StylePriority.UseBackColor = false;
            this.xrTableCell1606.StylePriority.UseBorders = false;
            this.xrTableCell1606.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1607
            // 
            this.xrTableCell1607.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1607.Dpi = 100F;
            this.xrTableCell1607.Name = "xrTableCell1607";
            this.xrTableCell1607.StylePriority.UseBorders = false;
            this.xrTableCell1607.Text = "6.11.8.2.2-6";
            this.xrTableCell1607.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118226_Image
            // 
            this.xrCC_C_6118226_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118226_Image.Dpi = 100F;
            this.xrCC_C_6118226_Image.Name = "xrCC_C_6118226_Image";
            this.xrCC_C_6118226_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118226_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1609
            // 
            this.xrTableCell1609.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1609.Dpi = 100F;
            this.xrTableCell1609.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1609.Name = "xrTableCell1609";
            this.xrTableCell1609.StylePriority.UseBorders = false;
            this.xrTableCell1609.StylePriority.UseFont = false;
            this.xrTableCell1609.StylePriority.UseTextAlignment = false;
            this.xrTableCell1609.Text = "Fcv";
            this.xrTableCell1609.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1609.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118226_P1
            // 
            this.xrCC_C_6118226_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118226_P1.CanGrow = false;
            this.xrCC_C_6118226_P1.Dpi = 100F;
            this.xrCC_C_6118226_P1.Name = "xrCC_C_6118226_P1";
            this.xrCC_C_6118226_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118226_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118226_P1.Text = "---";
            this.xrCC_C_6118226_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118226_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118226_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_6118226_P1_BeforePrint);
            // 
            // xrTableCell1611
            // 
            this.xrTableCell1611.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1611.Dpi = 100F;
            this.xrTableCell1611.Name = "xrTableCell1611";
            this.xrTableCell1611.StylePriority.UseBorders = false;
            this.xrTableCell1611.Weight = 0.349344980804922D;
            // 
            // xrTableCell1612
            // 
            this.xrTableCell1612.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1612.Dpi = 100F;
            this.xrTableCell1612.Name = "xrTableCell1612";
            this.xrTableCell1612.StylePriority.UseBorders = false;
            this.xrTableCell1612.StylePriority.UseTextAlignment = false;
            this.xrTableCell1612.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1612.Weight = 0.28820958367925587D;
            // 
            // xrTable375
            // 
            this.xrTable375.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable375.Dpi = 100F;
            this.xrTable375.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 375F);
            this.xrTable375.Name = "xrTable375";
            this.xrTable375.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow821});
            this.xrTable375.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable375.StylePriority.UseBorders = false;
            this.xrTable375.StylePriority.UseTextAlignment = false;
            this.xrTable375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow821
            // 
            this.xrTableRow821.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1613,
            this.xrTableCell1614,
            this.xrCC_C_6118227_Image,
            this.xrTableCell1616,
            this.xrCC_C_6118227_P1,
            this.xrTableCell1618,
            this.xrTableCell1619});
            this.xrTableRow821.Dpi = 100F;
            this.xrTableRow821.Name = "xrTableRow821";
            this.xrTableRow821.Weight = 1D;
            // 
            // xrTableCell1613
            // 
            this.xrTableCell1613.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1613.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1613.Dpi = 100F;
            this.xrTableCell1613.Multiline = true;
            this.xrTableCell1613.Name = "xrTableCell1613";
            this.xrTableCell1613.StylePriority.UseBackColor = false;
            this.xrTableCell1613.StylePriority.UseBorders = false;
            this.xrTableCell1613.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1614
            // 
            this.xrTableCell1614.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1614.Dpi = 100F;
            this.xrTableCell1614.Name = "xrTableCell1614";
            this.xrTableCell1614.StylePriority.UseBorders = false;
            this.xrTableCell1614.Text = "6.11.8.2.2-7";
            this.xrTableCell1614.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118227_Image
            // 
            this.xrCC_C_6118227_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118227_Image.Dpi = 100F;
            this.xrCC_C_6118227_Image.Name = "xrCC_C_6118227_Image";
            this.xrCC_C_6118227_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118227_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1616
            // 
            this.xrTableCell1616.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1616.Dpi = 100F;
            this.xrTableCell1616.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1616.Name = "xrTableCell1616";
            this.xrTableCell1616.StylePriority.UseBorders = false;
            this.xrTableCell1616.StylePriority.UseFont = false;
            this.xrTableCell1616.StylePriority.UseTextAlignment = false;
            this.xrTableCell1616.Text = "Fcv";
            this.xrTableCell1616.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1616.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118227_P1
            // 
            this.xrCC_C_6118227_P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_6118227_P1.CanGrow = false;
            this.xrCC_C_6118227_P1.Dpi = 100F;
            this.xrCC_C_6118227_P1.Name = "xrCC_C_6118227_P1";
            this.xrCC_C_6118227_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118227_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118227_P1.Text = "---";
            this.xrCC_C_6118227_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118227_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118227_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_6118227_P1_BeforePrint);
            // 
            // xrTableCell1618
            // 
            this.xrTableCell1618.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1618.Dpi = 100F;
            this.xrTableCell1618.Name = "xrTableCell1618";
            this.xrTableCell1618.StylePriority.UseBorders = false;
            this.xrTableCell1618.Weight = 0.349344980804922D;
            // 
            // xrTableCell1619
            // 
            this.xrTableCell1619.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1619.Dpi = 100F;
            this.xrTableCell1619.Name = "xrTableCell1619";
            this.xrTableCell1619.StylePriority.UseBorders = false;
            this.xrTableCell1619.StylePriority.UseTextAlignment = false;
            this.xrTableCell1619.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1619.Weight = 0.28820958367925587D;
            // 
            // DetailReport53
            // 
            this.DetailReport53.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail68});
            this.DetailReport53.Dpi = 100F;
            this.DetailReport53.Level = 9;
            this.DetailReport53.Name = "DetailReport53";
            this.DetailReport53.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport53_BeforePrint);
            // 
            // Detail68
            // 
            this.Detail68.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable376});
            this.Detail68.Dpi = 100F;
            this.Detail68.HeightF = 50F;
            this.Detail68.Name = "Detail68";
            // 
            // xrTable376
            // 
            this.xrTable376.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable376.Dpi = 100F;
            this.xrTable376.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable376.Name = "xrTable376";
            this.xrTable376.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow822});
        }
    }
}
