    /*
     * Lays out detail bands as tables whose value cells show "---" until their BeforePrint
     * handlers run at print time.
     */
    using DevExpress.XtraReports.UI;
    using System.Drawing;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using System.Data.SQLite;
    using System.Windows.Forms;
    
    namespace LBSExReports
    {
        public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
        {
            /// <summary>
            /// Every control used here must already be constructed, or the first assignment throws.
            /// </summary>
            private void InitializeComponentPart43()
            {
                xrTableCell1484.Weight = 0.28820958367925587D;
                this.xrTable349.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                            | DevExpress.XtraPrinting.BorderSide.Bottom)));
                this.xrTable349.Dpi = 100F;
                this.xrTable349.LocationFloat = new DevExpress.Utils.PointFloat(0.0007934570312F, 350F);
                this.xrTable349.Name = "xrTable349";
                this.xrTable349.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow351});
                this.xrTable349.SizeF = new System.Drawing.SizeF(687F, 50F);
                this.xrTable349.StylePriority.UseBorders = false;
                this.xrTable349.StylePriority.UseTextAlignment = false;
                this.xrTable349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // 
                // xrTableRow351
                // 
                this.xrTableRow351.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1485,
                this.xrTableCell1486,
                this.xrCC_StLS_61182212_Image,
                this.xrTableCell1488,
                this.xrCC_StLS_61182212_P1,
                this.xrTableCell1490,
                this.xrTableCell1491});
                this.xrTableRow351.Dpi = 100F;
                this.xrTableRow351.Name = "xrTableRow351";
                this.xrTableRow351.Weight = 1D;
                // 
                // xrTableCell1485
                // 
                this.xrTableCell1485.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.xrTableCell1485.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1485.Dpi = 100F;
                this.xrTableCell1485.Multiline = true;
                this.xrTableCell1485.Name = "xrTableCell1485";
                this.xrTableCell1485.StylePriority.UseBackColor = false;
                this.xrTableCell1485.StylePriority.UseBorders = false;
                this.xrTableCell1485.Weight = 0.48034935444871274D;
                // 
                // xrTableCell1486
                // 
                this.xrTableCell1486.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1486.Dpi = 100F;
                this.xrTableCell1486.Name = "xrTableCell1486";
                this.xrTableCell1486.StylePriority.UseBorders = false;
                this.xrTableCell1486.Text = "6.11.8.2.2-12";
                this.xrTableCell1486.Weight = 0.349344974694304D;
                // 
                // xrCC_StLS_61182212_Image
                // 
                this.xrCC_StLS_61182212_Image.Borders = DevExpress.XtraPrinting.BorderSide.None;
                this.xrCC_StLS_61182212_Image.Dpi = 100F;
                this.xrCC_StLS_61182212_Image.Name = "xrCC_StLS_61182212_Image";
                this.xrCC_StLS_61182212_Image.StylePriority.UseBorders = false;
                this.xrCC_StLS_61182212_Image.Weight = 0.9301310158380955D;
                // 
                // xrTableCell1488
                // 
                this.xrTableCell1488.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1488.Dpi = 100F;
                this.xrTableCell1488.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1488.Name = "xrTableCell1488";
                this.xrTableCell1488.StylePriority.UseBorders = false;
                this.xrTableCell1488.StylePriority.UseFont = false;
                this.xrTableCell1488.StylePriority.UseTextAlignment = false;
                this.xrTableCell1488.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1488.Weight = 0.3056768428101756D;
                // 
                // xrCC_StLS_61182212_P1
                // 
                this.xrCC_StLS_61182212_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrCC_StLS_61182212_P1.CanGrow = false;
                this.xrCC_StLS_61182212_P1.Dpi = 100F;
                this.xrCC_StLS_61182212_P1.Name = "xrCC_StLS_61182212_P1";
                this.xrCC_StLS_61182212_P1.StylePriority.UseBorders = false;
                this.xrCC_StLS_61182212_P1.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_61182212_P1.Text = "---";
                this.xrCC_StLS_61182212_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_61182212_P1.Weight = 0.2969432477245341D;
                this.xrCC_StLS_61182212_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
                // 
                // xrTableCell1490
                // 
                this.xrTableCell1490.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1490.Dpi = 100F;
                this.xrTableCell1490.Name = "xrTableCell1490";
                this.xrTableCell1490.StylePriority.UseBorders = false;
                this.xrTableCell1490.Weight = 0.349344980804922D;
                // 
                // xrTableCell1491
                // 
                this.xrTableCell1491.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
                this.xrTableCell1491.Dpi = 100F;
                this.xrTableCell1491.Name = "xrTableCell1491";
                this.xrTableCell1491.StylePriority.UseBorders = false;
                this.xrTableCell1491.StylePriority.UseTextAlignment = false;
                this.xrTableCell1491.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1491.Weight = 0.28820958367925587D;
                // 
                // xrTable351
                // 
                this.xrTable351.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                            | DevExpress.XtraPrinting.BorderSide.Bottom)));
                this.xrTable351.Dpi = 100F;
                this.xrTable351.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
                this.xrTable351.Name = "xrTable351";
                this.xrTable351.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow355});
                this.xrTable351.SizeF = new System.Drawing.SizeF(687F, 50F);
                this.xrTable351.StylePriority.UseBorders = false;
                this.xrTable351.StylePriority.UseTextAlignment = false;
                this.xrTable351.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // 
                // xrTableRow355
                // 
                this.xrTableRow355.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1492,
                this.xrTableCell1493,
                this.xrCC_StLS_6118228_Image_ST,
                this.xrTableCell1495,
                this.xrCC_StLS_6118228_P1_ST,
                this.xrTableCell1497,
                this.xrTableCell1498});
                this.xrTableRow355.Dpi = 100F;
                this.xrTableRow355.Name = "xrTableRow355";
                this.xrTableRow355.Weight = 1D;
                // 
                // xrTableCell1492
                // 
                this.xrTableCell1492.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.xrTableCell1492.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1492.Dpi = 100F;
                this.xrTableCell1492.Name = "xrTableCell1492";
                this.xrTableCell1492.StylePriority.UseBackColor = false;
                this.xrTableCell1492.StylePriority.UseBorders = false;
                this.xrTableCell1492.Weight = 0.48034935444871274D;
                // 
                // xrTableCell1493
                // 
                this.xrTableCell1493.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1493.Dpi = 100F;
                this.xrTableCell1493.Name = "xrTableCell1493";
                this.xrTableCell1493.StylePriority.UseBorders = false;
                this.xrTableCell1493.Text = "6.11.8.2.2-8";
                this.xrTableCell1493.Weight = 0.349344974694304D;
                // 
                // xrCC_StLS_6118228_Image_ST
                // 
                this.xrCC_StLS_6118228_Image_ST.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_6118228_Image_ST.Dpi = 100F;
                this.xrCC_StLS_6118228_Image_ST.Name = "xrCC_StLS_6118228_Image_ST";
                this.xrCC_StLS_6118228_Image_ST.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118228_Image_ST.Weight = 0.9301310158380955D;
                // 
                // xrTableCell1495
                // 
                this.xrTableCell1495.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1495.Dpi = 100F;
                this.xrTableCell1495.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1495.Name = "xrTableCell1495";
                this.xrTableCell1495.StylePriority.UseBorders = false;
                this.xrTableCell1495.StylePriority.UseFont = false;
                this.xrTableCell1495.StylePriority.UseTextAlignment = false;
                this.xrTableCell1495.Text = "λf";
                this.xrTableCell1495.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1495.Weight = 0.3056768428101756D;
                // 
                // xrCC_StLS_6118228_P1_ST
                // 
                this.xrCC_StLS_6118228_P1_ST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_6118228_P1_ST.Dpi = 100F;
                this.xrCC_StLS_6118228_P1_ST.Name = "xrCC_StLS_6118228_P1_ST";
                this.xrCC_StLS_6118228_P1_ST.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118228_P1_ST.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_6118228_P1_ST.Text = "---";
                this.xrCC_StLS_6118228_P1_ST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_6118228_P1_ST.Weight = 0.2969432477245341D;
                this.xrCC_StLS_6118228_P1_ST.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
                // 
                // xrTableCell1497
                // 
                this.xrTableCell1497.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1497.Dpi = 100F;
                this.xrTableCell1497.Name = "xrTableCell1497";
                this.xrTableCell1497.StylePriority.UseBorders = false;
                this.xrTableCell1497.Weight = 0.349344980804922D;
                // 
                // xrTableCell1498
                // 
                this.xrTableCell1498.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1498.Dpi = 100F;
                this.xrTableCell1498.Name = "xrTableCell1498";
                this.xrTableCell1498.StylePriority.UseBorders = false;
                this.xrTableCell1498.StylePriority.UseTextAlignment = false;
                this.xrTableCell1498.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1498.Weight = 0.28820958367925587D;
                // 
                // DetailReport46
                // 
                this.DetailReport46.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail61});
                this.DetailReport46.Dpi = 100F;
                this.DetailReport46.Level = 12;
                this.DetailReport46.Name = "DetailReport46";
                this.DetailReport46.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport46_BeforePrint);
                // 
                // Detail61
                // 
                this.Detail61.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTable351});
                this.Detail61.Dpi = 100F;
                this.Detail61.HeightF = 50F;
                this.Detail61.Name = "Detail61";
                // 
                // DetailReport47
                // 
                this.DetailReport47.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail62});
                this.DetailReport47.Dpi = 100F;
                this.DetailReport47.Level = 13;
                this.DetailReport47.Name = "DetailReport47";
                this.DetailReport47.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport47_BeforePrint);
                // 
                // Detail62
                // 
                this.Detail62.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTable352});
                this.Detail62.Dpi = 100F;
                this.Detail62.HeightF = 50F;
                this.Detail62.Name = "Detail62";
                // 
                // xrTable352
                // 
                this.xrTable352.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                            | DevExpress.XtraPrinting.BorderSide.Bottom)));
                this.xrTable352.Dpi = 100F;
                this.xrTable352.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
                this.xrTable352.Name = "xrTable352";
                this.xrTable352.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow345});
                this.xrTable352.SizeF = new System.Drawing.SizeF(687F, 50F);
                this.xrTable352.StylePriority.UseBorders = false;
                this.xrTable352.StylePriority.UseTextAlignment = false;
                this.xrTable352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // 
                // xrTableRow345
                // 
                this.xrTableRow345.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1443,
                this.xrTableCell1444,
                this.xrCC_StLS_6118228_Image_UST,
                this.xrTableCell1446,
                this.xrCC_StLS_6118228_P1_UST,
                this.xrTableCell1448,
                this.xrTableCell1449});
                this.xrTableRow345.Dpi = 100F;
                this.xrTableRow345.Name = "xrTableRow345";
                this.xrTableRow345.Weight = 1D;
                // 
                // xrTableCell1443
                // 
                this.xrTableCell1443.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.xrTableCell1443.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1443.Dpi = 100F;
                this.xrTableCell1443.Name = "xrTableCell1443";
                this.xrTableCell1443.StylePriority.UseBackColor = false;
                this.xrTableCell1443.StylePriority.UseBorders = false;
                this.xrTableCell1443.Weight = 0.48034935444871274D;
                // 
                // xrTableCell1444
                // 
                this.xrTableCell1444.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1444.Dpi = 100F;
                this.xrTableCell1444.Name = "xrTableCell1444";
                this.xrTableCell1444.StylePriority.UseBorders = false;
                this.xrTableCell1444.Text = "6.11.8.2.2-8";
                this.xrTableCell1444.Weight = 0.349344974694304D;
                // 
                // xrCC_StLS_6118228_Image_UST
                // 
                this.xrCC_StLS_6118228_Image_UST.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_6118228_Image_UST.Dpi = 100F;
                this.xrCC_StLS_6118228_Image_UST.Name = "xrCC_StLS_6118228_Image_UST";
                this.xrCC_StLS_6118228_Image_UST.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118228_Image_UST.Weight = 0.9301310158380955D;
                // 
                // xrTableCell1446
                // 
                this.xrTableCell1446.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1446.Dpi = 100F;
                this.xrTableCell1446.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1446.Name = "xrTableCell1446";
                this.xrTableCell1446.StylePriority.UseBorders = false;
                this.xrTableCell1446.StylePriority.UseFont = false;
                this.xrTableCell1446.StylePriority.UseTextAlignment = false;
                this.xrTableCell1446.Text = "λf";
                this.xrTableCell1446.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1446.Weight = 0.3056768428101756D;
                // 
                // xrCC_StLS_6118228_P1_UST
                // 
                this.xrCC_StLS_6118228_P1_UST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_6118228_P1_UST.Dpi = 100F;
                this.xrCC_StLS_6118228_P1_UST.Name = "xrCC_StLS_6118228_P1_UST";
                this.xrCC_StLS_6118228_P1_UST.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118228_P1_UST.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_6118228_P1_UST.Text = "---";
                this.xrCC_StLS_6118228_P1_UST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_6118228_P1_UST.Weight = 0.2969432477245341D;
                this.xrCC_StLS_6118228_P1_UST.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
                // 
                // xrTableCell1448
                // 
                this.xrTableCell1448.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1448.Dpi = 100F;
                this.xrTableCell1448.Name = "xrTableCell1448";
                this.xrTableCell1448.StylePriority.UseBorders = false;
                this.xrTableCell1448.Weight = 0.349344980804922D;
                this.xrTableCell1448.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
                // 
                // xrTableCell1449
                // 
                this.xrTableCell1449.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1449.Dpi = 100F;
                this.xrTableCell1449.Name = "xrTableCell1449";
                this.xrTableCell1449.StylePriority.UseBorders = false;
                this.xrTableCell1449.StylePriority.UseTextAlignment = false;
                this.xrTableCell1449.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1449.Weight = 0.28820958367925587D;
                // 
                // DetailReport48
                // 
                this.DetailReport48.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail63});
                this.DetailReport48.Dpi = 100F;
                this.DetailReport48.Level = 15;
                this.DetailReport48.Name = "DetailReport48";
                this.DetailReport48.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport48_BeforePrint);
                // 
                // Detail63
                // 
                this.Detail63.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTable355,
                this.xrTable354,
                this.xrTable353});
                this.Detail63.Dpi = 100F;
                this.Detail63.HeightF = 225F;
                this.Detail63.Name = "Detail63";
                // 
                // xrTable355
                // 
                this.xrTable355.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                            | DevExpress.XtraPrinting.BorderSide.Bottom)));
                this.xrTable355.Dpi = 100F;
                this.xrTable355.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
                this.xrTable355.Name = "xrTable355";
                this.xrTable355.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow360,
                this.xrTableRow537});
                this.xrTable355.SizeF = new System.Drawing.SizeF(687F, 150F);
                this.xrTable355.StylePriority.UseBorders = false;
                this.xrTable355.StylePriority.UseTextAlignment = false;
                this.xrTable355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // 
                // xrTableRow360
                // 
                this.xrTableRow360.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1513,
                this.xrTableCell1514,
                this.xrCC_StLS_6118232_Image,
                this.xrTableCell1516,
                this.xrCC_StLS_6118232_P1,
                this.xrTableCell1518,
                this.xrTableCell1519});
                this.xrTableRow360.Dpi = 100F;
                this.xrTableRow360.Name = "xrTableRow360";
                this.xrTableRow360.Weight = 1D;
                // 
                // xrTableCell1513
                // 
                this.xrTableCell1513.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.xrTableCell1513.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1513.Dpi = 100F;
                this.xrTableCell1513.Multiline = true;
                this.xrTableCell1513.Name = "xrTableCell1513";
                this.xrTableCell1513.StylePriority.UseBackColor = false;
                this.xrTableCell1513.StylePriority.UseBorders = false;
                this.xrTableCell1513.Weight = 0.48034935444871274D;
                // 
                // xrTableCell1514
                // 
                this.xrTableCell1514.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1514.Dpi = 100F;
                this.xrTableCell1514.Name = "xrTableCell1514";
                this.xrTableCell1514.StylePriority.UseBorders = false;
                this.xrTableCell1514.Text = "6.11.8.2.3-2";
                this.xrTableCell1514.Weight = 0.349344974694304D;
                // 
                // xrCC_StLS_6118232_Image
                // 
                this.xrCC_StLS_6118232_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_6118232_Image.Dpi = 100F;
                this.xrCC_StLS_6118232_Image.Name = "xrCC_StLS_6118232_Image";
                this.xrCC_StLS_6118232_Image.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118232_Image.Weight = 0.9301310158380955D;
                // 
                // xrTableCell1516
                // 
                this.xrTableCell1516.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1516.Dpi = 100F;
                this.xrTableCell1516.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1516.Name = "xrTableCell1516";
                this.xrTableCell1516.StylePriority.UseBorders = false;
                this.xrTableCell1516.StylePriority.UseFont = false;
                this.xrTableCell1516.StylePriority.UseTextAlignment = false;
                this.xrTableCell1516.Text = "k";
                this.xrTableCell1516.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1516.Weight = 0.3056768428101756D;
                // 
                // xrCC_StLS_6118232_P1
                // 
                this.xrCC_StLS_6118232_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_6118232_P1.CanGrow = false;
                this.xrCC_StLS_6118232_P1.Dpi = 100F;
                this.xrCC_StLS_6118232_P1.Name = "xrCC_StLS_6118232_P1";
                this.xrCC_StLS_6118232_P1.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118232_P1.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_6118232_P1.Text = "---";
                this.xrCC_StLS_6118232_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_6118232_P1.Weight = 0.2969432477245341D;
                this.xrCC_StLS_6118232_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6118232_P1_BeforePrint);
                // 
                // xrTableCell1518
                // 
                this.xrTableCell1518.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1518.Dpi = 100F;
                this.xrTableCell1518.Name = "xrTableCell1518";
                this.xrTableCell1518.StylePriority.UseBorders = false;
                this.xrTableCell1518.Weight = 0.349344980804922D;
                // 
                // xrTableCell1519
                // 
                this.xrTableCell1519.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1519.Dpi = 100F;
                this.xrTableCell1519.Name = "xrTableCell1519";
                this.xrTableCell1519.StylePriority.UseBorders = false;
                this.xrTableCell1519.StylePriority.UseTextAlignment = false;
                this.xrTableCell1519.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1519.Weight = 0.28820958367925587D;
                // 
                // xrTableRow537
                // 
                this.xrTableRow537.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1520,
                this.xrTableCell1521,
                this.xrCC_StLS_6118233_Image,
                this.xrTableCell1523,
                this.xrCC_StLS_6118233_P1,
                this.xrTableCell1525,
                this.xrTableCell1526});
                this.xrTableRow537.Dpi = 100F;
                this.xrTableRow537.Name = "xrTableRow537";
                this.xrTableRow537.Weight = 1D;
                // 
                // xrTableCell1520
                // 
                this.xrTableCell1520.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.xrTableCell1520.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1520.Dpi = 100F;
                this.xrTableCell1520.Name = "xrTableCell1520";
                this.xrTableCell1520.StylePriority.UseBackColor = false;
                this.xrTableCell1520.StylePriority.UseBorders = false;
                this.xrTableCell1520.Weight = 0.48034935444871274D;
                // 
                // xrTableCell1521
                // 
                this.xrTableCell1521.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1521.Dpi = 100F;
                this.xrTableCell1521.Name = "xrTableCell1521";
                this.xrTableCell1521.StylePriority.UseBorders = false;
                this.xrTableCell1521.Text = "6.11.8.2.3-3";
                this.xrTableCell1521.Weight = 0.349344974694304D;
                // 
                // xrCC_StLS_6118233_Image
                // 
                this.xrCC_StLS_6118233_Image.Borders = DevExpress.XtraPrinting.BorderSide.None;
                this.xrCC_StLS_6118233_Image.Dpi = 100F;
                this.xrCC_StLS_6118233_Image.Name = "xrCC_StLS_6118233_Image";
                this.xrCC_StLS_6118233_Image.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118233_Image.Weight = 0.9301310158380955D;
                // 
                // xrTableCell1523
                // 
                this.xrTableCell1523.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1523.Dpi = 100F;
                this.xrTableCell1523.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1523.Name = "xrTableCell1523";
                this.xrTableCell1523.StylePriority.UseBorders = false;
                this.xrTableCell1523.StylePriority.UseFont = false;
                this.xrTableCell1523.StylePriority.UseTextAlignment = false;
                this.xrTableCell1523.Text = "ks";
                this.xrTableCell1523.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1523.Weight = 0.3056768428101756D;
                // 
                // xrCC_StLS_6118233_P1
                // 
                this.xrCC_StLS_6118233_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrCC_StLS_6118233_P1.Dpi = 100F;
                this.xrCC_StLS_6118233_P1.Name = "xrCC_StLS_6118233_P1";
                this.xrCC_StLS_6118233_P1.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118233_P1.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_6118233_P1.Text = "---";
                this.xrCC_StLS_6118233_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_6118233_P1.Weight = 0.2969432477245341D;
                this.xrCC_StLS_6118233_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
                // 
                // xrTableCell1525
                // 
                this.xrTableCell1525.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1525.Dpi = 100F;
                this.xrTableCell1525.Name = "xrTableCell1525";
                this.xrTableCell1525.StylePriority.UseBorders = false;
                this.xrTableCell1525.Weight = 0.349344980804922D;
                // 
                // xrTableCell1526
                // 
                this.xrTableCell1526.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
                this.xrTableCell1526.Dpi = 100F;
                this.xrTableCell1526.Name = "xrTableCell1526";
                this.xrTableCell1526.StylePriority.UseBorders = false;
                this.xrTableCell1526.StylePriority.UseTextAlignment = false;
                this.xrTableCell1526.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1526.Weight = 0.28820958367925587D;
                // 
                // xrTable354
                // 
                this.xrTable354.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                            | DevExpress.XtraPrinting.BorderSide.Bottom)));
                this.xrTable354.Dpi = 100F;
                this.xrTable354.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
                this.xrTable354.Name = "xrTable354";
                this.xrTable354.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow357});
                this.xrTable354.SizeF = new System.Drawing.SizeF(687F, 50F);
                this.xrTable354.StylePriority.UseBorders = false;
                this.xrTable354.StylePriority.UseTextAlignment = false;
                this.xrTable354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // 
                // xrTableRow357
                // 
                this.xrTableRow357.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1499,
                this.xrTableCell1500,
                this.xrCC_StLS_6118231_Image,
                this.xrTableCell1502,
                this.xrCC_StLS_6118231_P1,
                this.xrTableCell1504,
                this.xrTableCell1505});
                this.xrTableRow357.Dpi = 100F;
                this.xrTableRow357.Name = "xrTableRow357";
                this.xrTableRow357.Weight = 1D;
                // 
                // xrTableCell1499
                // 
                this.xrTableCell1499.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.xrTableCell1499.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1499.Dpi = 100F;
                this.xrTableCell1499.Multiline = true;
                this.xrTableCell1499.Name = "xrTableCell1499";
                this.xrTableCell1499.StylePriority.UseBackColor = false;
                this.xrTableCell1499.StylePriority.UseBorders = false;
                this.xrTableCell1499.Weight = 0.48034935444871274D;
                // 
                // xrTableCell1500
                // 
                this.xrTableCell1500.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1500.Dpi = 100F;
                this.xrTableCell1500.Name = "xrTableCell1500";
                this.xrTableCell1500.StylePriority.UseBorders = false;
                this.xrTableCell1500.Text = "6.11.8.2.3-1";
                this.xrTableCell1500.Weight = 0.349344974694304D;
                // 
                // xrCC_StLS_6118231_Image
                // 
                this.xrCC_StLS_6118231_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_6118231_Image.Dpi = 100F;
                this.xrCC_StLS_6118231_Image.Name = "xrCC_StLS_6118231_Image";
                this.xrCC_StLS_6118231_Image.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118231_Image.Weight = 0.9301310158380955D;
                // 
                // xrTableCell1502
                // 
                this.xrTableCell1502.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1502.Dpi = 100F;
                this.xrTableCell1502.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1502.Name = "xrTableCell1502";
                this.xrTableCell1502.StylePriority.UseBorders = false;
                this.xrTableCell1502.StylePriority.UseFont = false;
                this.xrTableCell1502.StylePriority.UseTextAlignment = false;
                this.xrTableCell1502.Text = "k";
                this.xrTableCell1502.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1502.Weight = 0.3056768428101756D;
                // 
                // xrCC_StLS_6118231_P1
                // 
                this.xrCC_StLS_6118231_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_6118231_P1.CanGrow = false;
                this.xrCC_StLS_6118231_P1.Dpi = 100F;
                this.xrCC_StLS_6118231_P1.Name = "xrCC_StLS_6118231_P1";
                this.xrCC_StLS_6118231_P1.StylePriority.UseBorders = false;
                this.xrCC_StLS_6118231_P1.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_6118231_P1.Text = "---";
                this.xrCC_StLS_6118231_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_6118231_P1.Weight = 0.2969432477245341D;
                this.xrCC_StLS_6118231_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_6118231_P1_BeforePrint);
                // 
                // xrTableCell1504
                // 
                this.xrTableCell1504.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1504.Dpi = 100F;
                this.xrTableCell1504.Name = "xrTableCell1504";
                this.xrTableCell1504.StylePriority.UseBorders = false;
                this.xrTableCell1504.Weight = 0.349344980804922D;
                // 
                // xrTableCell1505
                // 
                this.xrTableCell1505.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1505.Dpi = 100F;
                this.xrTableCell1505.Name = "xrTableCell1505";
                this.xrTableCell1505.StylePriority.UseBorders = false;
                this.xrTableCell1505.StylePriority.UseTextAlignment = false;
                this.xrTableCell1505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1505.Weight = 0.28820958367925587D;
                // 
                // xrTable353
                // 
                this.xrTable353.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                            | DevExpress.XtraPrinting.BorderSide.Bottom)));
                this.xrTable353.Dpi = 100F;
                this.xrTable353.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
                this.xrTable353.Name = "xrTable353";
                this.xrTable353.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow346});
                this.xrTable353.SizeF = new System.Drawing.SizeF(687F, 25F);
                this.xrTable353.StylePriority.UseBorders = false;
                this.xrTable353.StylePriority.UseTextAlignment = false;
                this.xrTable353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // 
                // xrTableRow346
                // 
                this.xrTableRow346.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1450,
                this.xrTableCell1451,
                this.xrCC_StLS_611823_Image,
                this.xrTableCell1453,
                this.xrCC_StLS_611823_P1,
                this.xrTableCell1455,
                this.xrTableCell1456});
                this.xrTableRow346.Dpi = 100F;
                this.xrTableRow346.Name = "xrTableRow346";
                this.xrTableRow346.Weight = 1D;
                // 
                // xrTableCell1450
                // 
                this.xrTableCell1450.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.xrTableCell1450.Borders = DevExpress.XtraPrinting.BorderSide.Left;
                this.xrTableCell1450.Dpi = 100F;
                this.xrTableCell1450.Multiline = true;
                this.xrTableCell1450.Name = "xrTableCell1450";
                this.xrTableCell1450.StylePriority.UseBackColor = false;
                this.xrTableCell1450.StylePriority.UseBorders = false;
                this.xrTableCell1450.Weight = 0.48034935444871274D;
                // 
                // xrTableCell1451
                // 
                this.xrTableCell1451.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1451.Dpi = 100F;
                this.xrTableCell1451.Name = "xrTableCell1451";
                this.xrTableCell1451.StylePriority.UseBorders = false;
                this.xrTableCell1451.Text = "6.11.8.2.3";
                this.xrTableCell1451.Weight = 0.349344974694304D;
                // 
                // xrCC_StLS_611823_Image
                // 
                this.xrCC_StLS_611823_Image.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_611823_Image.Dpi = 100F;
                this.xrCC_StLS_611823_Image.Name = "xrCC_StLS_611823_Image";
                this.xrCC_StLS_611823_Image.StylePriority.UseBorders = false;
                this.xrCC_StLS_611823_Image.Weight = 0.9301310158380955D;
                // 
                // xrTableCell1453
                // 
                this.xrTableCell1453.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1453.Dpi = 100F;
                this.xrTableCell1453.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1453.Name = "xrTableCell1453";
                this.xrTableCell1453.StylePriority.UseBorders = false;
                this.xrTableCell1453.StylePriority.UseFont = false;
                this.xrTableCell1453.StylePriority.UseTextAlignment = false;
                this.xrTableCell1453.Text = "n";
                this.xrTableCell1453.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1453.Weight = 0.3056768428101756D;
                // 
                // xrCC_StLS_611823_P1
                // 
                this.xrCC_StLS_611823_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_611823_P1.CanGrow = false;
                this.xrCC_StLS_611823_P1.Dpi = 100F;
                this.xrCC_StLS_611823_P1.Name = "xrCC_StLS_611823_P1";
                this.xrCC_StLS_611823_P1.StylePriority.UseBorders = false;
                this.xrCC_StLS_611823_P1.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_611823_P1.Text = "---";
                this.xrCC_StLS_611823_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_611823_P1.Weight = 0.2969432477245341D;
                // 
                // xrTableCell1455
                // 
                this.xrTableCell1455.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1455.Dpi = 100F;
                this.xrTableCell1455.Name = "xrTableCell1455";
                this.xrTableCell1455.StylePriority.UseBorders = false;
                this.xrTableCell1455.Weight = 0.349344980804922D;
                // 
                // xrTableCell1456
                // 
                this.xrTableCell1456.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTableCell1456.Dpi = 100F;
                this.xrTableCell1456.Name = "xrTableCell1456";
                this.xrTableCell1456.StylePriority.UseBorders = false;
                this.xrTableCell1456.StylePriority.UseTextAlignment = false;
                this.xrTableCell1456.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1456.Weight = 0.28820958367925587D;
                // 
                // DetailReport49
                // 
                this.DetailReport49.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail64});
                this.DetailReport49.Dpi = 100F;
                this.DetailReport49.Level = 17;
                this.DetailReport49.Name = "DetailReport49";
                this.DetailReport49.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport49_BeforePrint);
                // 
                // Detail64
                // 
                this.Detail64.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTable359,
                this.xrTable357,
                this.xrTable358,
                this.xrTable356});
                this.Detail64.Dpi = 100F;
                this.Detail64.HeightF = 100.0001F;
                this.Detail64.Name = "Detail64";
                // 
                // xrTable359
                // 
                this.xrTable359.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTable359.Dpi = 100F;
                this.xrTable359.LocationFloat = new DevExpress.Utils.PointFloat(403.5F, 25.00008F);
                this.xrTable359.Name = "xrTable359";
                this.xrTable359.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow574,
                this.xrTableRow575,
                this.xrTableRow576});
                this.xrTable359.SizeF = new System.Drawing.SizeF(138F, 75F);
                this.xrTable359.StylePriority.UseBorders = false;
                // 
                // xrTableRow574
                // 
                this.xrTableRow574.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1539,
                this.xrCC_StLS_611831_P1});
                this.xrTableRow574.Dpi = 100F;
                this.xrTableRow574.Name = "xrTableRow574";
                this.xrTableRow574.Weight = 1D;
                // 
                // xrTableCell1539
                // 
                this.xrTableCell1539.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1539.Dpi = 100F;
                this.xrTableCell1539.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1539.Name = "xrTableCell1539";
                this.xrTableCell1539.StylePriority.UseBorders = false;
                this.xrTableCell1539.StylePriority.UseFont = false;
                this.xrTableCell1539.StylePriority.UseTextAlignment = false;
                this.xrTableCell1539.Text = "Fnt";
                this.xrTableCell1539.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1539.Weight = 1.5217391539873935D;
                // 
                // xrCC_StLS_611831_P1
                // 
                this.xrCC_StLS_611831_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrCC_StLS_611831_P1.CanGrow = false;
                this.xrCC_StLS_611831_P1.Dpi = 100F;
                this.xrCC_StLS_611831_P1.Name = "xrCC_StLS_611831_P1";
                this.xrCC_StLS_611831_P1.StylePriority.UseBorders = false;
                this.xrCC_StLS_611831_P1.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_611831_P1.Text = "---";
                this.xrCC_StLS_611831_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_611831_P1.Weight = 1.4782608460126065D;
                this.xrCC_StLS_611831_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
                // 
                // xrTableRow575
                // 
                this.xrTableRow575.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1541,
                this.xrCC_StLS_611831_P2});
                this.xrTableRow575.Dpi = 100F;
                this.xrTableRow575.Name = "xrTableRow575";
                this.xrTableRow575.Weight = 1D;
                // 
                // xrTableCell1541
                // 
                this.xrTableCell1541.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTableCell1541.Dpi = 100F;
                this.xrTableCell1541.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1541.Name = "xrTableCell1541";
                this.xrTableCell1541.StylePriority.UseBorders = false;
                this.xrTableCell1541.StylePriority.UseFont = false;
                this.xrTableCell1541.StylePriority.UseTextAlignment = false;
                this.xrTableCell1541.Text = "Rh";
                this.xrTableCell1541.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1541.Weight = 1.5217391539873935D;
                // 
                // xrCC_StLS_611831_P2
                // 
                this.xrCC_StLS_611831_P2.CanGrow = false;
                this.xrCC_StLS_611831_P2.Dpi = 100F;
                this.xrCC_StLS_611831_P2.Name = "xrCC_StLS_611831_P2";
                this.xrCC_StLS_611831_P2.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_611831_P2.Text = "---";
                this.xrCC_StLS_611831_P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_611831_P2.Weight = 1.4782608460126065D;
                this.xrCC_StLS_611831_P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
                // 
                // xrTableRow576
                // 
                this.xrTableRow576.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1543,
                this.xrCC_StLS_611831_P3});
                this.xrTableRow576.Dpi = 100F;
                this.xrTableRow576.Name = "xrTableRow576";
                this.xrTableRow576.Weight = 1D;
                // 
                // xrTableCell1543
                // 
                this.xrTableCell1543.Borders = DevExpress.XtraPrinting.BorderSide.All;
                this.xrTableCell1543.Dpi = 100F;
                this.xrTableCell1543.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
                this.xrTableCell1543.Name = "xrTableCell1543";
                this.xrTableCell1543.StylePriority.UseBorders = false;
                this.xrTableCell1543.StylePriority.UseFont = false;
                this.xrTableCell1543.StylePriority.UseTextAlignment = false;
                this.xrTableCell1543.Text = "Fyt";
                this.xrTableCell1543.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrTableCell1543.Weight = 1.5217391539873935D;
                // 
                // xrCC_StLS_611831_P3
                // 
                this.xrCC_StLS_611831_P3.Dpi = 100F;
                this.xrCC_StLS_611831_P3.Name = "xrCC_StLS_611831_P3";
                this.xrCC_StLS_611831_P3.StylePriority.UseTextAlignment = false;
                this.xrCC_StLS_611831_P3.Text = "---";
                this.xrCC_StLS_611831_P3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                this.xrCC_StLS_611831_P3.Weight = 1.4782608460126065D;
                this.xrCC_StLS_611831_P3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_NullableParameter);
                // 
                // xrTable357
                // 
                this.xrTable357.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
                            | DevExpress.XtraPrinting.BorderSide.Bottom)));
                this.xrTable357.Dpi = 100F;
                this.xrTable357.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 24.99998F);
                this.xrTable357.Name = "xrTable357";
                this.xrTable357.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow541});
                this.xrTable357.SizeF = new System.Drawing.SizeF(403F, 75F);
                this.xrTable357.StylePriority.UseBorders = false;
                this.xrTable357.StylePriority.UseTextAlignment = false;
                this.xrTable357.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // 
                // xrTableRow541
                // 
                this.xrTableRow541.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1529,
                this.xrTableCell1530,
                this.xrCC_StLS_611831_Image});
                this.xrTableRow541.Dpi = 100F;
                this.xrTableRow541.Name = "xrTableRow541";
                this.xrTableRow541.Weight = 1.4999975967394392D;
                // 
                // xrTableCell1529
                // 
                this.xrTableCell1529.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                this.xrTableCell1529.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTableCell1529.Dpi = 100F;
                this.xrTableCell1529.Multiline = true;
            }
        }
    }
