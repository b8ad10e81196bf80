/*
 * Lays out the web bend-buckling resistance band and the service limit state subreport, attaching
 * BeforePrint handlers to the value cells that start as "---".
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraReports.UI;
using System.Data.SQLite;
using System.Drawing;
using Bentley.Logging;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : XtraReport
    {
        #region load the report
        private void InitializeComponentPart18()
        {
            this.xrTableRow735.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1138,
            this.xrTableCell1141});
            this.xrTableRow735.Dpi = 100F;
            this.xrTableRow735.Name = "xrTableRow735";
            this.xrTableRow735.Weight = 1D;
            // 
            // xrTableCell1138
            // 
            this.xrTableCell1138.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell1138.Dpi = 100F;
            this.xrTableCell1138.Name = "xrTableCell1138";
            this.xrTableCell1138.StylePriority.UseBorders = false;
            this.xrTableCell1138.Weight = 1.5217391539873935D;
            // 
            // xrTableCell1141
            // 
            this.xrTableCell1141.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell1141.Dpi = 100F;
            this.xrTableCell1141.Name = "xrTableCell1141";
            this.xrTableCell1141.StylePriority.UseBorders = false;
            this.xrTableCell1141.Weight = 1.4782608460126065D;
            // 
            // xrTableRow736
            // 
            this.xrTableRow736.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1144,
            this.xrCC_C_610161P1});
            this.xrTableRow736.Dpi = 100F;
            this.xrTableRow736.Name = "xrTableRow736";
            this.xrTableRow736.Weight = 1D;
            // 
            // xrTableCell1144
            // 
            this.xrTableCell1144.Dpi = 100F;
            this.xrTableCell1144.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1144.Name = "xrTableCell1144";
            this.xrTableCell1144.StylePriority.UseFont = false;
            this.xrTableCell1144.StylePriority.UseTextAlignment = false;
            this.xrTableCell1144.Text = "Fyf";
            this.xrTableCell1144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1144.Weight = 1.5217391539873935D;
            // 
            // xrCC_C_610161P1
            // 
            this.xrCC_C_610161P1.Dpi = 100F;
            this.xrCC_C_610161P1.Name = "xrCC_C_610161P1";
            this.xrCC_C_610161P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610161P1.Text = "---";
            this.xrCC_C_610161P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610161P1.Weight = 1.4782608460126065D;
            this.xrCC_C_610161P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow737
            // 
            this.xrTableRow737.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1150,
            this.xrCC_C_610161P2});
            this.xrTableRow737.Dpi = 100F;
            this.xrTableRow737.Name = "xrTableRow737";
            this.xrTableRow737.Weight = 1D;
            // 
            // xrTableCell1150
            // 
            this.xrTableCell1150.Dpi = 100F;
            this.xrTableCell1150.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1150.Name = "xrTableCell1150";
            this.xrTableCell1150.StylePriority.UseFont = false;
            this.xrTableCell1150.StylePriority.UseTextAlignment = false;
            this.xrTableCell1150.Text = "fl";
            this.xrTableCell1150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1150.Weight = 1.5217391539873935D;
            // 
            // xrCC_C_610161P2
            // 
            this.xrCC_C_610161P2.Dpi = 100F;
            this.xrCC_C_610161P2.Name = "xrCC_C_610161P2";
            this.xrCC_C_610161P2.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610161P2.Text = "---";
            this.xrCC_C_610161P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610161P2.Weight = 1.4782608460126065D;
            this.xrCC_C_610161P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);

            DetailReport49.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail64});
            this.DetailReport49.Dpi = 100F;
            this.DetailReport49.Level = 3;
            this.DetailReport49.Name = "DetailReport49";
            this.DetailReport49.BeforePrint += new System.Drawing.Printing.PrintEventHandler(DetailReport49_BeforePrint);

            this.Detail64.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable343,
            this.xrTable342,
            this.xrTable341,
            this.xrTable340});

            this.Detail64.Dpi = 100F;
            this.Detail64.HeightF = 150F;
            this.Detail64.Name = "Detail64";
            // 
            // xrTable343
            // 
            this.xrTable343.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTable343.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom) 
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTable343.Dpi = 100F;
            this.xrTable343.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable343.Name = "xrTable343";
            this.xrTable343.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow801});
            this.xrTable343.SizeF = new System.Drawing.SizeF(686.6517F, 24.99998F);
            this.xrTable343.StylePriority.UseBackColor = false;
            this.xrTable343.StylePriority.UseBorders = false;
            // 
            // xrTableRow801
            // 
            this.xrTableRow801.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1425});
            this.xrTableRow801.Dpi = 100F;
            this.xrTableRow801.Name = "xrTableRow801";
            this.xrTableRow801.Weight = 1D;
            // 
            // xrTableCell1425
            // 
            this.xrTableCell1425.BackColor = Color.FromArgb(192, 255, 192);
            this.xrTableCell1425.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell1425.Dpi = 100F;
            this.xrTableCell1425.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1425.Name = "xrTableCell1425";
            this.xrTableCell1425.StylePriority.UseBackColor = false;
            this.xrTableCell1425.StylePriority.UseBorders = false;
            this.xrTableCell1425.StylePriority.UseFont = false;
            this.xrTableCell1425.StylePriority.UseTextAlignment = false;
            this.xrTableCell1425.Text = "6.10.1.9.3P – Web Bend-Buckling Resistance - Nominal Flexure";
            this.xrTableCell1425.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1425.Weight = 3.001522358472821D;
            // 
            // xrTable342
            // 
            this.xrTable342.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable342.Dpi = 100F;
            this.xrTable342.LocationFloat = new DevExpress.Utils.PointFloat(541.4999F, 25F);
            this.xrTable342.Name = "xrTable342";
            this.xrTable342.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow755});
            this.xrTable342.SizeF = new System.Drawing.SizeF(146F, 125F);
            this.xrTable342.StylePriority.UseBorders = false;
            this.xrTable342.StylePriority.UseTextAlignment = false;
            this.xrTable342.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow755
            // 
            this.xrTableRow755.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_C_610193PR,
            this.xrCC_C_610193R});
            this.xrTableRow755.Dpi = 100F;
            this.xrTableRow755.Name = "xrTableRow755";
            this.xrTableRow755.Weight = 1D;
            // 
            // xrCC_C_610193PR
            // 
            this.xrCC_C_610193PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_610193PR.Dpi = 100F;
            this.xrCC_C_610193PR.Name = "xrCC_C_610193PR";
            this.xrCC_C_610193PR.StylePriority.UseBorders = false;
            this.xrCC_C_610193PR.Text = "---";
            this.xrCC_C_610193PR.Weight = 1.6438356035012018D;
            this.xrCC_C_610193PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_PerfRatio);
            // 
            // xrCC_C_610193R
            // 
            this.xrCC_C_610193R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_610193R.Dpi = 100F;
            this.xrCC_C_610193R.Name = "xrCC_C_610193R";
            this.xrCC_C_610193R.StylePriority.UseBorders = false;
            this.xrCC_C_610193R.Text = "---";
            this.xrCC_C_610193R.Weight = 1.3561643964987982D;
            this.xrCC_C_610193R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_ResultTF);
            // 
            // xrTable341
            // 
            this.xrTable341.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable341.Dpi = 100F;
            this.xrTable341.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable341.Name = "xrTable341";
            this.xrTable341.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow242,
            this.xrTableRow756,
            this.xrTableRow800,
            this.xrTableRow802,
            this.xrTableRow805});
            this.xrTable341.SizeF = new System.Drawing.SizeF(138F, 125F);
            this.xrTable341.StylePriority.UseBorders = false;
            // 
            // xrTableRow242
            // 
            this.xrTableRow242.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1027,
            this.xrCC_C_610193P1});
            this.xrTableRow242.Dpi = 100F;
            this.xrTableRow242.Name = "xrTableRow242";
            this.xrTableRow242.Weight = 1D;
            // 
            // xrTableCell1027
            // 
            this.xrTableCell1027.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell1027.Dpi = 100F;
            this.xrTableCell1027.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1027.Name = "xrTableCell1027";
            this.xrTableCell1027.StylePriority.UseBorders = false;
            this.xrTableCell1027.StylePriority.UseFont = false;
            this.xrTableCell1027.StylePriority.UseTextAlignment = false;
            this.xrTableCell1027.Text = "fcw";
            this.xrTableCell1027.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1027.Weight = 1.5217391539873935D;
            // 
            // xrCC_C_610193P1
            // 
            this.xrCC_C_610193P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrCC_C_610193P1.CanGrow = false;
            this.xrCC_C_610193P1.Dpi = 100F;
            this.xrCC_C_610193P1.Name = "xrCC_C_610193P1";
            this.xrCC_C_610193P1.StylePriority.UseBorders = false;
            this.xrCC_C_610193P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610193P1.Text = "---";
            this.xrCC_C_610193P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610193P1.Weight = 1.4782608460126065D;
            this.xrCC_C_610193P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow756
            // 
            this.xrTableRow756.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1421,
            this.xrCC_C_610193P2});
            this.xrTableRow756.Dpi = 100F;
            this.xrTableRow756.Name = "xrTableRow756";
            this.xrTableRow756.Weight = 1D;
            // 
            // xrTableCell1421
            // 
            this.xrTableCell1421.Dpi = 100F;
            this.xrTableCell1421.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1421.Name = "xrTableCell1421";
            this.xrTableCell1421.StylePriority.UseFont = false;
            this.xrTableCell1421.StylePriority.UseTextAlignment = false;
            this.xrTableCell1421.Text = "E";
            this.xrTableCell1421.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1421.Weight = 1.5217391539873935D;
            // 
            // xrCC_C_610193P2
            // 
            this.xrCC_C_610193P2.Dpi = 100F;
            this.xrCC_C_610193P2.Name = "xrCC_C_610193P2";
            this.xrCC_C_610193P2.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610193P2.Text = "---";
            this.xrCC_C_610193P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610193P2.Weight = 1.4782608460126065D;
            this.xrCC_C_610193P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow800
            // 
            this.xrTableRow800.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1423,
            this.xrCC_C_610193P3});
            this.xrTableRow800.Dpi = 100F;
            this.xrTableRow800.Name = "xrTableRow800";
            this.xrTableRow800.Weight = 1D;
            // 
            // xrTableCell1423
            // 
            this.xrTableCell1423.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell1423.Dpi = 100F;
            this.xrTableCell1423.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1423.Name = "xrTableCell1423";
            this.xrTableCell1423.StylePriority.UseBorders = false;
            this.xrTableCell1423.StylePriority.UseFont = false;
            this.xrTableCell1423.StylePriority.UseTextAlignment = false;
            this.xrTableCell1423.Text = "Dc";
            this.xrTableCell1423.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1423.Weight = 1.5217391539873935D;
            // 
            // xrCC_C_610193P3
            // 
            this.xrCC_C_610193P3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrCC_C_610193P3.Dpi = 100F;
            this.xrCC_C_610193P3.Name = "xrCC_C_610193P3";
            this.xrCC_C_610193P3.StylePriority.UseBorders = false;
            this.xrCC_C_610193P3.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610193P3.Text = "---";
            this.xrCC_C_610193P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610193P3.Weight = 1.4782608460126065D;
            this.xrCC_C_610193P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow802
            // 
            this.xrTableRow802.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1429,
            this.xrCC_C_610193P4});
            this.xrTableRow802.Dpi = 100F;
            this.xrTableRow802.Name = "xrTableRow802";
            this.xrTableRow802.Weight = 1D;
            // 
            // xrTableCell1429
            // 
            this.xrTableCell1429.Dpi = 100F;
            this.xrTableCell1429.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1429.Name = "xrTableCell1429";
            this.xrTableCell1429.StylePriority.UseFont = false;
            this.xrTableCell1429.StylePriority.UseTextAlignment = false;
            this.xrTableCell1429.Text = "tw";
            this.xrTableCell1429.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1429.Weight = 1.5217391539873935D;
            // 
            // xrCC_C_610193P4
            // 
            this.xrCC_C_610193P4.Dpi = 100F;
            this.xrCC_C_610193P4.Name = "xrCC_C_610193P4";
            this.xrCC_C_610193P4.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610193P4.Text = "---";
            this.xrCC_C_610193P4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610193P4.Weight = 1.4782608460126065D;
            this.xrCC_C_610193P4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableRow805
            // 
            this.xrTableRow805.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1431,
            this.xrCC_C_610193P5});
            this.xrTableRow805.Dpi = 100F;
            this.xrTableRow805.Name = "xrTableRow805";
            this.xrTableRow805.Weight = 1D;
            // 
            // xrTableCell1431
            // 
            this.xrTableCell1431.Dpi = 100F;
            this.xrTableCell1431.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1431.Name = "xrTableCell1431";
            this.xrTableCell1431.StylePriority.UseFont = false;
            this.xrTableCell1431.StylePriority.UseTextAlignment = false;
            this.xrTableCell1431.Text = "γw";
            this.xrTableCell1431.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1431.Weight = 1.5217391539873935D;
            // 
            // xrCC_C_610193P5
            // 
            this.xrCC_C_610193P5.Dpi = 100F;
            this.xrCC_C_610193P5.Name = "xrCC_C_610193P5";
            this.xrCC_C_610193P5.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610193P5.Text = "---";
            this.xrCC_C_610193P5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610193P5.Weight = 1.4782608460126065D;
            this.xrCC_C_610193P5.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTable340
            // 
            this.xrTable340.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable340.Dpi = 100F;
            this.xrTable340.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable340.Name = "xrTable340";
            this.xrTable340.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow241});
            this.xrTable340.SizeF = new System.Drawing.SizeF(403F, 125F);
            this.xrTable340.StylePriority.UseBorders = false;
            this.xrTable340.StylePriority.UseTextAlignment = false;
            this.xrTable340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow241
            // 
            this.xrTableRow241.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell191,
            this.xrTableCell194,
            this.xrCC_C_610193Image});
            this.xrTableRow241.Dpi = 100F;
            this.xrTableRow241.Name = "xrTableRow241";
            this.xrTableRow241.Weight = 1D;
            // 
            // xrTableCell191
            // 
            this.xrTableCell191.BackColor = Color.FromArgb(192, 255, 192);
            this.xrTableCell191.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell191.Dpi = 100F;
            this.xrTableCell191.Name = "xrTableCell191";
            this.xrTableCell191.StylePriority.UseBackColor = false;
            this.xrTableCell191.StylePriority.UseBorders = false;
            this.xrTableCell191.Weight = 0.8221929222752634D;
            // 
            // xrTableCell194
            // 
            this.xrTableCell194.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell194.Dpi = 100F;
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.StylePriority.UseBorders = false;
            this.xrTableCell194.Text = "6.10.1.9.3P-1";
            this.xrTableCell194.Weight = 0.5979584237832613D;
            // 
            // xrCC_C_610193Image
            // 
            this.xrCC_C_610193Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_610193Image.Dpi = 100F;
            this.xrCC_C_610193Image.Name = "xrCC_C_610193Image";
            this.xrCC_C_610193Image.StylePriority.UseBorders = false;
            this.xrCC_C_610193Image.Weight = 1.5920643474460667D;
            ServiceLimitStateReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9,
            this.ReportHeader5,
            this.DetailReport2,
            this.DetailReport3,
            this.DetailReport4,
            this.DetailReport40,
            this.DetailReport46,
            this.DetailReport47,
            this.DetailReport48});
            this.ServiceLimitStateReport.Dpi = 100F;
            this.ServiceLimitStateReport.Expanded = false;
            this.ServiceLimitStateReport.Level = 8;
            this.ServiceLimitStateReport.Name = "ServiceLimitStateReport";
            this.ServiceLimitStateReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.ServiceLimitStateReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ServiceLimitStateReport_BeforePrint);

            this.Detail9.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.Detail9.Dpi = 100F;
            this.Detail9.Expanded = false;
            this.Detail9.HeightF = 0F;
            this.Detail9.Name = "Detail9";
            this.Detail9.StylePriority.UseBorders = false;
            // 
            // ReportHeader5
            // 
            this.ReportHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel172});
            this.ReportHeader5.Dpi = 100F;
            this.ReportHeader5.HeightF = 22.99995F;
            this.ReportHeader5.Name = "ReportHeader5";
            // 
            // xrLabel172
            // 
            this.xrLabel172.Dpi = 100F;
            this.xrLabel172.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(11.00082F, 0F);
            this.xrLabel172.Name = "xrLabel172";
            this.xrLabel172.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel172.SizeF = new System.Drawing.SizeF(667.5068F, 22.99995F);
            this.xrLabel172.StylePriority.UseFont = false;
            this.xrLabel172.StylePriority.UseTextAlignment = false;
            this.xrLabel172.Text = "Service Limit State (Article 6.10.4)";
            this.xrLabel172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail35});
            this.DetailReport2.Dpi = 100F;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail35
            // 
            this.Detail35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable304,
            this.xrTable202});
            this.Detail35.Dpi = 100F;
            this.Detail35.HeightF = 60F;
            this.Detail35.Name = "Detail35";
            // 
            // xrTable304
            // 
            this.xrTable304.Dpi = 100F;
            this.xrTable304.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable304.Name = "xrTable304";
            this.xrTable304.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow754});
            this.xrTable304.SizeF = new System.Drawing.SizeF(686.6516F, 10F);
            // 
            // xrTableRow754
            // 
            this.xrTableRow754.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_F_IsNegFlexure,
            this.xrTableCell149,
            this.xrTableCell1260});
            this.xrTableRow754.Dpi = 100F;
            this.xrTableRow754.Name = "xrTableRow754";
            this.xrTableRow754.Weight = 1D;
            // 
            // xrCC_SeLS_F_IsNegFlexure
            // 
            this.xrCC_SeLS_F_IsNegFlexure.Dpi = 100F;
            this.xrCC_SeLS_F_IsNegFlexure.Name = "xrCC_SeLS_F_IsNegFlexure";
            this.xrCC_SeLS_F_IsNegFlexure.Weight = 0.21845141376521104D;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.Dpi = 100F;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Weight = 1.781548586234789D;
            // 
            // xrTableCell1260
            // 
            this.xrTableCell1260.Dpi = 100F;
            this.xrTableCell1260.Name = "xrTableCell1260";
            this.xrTableCell1260.Weight = 1D;
            // 
            // xrTable202
            // 
            this.xrTable202.BackColor = Color.FromArgb(255, 255, 192);
            this.xrTable202.Dpi = 100F;
            this.xrTable202.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTable202.Name = "xrTable202";
            this.xrTable202.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow238,
            this.xrTableRow239});
            this.xrTable202.SizeF = new System.Drawing.SizeF(687F, 50F);
            this.xrTable202.StylePriority.UseBackColor = false;
            // 
            // xrTableRow238
            // 
            this.xrTableRow238.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_CombName,
            this.xrCC_SeLS_CombType,
            this.xrCC_SeLS_CombStage,
            this.xrTableCell1330});
            this.xrTableRow238.Dpi = 100F;
            this.xrTableRow238.Name = "xrTableRow238";
            this.xrTableRow238.Weight = 1D;
            // 
            // xrCC_SeLS_CombName
            // 
            this.xrCC_SeLS_CombName.BackColor = Color.Transparent;
            this.xrCC_SeLS_CombName.Borders = ((DevExpress.XtraPrinting.BorderSide)(0));
            this.xrCC_SeLS_CombName.Dpi = 100F;
            this.xrCC_SeLS_CombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SeLS_CombName.Name = "xrCC_SeLS_CombName";
            this.xrCC_SeLS_CombName.StylePriority.UseBackColor = false;
            this.xrCC_SeLS_CombName.StylePriority.UseBorders = false;
            this.xrCC_SeLS_CombName.StylePriority.UseFont = false;
            this.xrCC_SeLS_CombName.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_CombName.Text = "Combination:";
            this.xrCC_SeLS_CombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SeLS_CombName.Weight = 0.9856712166372669D;
            // 
            // xrCC_SeLS_CombType
            // 
            this.xrCC_SeLS_CombType.BackColor = Color.Transparent;
            this.xrCC_SeLS_CombType.Borders = ((DevExpress.XtraPrinting.BorderSide)(0));
            this.xrCC_SeLS_CombType.Dpi = 100F;
            this.xrCC_SeLS_CombType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SeLS_CombType.Name = "xrCC_SeLS_CombType";
            this.xrCC_SeLS_CombType.StylePriority.UseBackColor = false;
            this.xrCC_SeLS_CombType.StylePriority.UseBorders = false;
            this.xrCC_SeLS_CombType.StylePriority.UseFont = false;
            this.xrCC_SeLS_CombType.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_CombType.Text = "Type:";
            this.xrCC_SeLS_CombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SeLS_CombType.Weight = 0.9642959518551473D;
            // 
            // xrCC_SeLS_CombStage
            // 
            this.xrCC_SeLS_CombStage.BackColor = Color.Transparent;
            this.xrCC_SeLS_CombStage.Borders = ((DevExpress.XtraPrinting.BorderSide)(0));
            this.xrCC_SeLS_CombStage.Dpi = 100F;
            this.xrCC_SeLS_CombStage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCC_SeLS_CombStage.Name = "xrCC_SeLS_CombStage";
            this.xrCC_SeLS_CombStage.StylePriority.UseBackColor = false;
            this.xrCC_SeLS_CombStage.StylePriority.UseBorders = false;
            this.xrCC_SeLS_CombStage.StylePriority.UseFont = false;
            this.xrCC_SeLS_CombStage.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_CombStage.Text = "Stage:";
            this.xrCC_SeLS_CombStage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SeLS_CombStage.Weight = 0.5250164157537929D;
            // 
            // xrTableCell1330
            // 
            this.xrTableCell1330.BackColor = Color.Transparent;
            this.xrTableCell1330.Dpi = 100F;
            this.xrTableCell1330.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1330.Name = "xrTableCell1330";
            this.xrTableCell1330.StylePriority.UseBackColor = false;
            this.xrTableCell1330.StylePriority.UseFont = false;
            this.xrTableCell1330.StylePriority.UseTextAlignment = false;
            this.xrTableCell1330.Text = "Flexure ---";
            this.xrTableCell1330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1330.Weight = 0.5250164157537929D;
            this.xrTableCell1330.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellFlexure_BeforePrint);
            // 
            // xrTableRow239
            // 
            this.xrTableRow239.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell264,
            this.xrTableCell266,
            this.xrTableCell268,
            this.xrTableCell270,
            this.xrTableCell272,
            this.xrTableCell274});
            this.xrTableRow239.Dpi = 100F;
            this.xrTableRow239.Name = "xrTableRow239";
            this.xrTableRow239.Weight = 1D;
            // 
            // xrTableCell264
            // 
            this.xrTableCell264.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell264.Dpi = 100F;
            this.xrTableCell264.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.StylePriority.UseBorders = false;
            this.xrTableCell264.StylePriority.UseFont = false;
            this.xrTableCell264.StylePriority.UseTextAlignment = false;
            this.xrTableCell264.Text = "Article";
            this.xrTableCell264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell264.Weight = 0.48034933082473386D;
            // 
            // xrTableCell266
            // 
            this.xrTableCell266.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell266.Dpi = 100F;
            this.xrTableCell266.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell266.Name = "xrTableCell266";
            this.xrTableCell266.StylePriority.UseBorders = false;
            this.xrTableCell266.StylePriority.UseFont = false;
            this.xrTableCell266.StylePriority.UseTextAlignment = false;
            this.xrTableCell266.Text = "Equation";
            this.xrTableCell266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell266.Weight = 1.2794759477834332D;
            // 
            // xrTableCell268
            // 
            this.xrTableCell268.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell268.Dpi = 100F;
            this.xrTableCell268.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.StylePriority.UseBorders = false;
            this.xrTableCell268.StylePriority.UseFont = false;
            this.xrTableCell268.StylePriority.UseTextAlignment = false;
            this.xrTableCell268.Text = "Parameter";
            this.xrTableCell268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell268.Weight = 0.30567686544858264D;
            // 
            // xrTableCell270
            // 
            this.xrTableCell270.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell270.Dpi = 100F;
            this.xrTableCell270.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell270.Name = "xrTableCell270";
            this.xrTableCell270.StylePriority.UseBorders = false;
            this.xrTableCell270.StylePriority.UseFont = false;
            this.xrTableCell270.StylePriority.UseTextAlignment = false;
            this.xrTableCell270.Text = "Value";
            this.xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell270.Weight = 0.2969432191002714D;
            // 
            // xrTableCell272
            // 
            this.xrTableCell272.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell272.Dpi = 100F;
            this.xrTableCell272.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell272.Name = "xrTableCell272";
            this.xrTableCell272.StylePriority.UseBorders = false;
            this.xrTableCell272.StylePriority.UseFont = false;
            this.xrTableCell272.StylePriority.UseTextAlignment = false;
            this.xrTableCell272.Text = "Perf. Ratio";
            this.xrTableCell272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell272.Weight = 0.3493449639163369D;
            // 
            // xrTableCell274
            // 
            this.xrTableCell274.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrTableCell274.Dpi = 100F;
            this.xrTableCell274.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell274.Name = "xrTableCell274";
            this.xrTableCell274.StylePriority.UseBorders = false;
            this.xrTableCell274.StylePriority.UseFont = false;
            this.xrTableCell274.StylePriority.UseTextAlignment = false;
            this.xrTableCell274.Text = "Result";
            this.xrTableCell274.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell274.Weight = 0.2882096729266417D;

            DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail36});
            this.DetailReport3.Dpi = 100F;
            this.DetailReport3.Level = 1;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport3_BeforePrint);
            // 
            // Detail36
            // 
            this.Detail36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable206,
            this.xrTable205,
            this.xrTable203,
            this.xrTable7});
            this.Detail36.Dpi = 100F;
            this.Detail36.HeightF = 100F;
            this.Detail36.Name = "Detail36";
            // 
            // xrTable206
            // 
            this.xrTable206.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable206.Dpi = 100F;
            this.xrTable206.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable206.Name = "xrTable206";
            this.xrTable206.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow243,
            this.xrTableRow555});
            this.xrTable206.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable206.StylePriority.UseBorders = false;
            // 
            // xrTableRow243
            // 
            this.xrTableRow243.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell197,
            this.xrCC_SeLS_610421_1R});
            this.xrTableRow243.Dpi = 100F;
            this.xrTableRow243.Name = "xrTableRow243";
            this.xrTableRow243.Weight = 1D;
            // 
            // xrTableCell197
            // 
            this.xrTableCell197.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell197.Dpi = 100F;
            this.xrTableCell197.Name = "xrTableCell197";
            this.xrTableCell197.StylePriority.UseBorders = false;
            this.xrTableCell197.StylePriority.UseTextAlignment = false;
            this.xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell197.Weight = 1.6438355422947297D;
            // 
            // xrCC_SeLS_610421_1R
            // 
            this.xrCC_SeLS_610421_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610421_1R.CanGrow = false;
            this.xrCC_SeLS_610421_1R.Dpi = 100F;
            this.xrCC_SeLS_610421_1R.Name = "xrCC_SeLS_610421_1R";
            this.xrCC_SeLS_610421_1R.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610421_1R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_1R.Text = "---";
            this.xrCC_SeLS_610421_1R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_1R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610421_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            // 
            // xrTableRow555
            // 
            this.xrTableRow555.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell200,
            this.xrCC_SeLS_610421_2R});
            this.xrTableRow555.Dpi = 100F;
            this.xrTableRow555.Name = "xrTableRow555";
            this.xrTableRow555.Weight = 1D;
            // 
            // xrTableCell200
            // 
            this.xrTableCell200.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell200.Dpi = 100F;
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.StylePriority.UseBorders = false;
            this.xrTableCell200.StylePriority.UseTextAlignment = false;
            this.xrTableCell200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell200.Weight = 1.6438355422947297D;
            // 
            // xrCC_SeLS_610421_2R
            // 
            this.xrCC_SeLS_610421_2R.CanGrow = false;
            this.xrCC_SeLS_610421_2R.Dpi = 100F;
            this.xrCC_SeLS_610421_2R.Name = "xrCC_SeLS_610421_2R";
            this.xrCC_SeLS_610421_2R.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610421_2R.Text = "---";
            this.xrCC_SeLS_610421_2R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610421_2R.Weight = 1.3561644577052703D;
            this.xrCC_SeLS_610421_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_FlagTF);
            // 
            // xrTable205
            // 
            this.xrTable205.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable205.Dpi = 100F;
            this.xrTable205.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable205.Name = "xrTable205";
            this.xrTable205.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow55,
            this.xrTableRow56});
            this.xrTable205.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable205.StylePriority.UseBorders = false;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell182,
            this.xrTableCell183});
            this.xrTableRow55.Dpi = 100F;
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1D;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell183.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell185.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom));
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
            // xrTable203
            // 
            this.xrTable203.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell153.BackColor = Color.FromArgb(192, 255, 192);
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
            this.xrTableCell156.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
        }
        #endregion
    }
}
