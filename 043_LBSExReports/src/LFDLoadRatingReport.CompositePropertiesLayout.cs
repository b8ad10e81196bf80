/*
 * Lays out several section-property tables: each detail report pairs a repeating caption header
 * with one data row whose value cells share a BeforePrint handler.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace LBSExReports
{
    public partial class LFDLoadRatingReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region  Designer Generated Code

        private void InitializeComponentPart3()
        {
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Text = "From top of top flange";
            this.xrTableCell8.Weight = 1.3747822718835565D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "From bottom of bottom flange";
            this.xrTableCell9.Weight = 1.3747809571600091D;
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Dpi = 100F;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 22.99999F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(485.2679F, 133.5838F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell3});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 2.229629702445795D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "POI Loc.\r\n(ft)";
            this.xrTableCell1.Weight = 0.20595948566654645D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Span Fraction";
            this.xrTableCell2.Weight = 0.28665664718173633D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Eff. Slab Width\r\n(ft)";
            this.xrTableCell4.Weight = 0.2866565572869695D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "Section Height\r\n(in)";
            this.xrTableCell5.Weight = 0.28665701940391264D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "Modular Ratio (n)";
            this.xrTableCell6.Weight = 0.28665629476235854D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "Area\r\n(in2)";
            this.xrTableCell3.Weight = 0.29351563768014666D;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 100F;
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(1039.602F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Section Property - Steel Girder+Concrete (n=n)\r\n";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport7
            // 
            this.DetailReport7.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8,
            this.GroupHeader6});
            this.DetailReport7.Dpi = 100F;
            this.DetailReport7.Level = 2;
            this.DetailReport7.Name = "DetailReport7";
            this.DetailReport7.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport7_BeforePrint);
            // 
            // Detail8
            // 
            this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable10});
            this.Detail8.Dpi = 100F;
            this.Detail8.HeightF = 42.64706F;
            this.Detail8.Name = "Detail8";
            // 
            // xrTable10
            // 
            this.xrTable10.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable10.Dpi = 100F;
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.xrTable10.SizeF = new System.Drawing.SizeF(1037.102F, 42.64706F);
            this.xrTable10.StylePriority.UseBorders = false;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_SC3n_POILoc,
            this.xrLF_SC3n_SPanFraction,
            this.xrLR_SC3n_EffWidth,
            this.xrLR_SC3n_H,
            this.xrLR_SC3n_n,
            this.xrLR_SC3n_Area,
            this.xrLR_SC3n_YTop,
            this.xrLR_SC3n_YBottom,
            this.xrLR_SC3n_Iz,
            this.xrLR_SC3n_SzSlabTop,
            this.xrLR_SC3n_SzTop,
            this.xrLR_SC3n_SzBottom});
            this.xrTableRow12.Dpi = 100F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.StylePriority.UseTextAlignment = false;
            this.xrTableRow12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow12.Weight = 1D;
            // 
            // xrLR_SC3n_POILoc
            // 
            this.xrLR_SC3n_POILoc.Dpi = 100F;
            this.xrLR_SC3n_POILoc.Name = "xrLR_SC3n_POILoc";
            this.xrLR_SC3n_POILoc.Text = "---";
            this.xrLR_SC3n_POILoc.Weight = 0.6593802712114782D;
            // 
            // xrLF_SC3n_SPanFraction
            // 
            this.xrLF_SC3n_SPanFraction.Dpi = 100F;
            this.xrLF_SC3n_SPanFraction.Name = "xrLF_SC3n_SPanFraction";
            this.xrLF_SC3n_SPanFraction.Text = "---";
            this.xrLF_SC3n_SPanFraction.Weight = 0.917730953985193D;
            // 
            // xrLR_SC3n_EffWidth
            // 
            this.xrLR_SC3n_EffWidth.Dpi = 100F;
            this.xrLR_SC3n_EffWidth.Name = "xrLR_SC3n_EffWidth";
            this.xrLR_SC3n_EffWidth.Text = "---";
            this.xrLR_SC3n_EffWidth.Weight = 0.9177312791683173D;
            this.xrLR_SC3n_EffWidth.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SC3n_H
            // 
            this.xrLR_SC3n_H.Dpi = 100F;
            this.xrLR_SC3n_H.Name = "xrLR_SC3n_H";
            this.xrLR_SC3n_H.Text = "---";
            this.xrLR_SC3n_H.Weight = 0.9177311503588802D;
            this.xrLR_SC3n_H.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SC3n_n
            // 
            this.xrLR_SC3n_n.Dpi = 100F;
            this.xrLR_SC3n_n.Name = "xrLR_SC3n_n";
            this.xrLR_SC3n_n.Text = "---";
            this.xrLR_SC3n_n.Weight = 0.9177307619064545D;
            this.xrLR_SC3n_n.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SC3n_Area
            // 
            this.xrLR_SC3n_Area.Dpi = 100F;
            this.xrLR_SC3n_Area.Name = "xrLR_SC3n_Area";
            this.xrLR_SC3n_Area.Text = "---";
            this.xrLR_SC3n_Area.Weight = 0.9396886423356803D;
            this.xrLR_SC3n_Area.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SC3n_YTop
            // 
            this.xrLR_SC3n_YTop.Dpi = 100F;
            this.xrLR_SC3n_YTop.Name = "xrLR_SC3n_YTop";
            this.xrLR_SC3n_YTop.Text = "---";
            this.xrLR_SC3n_YTop.Weight = 1.0275295351057534D;
            this.xrLR_SC3n_YTop.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SC3n_YBottom
            // 
            this.xrLR_SC3n_YBottom.Dpi = 100F;
            this.xrLR_SC3n_YBottom.Name = "xrLR_SC3n_YBottom";
            this.xrLR_SC3n_YBottom.Text = "---";
            this.xrLR_SC3n_YBottom.Weight = 1.034745997393224D;
            this.xrLR_SC3n_YBottom.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SC3n_Iz
            // 
            this.xrLR_SC3n_Iz.Dpi = 100F;
            this.xrLR_SC3n_Iz.Name = "xrLR_SC3n_Iz";
            this.xrLR_SC3n_Iz.Text = "---";
            this.xrLR_SC3n_Iz.Weight = 0.9371092954292302D;
            this.xrLR_SC3n_Iz.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SC3n_SzSlabTop
            // 
            this.xrLR_SC3n_SzSlabTop.Dpi = 100F;
            this.xrLR_SC3n_SzSlabTop.Name = "xrLR_SC3n_SzSlabTop";
            this.xrLR_SC3n_SzSlabTop.Text = "---";
            this.xrLR_SC3n_SzSlabTop.Weight = 0.7776903350387391D;
            this.xrLR_SC3n_SzSlabTop.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SC3n_SzTop
            // 
            this.xrLR_SC3n_SzTop.Dpi = 100F;
            this.xrLR_SC3n_SzTop.Name = "xrLR_SC3n_SzTop";
            this.xrLR_SC3n_SzTop.Text = "---";
            this.xrLR_SC3n_SzTop.Weight = 0.7483807360350959D;
            this.xrLR_SC3n_SzTop.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SC3n_SzBottom
            // 
            this.xrLR_SC3n_SzBottom.Dpi = 100F;
            this.xrLR_SC3n_SzBottom.Name = "xrLR_SC3n_SzBottom";
            this.xrLR_SC3n_SzBottom.Text = "---";
            this.xrLR_SC3n_SzBottom.Weight = 1.4674479581651965D;
            this.xrLR_SC3n_SzBottom.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable25,
            this.xrTable26,
            this.xrTable27,
            this.xrTable28,
            this.xrLabel8});
            this.GroupHeader6.Dpi = 100F;
            this.GroupHeader6.HeightF = 161.4857F;
            this.GroupHeader6.KeepTogether = true;
            this.GroupHeader6.Name = "GroupHeader6";
            this.GroupHeader6.RepeatEveryPage = true;
            // 
            // xrTable25
            // 
            this.xrTable25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable25.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable25.Dpi = 100F;
            this.xrTable25.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(776.6541F, 23.00002F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow34,
            this.xrTableRow35});
            this.xrTable25.SizeF = new System.Drawing.SizeF(275.647F, 138.4857F);
            this.xrTable25.StylePriority.UseBackColor = false;
            this.xrTable25.StylePriority.UseBorders = false;
            this.xrTable25.StylePriority.UseFont = false;
            this.xrTable25.StylePriority.UseTextAlignment = false;
            this.xrTable25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow34
            // 
            this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell66});
            this.xrTableRow34.Dpi = 100F;
            this.xrTableRow34.Name = "xrTableRow34";
            this.xrTableRow34.Weight = 2.229629702445795D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Dpi = 100F;
            this.xrTableCell66.Multiline = true;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Text = "Elastic Section Modulus (Sz) (in3)";
            this.xrTableCell66.Weight = 2.7495645198371266D;
            // 
            // xrTableRow35
            // 
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell67,
            this.xrTableCell68,
            this.xrTableCell69});
            this.xrTableRow35.Dpi = 100F;
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableRow35.Weight = 1.733333763709424D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Dpi = 100F;
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Text = "Top of slab";
            this.xrTableCell67.Weight = 0.6873911359417783D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Dpi = 100F;
            this.xrTableCell68.Multiline = true;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Text = "Top";
            this.xrTableCell68.Weight = 0.6873911359417783D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Dpi = 100F;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Text = "Bottom";
            this.xrTableCell69.Weight = 1.3747809571600091D;
            // 
            // xrTable26
            // 
            this.xrTable26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable26.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable26.Dpi = 100F;
            this.xrTable26.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(689.6993F, 23.00002F);
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow36});
            this.xrTable26.SizeF = new System.Drawing.SizeF(86.29028F, 138.4857F);
            this.xrTable26.StylePriority.UseBackColor = false;
            this.xrTable26.StylePriority.UseBorders = false;
            this.xrTable26.StylePriority.UseFont = false;
            this.xrTable26.StylePriority.UseTextAlignment = false;
            this.xrTable26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow36
            // 
            this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell70});
            this.xrTableRow36.Dpi = 100F;
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.Weight = 2.229629702445795D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Dpi = 100F;
            this.xrTableCell70.Multiline = true;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Text = "Moment of Inertia\r\n(Iz)\r\n(in4)";
            this.xrTableCell70.Weight = 0.19401406561855486D;
            // 
            // xrTable27
            // 
            this.xrTable27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable27.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable27.Dpi = 100F;
            this.xrTable27.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(500.4667F, 23.00002F);
            this.xrTable27.Name = "xrTable27";
            this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow37,
            this.xrTableRow38});
            this.xrTable27.SizeF = new System.Drawing.SizeF(189.2325F, 138.4857F);
            this.xrTable27.StylePriority.UseBackColor = false;
            this.xrTable27.StylePriority.UseBorders = false;
            this.xrTable27.StylePriority.UseFont = false;
            this.xrTable27.StylePriority.UseTextAlignment = false;
            this.xrTable27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell71});
            this.xrTableRow37.Dpi = 100F;
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 2.229629702445795D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Dpi = 100F;
            this.xrTableCell71.Multiline = true;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Text = "Elastic Neutral Axis\r\n(in)";
            this.xrTableCell71.Weight = 2.7495645198371266D;
            // 
            // xrTableRow38
            // 
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell72,
            this.xrTableCell73});
            this.xrTableRow38.Dpi = 100F;
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 1.733333763709424D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Dpi = 100F;
            this.xrTableCell72.Multiline = true;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Text = "From top of top flange";
            this.xrTableCell72.Weight = 1.3747822718835565D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Dpi = 100F;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Text = "From bottom of bottom flange";
            this.xrTableCell73.Weight = 1.3747809571600091D;
            // 
            // xrTable28
            // 
            this.xrTable28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable28.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable28.Dpi = 100F;
            this.xrTable28.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(15.19897F, 22.99999F);
            this.xrTable28.Name = "xrTable28";
            this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow39});
            this.xrTable28.SizeF = new System.Drawing.SizeF(485.2679F, 138.4857F);
            this.xrTable28.StylePriority.UseBackColor = false;
            this.xrTable28.StylePriority.UseBorders = false;
            this.xrTable28.StylePriority.UseFont = false;
            this.xrTable28.StylePriority.UseTextAlignment = false;
            this.xrTable28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow39
            // 
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrTableCell78,
            this.xrTableCell79});
            this.xrTableRow39.Dpi = 100F;
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 2.229629702445795D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Dpi = 100F;
            this.xrTableCell74.Multiline = true;
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Text = "POI Loc.\r\n(ft)";
            this.xrTableCell74.Weight = 0.20595948566654645D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Dpi = 100F;
            this.xrTableCell75.Multiline = true;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Text = "Span Fraction";
            this.xrTableCell75.Weight = 0.28665664718173633D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Dpi = 100F;
            this.xrTableCell76.Multiline = true;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Text = "Eff. Slab Width\r\n(ft)";
            this.xrTableCell76.Weight = 0.2866565572869695D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Dpi = 100F;
            this.xrTableCell77.Multiline = true;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Text = "Section Height\r\n(in)";
            this.xrTableCell77.Weight = 0.28665701940391264D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Dpi = 100F;
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Text = "Modular Ratio (n)";
            this.xrTableCell78.Weight = 0.28665629476235854D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Dpi = 100F;
            this.xrTableCell79.Multiline = true;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Text = "Area\r\n(in2)";
            this.xrTableCell79.Weight = 0.29351563768014666D;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 100F;
            this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(15.19897F, 0F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(1039.602F, 23F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Section Property - Steel Girder+Concrete (n=3n)\r\n";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5,
            this.GroupHeader3});
            this.DetailReport4.Dpi = 100F;
            this.DetailReport4.Level = 3;
            this.DetailReport4.Name = "DetailReport4";
            this.DetailReport4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport4_BeforePrint);
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable24});
            this.Detail5.Dpi = 100F;
            this.Detail5.HeightF = 39.16667F;
            this.Detail5.Name = "Detail5";
            // 
            // xrTable24
            // 
            this.xrTable24.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable24.Dpi = 100F;
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(15.19897F, 0F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow33});
            this.xrTable24.SizeF = new System.Drawing.SizeF(783.1375F, 39.16667F);
            this.xrTable24.StylePriority.UseBorders = false;
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_SLRn_POILoc,
            this.xrLF_SLRn_SPanFraction,
            this.xrLR_SLRn_Area,
            this.xrLR_SLRn_YTop,
            this.xrLR_SLRn_YBottom,
            this.xrLR_SLRn_Iz,
            this.xrLR_SLRn_SzTop,
            this.xrLR_SLRn_SzBottom});
            this.xrTableRow33.Dpi = 100F;
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.StylePriority.UseTextAlignment = false;
            this.xrTableRow33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow33.Weight = 1D;
            // 
            // xrLR_SLRn_POILoc
            // 
            this.xrLR_SLRn_POILoc.Dpi = 100F;
            this.xrLR_SLRn_POILoc.Name = "xrLR_SLRn_POILoc";
            this.xrLR_SLRn_POILoc.Text = "---";
            this.xrLR_SLRn_POILoc.Weight = 0.6593793591408116D;
            // 
            // xrLF_SLRn_SPanFraction
            // 
            this.xrLF_SLRn_SPanFraction.Dpi = 100F;
            this.xrLF_SLRn_SPanFraction.Name = "xrLF_SLRn_SPanFraction";
            this.xrLF_SLRn_SPanFraction.Text = "---";
            this.xrLF_SLRn_SPanFraction.Weight = 0.9177307882752068D;
            // 
            // xrLR_SLRn_Area
            // 
            this.xrLR_SLRn_Area.Dpi = 100F;
            this.xrLR_SLRn_Area.Name = "xrLR_SLRn_Area";
            this.xrLR_SLRn_Area.Text = "---";
            this.xrLR_SLRn_Area.Weight = 0.9177312786695503D;
            this.xrLR_SLRn_Area.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLRn_YTop
            // 
            this.xrLR_SLRn_YTop.Dpi = 100F;
            this.xrLR_SLRn_YTop.Name = "xrLR_SLRn_YTop";
            this.xrLR_SLRn_YTop.Text = "---";
            this.xrLR_SLRn_YTop.Weight = 1.0811639527601207D;
            this.xrLR_SLRn_YTop.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLRn_YBottom
            // 
            this.xrLR_SLRn_YBottom.Dpi = 100F;
            this.xrLR_SLRn_YBottom.Name = "xrLR_SLRn_YBottom";
            this.xrLR_SLRn_YBottom.Text = "---";
            this.xrLR_SLRn_YBottom.Weight = 1.0275278799426948D;
            this.xrLR_SLRn_YBottom.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLRn_Iz
            // 
            this.xrLR_SLRn_Iz.Dpi = 100F;
            this.xrLR_SLRn_Iz.Name = "xrLR_SLRn_Iz";
            this.xrLR_SLRn_Iz.Text = "---";
            this.xrLR_SLRn_Iz.Weight = 0.9371101947310542D;
            this.xrLR_SLRn_Iz.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLRn_SzTop
            // 
            this.xrLR_SLRn_SzTop.Dpi = 100F;
            this.xrLR_SLRn_SzTop.Name = "xrLR_SLRn_SzTop";
            this.xrLR_SLRn_SzTop.Text = "---";
            this.xrLR_SLRn_SzTop.Weight = 1.496759007968467D;
            this.xrLR_SLRn_SzTop.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLRn_SzBottom
            // 
            this.xrLR_SLRn_SzBottom.Dpi = 100F;
            this.xrLR_SLRn_SzBottom.Name = "xrLR_SLRn_SzBottom";
            this.xrLR_SLRn_SzBottom.Text = "---";
            this.xrLR_SLRn_SzBottom.Weight = 1.4674474371676067D;
            this.xrLR_SLRn_SzBottom.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrTable6,
            this.xrTable7,
            this.xrTable12,
            this.xrTable23});
            this.GroupHeader3.Dpi = 100F;
            this.GroupHeader3.HeightF = 148.7406F;
            this.GroupHeader3.KeepTogether = true;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 100F;
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(15.19897F, 0F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(783.1376F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Section Property - Steel Girder+Long. Rebar (n=n)\r\n";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable6
            // 
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable6.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable6.Dpi = 100F;
            this.xrTable6.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(15.19897F, 22.99998F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable6.SizeF = new System.Drawing.SizeF(231.7503F, 125.7407F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell33});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 2.229629702445795D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "POI Loc.\r\n(ft)";
            this.xrTableCell15.Weight = 0.20595948566654645D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "Span Fraction";
            this.xrTableCell16.Weight = 0.28665664718173633D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Dpi = 100F;
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Text = "Area\r\n(in2)";
            this.xrTableCell33.Weight = 0.29351563768014666D;
            // 
            // xrTable7
            // 
            this.xrTable7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable7.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable7.Dpi = 100F;
            this.xrTable7.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(247.1668F, 23.00003F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow13});
            this.xrTable7.SizeF = new System.Drawing.SizeF(189.2325F, 125.7406F);
            this.xrTable7.StylePriority.UseBackColor = false;
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 2.229629702445795D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Dpi = 100F;
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Text = "Elastic Neutral Axis\r\n(in)";
            this.xrTableCell34.Weight = 2.7495645198371266D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell35,
            this.xrTableCell36});
            this.xrTableRow13.Dpi = 100F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1.733333763709424D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Dpi = 100F;
            this.xrTableCell35.Multiline = true;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Text = "From top of top flange";
            this.xrTableCell35.Weight = 1.3747822718835565D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Dpi = 100F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Text = "From bottom of bottom flange";
            this.xrTableCell36.Weight = 1.3747809571600091D;
            // 
            // xrTable12
            // 
            this.xrTable12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable12.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable12.Dpi = 100F;
            this.xrTable12.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(436.3993F, 23.00003F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow30});
            this.xrTable12.SizeF = new System.Drawing.SizeF(86.29028F, 125.7406F);
            this.xrTable12.StylePriority.UseBackColor = false;
            this.xrTable12.StylePriority.UseBorders = false;
            this.xrTable12.StylePriority.UseFont = false;
            this.xrTable12.StylePriority.UseTextAlignment = false;
            this.xrTable12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell54});
            this.xrTableRow30.Dpi = 100F;
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 2.229629702445795D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Dpi = 100F;
            this.xrTableCell54.Multiline = true;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Text = "Moment of Inertia\r\n(Iz)\r\n(in4)";
            this.xrTableCell54.Weight = 0.19401406561855486D;
            // 
            // xrTable23
            // 
            this.xrTable23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable23.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable23.Dpi = 100F;
            this.xrTable23.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(522.6896F, 23.00003F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow31,
            this.xrTableRow32});
            this.xrTable23.SizeF = new System.Drawing.SizeF(275.647F, 125.7406F);
            this.xrTable23.StylePriority.UseBackColor = false;
            this.xrTable23.StylePriority.UseBorders = false;
            this.xrTable23.StylePriority.UseFont = false;
            this.xrTable23.StylePriority.UseTextAlignment = false;
            this.xrTable23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell55});
            this.xrTableRow31.Dpi = 100F;
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 2.229629702445795D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Dpi = 100F;
            this.xrTableCell55.Multiline = true;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Text = "Elastic Section Modulus (Sz) (in3)";
            this.xrTableCell55.Weight = 2.7495645198371266D;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell57,
            this.xrTableCell58});
            this.xrTableRow32.Dpi = 100F;
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1.733333763709424D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Dpi = 100F;
            this.xrTableCell57.Multiline = true;
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Text = "Top";
            this.xrTableCell57.Weight = 1.3747822718835565D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Dpi = 100F;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Text = "Bottom";
            this.xrTableCell58.Weight = 1.3747809571600091D;
            // 
            // DetailReport8
            // 
            this.DetailReport8.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9,
            this.GroupHeader7});
            this.DetailReport8.Dpi = 100F;
            this.DetailReport8.Level = 4;
            this.DetailReport8.Name = "DetailReport8";
            this.DetailReport8.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport8_BeforePrint);
            // 
            // Detail9
            // 
            this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable33});
            this.Detail9.Dpi = 100F;
            this.Detail9.HeightF = 35.83333F;
            this.Detail9.Name = "Detail9";
            // 
            // xrTable33
            // 
            this.xrTable33.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable33.Dpi = 100F;
            this.xrTable33.LocationFloat = new DevExpress.Utils.PointFloat(15.19897F, 0F);
            this.xrTable33.Name = "xrTable33";
            this.xrTable33.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow46});
            this.xrTable33.SizeF = new System.Drawing.SizeF(783.1375F, 35.83333F);
            this.xrTable33.StylePriority.UseBorders = false;
            // 
            // xrTableRow46
            // 
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_SLR3n_POILoc,
            this.xrLF_SLR3n_SPanFraction,
            this.xrLR_SLR3n_Area,
            this.xrLR_SLR3n_YTop,
            this.xrLR_SLR3n_YBottom,
            this.xrLR_SLR3n_Iz,
            this.xrLR_SLR3n_SzTop,
            this.xrLR_SLR3n_SzBottom});
            this.xrTableRow46.Dpi = 100F;
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrTableRow46.StylePriority.UseTextAlignment = false;
            this.xrTableRow46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow46.Weight = 1D;
            // 
            // xrLR_SLR3n_POILoc
            // 
            this.xrLR_SLR3n_POILoc.Dpi = 100F;
            this.xrLR_SLR3n_POILoc.Name = "xrLR_SLR3n_POILoc";
            this.xrLR_SLR3n_POILoc.Text = "---";
            this.xrLR_SLR3n_POILoc.Weight = 0.6593793591408116D;
            // 
            // xrLF_SLR3n_SPanFraction
            // 
            this.xrLF_SLR3n_SPanFraction.Dpi = 100F;
            this.xrLF_SLR3n_SPanFraction.Name = "xrLF_SLR3n_SPanFraction";
            this.xrLF_SLR3n_SPanFraction.Text = "---";
            this.xrLF_SLR3n_SPanFraction.Weight = 0.9177307882752068D;
            // 
            // xrLR_SLR3n_Area
            // 
            this.xrLR_SLR3n_Area.Dpi = 100F;
            this.xrLR_SLR3n_Area.Name = "xrLR_SLR3n_Area";
            this.xrLR_SLR3n_Area.Text = "---";
            this.xrLR_SLR3n_Area.Weight = 0.9177312786695503D;
            this.xrLR_SLR3n_Area.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLR3n_YTop
            // 
            this.xrLR_SLR3n_YTop.Dpi = 100F;
            this.xrLR_SLR3n_YTop.Name = "xrLR_SLR3n_YTop";
            this.xrLR_SLR3n_YTop.Text = "---";
            this.xrLR_SLR3n_YTop.Weight = 1.0811639527601207D;
            this.xrLR_SLR3n_YTop.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLR3n_YBottom
            // 
            this.xrLR_SLR3n_YBottom.Dpi = 100F;
            this.xrLR_SLR3n_YBottom.Name = "xrLR_SLR3n_YBottom";
            this.xrLR_SLR3n_YBottom.Text = "---";
            this.xrLR_SLR3n_YBottom.Weight = 1.0275278799426948D;
            this.xrLR_SLR3n_YBottom.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLR3n_Iz
            // 
            this.xrLR_SLR3n_Iz.Dpi = 100F;
            this.xrLR_SLR3n_Iz.Name = "xrLR_SLR3n_Iz";
            this.xrLR_SLR3n_Iz.Text = "---";
            this.xrLR_SLR3n_Iz.Weight = 0.9371101947310542D;
            this.xrLR_SLR3n_Iz.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLR3n_SzTop
            // 
            this.xrLR_SLR3n_SzTop.Dpi = 100F;
            this.xrLR_SLR3n_SzTop.Name = "xrLR_SLR3n_SzTop";
            this.xrLR_SLR3n_SzTop.Text = "---";
            this.xrLR_SLR3n_SzTop.Weight = 1.496759007968467D;
            this.xrLR_SLR3n_SzTop.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // xrLR_SLR3n_SzBottom
            // 
            this.xrLR_SLR3n_SzBottom.Dpi = 100F;
            this.xrLR_SLR3n_SzBottom.Name = "xrLR_SLR3n_SzBottom";
            this.xrLR_SLR3n_SzBottom.Text = "---";
            this.xrLR_SLR3n_SzBottom.Weight = 1.4674474371676067D;
            this.xrLR_SLR3n_SzBottom.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable29,
            this.xrTable30,
            this.xrTable31,
            this.xrTable32,
            this.xrLabel7});
            this.GroupHeader7.Dpi = 100F;
            this.GroupHeader7.HeightF = 158.7407F;
            this.GroupHeader7.KeepTogether = true;
            this.GroupHeader7.Name = "GroupHeader7";
            this.GroupHeader7.RepeatEveryPage = true;
            // 
            // xrTable29
            // 
            this.xrTable29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable29.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable29.Dpi = 100F;
            this.xrTable29.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable29.LocationFloat = new DevExpress.Utils.PointFloat(522.6896F, 23.00003F);
            this.xrTable29.Name = "xrTable29";
            this.xrTable29.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow40,
            this.xrTableRow41});
            this.xrTable29.SizeF = new System.Drawing.SizeF(275.647F, 135.7406F);
            this.xrTable29.StylePriority.UseBackColor = false;
            this.xrTable29.StylePriority.UseBorders = false;
            this.xrTable29.StylePriority.UseFont = false;
            this.xrTable29.StylePriority.UseTextAlignment = false;
            this.xrTable29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow40
            // 
            this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30});
        }
        #endregion        
    }
}
