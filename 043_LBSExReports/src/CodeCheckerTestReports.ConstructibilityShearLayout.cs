/*
 * Sets borders, weights, positions and texts of shear-check report tables, and hooks BeforePrint
 * handlers onto "---" value cells.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using Bentley.Logging;

namespace LBSExReports
{
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Every control here must already be constructed, since each property is set through its
        /// field.
        /// </summary>
        private void InitializeComponentPart14()
        {
            this.xrTableCell1181.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1181.Dpi = 100F;
            this.xrTableCell1181.Name = "xrTableCell1181";
            this.xrTableCell1181.StylePriority.UseBorders = false;
            this.xrTableCell1181.StylePriority.UseTextAlignment = false;
            this.xrTableCell1181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1181.Weight = 1.5217391539873935D;
            this.xrTableCell1182.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1182.CanGrow = false;
            this.xrTableCell1182.Dpi = 100F;
            this.xrTableCell1182.Name = "xrTableCell1182";
            this.xrTableCell1182.StylePriority.UseBorders = false;
            this.xrTableCell1182.StylePriority.UseTextAlignment = false;
            this.xrTableCell1182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1182.Weight = 1.4782608460126065D;
            this.xrTableRow655.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1183,
            this.xrTableCell1184});
            this.xrTableRow655.Dpi = 100F;
            this.xrTableRow655.Name = "xrTableRow655";
            this.xrTableRow655.Weight = 1D;
            this.xrTableCell1183.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1183.Dpi = 100F;
            this.xrTableCell1183.Name = "xrTableCell1183";
            this.xrTableCell1183.StylePriority.UseBorders = false;
            this.xrTableCell1183.StylePriority.UseTextAlignment = false;
            this.xrTableCell1183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1183.Weight = 1.5217391539873935D;
            this.xrTableCell1184.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1184.CanGrow = false;
            this.xrTableCell1184.Dpi = 100F;
            this.xrTableCell1184.Name = "xrTableCell1184";
            this.xrTableCell1184.StylePriority.UseBorders = false;
            this.xrTableCell1184.StylePriority.UseTextAlignment = false;
            this.xrTableCell1184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1184.Weight = 1.4782608460126065D;
            this.xrTableRow656.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1185,
            this.xrCC_SeLS_61033_3P1});
            this.xrTableRow656.Dpi = 100F;
            this.xrTableRow656.Name = "xrTableRow656";
            this.xrTableRow656.Weight = 1D;
            this.xrTableCell1185.Dpi = 100F;
            this.xrTableCell1185.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1185.Name = "xrTableCell1185";
            this.xrTableCell1185.StylePriority.UseFont = false;
            this.xrTableCell1185.StylePriority.UseTextAlignment = false;
            this.xrTableCell1185.Text = "k";
            this.xrTableCell1185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1185.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_61033_3P1.CanGrow = false;
            this.xrCC_SeLS_61033_3P1.Dpi = 100F;
            this.xrCC_SeLS_61033_3P1.Name = "xrCC_SeLS_61033_3P1";
            this.xrCC_SeLS_61033_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_61033_3P1.Text = "---";
            this.xrCC_SeLS_61033_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_61033_3P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_61033_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_6109327_1P1);
            this.xrTableRow657.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1187,
            this.xrTableCell1188});
            this.xrTableRow657.Dpi = 100F;
            this.xrTableRow657.Name = "xrTableRow657";
            this.xrTableRow657.Weight = 1D;
            this.xrTableCell1187.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1187.Dpi = 100F;
            this.xrTableCell1187.Name = "xrTableCell1187";
            this.xrTableCell1187.StylePriority.UseBorders = false;
            this.xrTableCell1187.StylePriority.UseTextAlignment = false;
            this.xrTableCell1187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1187.Weight = 1.5217391539873935D;
            this.xrTableCell1188.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1188.CanGrow = false;
            this.xrTableCell1188.Dpi = 100F;
            this.xrTableCell1188.Name = "xrTableCell1188";
            this.xrTableCell1188.StylePriority.UseBorders = false;
            this.xrTableCell1188.StylePriority.UseTextAlignment = false;
            this.xrTableCell1188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1188.Weight = 1.4782608460126065D;
            this.xrTableRow658.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1189,
            this.xrCC_SeLS_6109327P1});
            this.xrTableRow658.Dpi = 100F;
            this.xrTableRow658.Name = "xrTableRow658";
            this.xrTableRow658.Weight = 1D;
            this.xrTableCell1189.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1189.Dpi = 100F;
            this.xrTableCell1189.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1189.Name = "xrTableCell1189";
            this.xrTableCell1189.StylePriority.UseBorders = false;
            this.xrTableCell1189.StylePriority.UseFont = false;
            this.xrTableCell1189.StylePriority.UseTextAlignment = false;
            this.xrTableCell1189.Text = "k";
            this.xrTableCell1189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell1189.Weight = 1.5217391539873935D;
            this.xrCC_SeLS_6109327P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SeLS_6109327P1.CanGrow = false;
            this.xrCC_SeLS_6109327P1.Dpi = 100F;
            this.xrCC_SeLS_6109327P1.Name = "xrCC_SeLS_6109327P1";
            this.xrCC_SeLS_6109327P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6109327P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6109327P1.Text = "---";
            this.xrCC_SeLS_6109327P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SeLS_6109327P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6109327P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_6109327_2P1);
            this.xrTableRow659.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1191,
            this.xrTableCell1192});
            this.xrTableRow659.Dpi = 100F;
            this.xrTableRow659.Name = "xrTableRow659";
            this.xrTableRow659.Weight = 1D;
            this.xrTableCell1191.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1191.Dpi = 100F;
            this.xrTableCell1191.Name = "xrTableCell1191";
            this.xrTableCell1191.StylePriority.UseBorders = false;
            this.xrTableCell1191.StylePriority.UseTextAlignment = false;
            this.xrTableCell1191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1191.Weight = 1.5217391539873935D;
            this.xrTableCell1192.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1192.CanGrow = false;
            this.xrTableCell1192.Dpi = 100F;
            this.xrTableCell1192.Name = "xrTableCell1192";
            this.xrTableCell1192.StylePriority.UseBorders = false;
            this.xrTableCell1192.StylePriority.UseTextAlignment = false;
            this.xrTableCell1192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1192.Weight = 1.4782608460126065D;
            this.xrTableRow660.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1193,
            this.xrTableCell1194});
            this.xrTableRow660.Dpi = 100F;
            this.xrTableRow660.Name = "xrTableRow660";
            this.xrTableRow660.Weight = 1D;
            this.xrTableCell1193.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1193.Dpi = 100F;
            this.xrTableCell1193.Name = "xrTableCell1193";
            this.xrTableCell1193.StylePriority.UseBorders = false;
            this.xrTableCell1193.StylePriority.UseTextAlignment = false;
            this.xrTableCell1193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1193.Weight = 1.5217391539873935D;
            this.xrTableCell1194.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1194.CanGrow = false;
            this.xrTableCell1194.Dpi = 100F;
            this.xrTableCell1194.Name = "xrTableCell1194";
            this.xrTableCell1194.StylePriority.UseBorders = false;
            this.xrTableCell1194.StylePriority.UseTextAlignment = false;
            this.xrTableCell1194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1194.Weight = 1.4782608460126065D;
            this.xrTable245.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable245.Dpi = 100F;
            this.xrTable245.LocationFloat = new DevExpress.Utils.PointFloat(0F, 375F);
            this.xrTable245.Name = "xrTable245";
            this.xrTable245.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow638});
            this.xrTable245.SizeF = new System.Drawing.SizeF(403F, 100F);
            this.xrTable245.StylePriority.UseBorders = false;
            this.xrTable245.StylePriority.UseTextAlignment = false;
            this.xrTable245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow638.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1148,
            this.xrTableCell1149,
            this.xrCC_SeLS_6109327Image});
            this.xrTableRow638.Dpi = 100F;
            this.xrTableRow638.Name = "xrTableRow638";
            this.xrTableRow638.Weight = 1D;
            this.xrTableCell1148.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1148.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1148.Dpi = 100F;
            this.xrTableCell1148.Name = "xrTableCell1148";
            this.xrTableCell1148.StylePriority.UseBackColor = false;
            this.xrTableCell1148.StylePriority.UseBorders = false;
            this.xrTableCell1148.Weight = 0.81885856878825142D;
            this.xrTableCell1149.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1149.Dpi = 100F;
            this.xrTableCell1149.Name = "xrTableCell1149";
            this.xrTableCell1149.StylePriority.UseBorders = false;
            this.xrTableCell1149.Text = "6.10.9.3.2-7";
            this.xrTableCell1149.Weight = 0.59553350423495781D;
            this.xrCC_SeLS_6109327Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6109327Image.Dpi = 100F;
            this.xrCC_SeLS_6109327Image.Name = "xrCC_SeLS_6109327Image";
            this.xrCC_SeLS_6109327Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6109327Image.Weight = 1.5856079269767904D;
            this.xrTable244.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable244.Dpi = 100F;
            this.xrTable244.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350F);
            this.xrTable244.Name = "xrTable244";
            this.xrTable244.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow637});
            this.xrTable244.SizeF = new System.Drawing.SizeF(403F, 25F);
            this.xrTable244.StylePriority.UseBorders = false;
            this.xrTable244.StylePriority.UseTextAlignment = false;
            this.xrTable244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow637.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1145,
            this.xrTableCell1146,
            this.xrCC_SeLS_61033_3Image});
            this.xrTableRow637.Dpi = 100F;
            this.xrTableRow637.Name = "xrTableRow637";
            this.xrTableRow637.Weight = 1D;
            this.xrTableCell1145.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1145.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1145.Dpi = 100F;
            this.xrTableCell1145.Multiline = true;
            this.xrTableCell1145.Name = "xrTableCell1145";
            this.xrTableCell1145.StylePriority.UseBackColor = false;
            this.xrTableCell1145.StylePriority.UseBorders = false;
            this.xrTableCell1145.Weight = 0.8188585385265018D;
            this.xrTableCell1146.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1146.Dpi = 100F;
            this.xrTableCell1146.Name = "xrTableCell1146";
            this.xrTableCell1146.StylePriority.UseBorders = false;
            this.xrTableCell1146.Weight = 0.5955335202654841D;
            this.xrCC_SeLS_61033_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_61033_3Image.Dpi = 100F;
            this.xrCC_SeLS_61033_3Image.Name = "xrCC_SeLS_61033_3Image";
            this.xrCC_SeLS_61033_3Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_61033_3Image.Weight = 1.5856079412080137D;
            this.xrTable243.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable243.Dpi = 100F;
            this.xrTable243.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.xrTable243.Name = "xrTable243";
            this.xrTable243.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow635,
            this.xrTableRow636});
            this.xrTable243.SizeF = new System.Drawing.SizeF(403F, 200F);
            this.xrTable243.StylePriority.UseBorders = false;
            this.xrTable243.StylePriority.UseTextAlignment = false;
            this.xrTable243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow635.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1139,
            this.xrTableCell1140,
            this.xrCC_SeLS_6109325Image});
            this.xrTableRow635.Dpi = 100F;
            this.xrTableRow635.Name = "xrTableRow635";
            this.xrTableRow635.Weight = 1D;
            this.xrTableCell1139.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1139.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1139.Dpi = 100F;
            this.xrTableCell1139.Name = "xrTableCell1139";
            this.xrTableCell1139.StylePriority.UseBackColor = false;
            this.xrTableCell1139.StylePriority.UseBorders = false;
            this.xrTableCell1139.Weight = 0.8188585687882514D;
            this.xrTableCell1140.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1140.Dpi = 100F;
            this.xrTableCell1140.Name = "xrTableCell1140";
            this.xrTableCell1140.StylePriority.UseBorders = false;
            this.xrTableCell1140.Text = "6.10.9.3.2-5";
            this.xrTableCell1140.Weight = 0.5955335042349578D;
            this.xrCC_SeLS_6109325Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6109325Image.Dpi = 100F;
            this.xrCC_SeLS_6109325Image.Name = "xrCC_SeLS_6109325Image";
            this.xrCC_SeLS_6109325Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6109325Image.Weight = 1.5856079269767904D;
            this.xrTableRow636.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1142,
            this.xrTableCell1143,
            this.xrCC_SeLS_6109326Image});
            this.xrTableRow636.Dpi = 100F;
            this.xrTableRow636.Name = "xrTableRow636";
            this.xrTableRow636.Weight = 1D;
            this.xrTableCell1142.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1142.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1142.Dpi = 100F;
            this.xrTableCell1142.Name = "xrTableCell1142";
            this.xrTableCell1142.StylePriority.UseBackColor = false;
            this.xrTableCell1142.StylePriority.UseBorders = false;
            this.xrTableCell1142.Weight = 0.81885856878825142D;
            this.xrTableCell1143.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1143.Dpi = 100F;
            this.xrTableCell1143.Name = "xrTableCell1143";
            this.xrTableCell1143.StylePriority.UseBorders = false;
            this.xrTableCell1143.Text = "6.10.9.3.2-6";
            this.xrTableCell1143.Weight = 0.59553350423495781D;
            this.xrCC_SeLS_6109326Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6109326Image.Dpi = 100F;
            this.xrCC_SeLS_6109326Image.Name = "xrCC_SeLS_6109326Image";
            this.xrCC_SeLS_6109326Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6109326Image.Weight = 1.5856079269767904D;
            this.xrTable242.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable242.Dpi = 100F;
            this.xrTable242.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xrTable242.Name = "xrTable242";
            this.xrTable242.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow632,
            this.xrTableRow633,
            this.xrTableRow634});
            this.xrTable242.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable242.StylePriority.UseBorders = false;
            this.xrTable242.StylePriority.UseTextAlignment = false;
            this.xrTable242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow632.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1130,
            this.xrTableCell1131,
            this.xrCC_SeLS_6109331Image});
            this.xrTableRow632.Dpi = 100F;
            this.xrTableRow632.Name = "xrTableRow632";
            this.xrTableRow632.Weight = 1D;
            this.xrTableCell1130.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1130.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1130.Dpi = 100F;
            this.xrTableCell1130.Multiline = true;
            this.xrTableCell1130.Name = "xrTableCell1130";
            this.xrTableCell1130.StylePriority.UseBackColor = false;
            this.xrTableCell1130.StylePriority.UseBorders = false;
            this.xrTableCell1130.Weight = 0.8188585385265018D;
            this.xrTableCell1131.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1131.Dpi = 100F;
            this.xrTableCell1131.Name = "xrTableCell1131";
            this.xrTableCell1131.StylePriority.UseBorders = false;
            this.xrTableCell1131.Text = "6.10.9.3.3-1";
            this.xrTableCell1131.Weight = 0.5955335202654841D;
            this.xrCC_SeLS_6109331Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6109331Image.Dpi = 100F;
            this.xrCC_SeLS_6109331Image.Name = "xrCC_SeLS_6109331Image";
            this.xrCC_SeLS_6109331Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6109331Image.Weight = 1.5856079412080137D;
            this.xrTableRow633.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1133,
            this.xrTableCell1134,
            this.xrCC_SeLS_6109332Image});
            this.xrTableRow633.Dpi = 100F;
            this.xrTableRow633.Name = "xrTableRow633";
            this.xrTableRow633.Weight = 1D;
            this.xrTableCell1133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1133.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1133.Dpi = 100F;
            this.xrTableCell1133.Name = "xrTableCell1133";
            this.xrTableCell1133.StylePriority.UseBackColor = false;
            this.xrTableCell1133.StylePriority.UseBorders = false;
            this.xrTableCell1133.Weight = 0.8188585383291552D;
            this.xrTableCell1134.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1134.Dpi = 100F;
            this.xrTableCell1134.Name = "xrTableCell1134";
            this.xrTableCell1134.StylePriority.UseBorders = false;
            this.xrTableCell1134.Text = "6.10.9.3.3-2";
            this.xrTableCell1134.Weight = 0.5955335204628132D;
            this.xrCC_SeLS_6109332Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6109332Image.Dpi = 100F;
            this.xrCC_SeLS_6109332Image.Name = "xrCC_SeLS_6109332Image";
            this.xrCC_SeLS_6109332Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6109332Image.Weight = 1.585607941208031D;
            this.xrTableRow634.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1136,
            this.xrTableCell1137,
            this.xrCC_SeLS_6109324Image});
            this.xrTableRow634.Dpi = 100F;
            this.xrTableRow634.Name = "xrTableRow634";
            this.xrTableRow634.Weight = 1D;
            this.xrTableCell1136.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1136.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1136.Dpi = 100F;
            this.xrTableCell1136.Name = "xrTableCell1136";
            this.xrTableCell1136.StylePriority.UseBackColor = false;
            this.xrTableCell1136.StylePriority.UseBorders = false;
            this.xrTableCell1136.Weight = 0.8188585383291552D;
            this.xrTableCell1137.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1137.Dpi = 100F;
            this.xrTableCell1137.Name = "xrTableCell1137";
            this.xrTableCell1137.StylePriority.UseBorders = false;
            this.xrTableCell1137.Text = "6.10.9.3.2-4";
            this.xrTableCell1137.Weight = 0.5955335204628132D;
            this.xrCC_SeLS_6109324Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6109324Image.Dpi = 100F;
            this.xrCC_SeLS_6109324Image.Name = "xrCC_SeLS_6109324Image";
            this.xrCC_SeLS_6109324Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6109324Image.Weight = 1.585607941208031D;
            this.xrTable241.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable241.Dpi = 100F;
            this.xrTable241.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable241.Name = "xrTable241";
            this.xrTable241.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow629});
            this.xrTable241.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable241.StylePriority.UseBorders = false;
            this.xrTable241.StylePriority.UseTextAlignment = false;
            this.xrTable241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow629.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1121,
            this.xrTableCell1122,
            this.xrCC_SeLS_610331Image});
            this.xrTableRow629.Dpi = 100F;
            this.xrTableRow629.Name = "xrTableRow629";
            this.xrTableRow629.Weight = 1D;
            this.xrTableCell1121.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1121.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1121.Dpi = 100F;
            this.xrTableCell1121.Name = "xrTableCell1121";
            this.xrTableCell1121.StylePriority.UseBackColor = false;
            this.xrTableCell1121.StylePriority.UseBorders = false;
            this.xrTableCell1121.Weight = 0.81885856878825142D;
            this.xrTableCell1122.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1122.Dpi = 100F;
            this.xrTableCell1122.Name = "xrTableCell1122";
            this.xrTableCell1122.StylePriority.UseBorders = false;
            this.xrTableCell1122.Text = "6.10.3.3-1";
            this.xrTableCell1122.Weight = 0.5955335042349578D;
            this.xrCC_SeLS_610331Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610331Image.Dpi = 100F;
            this.xrCC_SeLS_610331Image.Name = "xrCC_SeLS_610331Image";
            this.xrCC_SeLS_610331Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610331Image.Weight = 1.5856079269767904D;
            this.xrTable240.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable240.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable240.Dpi = 100F;
            this.xrTable240.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable240.Name = "xrTable240";
            this.xrTable240.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow628});
            this.xrTable240.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable240.StylePriority.UseBackColor = false;
            this.xrTable240.StylePriority.UseBorders = false;
            this.xrTableRow628.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1120});
            this.xrTableRow628.Dpi = 100F;
            this.xrTableRow628.Name = "xrTableRow628";
            this.xrTableRow628.Weight = 1D;
            this.xrTableCell1120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1120.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1120.Dpi = 100F;
            this.xrTableCell1120.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1120.Name = "xrTableCell1120";
            this.xrTableCell1120.StylePriority.UseBackColor = false;
            this.xrTableCell1120.StylePriority.UseBorders = false;
            this.xrTableCell1120.StylePriority.UseFont = false;
            this.xrTableCell1120.StylePriority.UseTextAlignment = false;
            this.xrTableCell1120.Text = "6.10.3.3 – Shear";
            this.xrTableCell1120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1120.Weight = 2.9999999999999996D;
            this.DetailReport33.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail45});
            this.DetailReport33.Dpi = 100F;
            this.DetailReport33.Level = 10;
            this.DetailReport33.Name = "DetailReport33";
            this.DetailReport33.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.Detail45.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable255,
            this.xrTable254,
            this.xrTable253,
            this.xrTable252});
            this.Detail45.Dpi = 100F;
            this.Detail45.HeightF = 75F;
            this.Detail45.Name = "Detail45";
            this.xrTable255.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable255.Dpi = 100F;
            this.xrTable255.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
            this.xrTable255.Name = "xrTable255";
            this.xrTable255.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow675});
            this.xrTable255.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable255.StylePriority.UseBorders = false;
            this.xrTable255.StylePriority.UseTextAlignment = false;
            this.xrTable255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow675.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1223,
            this.xrTableCell1224});
            this.xrTableRow675.Dpi = 100F;
            this.xrTableRow675.Name = "xrTableRow675";
            this.xrTableRow675.Weight = 1D;
            this.xrTableCell1223.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1223.Dpi = 100F;
            this.xrTableCell1223.Name = "xrTableCell1223";
            this.xrTableCell1223.StylePriority.UseBorders = false;
            this.xrTableCell1223.Text = "---";
            this.xrTableCell1223.Weight = 1.6438356035012018D;
            this.xrTableCell1224.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1224.CanGrow = false;
            this.xrTableCell1224.Dpi = 100F;
            this.xrTableCell1224.Name = "xrTableCell1224";
            this.xrTableCell1224.StylePriority.UseBorders = false;
            this.xrTableCell1224.Text = "---";
            this.xrTableCell1224.Weight = 1.3561643964987982D;
            this.xrTable254.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable254.Dpi = 100F;
            this.xrTable254.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
            this.xrTable254.Name = "xrTable254";
            this.xrTable254.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow673,
            this.xrTableRow674});
            this.xrTable254.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable254.StylePriority.UseBorders = false;
            this.xrTableRow673.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1219,
            this.xrTableCell1220});
            this.xrTableRow673.Dpi = 100F;
            this.xrTableRow673.Name = "xrTableRow673";
            this.xrTableRow673.Weight = 1D;
            this.xrTableCell1219.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1219.Dpi = 100F;
            this.xrTableCell1219.Name = "xrTableCell1219";
            this.xrTableCell1219.StylePriority.UseBorders = false;
            this.xrTableCell1219.StylePriority.UseTextAlignment = false;
            this.xrTableCell1219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1219.Weight = 1.5217391539873935D;
            this.xrTableCell1220.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1220.CanGrow = false;
            this.xrTableCell1220.Dpi = 100F;
            this.xrTableCell1220.Name = "xrTableCell1220";
            this.xrTableCell1220.StylePriority.UseBorders = false;
            this.xrTableCell1220.StylePriority.UseTextAlignment = false;
            this.xrTableCell1220.Text = "---";
            this.xrTableCell1220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1220.Weight = 1.4782608460126065D;
            this.xrTableRow674.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1221,
            this.xrTableCell1222});
            this.xrTableRow674.Dpi = 100F;
            this.xrTableRow674.Name = "xrTableRow674";
            this.xrTableRow674.Weight = 1D;
            this.xrTableCell1221.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1221.Dpi = 100F;
            this.xrTableCell1221.Name = "xrTableCell1221";
            this.xrTableCell1221.StylePriority.UseBorders = false;
            this.xrTableCell1221.StylePriority.UseTextAlignment = false;
            this.xrTableCell1221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1221.Weight = 1.5217391539873935D;
            this.xrTableCell1222.CanGrow = false;
            this.xrTableCell1222.Dpi = 100F;
            this.xrTableCell1222.Name = "xrTableCell1222";
            this.xrTableCell1222.StylePriority.UseTextAlignment = false;
            this.xrTableCell1222.Text = "---";
            this.xrTableCell1222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1222.Weight = 1.4782608460126065D;
            this.xrTable253.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable253.Dpi = 100F;
            this.xrTable253.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable253.Name = "xrTable253";
            this.xrTable253.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow672});
            this.xrTable253.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable253.StylePriority.UseBorders = false;
            this.xrTable253.StylePriority.UseTextAlignment = false;
            this.xrTable253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow672.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1216,
            this.xrTableCell1217,
            this.xrTableCell1218});
            this.xrTableRow672.Dpi = 100F;
            this.xrTableRow672.Name = "xrTableRow672";
            this.xrTableRow672.Weight = 1D;
            this.xrTableCell1216.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1216.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1216.Dpi = 100F;
            this.xrTableCell1216.Name = "xrTableCell1216";
            this.xrTableCell1216.StylePriority.UseBackColor = false;
            this.xrTableCell1216.StylePriority.UseBorders = false;
            this.xrTableCell1216.Weight = 0.8188585687882514D;
            this.xrTableCell1217.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1217.Dpi = 100F;
            this.xrTableCell1217.Name = "xrTableCell1217";
            this.xrTableCell1217.StylePriority.UseBorders = false;
            this.xrTableCell1217.Text = "C6.10.3.4-2";
            this.xrTableCell1217.Weight = 0.59553350423495781D;
            this.xrTableCell1218.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1218.Dpi = 100F;
            this.xrTableCell1218.Name = "xrTableCell1218";
            this.xrTableCell1218.StylePriority.UseBorders = false;
            this.xrTableCell1218.Weight = 1.5856079269767904D;
            this.xrTable252.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable252.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable252.Dpi = 100F;
            this.xrTable252.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable252.Name = "xrTable252";
            this.xrTable252.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow671});
            this.xrTable252.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable252.StylePriority.UseBackColor = false;
            this.xrTable252.StylePriority.UseBorders = false;
            this.xrTableRow671.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1215});
            this.xrTableRow671.Dpi = 100F;
            this.xrTableRow671.Name = "xrTableRow671";
            this.xrTableRow671.Weight = 1D;
            this.xrTableCell1215.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1215.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1215.Dpi = 100F;
            this.xrTableCell1215.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell1215.Name = "xrTableCell1215";
            this.xrTableCell1215.StylePriority.UseBackColor = false;
            this.xrTableCell1215.StylePriority.UseBorders = false;
            this.xrTableCell1215.StylePriority.UseFont = false;
            this.xrTableCell1215.StylePriority.UseTextAlignment = false;
            this.xrTableCell1215.Text = "6.10.3.4 – Deck Placement (This is not implemented yet!!!!!!!!!)";
            this.xrTableCell1215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1215.Weight = 2.9999999999999996D;
            this.DetailReport34.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail46});
            this.DetailReport34.Dpi = 100F;
            this.DetailReport34.Level = 5;
            this.DetailReport34.Name = "DetailReport34";
            this.DetailReport34.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport34.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport34_BeforePrint);
            this.Detail46.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable314,
            this.xrTable313,
            this.xrTable303,
            this.xrTable302,
            this.xrTable301,
            this.xrTable256,
            this.xrTable260,
            this.xrTable267,
            this.xrTable261,
            this.xrTable262,
            this.xrTable258,
            this.xrTable263,
            this.xrTable268,
            this.xrTable257,
            this.xrTable265,
            this.xrTable264,
            this.xrTable266,
            this.xrTable259});
            this.Detail46.Dpi = 100F;
            this.Detail46.HeightF = 1275.001F;
            this.Detail46.Name = "Detail46";
            this.xrTable314.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable314.Dpi = 100F;
            this.xrTable314.LocationFloat = new DevExpress.Utils.PointFloat(541F, 475.0006F);
            this.xrTable314.Name = "xrTable314";
            this.xrTable314.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow769});
            this.xrTable314.SizeF = new System.Drawing.SizeF(145.6516F, 50F);
            this.xrTable314.StylePriority.UseBorders = false;
            this.xrTableRow769.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1186,
            this.xrTableCell1190});
            this.xrTableRow769.Dpi = 100F;
            this.xrTableRow769.Name = "xrTableRow769";
            this.xrTableRow769.Weight = 1D;
            this.xrTableCell1186.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1186.Dpi = 100F;
            this.xrTableCell1186.Name = "xrTableCell1186";
            this.xrTableCell1186.StylePriority.UseBorders = false;
            this.xrTableCell1186.Weight = 1.647767711725532D;
            this.xrTableCell1190.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1190.Dpi = 100F;
            this.xrTableCell1190.Name = "xrTableCell1190";
            this.xrTableCell1190.StylePriority.UseBorders = false;
            this.xrTableCell1190.Weight = 1.352232288274468D;
            this.xrTable313.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable313.Dpi = 100F;
            this.xrTable313.LocationFloat = new DevExpress.Utils.PointFloat(403F, 475.0006F);
            this.xrTable313.Name = "xrTable313";
            this.xrTable313.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow767,
            this.xrTableRow768});
            this.xrTable313.SizeF = new System.Drawing.SizeF(138F, 50F);
            this.xrTable313.StylePriority.UseBorders = false;
            this.xrTableRow767.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell616,
            this.xrCC_C_610162_1P1});
            this.xrTableRow767.Dpi = 100F;
            this.xrTableRow767.Name = "xrTableRow767";
            this.xrTableRow767.Weight = 1D;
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
            this.xrCC_C_610162_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_C_610162_1P1.Dpi = 100F;
            this.xrCC_C_610162_1P1.Name = "xrCC_C_610162_1P1";
            this.xrCC_C_610162_1P1.StylePriority.UseBorders = false;
            this.xrCC_C_610162_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_610162_1P1.Text = "---";
            this.xrCC_C_610162_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_610162_1P1.Weight = 1.053000233709214D;
            this.xrCC_C_610162_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            this.xrTableRow768.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1123,
            this.xrCC_C_610162_1P2});
            this.xrTableRow768.Dpi = 100F;
        }
    }
}
