namespace LBSExReports {
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraCharts;

    public partial class CodeCheckerTubReports {
        private void InitializeComponentPart23() {
            // 
            // xrCC_SeLS_6104222P3
            //
            this.xrCC_SeLS_6104222P3.CanGrow = false;
            this.xrCC_SeLS_6104222P3.Dpi = 100F;
            this.xrCC_SeLS_6104222P3.Name = "xrCC_SeLS_6104222P3";
            this.xrCC_SeLS_6104222P3.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104222P3.Text = "---";
            this.xrCC_SeLS_6104222P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104222P3.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6104222P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow580
            // 
            this.xrTableRow580.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell751,
            this.xrCC_SeLS_6104224P1});
            this.xrTableRow580.Dpi = 100F;
            this.xrTableRow580.Name = "xrTableRow580";
            this.xrTableRow580.Weight = 1D;
            // 
            // xrTableCell751
            // 
            this.xrTableCell751.Dpi = 100F;
            this.xrTableCell751.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell751.Name = "xrTableCell751";
            this.xrTableCell751.StylePriority.UseFont = false;
            this.xrTableCell751.StylePriority.UseTextAlignment = false;
            this.xrTableCell751.Text = "fc";
            this.xrTableCell751.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell751.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_6104224P1
            // 
            this.xrCC_SeLS_6104224P1.CanGrow = false;
            this.xrCC_SeLS_6104224P1.Dpi = 100F;
            this.xrCC_SeLS_6104224P1.Name = "xrCC_SeLS_6104224P1";
            this.xrCC_SeLS_6104224P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104224P1.Text = "---";
            this.xrCC_SeLS_6104224P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104224P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6104224P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow581
            // 
            this.xrTableRow581.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell760,
            this.xrCC_SeLS_6104224P2});
            this.xrTableRow581.Dpi = 100F;
            this.xrTableRow581.Name = "xrTableRow581";
            this.xrTableRow581.Weight = 1D;
            // 
            // xrTableCell760
            // 
            this.xrTableCell760.Dpi = 100F;
            this.xrTableCell760.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell760.Name = "xrTableCell760";
            this.xrTableCell760.StylePriority.UseFont = false;
            this.xrTableCell760.StylePriority.UseTextAlignment = false;
            this.xrTableCell760.Text = "Fcrw";
            this.xrTableCell760.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell760.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_6104224P2
            // 
            this.xrCC_SeLS_6104224P2.CanGrow = false;
            this.xrCC_SeLS_6104224P2.Dpi = 100F;
            this.xrCC_SeLS_6104224P2.Name = "xrCC_SeLS_6104224P2";
            this.xrCC_SeLS_6104224P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_6104224P2.Text = "---";
            this.xrCC_SeLS_6104224P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_6104224P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_6104224P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTable212
            // 
            this.xrTable212.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable212.Dpi = 100F;
            this.xrTable212.LocationFloat = new DevExpress.Utils.PointFloat(0F, 225F);
            this.xrTable212.Name = "xrTable212";
            this.xrTable212.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow566});
            this.xrTable212.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable212.StylePriority.UseBorders = false;
            this.xrTable212.StylePriority.UseTextAlignment = false;
            this.xrTable212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow566
            // 
            this.xrTableRow566.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell317,
            this.xrTableCell318,
            this.xrCC_SeLS_6104224Image});
            this.xrTableRow566.Dpi = 100F;
            this.xrTableRow566.Name = "xrTableRow566";
            this.xrTableRow566.Weight = 1D;
            // 
            // xrTableCell317
            // 
            this.xrTableCell317.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell317.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell317.Dpi = 100F;
            this.xrTableCell317.Name = "xrTableCell317";
            this.xrTableCell317.StylePriority.UseBackColor = false;
            this.xrTableCell317.StylePriority.UseBorders = false;
            this.xrTableCell317.Weight = 0.8188585687882514D;
            // 
            // xrTableCell318
            // 
            this.xrTableCell318.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell318.Dpi = 100F;
            this.xrTableCell318.Name = "xrTableCell318";
            this.xrTableCell318.StylePriority.UseBorders = false;
            this.xrTableCell318.Text = "6.10.4.2.2-4";
            this.xrTableCell318.Weight = 0.5955335042349578D;
            // 
            // xrCC_SeLS_6104224Image
            // 
            this.xrCC_SeLS_6104224Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104224Image.Dpi = 100F;
            this.xrCC_SeLS_6104224Image.Name = "xrCC_SeLS_6104224Image";
            this.xrCC_SeLS_6104224Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104224Image.Weight = 1.5856079269767904D;
            // 
            // xrTable211
            // 
            this.xrTable211.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable211.Dpi = 100F;
            this.xrTable211.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.xrTable211.Name = "xrTable211";
            this.xrTable211.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow563});
            this.xrTable211.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable211.StylePriority.UseBorders = false;
            this.xrTable211.StylePriority.UseTextAlignment = false;
            this.xrTable211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow563
            // 
            this.xrTableRow563.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell300,
            this.xrTableCell302,
            this.xrCC_SeLS_6104222Image});
            this.xrTableRow563.Dpi = 100F;
            this.xrTableRow563.Name = "xrTableRow563";
            this.xrTableRow563.Weight = 1D;
            // 
            // xrTableCell300
            // 
            this.xrTableCell300.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell300.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell300.Dpi = 100F;
            this.xrTableCell300.Name = "xrTableCell300";
            this.xrTableCell300.StylePriority.UseBackColor = false;
            this.xrTableCell300.StylePriority.UseBorders = false;
            this.xrTableCell300.Weight = 0.8188585687882514D;
            // 
            // xrTableCell302
            // 
            this.xrTableCell302.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell302.Dpi = 100F;
            this.xrTableCell302.Name = "xrTableCell302";
            this.xrTableCell302.StylePriority.UseBorders = false;
            this.xrTableCell302.Text = "6.10.4.2.2-2";
            this.xrTableCell302.Weight = 0.5955335042349578D;
            // 
            // xrCC_SeLS_6104222Image
            // 
            this.xrCC_SeLS_6104222Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104222Image.Dpi = 100F;
            this.xrCC_SeLS_6104222Image.Name = "xrCC_SeLS_6104222Image";
            this.xrCC_SeLS_6104222Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104222Image.Weight = 1.5856079269767904D;
            // 
            // xrTable210
            // 
            this.xrTable210.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable210.Dpi = 100F;
            this.xrTable210.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrTable210.Name = "xrTable210";
            this.xrTable210.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow562});
            this.xrTable210.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable210.StylePriority.UseBorders = false;
            this.xrTable210.StylePriority.UseTextAlignment = false;
            this.xrTable210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow562
            // 
            this.xrTableRow562.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell294,
            this.xrTableCell297,
            this.xrCC_SeLS_6104221Image});
            this.xrTableRow562.Dpi = 100F;
            this.xrTableRow562.Name = "xrTableRow562";
            this.xrTableRow562.Weight = 1D;
            // 
            // xrTableCell294
            // 
            this.xrTableCell294.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell294.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell294.Dpi = 100F;
            this.xrTableCell294.Name = "xrTableCell294";
            this.xrTableCell294.StylePriority.UseBackColor = false;
            this.xrTableCell294.StylePriority.UseBorders = false;
            this.xrTableCell294.Weight = 0.8188585687882514D;
            // 
            // xrTableCell297
            // 
            this.xrTableCell297.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell297.Dpi = 100F;
            this.xrTableCell297.Name = "xrTableCell297";
            this.xrTableCell297.StylePriority.UseBorders = false;
            this.xrTableCell297.Text = "6.10.4.2.2-1";
            this.xrTableCell297.Weight = 0.5955335042349578D;
            // 
            // xrCC_SeLS_6104221Image
            // 
            this.xrCC_SeLS_6104221Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_6104221Image.Dpi = 100F;
            this.xrCC_SeLS_6104221Image.Name = "xrCC_SeLS_6104221Image";
            this.xrCC_SeLS_6104221Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_6104221Image.Weight = 1.5856079269767904D;
            // 
            // xrTable209
            // 
            this.xrTable209.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable209.Dpi = 100F;
            this.xrTable209.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable209.Name = "xrTable209";
            this.xrTable209.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow560,
            this.xrTableRow561,
            this.xrTableRow142});
            this.xrTable209.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable209.StylePriority.UseBorders = false;
            this.xrTable209.StylePriority.UseTextAlignment = false;
            this.xrTable209.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow560
            // 
            this.xrTableRow560.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell278,
            this.xrTableCell280,
            this.xrCC_SeLS_610422_1Image});
            this.xrTableRow560.Dpi = 100F;
            this.xrTableRow560.Name = "xrTableRow560";
            this.xrTableRow560.Weight = 1D;
            // 
            // xrTableCell278
            // 
            this.xrTableCell278.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell278.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell278.Dpi = 100F;
            this.xrTableCell278.Multiline = true;
            this.xrTableCell278.Name = "xrTableCell278";
            this.xrTableCell278.StylePriority.UseBackColor = false;
            this.xrTableCell278.StylePriority.UseBorders = false;
            this.xrTableCell278.Weight = 0.8188585385265018D;
            // 
            // xrTableCell280
            // 
            this.xrTableCell280.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell280.Dpi = 100F;
            this.xrTableCell280.Name = "xrTableCell280";
            this.xrTableCell280.StylePriority.UseBorders = false;
            this.xrTableCell280.Weight = 0.5955335202654841D;
            // 
            // xrCC_SeLS_610422_1Image
            // 
            this.xrCC_SeLS_610422_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610422_1Image.Dpi = 100F;
            this.xrCC_SeLS_610422_1Image.Name = "xrCC_SeLS_610422_1Image";
            this.xrCC_SeLS_610422_1Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610422_1Image.Weight = 1.5856079412080137D;
            // 
            // xrTableRow561
            // 
            this.xrTableRow561.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell286,
            this.xrTableCell288,
            this.xrCC_SeLS_610422_2Image});
            this.xrTableRow561.Dpi = 100F;
            this.xrTableRow561.Name = "xrTableRow561";
            this.xrTableRow561.Weight = 1D;
            // 
            // xrTableCell286
            // 
            this.xrTableCell286.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell286.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell286.Dpi = 100F;
            this.xrTableCell286.Name = "xrTableCell286";
            this.xrTableCell286.StylePriority.UseBackColor = false;
            this.xrTableCell286.StylePriority.UseBorders = false;
            this.xrTableCell286.Weight = 0.8188585383291552D;
            // 
            // xrTableCell288
            // 
            this.xrTableCell288.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell288.Dpi = 100F;
            this.xrTableCell288.Name = "xrTableCell288";
            this.xrTableCell288.StylePriority.UseBorders = false;
            this.xrTableCell288.Weight = 0.5955335204628132D;
            // 
            // xrCC_SeLS_610422_2Image
            // 
            this.xrCC_SeLS_610422_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610422_2Image.Dpi = 100F;
            this.xrCC_SeLS_610422_2Image.Name = "xrCC_SeLS_610422_2Image";
            this.xrCC_SeLS_610422_2Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610422_2Image.Weight = 1.585607941208031D;
            // 
            // xrTableRow142
            // 
            this.xrTableRow142.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell312,
            this.xrTableCell313,
            this.xrCC_SeLS_610422_3Image});
            this.xrTableRow142.Dpi = 100F;
            this.xrTableRow142.Name = "xrTableRow142";
            this.xrTableRow142.Weight = 1D;
            // 
            // xrTableCell312
            // 
            this.xrTableCell312.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell312.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell312.Dpi = 100F;
            this.xrTableCell312.Name = "xrTableCell312";
            this.xrTableCell312.StylePriority.UseBackColor = false;
            this.xrTableCell312.StylePriority.UseBorders = false;
            this.xrTableCell312.Weight = 0.8188585383291552D;
            // 
            // xrTableCell313
            // 
            this.xrTableCell313.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell313.Dpi = 100F;
            this.xrTableCell313.Name = "xrTableCell313";
            this.xrTableCell313.StylePriority.UseBorders = false;
            this.xrTableCell313.Weight = 0.5955335204628132D;
            // 
            // xrCC_SeLS_610422_3Image
            // 
            this.xrCC_SeLS_610422_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610422_3Image.Dpi = 100F;
            this.xrCC_SeLS_610422_3Image.Name = "xrCC_SeLS_610422_3Image";
            this.xrCC_SeLS_610422_3Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610422_3Image.Weight = 1.585607941208031D;
            // 
            // xrTable208
            // 
            this.xrTable208.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable208.Borders = ((DevExpress.XtraPrinting.BorderSide)(((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrTable208.Dpi = 100F;
            this.xrTable208.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable208.Name = "xrTable208";
            this.xrTable208.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow559});
            this.xrTable208.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable208.StylePriority.UseBackColor = false;
            this.xrTable208.StylePriority.UseBorders = false;
            // 
            // xrTableRow559
            // 
            this.xrTableRow559.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell276});
            this.xrTableRow559.Dpi = 100F;
            this.xrTableRow559.Name = "xrTableRow559";
            this.xrTableRow559.Weight = 1D;
            // 
            // xrTableCell276
            // 
            this.xrTableCell276.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell276.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell276.Dpi = 100F;
            this.xrTableCell276.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell276.Name = "xrTableCell276";
            this.xrTableCell276.StylePriority.UseBackColor = false;
            this.xrTableCell276.StylePriority.UseBorders = false;
            this.xrTableCell276.StylePriority.UseFont = false;
            this.xrTableCell276.StylePriority.UseTextAlignment = false;
            this.xrTableCell276.Text = "6.10.4.2.2 – Flexure";
            this.xrTableCell276.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell276.Weight = 2.9999999999999996D;
            // 
            // DetailReport40
            // 
            this.DetailReport40.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail52});
            this.DetailReport40.Dpi = 100F;
            this.DetailReport40.Level = 2;
            this.DetailReport40.Name = "DetailReport40";
            this.DetailReport40.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport40_BeforePrint);
            // 
            // Detail52
            // 
            this.Detail52.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable282,
            this.xrTable285,
            this.xrTable287,
            this.xrTable288,
            this.xrTable284,
            this.xrTable283,
            this.xrTable289,
            this.xrTable286});
            this.Detail52.Dpi = 100F;
            this.Detail52.HeightF = 200F;
            this.Detail52.Name = "Detail52";
            // 
            // xrTable282
            // 
            this.xrTable282.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable282.Borders = ((DevExpress.XtraPrinting.BorderSide)(((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrTable282.Dpi = 100F;
            this.xrTable282.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 0F);
            this.xrTable282.Name = "xrTable282";
            this.xrTable282.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow713});
            this.xrTable282.SizeF = new System.Drawing.SizeF(686.6517F, 24.99998F);
            this.xrTable282.StylePriority.UseBackColor = false;
            this.xrTable282.StylePriority.UseBorders = false;
            // 
            // xrTableRow713
            // 
            this.xrTableRow713.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell842});
            this.xrTableRow713.Dpi = 100F;
            this.xrTableRow713.Name = "xrTableRow713";
            this.xrTableRow713.Weight = 1D;
            // 
            // xrTableCell842
            // 
            this.xrTableCell842.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell842.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell842.Dpi = 100F;
            this.xrTableCell842.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell842.Name = "xrTableCell842";
            this.xrTableCell842.StylePriority.UseBackColor = false;
            this.xrTableCell842.StylePriority.UseBorders = false;
            this.xrTableCell842.StylePriority.UseFont = false;
            this.xrTableCell842.StylePriority.UseTextAlignment = false;
            this.xrTableCell842.Text = "6.10.1.6 – Lateral Flange Stress Considerations";
            this.xrTableCell842.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell842.Weight = 3.001522358472821D;
            // 
            // xrTable285
            // 
            this.xrTable285.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable285.Dpi = 100F;
            this.xrTable285.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 150F);
            this.xrTable285.Name = "xrTable285";
            this.xrTable285.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow716});
            this.xrTable285.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable285.StylePriority.UseBorders = false;
            this.xrTable285.StylePriority.UseTextAlignment = false;
            this.xrTable285.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow716
            // 
            this.xrTableRow716.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell975,
            this.xrTableCell990,
            this.xrCC_SeLS_610161Image});
            this.xrTableRow716.Dpi = 100F;
            this.xrTableRow716.Name = "xrTableRow716";
            this.xrTableRow716.Weight = 1D;
            // 
            // xrTableCell975
            // 
            this.xrTableCell975.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell975.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell975.Dpi = 100F;
            this.xrTableCell975.Name = "xrTableCell975";
            this.xrTableCell975.StylePriority.UseBackColor = false;
            this.xrTableCell975.StylePriority.UseBorders = false;
            this.xrTableCell975.Weight = 0.8221929222752634D;
            // 
            // xrTableCell990
            // 
            this.xrTableCell990.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell990.Dpi = 100F;
            this.xrTableCell990.Name = "xrTableCell990";
            this.xrTableCell990.StylePriority.UseBorders = false;
            this.xrTableCell990.Text = "6.10.1.6-1";
            this.xrTableCell990.Weight = 0.5979584237832613D;
            // 
            // xrCC_SeLS_610161Image
            // 
            this.xrCC_SeLS_610161Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610161Image.Dpi = 100F;
            this.xrCC_SeLS_610161Image.Name = "xrCC_SeLS_610161Image";
            this.xrCC_SeLS_610161Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610161Image.Weight = 1.5920643474460667D;
            // 
            // xrTable287
            // 
            this.xrTable287.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable287.Dpi = 100F;
            this.xrTable287.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 25F);
            this.xrTable287.Name = "xrTable287";
            this.xrTable287.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow724});
            this.xrTable287.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable287.StylePriority.UseBorders = false;
            this.xrTable287.StylePriority.UseTextAlignment = false;
            this.xrTable287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow724
            // 
            this.xrTableRow724.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610162PR,
            this.xrTableCell1085});
            this.xrTableRow724.Dpi = 100F;
            this.xrTableRow724.Name = "xrTableRow724";
            this.xrTableRow724.Weight = 1D;
            // 
            // xrCC_SeLS_610162PR
            // 
            this.xrCC_SeLS_610162PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610162PR.Dpi = 100F;
            this.xrCC_SeLS_610162PR.Name = "xrCC_SeLS_610162PR";
            this.xrCC_SeLS_610162PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610162PR.Weight = 1.6438356035012018D;
            // 
            // xrTableCell1085
            // 
            this.xrTableCell1085.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1085.Dpi = 100F;
            this.xrTableCell1085.Name = "xrTableCell1085";
            this.xrTableCell1085.StylePriority.UseBorders = false;
            this.xrTableCell1085.Weight = 1.3561643964987982D;
            // 
            // xrTable288
            // 
            this.xrTable288.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable288.Dpi = 100F;
            this.xrTable288.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 75F);
            this.xrTable288.Name = "xrTable288";
            this.xrTable288.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow725});
            this.xrTable288.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable288.StylePriority.UseBorders = false;
            this.xrTable288.StylePriority.UseTextAlignment = false;
            this.xrTable288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow725
            // 
            this.xrTableRow725.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1087,
            this.xrTableCell1090});
            this.xrTableRow725.Dpi = 100F;
            this.xrTableRow725.Name = "xrTableRow725";
            this.xrTableRow725.Weight = 1D;
            // 
            // xrTableCell1087
            // 
            this.xrTableCell1087.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1087.Dpi = 100F;
            this.xrTableCell1087.Name = "xrTableCell1087";
            this.xrTableCell1087.StylePriority.UseBorders = false;
            this.xrTableCell1087.Weight = 1.6438356035012018D;
            // 
            // xrTableCell1090
            // 
            this.xrTableCell1090.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1090.Dpi = 100F;
            this.xrTableCell1090.Name = "xrTableCell1090";
            this.xrTableCell1090.StylePriority.UseBorders = false;
            this.xrTableCell1090.Weight = 1.3561643964987982D;
            // 
            // xrTable284
            // 
            this.xrTable284.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable284.Dpi = 100F;
            this.xrTable284.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 75F);
            this.xrTable284.Name = "xrTable284";
            this.xrTable284.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow715});
            this.xrTable284.SizeF = new System.Drawing.SizeF(403F, 75F);
            this.xrTable284.StylePriority.UseBorders = false;
            this.xrTable284.StylePriority.UseTextAlignment = false;
            this.xrTable284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow715
            // 
            this.xrTableRow715.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell939,
            this.xrTableCell953,
            this.xrCC_SeLS_610164Image});
            this.xrTableRow715.Dpi = 100F;
            this.xrTableRow715.Name = "xrTableRow715";
            this.xrTableRow715.Weight = 1D;
            // 
            // xrTableCell939
            // 
            this.xrTableCell939.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell939.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell939.Dpi = 100F;
            this.xrTableCell939.Name = "xrTableCell939";
            this.xrTableCell939.StylePriority.UseBackColor = false;
            this.xrTableCell939.StylePriority.UseBorders = false;
            this.xrTableCell939.Weight = 0.8221929222752634D;
            // 
            // xrTableCell953
            // 
            this.xrTableCell953.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell953.Dpi = 100F;
            this.xrTableCell953.Name = "xrTableCell953";
            this.xrTableCell953.StylePriority.UseBorders = false;
            this.xrTableCell953.Text = "6.10.1.6-4";
            this.xrTableCell953.Weight = 0.5979584237832613D;
            // 
            // xrCC_SeLS_610164Image
            // 
            this.xrCC_SeLS_610164Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610164Image.Dpi = 100F;
            this.xrCC_SeLS_610164Image.Name = "xrCC_SeLS_610164Image";
            this.xrCC_SeLS_610164Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610164Image.Weight = 1.5920643474460667D;
            // 
            // xrTable283
            // 
            this.xrTable283.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable283.Dpi = 100F;
            this.xrTable283.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 25F);
            this.xrTable283.Name = "xrTable283";
            this.xrTable283.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow714});
            this.xrTable283.SizeF = new System.Drawing.SizeF(403F, 50F);
            this.xrTable283.StylePriority.UseBorders = false;
            this.xrTable283.StylePriority.UseTextAlignment = false;
            this.xrTable283.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow714
            // 
            this.xrTableRow714.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell870,
            this.xrTableCell877,
            this.xrCC_SeLS_610162Image});
            this.xrTableRow714.Dpi = 100F;
            this.xrTableRow714.Name = "xrTableRow714";
            this.xrTableRow714.Weight = 1D;
            // 
            // xrTableCell870
            // 
            this.xrTableCell870.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell870.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell870.Dpi = 100F;
            this.xrTableCell870.Name = "xrTableCell870";
            this.xrTableCell870.StylePriority.UseBackColor = false;
            this.xrTableCell870.StylePriority.UseBorders = false;
            this.xrTableCell870.Weight = 0.8221929222752634D;
            // 
            // xrTableCell877
            // 
            this.xrTableCell877.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell877.Dpi = 100F;
            this.xrTableCell877.Name = "xrTableCell877";
            this.xrTableCell877.StylePriority.UseBorders = false;
            this.xrTableCell877.Text = "6.10.1.6-2";
            this.xrTableCell877.Weight = 0.5979584237832613D;
            // 
            // xrCC_SeLS_610162Image
            // 
            this.xrCC_SeLS_610162Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SeLS_610162Image.Dpi = 100F;
            this.xrCC_SeLS_610162Image.Name = "xrCC_SeLS_610162Image";
            this.xrCC_SeLS_610162Image.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610162Image.Weight = 1.5920643474460667D;
            // 
            // xrTable289
            // 
            this.xrTable289.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable289.Dpi = 100F;
            this.xrTable289.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 150F);
            this.xrTable289.Name = "xrTable289";
            this.xrTable289.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow726});
            this.xrTable289.SizeF = new System.Drawing.SizeF(146F, 50F);
            this.xrTable289.StylePriority.UseBorders = false;
            this.xrTable289.StylePriority.UseTextAlignment = false;
            this.xrTable289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow726
            // 
            this.xrTableRow726.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SeLS_610161PR,
            this.xrTableCell1097});
            this.xrTableRow726.Dpi = 100F;
            this.xrTableRow726.Name = "xrTableRow726";
            this.xrTableRow726.Weight = 1D;
            // 
            // xrCC_SeLS_610161PR
            // 
            this.xrCC_SeLS_610161PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610161PR.Dpi = 100F;
            this.xrCC_SeLS_610161PR.Name = "xrCC_SeLS_610161PR";
            this.xrCC_SeLS_610161PR.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610161PR.Text = "---";
            this.xrCC_SeLS_610161PR.Weight = 1.6438356035012018D;
            this.xrCC_SeLS_610161PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_PerfRatio);
            // 
            // xrTableCell1097
            // 
            this.xrTableCell1097.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1097.Dpi = 100F;
            this.xrTableCell1097.Name = "xrTableCell1097";
            this.xrTableCell1097.StylePriority.UseBorders = false;
            this.xrTableCell1097.Weight = 1.3561643964987982D;
            // 
            // xrTable286
            // 
            this.xrTable286.Borders = ((DevExpress.XtraPrinting.BorderSide)(((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.None)));
            this.xrTable286.Dpi = 100F;
            this.xrTable286.LocationFloat = new DevExpress.Utils.PointFloat(403.5F, 25F);
            this.xrTable286.Name = "xrTable286";
            this.xrTable286.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow717,
            this.xrTableRow718,
            this.xrTableRow719,
            this.xrTableRow720,
            this.xrTableRow721,
            this.xrTableRow722,
            this.xrTableRow723});
            this.xrTable286.SizeF = new System.Drawing.SizeF(138F, 175F);
            this.xrTable286.StylePriority.UseBorders = false;
            // 
            // xrTableRow717
            // 
            this.xrTableRow717.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1000,
            this.xrCC_SeLS_610162P1});
            this.xrTableRow717.Dpi = 100F;
            this.xrTableRow717.Name = "xrTableRow717";
            this.xrTableRow717.Weight = 1D;
            // 
            // xrTableCell1000
            // 
            this.xrTableCell1000.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1000.Dpi = 100F;
            this.xrTableCell1000.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1000.Name = "xrTableCell1000";
            this.xrTableCell1000.StylePriority.UseBorders = false;
            this.xrTableCell1000.StylePriority.UseFont = false;
            this.xrTableCell1000.StylePriority.UseTextAlignment = false;
            this.xrTableCell1000.Text = "Lb";
            this.xrTableCell1000.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1000.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610162P1
            // 
            this.xrCC_SeLS_610162P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610162P1.CanGrow = false;
            this.xrCC_SeLS_610162P1.Dpi = 100F;
            this.xrCC_SeLS_610162P1.Name = "xrCC_SeLS_610162P1";
            this.xrCC_SeLS_610162P1.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610162P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610162P1.Text = "---";
            this.xrCC_SeLS_610162P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610162P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610162P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow718
            // 
            this.xrTableRow718.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1020,
            this.xrCC_SeLS_610162P2});
            this.xrTableRow718.Dpi = 100F;
            this.xrTableRow718.Name = "xrTableRow718";
            this.xrTableRow718.Weight = 1D;
            // 
            // xrTableCell1020
            // 
            this.xrTableCell1020.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1020.Dpi = 100F;
            this.xrTableCell1020.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1020.Name = "xrTableCell1020";
            this.xrTableCell1020.StylePriority.UseBorders = false;
            this.xrTableCell1020.StylePriority.UseFont = false;
            this.xrTableCell1020.StylePriority.UseTextAlignment = false;
            this.xrTableCell1020.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1020.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610162P2
            // 
            this.xrCC_SeLS_610162P2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SeLS_610162P2.CanGrow = false;
            this.xrCC_SeLS_610162P2.Dpi = 100F;
            this.xrCC_SeLS_610162P2.Name = "xrCC_SeLS_610162P2";
            this.xrCC_SeLS_610162P2.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610162P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610162P2.Text = "---";
            this.xrCC_SeLS_610162P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610162P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610162P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow719
            // 
            this.xrTableRow719.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1032,
            this.xrCC_SeLS_610164P1});
            this.xrTableRow719.Dpi = 100F;
            this.xrTableRow719.Name = "xrTableRow719";
            this.xrTableRow719.Weight = 1D;
            // 
            // xrTableCell1032
            // 
            this.xrTableCell1032.Dpi = 100F;
            this.xrTableCell1032.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1032.Name = "xrTableCell1032";
            this.xrTableCell1032.StylePriority.UseFont = false;
            this.xrTableCell1032.StylePriority.UseTextAlignment = false;
            this.xrTableCell1032.Text = "fl1";
            this.xrTableCell1032.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1032.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610164P1
            // 
            this.xrCC_SeLS_610164P1.Dpi = 100F;
            this.xrCC_SeLS_610164P1.Name = "xrCC_SeLS_610164P1";
            this.xrCC_SeLS_610164P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610164P1.Text = "---";
            this.xrCC_SeLS_610164P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610164P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610164P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow720
            // 
            this.xrTableRow720.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1041,
            this.xrCC_SeLS_610164P2});
            this.xrTableRow720.Dpi = 100F;
            this.xrTableRow720.Name = "xrTableRow720";
            this.xrTableRow720.Weight = 1D;
            // 
            // xrTableCell1041
            // 
            this.xrTableCell1041.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell1041.Dpi = 100F;
            this.xrTableCell1041.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1041.Name = "xrTableCell1041";
            this.xrTableCell1041.StylePriority.UseBorders = false;
            this.xrTableCell1041.StylePriority.UseFont = false;
            this.xrTableCell1041.StylePriority.UseTextAlignment = false;
            this.xrTableCell1041.Text = "fl";
            this.xrTableCell1041.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1041.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610164P2
            // 
            this.xrCC_SeLS_610164P2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCC_SeLS_610164P2.Dpi = 100F;
            this.xrCC_SeLS_610164P2.Name = "xrCC_SeLS_610164P2";
            this.xrCC_SeLS_610164P2.StylePriority.UseBorders = false;
            this.xrCC_SeLS_610164P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610164P2.Text = "---";
            this.xrCC_SeLS_610164P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610164P2.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610164P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow721
            // 
            this.xrTableRow721.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1048,
            this.xrTableCell1050});
            this.xrTableRow721.Dpi = 100F;
            this.xrTableRow721.Name = "xrTableRow721";
            this.xrTableRow721.Weight = 1D;
            // 
            // xrTableCell1048
            // 
            this.xrTableCell1048.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1048.Dpi = 100F;
            this.xrTableCell1048.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1048.Name = "xrTableCell1048";
            this.xrTableCell1048.StylePriority.UseBorders = false;
            this.xrTableCell1048.StylePriority.UseFont = false;
            this.xrTableCell1048.StylePriority.UseTextAlignment = false;
            this.xrTableCell1048.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1048.Weight = 1.5217391539873935D;
            // 
            // xrTableCell1050
            // 
            this.xrTableCell1050.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1050.Dpi = 100F;
            this.xrTableCell1050.Name = "xrTableCell1050";
            this.xrTableCell1050.StylePriority.UseBorders = false;
            this.xrTableCell1050.Weight = 1.4782608460126065D;
            // 
            // xrTableRow722
            // 
            this.xrTableRow722.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1055,
            this.xrCC_SeLS_610161P1});
            this.xrTableRow722.Dpi = 100F;
            this.xrTableRow722.Name = "xrTableRow722";
            this.xrTableRow722.Weight = 1D;
            // 
            // xrTableCell1055
            // 
            this.xrTableCell1055.Dpi = 100F;
            this.xrTableCell1055.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1055.Name = "xrTableCell1055";
            this.xrTableCell1055.StylePriority.UseFont = false;
            this.xrTableCell1055.StylePriority.UseTextAlignment = false;
            this.xrTableCell1055.Text = "Fyf";
            this.xrTableCell1055.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1055.Weight = 1.5217391539873935D;
            // 
            // xrCC_SeLS_610161P1
            // 
            this.xrCC_SeLS_610161P1.Dpi = 100F;
            this.xrCC_SeLS_610161P1.Name = "xrCC_SeLS_610161P1";
            this.xrCC_SeLS_610161P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SeLS_610161P1.Text = "---";
            this.xrCC_SeLS_610161P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SeLS_610161P1.Weight = 1.4782608460126065D;
            this.xrCC_SeLS_610161P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SeLS_BeforePrint_NullableParameter);
            // 
            // xrTableRow723
            // 
            this.xrTableRow723.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1067,
            this.xrCC_SeLS_610161P2});
            this.xrTableRow723.Dpi = 100F;
            this.xrTableRow723.Name = "xrTableRow723";
            this.xrTableRow723.Weight = 1D;
            // 
            // xrTableCell1067
            // 
            this.xrTableCell1067.Dpi = 100F;
            this.xrTableCell1067.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        }
    }
}
