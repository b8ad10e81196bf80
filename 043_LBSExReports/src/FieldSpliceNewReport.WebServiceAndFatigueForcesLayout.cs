/*
 * Lays out the report's web service-force and left-girder fatigue-force tables: header cells,
 * "---" placeholder data cells, column weights, and one shared BeforePrint handler for the value
 * cells.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using DevExpress.XtraCharts;
using System.Windows.Forms;
using DevExpress.XtraReports;
using Bentley.Logging;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Only assigns properties and wires events, so every control it touches must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // xrWSFD_L_Hwo
            // 
            this.xrWSFD_L_Hwo.Text = "---";
            this.xrWSFD_L_Hwo.Weight = 0.18456694343866049D;
            this.xrWSFD_L_Hwo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_L_Vwo
            // 
            this.xrWSFD_L_Vwo.Dpi = 100F;
            this.xrWSFD_L_Vwo.Name = "xrWSFD_L_Vwo";
            this.xrWSFD_L_Vwo.Text = "---";
            this.xrWSFD_L_Vwo.Weight = 0.18769596872739824D;
            this.xrWSFD_L_Vwo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_L_Mvo
            // 
            this.xrWSFD_L_Mvo.Dpi = 100F;
            this.xrWSFD_L_Mvo.Name = "xrWSFD_L_Mvo";
            this.xrWSFD_L_Mvo.Text = "---";
            this.xrWSFD_L_Mvo.Weight = 0.1876957545401795D;
            this.xrWSFD_L_Mvo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_R_Side
            // 
            this.xrWSFD_R_Side.Dpi = 100F;
            this.xrWSFD_R_Side.Name = "xrWSFD_R_Side";
            this.xrWSFD_R_Side.Text = "---";
            this.xrWSFD_R_Side.Weight = 0.27528703326513304D;
            // 
            // xrWSFD_R_f_s
            // 
            this.xrWSFD_R_f_s.Dpi = 100F;
            this.xrWSFD_R_f_s.Name = "xrWSFD_R_f_s";
            this.xrWSFD_R_f_s.Text = "---";
            this.xrWSFD_R_f_s.Weight = 0.16580027732153313D;
            this.xrWSFD_R_f_s.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_R_f_ns
            // 
            this.xrWSFD_R_f_ns.Dpi = 100F;
            this.xrWSFD_R_f_ns.Name = "xrWSFD_R_f_ns";
            this.xrWSFD_R_f_ns.Text = "---";
            this.xrWSFD_R_f_ns.Weight = 0.16892395577647829D;
            this.xrWSFD_R_f_ns.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_R_Mwo
            // 
            this.xrWSFD_R_Mwo.Dpi = 100F;
            this.xrWSFD_R_Mwo.Name = "xrWSFD_R_Mwo";
            this.xrWSFD_R_Mwo.Text = "---";
            this.xrWSFD_R_Mwo.Weight = 0.18769621007552256D;
            this.xrWSFD_R_Mwo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_R_Hwo
            // 
            this.xrWSFD_R_Hwo.Dpi = 100F;
            this.xrWSFD_R_Hwo.Name = "xrWSFD_R_Hwo";
            this.xrWSFD_R_Hwo.Text = "---";
            this.xrWSFD_R_Hwo.Weight = 0.18926244151323296D;
            this.xrWSFD_R_Hwo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_R_Vwo
            // 
            this.xrWSFD_R_Vwo.Dpi = 100F;
            this.xrWSFD_R_Vwo.Name = "xrWSFD_R_Vwo";
            this.xrWSFD_R_Vwo.Text = "---";
            this.xrWSFD_R_Vwo.Weight = 0.18456240811830862D;
            this.xrWSFD_R_Vwo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_R_Mvo
            // 
            this.xrWSFD_R_Mvo.Dpi = 100F;
            this.xrWSFD_R_Mvo.Name = "xrWSFD_R_Mvo";
            this.xrWSFD_R_Mvo.Text = "---";
            this.xrWSFD_R_Mvo.Weight = 0.18612921308488561D;
            this.xrWSFD_R_Mvo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // GroupHeader35
            // 
            this.GroupHeader35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable83,
            this.xrTable82,
            this.xrTable81,
            this.xrTable80,
            this.xrTable79,
            this.xrTable78,
            this.xrTable77,
            this.xrTable76,
            this.xrTable75,
            this.xrTable74});
            this.GroupHeader35.Dpi = 100F;
            this.GroupHeader35.HeightF = 125F;
            this.GroupHeader35.KeepTogether = true;
            this.GroupHeader35.Name = "GroupHeader35";
            // 
            // xrTable83
            // 
            this.xrTable83.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable83.Dpi = 100F;
            this.xrTable83.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable83.LocationFloat = new DevExpress.Utils.PointFloat(720.0001F, 25F);
            this.xrTable83.Name = "xrTable83";
            this.xrTable83.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow91});
            this.xrTable83.SizeF = new System.Drawing.SizeF(238.9999F, 100F);
            this.xrTable83.StylePriority.UseBorders = false;
            this.xrTable83.StylePriority.UseFont = false;
            this.xrTable83.StylePriority.UseTextAlignment = false;
            this.xrTable83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow91
            // 
            this.xrTableRow91.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell230,
            this.xrTableCell231,
            this.xrTableCell232,
            this.xrTableCell233});
            this.xrTableRow91.Dpi = 100F;
            this.xrTableRow91.Name = "xrTableRow91";
            this.xrTableRow91.Weight = 1D;
            // 
            // xrTableCell230
            // 
            this.xrTableCell230.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell230.Dpi = 100F;
            this.xrTableCell230.Multiline = true;
            this.xrTableCell230.Name = "xrTableCell230";
            this.xrTableCell230.StylePriority.UseBorders = false;
            this.xrTableCell230.Text = "Mwo\r\n(k-ft)";
            this.xrTableCell230.Weight = 0.1033617482269999D;
            // 
            // xrTableCell231
            // 
            this.xrTableCell231.Dpi = 100F;
            this.xrTableCell231.Multiline = true;
            this.xrTableCell231.Name = "xrTableCell231";
            this.xrTableCell231.Text = "Hwo\r\n(kip)";
            this.xrTableCell231.Weight = 0.10336174527324219D;
            // 
            // xrTableCell232
            // 
            this.xrTableCell232.Dpi = 100F;
            this.xrTableCell232.Multiline = true;
            this.xrTableCell232.Name = "xrTableCell232";
            this.xrTableCell232.Text = "Vwo\r\n(kip)";
            this.xrTableCell232.Weight = 0.10336174621207243D;
            // 
            // xrTableCell233
            // 
            this.xrTableCell233.Dpi = 100F;
            this.xrTableCell233.Multiline = true;
            this.xrTableCell233.Name = "xrTableCell233";
            this.xrTableCell233.Text = "Mvo\r\n(k-ft)";
            this.xrTableCell233.Weight = 0.10163896137513799D;
            // 
            // xrTable82
            // 
            this.xrTable82.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable82.Dpi = 100F;
            this.xrTable82.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable82.LocationFloat = new DevExpress.Utils.PointFloat(613.0009F, 50F);
            this.xrTable82.Name = "xrTable82";
            this.xrTable82.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow90});
            this.xrTable82.SizeF = new System.Drawing.SizeF(106.9992F, 75F);
            this.xrTable82.StylePriority.UseBorders = false;
            this.xrTable82.StylePriority.UseFont = false;
            this.xrTable82.StylePriority.UseTextAlignment = false;
            this.xrTable82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow90
            // 
            this.xrTableRow90.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell227,
            this.xrTableCell228});
            this.xrTableRow90.Dpi = 100F;
            this.xrTableRow90.Name = "xrTableRow90";
            this.xrTableRow90.Weight = 1D;
            // 
            // xrTableCell227
            // 
            this.xrTableCell227.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell227.Dpi = 100F;
            this.xrTableCell227.Multiline = true;
            this.xrTableCell227.Name = "xrTableCell227";
            this.xrTableCell227.StylePriority.UseBorders = false;
            this.xrTableCell227.Text = "Contr.\r\nf_s\r\n(ksi)";
            this.xrTableCell227.Weight = 0.8827425022523778D;
            // 
            // xrTableCell228
            // 
            this.xrTableCell228.Dpi = 100F;
            this.xrTableCell228.Multiline = true;
            this.xrTableCell228.Name = "xrTableCell228";
            this.xrTableCell228.Text = "Non-\r\nContr.\r\nf_ns\r\n(ksi)";
            this.xrTableCell228.Weight = 0.8993848493998267D;
            // 
            // xrTable81
            // 
            this.xrTable81.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable81.Dpi = 100F;
            this.xrTable81.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable81.LocationFloat = new DevExpress.Utils.PointFloat(613F, 25F);
            this.xrTable81.Name = "xrTable81";
            this.xrTable81.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow89});
            this.xrTable81.SizeF = new System.Drawing.SizeF(107F, 25F);
            this.xrTable81.StylePriority.UseBorders = false;
            this.xrTable81.StylePriority.UseFont = false;
            this.xrTable81.StylePriority.UseTextAlignment = false;
            this.xrTable81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow89
            // 
            this.xrTableRow89.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell226});
            this.xrTableRow89.Dpi = 100F;
            this.xrTableRow89.Name = "xrTableRow89";
            this.xrTableRow89.Weight = 1D;
            // 
            // xrTableCell226
            // 
            this.xrTableCell226.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell226.Dpi = 100F;
            this.xrTableCell226.Name = "xrTableCell226";
            this.xrTableCell226.StylePriority.UseBorders = false;
            this.xrTableCell226.Text = "Flange Stresses";
            this.xrTableCell226.Weight = 3D;
            // 
            // xrTable80
            // 
            this.xrTable80.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable80.Dpi = 100F;
            this.xrTable80.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable80.LocationFloat = new DevExpress.Utils.PointFloat(525F, 25F);
            this.xrTable80.Name = "xrTable80";
            this.xrTable80.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow88});
            this.xrTable80.SizeF = new System.Drawing.SizeF(88F, 100F);
            this.xrTable80.StylePriority.UseBorders = false;
            this.xrTable80.StylePriority.UseFont = false;
            this.xrTable80.StylePriority.UseTextAlignment = false;
            this.xrTable80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow88
            // 
            this.xrTableRow88.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell225});
            this.xrTableRow88.Dpi = 100F;
            this.xrTableRow88.Name = "xrTableRow88";
            this.xrTableRow88.Weight = 1D;
            // 
            // xrTableCell225
            // 
            this.xrTableCell225.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell225.Dpi = 100F;
            this.xrTableCell225.Multiline = true;
            this.xrTableCell225.Name = "xrTableCell225";
            this.xrTableCell225.StylePriority.UseBorders = false;
            this.xrTableCell225.Text = "Control\r\nFlange";
            this.xrTableCell225.Weight = 1.7150677918906572D;
            // 
            // xrTable79
            // 
            this.xrTable79.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable79.Dpi = 100F;
            this.xrTable79.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable79.LocationFloat = new DevExpress.Utils.PointFloat(285F, 25F);
            this.xrTable79.Name = "xrTable79";
            this.xrTable79.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow87});
            this.xrTable79.SizeF = new System.Drawing.SizeF(240F, 100F);
            this.xrTable79.StylePriority.UseBorders = false;
            this.xrTable79.StylePriority.UseFont = false;
            this.xrTable79.StylePriority.UseTextAlignment = false;
            this.xrTable79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow87
            // 
            this.xrTableRow87.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell218,
            this.xrTableCell222,
            this.xrTableCell223,
            this.xrTableCell224});
            this.xrTableRow87.Dpi = 100F;
            this.xrTableRow87.Name = "xrTableRow87";
            this.xrTableRow87.Weight = 1D;
            // 
            // xrTableCell218
            // 
            this.xrTableCell218.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell218.Dpi = 100F;
            this.xrTableCell218.Multiline = true;
            this.xrTableCell218.Name = "xrTableCell218";
            this.xrTableCell218.StylePriority.UseBorders = false;
            this.xrTableCell218.Text = "Mwo\r\n(k-ft)";
            this.xrTableCell218.Weight = 0.1029310486531843D;
            // 
            // xrTableCell222
            // 
            this.xrTableCell222.Dpi = 100F;
            this.xrTableCell222.Multiline = true;
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.Text = "Hwo\r\n(kip)";
            this.xrTableCell222.Weight = 0.10293105680199173D;
            // 
            // xrTableCell223
            // 
            this.xrTableCell223.Dpi = 100F;
            this.xrTableCell223.Multiline = true;
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.Text = "Vwo\r\n(kip)";
            this.xrTableCell223.Weight = 0.10293104567274265D;
            // 
            // xrTableCell224
            // 
            this.xrTableCell224.Dpi = 100F;
            this.xrTableCell224.Multiline = true;
            this.xrTableCell224.Name = "xrTableCell224";
            this.xrTableCell224.Text = "Mvo\r\n(k-ft)";
            this.xrTableCell224.Weight = 0.10293104995953382D;
            // 
            // xrTable78
            // 
            this.xrTable78.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable78.Dpi = 100F;
            this.xrTable78.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable78.LocationFloat = new DevExpress.Utils.PointFloat(178.0008F, 50F);
            this.xrTable78.Name = "xrTable78";
            this.xrTable78.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow86});
            this.xrTable78.SizeF = new System.Drawing.SizeF(106.9992F, 75F);
            this.xrTable78.StylePriority.UseBorders = false;
            this.xrTable78.StylePriority.UseFont = false;
            this.xrTable78.StylePriority.UseTextAlignment = false;
            this.xrTable78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow86
            // 
            this.xrTableRow86.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell185,
            this.xrTableCell221});
            this.xrTableRow86.Dpi = 100F;
            this.xrTableRow86.Name = "xrTableRow86";
            this.xrTableRow86.Weight = 1D;
            // 
            // xrTableCell185
            // 
            this.xrTableCell185.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell185.Dpi = 100F;
            this.xrTableCell185.Multiline = true;
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StylePriority.UseBorders = false;
            this.xrTableCell185.Text = "Contr.\r\nf_s\r\n(ksi)";
            this.xrTableCell185.Weight = 0.8827425022523778D;
            // 
            // xrTableCell221
            // 
            this.xrTableCell221.Dpi = 100F;
            this.xrTableCell221.Multiline = true;
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.Text = "Non-\r\nContr.\r\nf_ns\r\n(ksi)";
            this.xrTableCell221.Weight = 0.8993848493998267D;
            // 
            // xrTable77
            // 
            this.xrTable77.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable77.Dpi = 100F;
            this.xrTable77.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable77.LocationFloat = new DevExpress.Utils.PointFloat(178F, 25F);
            this.xrTable77.Name = "xrTable77";
            this.xrTable77.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow85});
            this.xrTable77.SizeF = new System.Drawing.SizeF(107F, 25F);
            this.xrTable77.StylePriority.UseBorders = false;
            this.xrTable77.StylePriority.UseFont = false;
            this.xrTable77.StylePriority.UseTextAlignment = false;
            this.xrTable77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow85
            // 
            this.xrTableRow85.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell183});
            this.xrTableRow85.Dpi = 100F;
            this.xrTableRow85.Name = "xrTableRow85";
            this.xrTableRow85.Weight = 1D;
            // 
            // xrTableCell183
            // 
            this.xrTableCell183.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell183.Dpi = 100F;
            this.xrTableCell183.Name = "xrTableCell183";
            this.xrTableCell183.StylePriority.UseBorders = false;
            this.xrTableCell183.Text = "Flange Stresses";
            this.xrTableCell183.Weight = 3D;
            // 
            // xrTable76
            // 
            this.xrTable76.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable76.Dpi = 100F;
            this.xrTable76.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable76.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 25F);
            this.xrTable76.Name = "xrTable76";
            this.xrTable76.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow84});
            this.xrTable76.SizeF = new System.Drawing.SizeF(88F, 100F);
            this.xrTable76.StylePriority.UseBorders = false;
            this.xrTable76.StylePriority.UseFont = false;
            this.xrTable76.StylePriority.UseTextAlignment = false;
            this.xrTable76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow84
            // 
            this.xrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell184});
            this.xrTableRow84.Dpi = 100F;
            this.xrTableRow84.Name = "xrTableRow84";
            this.xrTableRow84.Weight = 1D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell184.Dpi = 100F;
            this.xrTableCell184.Multiline = true;
            this.xrTableCell184.Name = "xrTableCell184";
            this.xrTableCell184.StylePriority.UseBorders = false;
            this.xrTableCell184.Text = "Control\r\nFlange";
            this.xrTableCell184.Weight = 1.7150677918906572D;
            // 
            // xrTable75
            // 
            this.xrTable75.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable75.Dpi = 100F;
            this.xrTable75.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable75.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 0F);
            this.xrTable75.Name = "xrTable75";
            this.xrTable75.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow83});
            this.xrTable75.SizeF = new System.Drawing.SizeF(868.9984F, 25F);
            this.xrTable75.StylePriority.UseBorders = false;
            this.xrTable75.StylePriority.UseFont = false;
            this.xrTable75.StylePriority.UseTextAlignment = false;
            this.xrTable75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow83
            // 
            this.xrTableRow83.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell181,
            this.xrTableCell182});
            this.xrTableRow83.Dpi = 100F;
            this.xrTableRow83.Name = "xrTableRow83";
            this.xrTableRow83.Weight = 1D;
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell181.Dpi = 100F;
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.StylePriority.UseBorders = false;
            this.xrTableCell181.Text = "Left Girder";
            this.xrTableCell181.Weight = 1.5017288643436744D;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.Dpi = 100F;
            this.xrTableCell182.Name = "xrTableCell182";
            this.xrTableCell182.Text = "Right Girder";
            this.xrTableCell182.Weight = 1.4982711356563256D;
            // 
            // xrTable74
            // 
            this.xrTable74.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable74.Dpi = 100F;
            this.xrTable74.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable74.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable74.Name = "xrTable74";
            this.xrTable74.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow82});
            this.xrTable74.SizeF = new System.Drawing.SizeF(90F, 125F);
            this.xrTable74.StylePriority.UseBorders = false;
            this.xrTable74.StylePriority.UseFont = false;
            this.xrTable74.StylePriority.UseTextAlignment = false;
            this.xrTable74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow82
            // 
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell180});
            this.xrTableRow82.Dpi = 100F;
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 1D;
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell180.Dpi = 100F;
            this.xrTableCell180.Multiline = true;
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.StylePriority.UseBorders = false;
            this.xrTableCell180.Text = "Load\r\nDescription";
            this.xrTableCell180.Weight = 1.6858314514160155D;
            // 
            // ReportHeader7
            // 
            this.ReportHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable73});
            this.ReportHeader7.Dpi = 100F;
            this.ReportHeader7.HeightF = 25F;
            this.ReportHeader7.Name = "ReportHeader7";
            // 
            // xrTable73
            // 
            this.xrTable73.Dpi = 100F;
            this.xrTable73.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable73.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable73.Name = "xrTable73";
            this.xrTable73.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow81});
            this.xrTable73.SizeF = new System.Drawing.SizeF(958.9984F, 25F);
            this.xrTable73.StylePriority.UseFont = false;
            this.xrTable73.StylePriority.UseTextAlignment = false;
            this.xrTable73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow81
            // 
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell179});
            this.xrTableRow81.Dpi = 100F;
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1D;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Bookmark = "Service Force Details";
            this.xrTableCell179.BookmarkParent = this.xrTableCell52;
            this.xrTableCell179.Dpi = 100F;
            this.xrTableCell179.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.StylePriority.UseForeColor = false;
            this.xrTableCell179.Text = "Web Service Force Details";
            this.xrTableCell179.Weight = 3D;
            // 
            // WebLeftFatigueForceDetailsReport
            // 
            this.WebLeftFatigueForceDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail35,
            this.GroupHeader36,
            this.ReportHeader8});
            this.WebLeftFatigueForceDetailsReport.Dpi = 100F;
            this.WebLeftFatigueForceDetailsReport.Level = 6;
            this.WebLeftFatigueForceDetailsReport.Name = "WebLeftFatigueForceDetailsReport";
            this.WebLeftFatigueForceDetailsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebLeftFatigueForceDetailsReport_BeforePrint);
            // 
            // Detail35
            // 
            this.Detail35.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable96});
            this.Detail35.Dpi = 100F;
            this.Detail35.HeightF = 25F;
            this.Detail35.Name = "Detail35";
            // 
            // xrTable96
            // 
            this.xrTable96.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable96.Dpi = 100F;
            this.xrTable96.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable96.Name = "xrTable96";
            this.xrTable96.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow105});
            this.xrTable96.SizeF = new System.Drawing.SizeF(958.9983F, 25F);
            this.xrTable96.StylePriority.UseBorders = false;
            this.xrTable96.StylePriority.UseTextAlignment = false;
            this.xrTable96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow105
            // 
            this.xrTableRow105.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWFFD_L_Description,
            this.xrWFFD_L_Side,
            this.xrWFFD_L_VertBendPos,
            this.xrWFFD_L_VertBendNeg,
            this.xrWFFD_L_NSVertBendPos,
            this.xrWFFD_L_NSVertBendNeg,
            this.xrWFFD_L_ShearPos,
            this.xrWFFD_L_ShearNeg,
            this.xrWFFD_L_AddlBendPos,
            this.xrWFFD_L_AddlBendNeg,
            this.xrWFFD_L_NSAddlBendPos,
            this.xrWFFD_L_NSAddlBendNeg,
            this.xrWFFD_L_NSRange});
            this.xrTableRow105.Dpi = 100F;
            this.xrTableRow105.Name = "xrTableRow105";
            this.xrTableRow105.Weight = 1D;
            // 
            // xrWFFD_L_Description
            // 
            this.xrWFFD_L_Description.Dpi = 100F;
            this.xrWFFD_L_Description.Name = "xrWFFD_L_Description";
            this.xrWFFD_L_Description.StylePriority.UseTextAlignment = false;
            this.xrWFFD_L_Description.Text = "---";
            this.xrWFFD_L_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrWFFD_L_Description.Weight = 0.2815437441462789D;
            // 
            // xrWFFD_L_Side
            // 
            this.xrWFFD_L_Side.Dpi = 100F;
            this.xrWFFD_L_Side.Name = "xrWFFD_L_Side";
            this.xrWFFD_L_Side.StylePriority.UseTextAlignment = false;
            this.xrWFFD_L_Side.Text = "---";
            this.xrWFFD_L_Side.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrWFFD_L_Side.Weight = 0.27528726352494376D;
            // 
            // xrWFFD_L_VertBendPos
            // 
            this.xrWFFD_L_VertBendPos.Dpi = 100F;
            this.xrWFFD_L_VertBendPos.Name = "xrWFFD_L_VertBendPos";
            this.xrWFFD_L_VertBendPos.Text = "---";
            this.xrWFFD_L_VertBendPos.Weight = 0.21898134847584952D;
            this.xrWFFD_L_VertBendPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_VertBendNeg
            // 
            this.xrWFFD_L_VertBendNeg.Dpi = 100F;
            this.xrWFFD_L_VertBendNeg.Name = "xrWFFD_L_VertBendNeg";
            this.xrWFFD_L_VertBendNeg.Text = "---";
            this.xrWFFD_L_VertBendNeg.Weight = 0.2189784844644566D;
            this.xrWFFD_L_VertBendNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_NSVertBendPos
            // 
            this.xrWFFD_L_NSVertBendPos.Dpi = 100F;
            this.xrWFFD_L_NSVertBendPos.Name = "xrWFFD_L_NSVertBendPos";
            this.xrWFFD_L_NSVertBendPos.Text = "---";
            this.xrWFFD_L_NSVertBendPos.Weight = 0.218978579931503D;
            this.xrWFFD_L_NSVertBendPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_NSVertBendNeg
            // 
            this.xrWFFD_L_NSVertBendNeg.Dpi = 100F;
            this.xrWFFD_L_NSVertBendNeg.Name = "xrWFFD_L_NSVertBendNeg";
            this.xrWFFD_L_NSVertBendNeg.Text = "---";
            this.xrWFFD_L_NSVertBendNeg.Weight = 0.21897829353036374D;
            this.xrWFFD_L_NSVertBendNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_ShearPos
            // 
            this.xrWFFD_L_ShearPos.Dpi = 100F;
            this.xrWFFD_L_ShearPos.Name = "xrWFFD_L_ShearPos";
            this.xrWFFD_L_ShearPos.Text = "---";
            this.xrWFFD_L_ShearPos.Weight = 0.21897877086559586D;
            this.xrWFFD_L_ShearPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_ShearNeg
            // 
            this.xrWFFD_L_ShearNeg.Dpi = 100F;
            this.xrWFFD_L_ShearNeg.Name = "xrWFFD_L_ShearNeg";
            this.xrWFFD_L_ShearNeg.Text = "---";
            this.xrWFFD_L_ShearNeg.Weight = 0.21897810259627085D;
            this.xrWFFD_L_ShearNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_AddlBendPos
            // 
            this.xrWFFD_L_AddlBendPos.Dpi = 100F;
            this.xrWFFD_L_AddlBendPos.Name = "xrWFFD_L_AddlBendPos";
            this.xrWFFD_L_AddlBendPos.Text = "---";
            this.xrWFFD_L_AddlBendPos.Weight = 0.21897867539854948D;
            this.xrWFFD_L_AddlBendPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_AddlBendNeg
            // 
            this.xrWFFD_L_AddlBendNeg.Dpi = 100F;
            this.xrWFFD_L_AddlBendNeg.Name = "xrWFFD_L_AddlBendNeg";
            this.xrWFFD_L_AddlBendNeg.Text = "---";
            this.xrWFFD_L_AddlBendNeg.Weight = 0.21897562045306365D;
            this.xrWFFD_L_AddlBendNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_NSAddlBendPos
            // 
            this.xrWFFD_L_NSAddlBendPos.Dpi = 100F;
            this.xrWFFD_L_NSAddlBendPos.Name = "xrWFFD_L_NSAddlBendPos";
            this.xrWFFD_L_NSAddlBendPos.Text = "---";
            this.xrWFFD_L_NSAddlBendPos.Weight = 0.2189815394099424D;
            this.xrWFFD_L_NSAddlBendPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_NSAddlBendNeg
            // 
            this.xrWFFD_L_NSAddlBendNeg.Dpi = 100F;
            this.xrWFFD_L_NSAddlBendNeg.Name = "xrWFFD_L_NSAddlBendNeg";
            this.xrWFFD_L_NSAddlBendNeg.Text = "---";
            this.xrWFFD_L_NSAddlBendNeg.Weight = 0.2189784884422502D;
            this.xrWFFD_L_NSAddlBendNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_L_NSRange
            // 
            this.xrWFFD_L_NSRange.Dpi = 100F;
            this.xrWFFD_L_NSRange.Name = "xrWFFD_L_NSRange";
            this.xrWFFD_L_NSRange.Text = "---";
            this.xrWFFD_L_NSRange.Weight = 0.2533810887609319D;
            this.xrWFFD_L_NSRange.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // GroupHeader36
            // 
            this.GroupHeader36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable91,
            this.xrTable89,
            this.xrTable88,
            this.xrTable87,
            this.xrTable86});
            this.GroupHeader36.Dpi = 100F;
            this.GroupHeader36.HeightF = 95F;
            this.GroupHeader36.KeepTogether = true;
            this.GroupHeader36.Name = "GroupHeader36";
            // 
            // xrTable91
            // 
            this.xrTable91.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable91.Dpi = 100F;
            this.xrTable91.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable91.LocationFloat = new DevExpress.Utils.PointFloat(878.0009F, 25F);
            this.xrTable91.Name = "xrTable91";
            this.xrTable91.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow104});
            this.xrTable91.SizeF = new System.Drawing.SizeF(80.99908F, 70F);
            this.xrTable91.StylePriority.UseBorders = false;
            this.xrTable91.StylePriority.UseFont = false;
            this.xrTable91.StylePriority.UseTextAlignment = false;
            this.xrTable91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow104
            // 
            this.xrTableRow104.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell274});
            this.xrTableRow104.Dpi = 100F;
            this.xrTableRow104.Name = "xrTableRow104";
            this.xrTableRow104.Weight = 1D;
            // 
            // xrTableCell274
            // 
            this.xrTableCell274.Dpi = 100F;
            this.xrTableCell274.Multiline = true;
            this.xrTableCell274.Name = "xrTableCell274";
            this.xrTableCell274.Text = "Normal\r\nstress range\r\n(ksi)";
            this.xrTableCell274.Weight = 3D;
            // 
            // xrTable89
            // 
            this.xrTable89.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable89.Dpi = 100F;
            this.xrTable89.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable89.LocationFloat = new DevExpress.Utils.PointFloat(178.0009F, 25F);
            this.xrTable89.Name = "xrTable89";
            this.xrTable89.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow97,
            this.xrTableRow99});
            this.xrTable89.SizeF = new System.Drawing.SizeF(700F, 70F);
            this.xrTable89.StylePriority.UseBorders = false;
            this.xrTable89.StylePriority.UseFont = false;
            this.xrTable89.StylePriority.UseTextAlignment = false;
            this.xrTable89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow97
            // 
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell280,
            this.xrTableCell299,
            this.xrTableCell293,
            this.xrTableCell276,
            this.xrTableCell301});
            this.xrTableRow97.Dpi = 100F;
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 1D;
            // 
            // xrTableCell280
            // 
            this.xrTableCell280.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell280.Dpi = 100F;
            this.xrTableCell280.Multiline = true;
            this.xrTableCell280.Name = "xrTableCell280";
            this.xrTableCell280.StylePriority.UseBorders = false;
            this.xrTableCell280.Text = "Factored vertical\r\nbending";
            this.xrTableCell280.Weight = 0.6D;
            // 
            // xrTableCell299
            // 
            this.xrTableCell299.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell299.Dpi = 100F;
            this.xrTableCell299.Multiline = true;
            this.xrTableCell299.Name = "xrTableCell299";
            this.xrTableCell299.StylePriority.UseBorders = false;
            this.xrTableCell299.Text = "Normal stresses from\r\nvertical bending";
            this.xrTableCell299.Weight = 0.5999999891008649D;
            // 
            // xrTableCell293
            // 
            this.xrTableCell293.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell293.Dpi = 100F;
            this.xrTableCell293.Name = "xrTableCell293";
            this.xrTableCell293.StylePriority.UseBorders = false;
            this.xrTableCell293.Text = "Factored shear";
            this.xrTableCell293.Weight = 0.5999999891008649D;
            // 
            // xrTableCell276
            // 
            this.xrTableCell276.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell276.Dpi = 100F;
            this.xrTableCell276.Name = "xrTableCell276";
            this.xrTableCell276.StylePriority.UseBorders = false;
            this.xrTableCell276.Text = "Addl. moment";
            this.xrTableCell276.Weight = 0.5999999891008649D;
            // 
            // xrTableCell301
            // 
            this.xrTableCell301.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell301.Dpi = 100F;
            this.xrTableCell301.Multiline = true;
            this.xrTableCell301.Name = "xrTableCell301";
            this.xrTableCell301.StylePriority.UseBorders = false;
            this.xrTableCell301.Text = "Normal stresses from\r\naddl. bending";
            this.xrTableCell301.Weight = 0.6000000326974051D;
            // 
            // xrTableRow99
            // 
            this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell277,
            this.xrTableCell298,
            this.xrTableCell292,
            this.xrTableCell300,
            this.xrTableCell278,
            this.xrTableCell294,
            this.xrTableCell279,
            this.xrTableCell304,
            this.xrTableCell296,
            this.xrTableCell302});
            this.xrTableRow99.Dpi = 100F;
            this.xrTableRow99.Name = "xrTableRow99";
            this.xrTableRow99.Weight = 1D;
            // 
            // xrTableCell277
            // 
            this.xrTableCell277.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell277.Dpi = 100F;
            this.xrTableCell277.Multiline = true;
            this.xrTableCell277.Name = "xrTableCell277";
            this.xrTableCell277.StylePriority.UseBorders = false;
            this.xrTableCell277.Text = "+LL\r\n(k-ft)";
            this.xrTableCell277.Weight = 0.3000000054495675D;
            // 
            // xrTableCell298
            // 
            this.xrTableCell298.Dpi = 100F;
            this.xrTableCell298.Multiline = true;
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.Text = "-LL\r\n(k-ft)";
            this.xrTableCell298.Weight = 0.3000000054495675D;
            // 
            // xrTableCell292
            // 
            this.xrTableCell292.Dpi = 100F;
            this.xrTableCell292.Multiline = true;
            this.xrTableCell292.Name = "xrTableCell292";
            this.xrTableCell292.Text = "+LL\r\n(ksi)";
            this.xrTableCell292.Weight = 0.3000000054495675D;
            // 
            // xrTableCell300
            // 
            this.xrTableCell300.Dpi = 100F;
            this.xrTableCell300.Multiline = true;
            this.xrTableCell300.Name = "xrTableCell300";
            this.xrTableCell300.Text = "-LL\r\n(ksi)";
            this.xrTableCell300.Weight = 0.3000000054495675D;
            // 
            // xrTableCell278
            // 
            this.xrTableCell278.Dpi = 100F;
            this.xrTableCell278.Multiline = true;
            this.xrTableCell278.Name = "xrTableCell278";
            this.xrTableCell278.Text = "+LL\r\n(kip)";
            this.xrTableCell278.Weight = 0.2999999782017299D;
            // 
            // xrTableCell294
            // 
            this.xrTableCell294.Dpi = 100F;
            this.xrTableCell294.Multiline = true;
            this.xrTableCell294.Name = "xrTableCell294";
            this.xrTableCell294.Text = "-LL\r\n(kip)";
            this.xrTableCell294.Weight = 0.3000000108991351D;
            // 
            // xrTableCell279
            // 
            this.xrTableCell279.Dpi = 100F;
            this.xrTableCell279.Multiline = true;
            this.xrTableCell279.Name = "xrTableCell279";
            this.xrTableCell279.Text = "+LL\r\n(k-ft)";
            this.xrTableCell279.Weight = 0.2999999891008649D;
            // 
            // xrTableCell304
            // 
            this.xrTableCell304.Dpi = 100F;
            this.xrTableCell304.Multiline = true;
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.Text = "-LL\r\n(k-ft)";
            this.xrTableCell304.Weight = 0.299999989100865D;
            // 
            // xrTableCell296
            // 
            this.xrTableCell296.Dpi = 100F;
            this.xrTableCell296.Multiline = true;
            this.xrTableCell296.Name = "xrTableCell296";
            this.xrTableCell296.Text = "+LL\r\n(ksi)";
            this.xrTableCell296.Weight = 0.29999998910086495D;
            // 
            // xrTableCell302
            // 
            this.xrTableCell302.Dpi = 100F;
            this.xrTableCell302.Multiline = true;
            this.xrTableCell302.Name = "xrTableCell302";
            this.xrTableCell302.Text = "-LL\r\n(ksi)";
            this.xrTableCell302.Weight = 0.30000002179827007D;
            // 
            // xrTable88
            // 
            this.xrTable88.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable88.Dpi = 100F;
            this.xrTable88.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable88.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 25F);
            this.xrTable88.Name = "xrTable88";
            this.xrTable88.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow96});
            this.xrTable88.SizeF = new System.Drawing.SizeF(88.00085F, 70F);
            this.xrTable88.StylePriority.UseBorders = false;
            this.xrTable88.StylePriority.UseFont = false;
            this.xrTable88.StylePriority.UseTextAlignment = false;
            this.xrTable88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow96
            // 
            this.xrTableRow96.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell273});
            this.xrTableRow96.Dpi = 100F;
            this.xrTableRow96.Name = "xrTableRow96";
            this.xrTableRow96.Weight = 1D;
            // 
            // xrTableCell273
            // 
            this.xrTableCell273.Dpi = 100F;
            this.xrTableCell273.Name = "xrTableCell273";
            this.xrTableCell273.Text = "Side";
            this.xrTableCell273.Weight = 3D;
            // 
            // xrTable87
            // 
            this.xrTable87.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable87.Dpi = 100F;
            this.xrTable87.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable87.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 0F);
            this.xrTable87.Name = "xrTable87";
            this.xrTable87.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow95});
            this.xrTable87.SizeF = new System.Drawing.SizeF(868.9984F, 25F);
            this.xrTable87.StylePriority.UseBorders = false;
            this.xrTable87.StylePriority.UseFont = false;
            this.xrTable87.StylePriority.UseTextAlignment = false;
            this.xrTable87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow95
            // 
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell272});
            this.xrTableRow95.Dpi = 100F;
            this.xrTableRow95.Name = "xrTableRow95";
            this.xrTableRow95.Weight = 1D;
            // 
            // xrTableCell272
            // 
            this.xrTableCell272.Dpi = 100F;
            this.xrTableCell272.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTableCell272.Name = "xrTableCell272";
            this.xrTableCell272.StylePriority.UseFont = false;
            this.xrTableCell272.Text = "Left girder";
        }
    }
}
