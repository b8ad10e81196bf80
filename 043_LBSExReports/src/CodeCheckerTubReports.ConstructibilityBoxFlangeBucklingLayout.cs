namespace LBSExReports
{
    partial class CodeCheckerTubReports
    {
        #region Designer generated code

        private void InitializeComponentPart20()
        {
            this.xrTable376.SizeF = new System.Drawing.SizeF(687f, 50f);
            this.xrTable376.StylePriority.UseBorders = false;
            this.xrTable376.StylePriority.UseTextAlignment = false;
            this.xrTable376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrTableRow822
            //
            this.xrTableRow822.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1620,
            this.xrTableCell1621,
            this.xrCC_C_6118228_Image_ST,
            this.xrTableCell1623,
            this.xrCC_C_6118228_P1_ST,
            this.xrTableCell1625,
            this.xrTableCell1626});
            this.xrTableRow822.Dpi = 100F;
            this.xrTableRow822.Name = "xrTableRow822";
            this.xrTableRow822.Weight = 1D;
            // 
            // xrTableCell1620
            // 
            this.xrTableCell1620.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell1620.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1620.Dpi = 100F;
            this.xrTableCell1620.Name = "xrTableCell1620";
            this.xrTableCell1620.StylePriority.UseBackColor = false;
            this.xrTableCell1620.StylePriority.UseBorders = false;
            this.xrTableCell1620.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1621
            // 
            this.xrTableCell1621.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1621.Dpi = 100F;
            this.xrTableCell1621.Name = "xrTableCell1621";
            this.xrTableCell1621.StylePriority.UseBorders = false;
            this.xrTableCell1621.Text = "6.11.8.2.2-8";
            this.xrTableCell1621.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118228_Image_ST
            // 
            this.xrCC_C_6118228_Image_ST.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118228_Image_ST.Dpi = 100F;
            this.xrCC_C_6118228_Image_ST.Name = "xrCC_C_6118228_Image_ST";
            this.xrCC_C_6118228_Image_ST.StylePriority.UseBorders = false;
            this.xrCC_C_6118228_Image_ST.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1623
            // 
            this.xrTableCell1623.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1623.Dpi = 100F;
            this.xrTableCell1623.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1623.Name = "xrTableCell1623";
            this.xrTableCell1623.StylePriority.UseBorders = false;
            this.xrTableCell1623.StylePriority.UseFont = false;
            this.xrTableCell1623.StylePriority.UseTextAlignment = false;
            this.xrTableCell1623.Text = "λf";
            this.xrTableCell1623.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1623.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118228_P1_ST
            // 
            this.xrCC_C_6118228_P1_ST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118228_P1_ST.Dpi = 100F;
            this.xrCC_C_6118228_P1_ST.Name = "xrCC_C_6118228_P1_ST";
            this.xrCC_C_6118228_P1_ST.StylePriority.UseBorders = false;
            this.xrCC_C_6118228_P1_ST.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118228_P1_ST.Text = "---";
            this.xrCC_C_6118228_P1_ST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118228_P1_ST.Weight = 0.2969432477245341D;
            this.xrCC_C_6118228_P1_ST.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1625
            // 
            this.xrTableCell1625.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1625.Dpi = 100F;
            this.xrTableCell1625.Name = "xrTableCell1625";
            this.xrTableCell1625.StylePriority.UseBorders = false;
            this.xrTableCell1625.Weight = 0.349344980804922D;
            // 
            // xrTableCell1626
            // 
            this.xrTableCell1626.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1626.Dpi = 100F;
            this.xrTableCell1626.Name = "xrTableCell1626";
            this.xrTableCell1626.StylePriority.UseBorders = false;
            this.xrTableCell1626.StylePriority.UseTextAlignment = false;
            this.xrTableCell1626.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1626.Weight = 0.28820958367925587D;


            // 
            // DetailReport54
            // 
            this.DetailReport54.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail69});
            this.DetailReport54.Dpi = 100F;
            this.DetailReport54.Level = 10;
            this.DetailReport54.Name = "DetailReport54";
            this.DetailReport54.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport54_BeforePrint);
            // 
            // Detail69
            // 
            this.Detail69.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable377});
            this.Detail69.Dpi = 100F;
            this.Detail69.HeightF = 50f;
            this.Detail69.Name = "Detail69";

            // xrTable377
            //
            this.xrTable377.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable377.Dpi = 100F;
            this.xrTable377.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable377.Name = "xrTable377";
            this.xrTable377.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow823});
            this.xrTable377.SizeF = new System.Drawing.SizeF(687f, 50f);
            this.xrTable377.StylePriority.UseBorders = false;
            this.xrTable377.StylePriority.UseTextAlignment = false;
            this.xrTable377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrTableRow823
            //
            this.xrTableRow823.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1627,
            this.xrTableCell1628,
            this.xrCC_C_6118228_Image_UST,
            this.xrTableCell1630,
            this.xrCC_C_6118228_P1_UST,
            this.xrTableCell1632,
            this.xrTableCell1633});
            this.xrTableRow823.Dpi = 100F;
            this.xrTableRow823.Name = "xrTableRow823";
            this.xrTableRow823.Weight = 1D;
            // 
            // xrTableCell1627
            // 
            this.xrTableCell1627.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell1627.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1627.Dpi = 100F;
            this.xrTableCell1627.Name = "xrTableCell1627";
            this.xrTableCell1627.StylePriority.UseBackColor = false;
            this.xrTableCell1627.StylePriority.UseBorders = false;
            this.xrTableCell1627.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1628
            // 
            this.xrTableCell1628.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1628.Dpi = 100F;
            this.xrTableCell1628.Name = "xrTableCell1628";
            this.xrTableCell1628.StylePriority.UseBorders = false;
            this.xrTableCell1628.Text = "6.11.8.2.2-8";
            this.xrTableCell1628.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118228_Image_UST
            // 
            this.xrCC_C_6118228_Image_UST.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118228_Image_UST.Dpi = 100F;
            this.xrCC_C_6118228_Image_UST.Name = "xrCC_C_6118228_Image_UST";
            this.xrCC_C_6118228_Image_UST.StylePriority.UseBorders = false;
            this.xrCC_C_6118228_Image_UST.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1630
            // 
            this.xrTableCell1630.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1630.Dpi = 100F;
            this.xrTableCell1630.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1630.Name = "xrTableCell1630";
            this.xrTableCell1630.StylePriority.UseBorders = false;
            this.xrTableCell1630.StylePriority.UseFont = false;
            this.xrTableCell1630.StylePriority.UseTextAlignment = false;
            this.xrTableCell1630.Text = "λf";
            this.xrTableCell1630.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1630.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118228_P1_UST
            // 
            this.xrCC_C_6118228_P1_UST.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118228_P1_UST.Dpi = 100F;
            this.xrCC_C_6118228_P1_UST.Name = "xrCC_C_6118228_P1_UST";
            this.xrCC_C_6118228_P1_UST.StylePriority.UseBorders = false;
            this.xrCC_C_6118228_P1_UST.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118228_P1_UST.Text = "---";
            this.xrCC_C_6118228_P1_UST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118228_P1_UST.Weight = 0.2969432477245341D;
            this.xrCC_C_6118228_P1_UST.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1632
            // 
            this.xrTableCell1632.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1632.Dpi = 100F;
            this.xrTableCell1632.Name = "xrTableCell1632";
            this.xrTableCell1632.StylePriority.UseBorders = false;
            this.xrTableCell1632.Weight = 0.349344980804922D;
            // 
            // xrTableCell1633
            // 
            this.xrTableCell1633.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1633.Dpi = 100F;
            this.xrTableCell1633.Name = "xrTableCell1633";
            this.xrTableCell1633.StylePriority.UseBorders = false;
            this.xrTableCell1633.StylePriority.UseTextAlignment = false;
            this.xrTableCell1633.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1633.Weight = 0.28820958367925587D;


            // 
            // DetailReport55
            // 
            this.DetailReport55.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail70});
            this.DetailReport55.Dpi = 100F;
            this.DetailReport55.Level = 11;
            this.DetailReport55.Name = "DetailReport55";
            this.DetailReport55.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport55_BeforePrint);
            // 
            // Detail70
            // 
            this.Detail70.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable378,
            this.xrTable379,
            this.xrTable380});
            this.Detail70.Dpi = 100F;
            this.Detail70.HeightF = 400f;
            this.Detail70.Name = "Detail70";

            // xrTable378
            //
            this.xrTable378.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable378.Dpi = 100F;
            this.xrTable378.LocationFloat = new DevExpress.Utils.PointFloat(0.4996033F, 0F);
            this.xrTable378.Name = "xrTable378";
            this.xrTable378.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow824});
            this.xrTable378.SizeF = new System.Drawing.SizeF(687f, 50f);
            this.xrTable378.StylePriority.UseBorders = false;
            this.xrTable378.StylePriority.UseTextAlignment = false;
            this.xrTable378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrTableRow824
            //
            this.xrTableRow824.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1634,
            this.xrTableCell1635,
            this.xrCC_C_6118229_Image,
            this.xrTableCell1637,
            this.xrCC_C_6118229_P1,
            this.xrTableCell1639,
            this.xrTableCell1640});
            this.xrTableRow824.Dpi = 100F;
            this.xrTableRow824.Name = "xrTableRow824";
            this.xrTableRow824.Weight = 1D;
            // 
            // xrTableCell1634
            // 
            this.xrTableCell1634.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell1634.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1634.Dpi = 100F;
            this.xrTableCell1634.Name = "xrTableCell1634";
            this.xrTableCell1634.StylePriority.UseBackColor = false;
            this.xrTableCell1634.StylePriority.UseBorders = false;
            this.xrTableCell1634.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1635
            // 
            this.xrTableCell1635.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1635.Dpi = 100F;
            this.xrTableCell1635.Name = "xrTableCell1635";
            this.xrTableCell1635.StylePriority.UseBorders = false;
            this.xrTableCell1635.Text = "6.11.8.2.2-9";
            this.xrTableCell1635.Weight = 0.349344974694304D;
            // 
            // xrCC_C_6118229_Image
            // 
            this.xrCC_C_6118229_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118229_Image.Dpi = 100F;
            this.xrCC_C_6118229_Image.Name = "xrCC_C_6118229_Image";
            this.xrCC_C_6118229_Image.StylePriority.UseBorders = false;
            this.xrCC_C_6118229_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1637
            // 
            this.xrTableCell1637.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1637.Dpi = 100F;
            this.xrTableCell1637.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1637.Name = "xrTableCell1637";
            this.xrTableCell1637.StylePriority.UseBorders = false;
            this.xrTableCell1637.StylePriority.UseFont = false;
            this.xrTableCell1637.StylePriority.UseTextAlignment = false;
            this.xrTableCell1637.Text = "λp";
            this.xrTableCell1637.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1637.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_6118229_P1
            // 
            this.xrCC_C_6118229_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_6118229_P1.Dpi = 100F;
            this.xrCC_C_6118229_P1.Name = "xrCC_C_6118229_P1";
            this.xrCC_C_6118229_P1.StylePriority.UseBorders = false;
            this.xrCC_C_6118229_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_6118229_P1.Text = "---";
            this.xrCC_C_6118229_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_6118229_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_6118229_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1639
            // 
            this.xrTableCell1639.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1639.Dpi = 100F;
            this.xrTableCell1639.Name = "xrTableCell1639";
            this.xrTableCell1639.StylePriority.UseBorders = false;
            this.xrTableCell1639.Weight = 0.349344980804922D;
            // 
            // xrTableCell1640
            // 
            this.xrTableCell1640.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1640.Dpi = 100F;
            this.xrTableCell1640.Name = "xrTableCell1640";
            this.xrTableCell1640.StylePriority.UseBorders = false;
            this.xrTableCell1640.StylePriority.UseTextAlignment = false;
            this.xrTableCell1640.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1640.Weight = 0.28820958367925587D;

            // 
            // xrTable379
            //
            this.xrTable379.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable379.Dpi = 100F;
            this.xrTable379.LocationFloat = new DevExpress.Utils.PointFloat(0.4996033F, 50f);
            this.xrTable379.Name = "xrTable379";
            this.xrTable379.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow825,
            this.xrTableRow826,
            this.xrTableRow827,
            this.xrTableRow828});
            this.xrTable379.SizeF = new System.Drawing.SizeF(687f, 300f);
            this.xrTable379.StylePriority.UseBorders = false;
            this.xrTable379.StylePriority.UseTextAlignment = false;
            this.xrTable379.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrTableRow825
            //
            this.xrTableRow825.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1641,
            this.xrTableCell1642,
            this.xrCC_C_61182210_Image,
            this.xrTableCell1644,
            this.xrCC_C_61182210_P1,
            this.xrTableCell1646,
            this.xrTableCell1647});
            this.xrTableRow825.Dpi = 100F;
            this.xrTableRow825.Name = "xrTableRow825";
            this.xrTableRow825.Weight = 1D;
            // 
            // xrTableCell1641
            // 
            this.xrTableCell1641.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell1641.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1641.Dpi = 100F;
            this.xrTableCell1641.Multiline = true;
            this.xrTableCell1641.Name = "xrTableCell1641";
            this.xrTableCell1641.StylePriority.UseBackColor = false;
            this.xrTableCell1641.StylePriority.UseBorders = false;
            this.xrTableCell1641.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1642
            // 
            this.xrTableCell1642.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1642.Dpi = 100F;
            this.xrTableCell1642.Name = "xrTableCell1642";
            this.xrTableCell1642.StylePriority.UseBorders = false;
            this.xrTableCell1642.Text = "6.11.8.2.2-10";
            this.xrTableCell1642.Weight = 0.349344974694304D;
            // 
            // xrCC_C_61182210_Image
            // 
            this.xrCC_C_61182210_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_61182210_Image.Dpi = 100F;
            this.xrCC_C_61182210_Image.Name = "xrCC_C_61182210_Image";
            this.xrCC_C_61182210_Image.StylePriority.UseBorders = false;
            this.xrCC_C_61182210_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1644
            // 
            this.xrTableCell1644.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1644.Dpi = 100F;
            this.xrTableCell1644.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1644.Name = "xrTableCell1644";
            this.xrTableCell1644.StylePriority.UseBorders = false;
            this.xrTableCell1644.StylePriority.UseFont = false;
            this.xrTableCell1644.StylePriority.UseTextAlignment = false;
            this.xrTableCell1644.Text = "λr";
            this.xrTableCell1644.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1644.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_61182210_P1
            // 
            this.xrCC_C_61182210_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_61182210_P1.CanGrow = false;
            this.xrCC_C_61182210_P1.Dpi = 100F;
            this.xrCC_C_61182210_P1.Name = "xrCC_C_61182210_P1";
            this.xrCC_C_61182210_P1.StylePriority.UseBorders = false;
            this.xrCC_C_61182210_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_61182210_P1.Text = "---";
            this.xrCC_C_61182210_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_61182210_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_61182210_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1646
            // 
            this.xrTableCell1646.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1646.Dpi = 100F;
            this.xrTableCell1646.Name = "xrTableCell1646";
            this.xrTableCell1646.StylePriority.UseBorders = false;
            this.xrTableCell1646.Weight = 0.349344980804922D;
            // 
            // xrTableCell1647
            // 
            this.xrTableCell1647.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1647.Dpi = 100F;
            this.xrTableCell1647.Name = "xrTableCell1647";
            this.xrTableCell1647.StylePriority.UseBorders = false;
            this.xrTableCell1647.StylePriority.UseTextAlignment = false;
            this.xrTableCell1647.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1647.Weight = 0.28820958367925587D;


            // 
            // xrTableRow826
            //
            this.xrTableRow826.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1648,
            this.xrTableCell1649,
            this.xrCC_C_611822_1_Image,
            this.xrTableCell1651,
            this.xrCC_C_611822_1_P1,
            this.xrTableCell1653,
            this.xrTableCell1654});
            this.xrTableRow826.Dpi = 100F;
            this.xrTableRow826.Name = "xrTableRow826";
            this.xrTableRow826.Weight = 1D;
            // 
            // xrTableCell1648
            // 
            this.xrTableCell1648.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell1648.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1648.Dpi = 100F;
            this.xrTableCell1648.Name = "xrTableCell1648";
            this.xrTableCell1648.StylePriority.UseBackColor = false;
            this.xrTableCell1648.StylePriority.UseBorders = false;
            this.xrTableCell1648.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1649
            // 
            this.xrTableCell1649.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1649.Dpi = 100F;
            this.xrTableCell1649.Name = "xrTableCell1649";
            this.xrTableCell1649.StylePriority.UseBorders = false;
            this.xrTableCell1649.Text = "6.11.8.2.2";
            this.xrTableCell1649.Weight = 0.349344974694304D;
            // 
            // xrCC_C_611822_1_Image
            // 
            this.xrCC_C_611822_1_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_611822_1_Image.Dpi = 100F;
            this.xrCC_C_611822_1_Image.Name = "xrCC_C_611822_1_Image";
            this.xrCC_C_611822_1_Image.StylePriority.UseBorders = false;
            this.xrCC_C_611822_1_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1651
            // 
            this.xrTableCell1651.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1651.Dpi = 100F;
            this.xrTableCell1651.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1651.Name = "xrTableCell1651";
            this.xrTableCell1651.StylePriority.UseBorders = false;
            this.xrTableCell1651.StylePriority.UseFont = false;
            this.xrTableCell1651.StylePriority.UseTextAlignment = false;
            this.xrTableCell1651.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1651.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_611822_1_P1
            // 
            this.xrCC_C_611822_1_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_611822_1_P1.Dpi = 100F;
            this.xrCC_C_611822_1_P1.Name = "xrCC_C_611822_1_P1";
            this.xrCC_C_611822_1_P1.StylePriority.UseBorders = false;
            this.xrCC_C_611822_1_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_611822_1_P1.Text = "---";
            this.xrCC_C_611822_1_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_611822_1_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_611822_1_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1653
            // 
            this.xrTableCell1653.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1653.Dpi = 100F;
            this.xrTableCell1653.Name = "xrTableCell1653";
            this.xrTableCell1653.StylePriority.UseBorders = false;
            this.xrTableCell1653.Weight = 0.349344980804922D;
            // 
            // xrTableCell1654
            // 
            this.xrTableCell1654.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1654.Dpi = 100F;
            this.xrTableCell1654.Name = "xrTableCell1654";
            this.xrTableCell1654.StylePriority.UseBorders = false;
            this.xrTableCell1654.StylePriority.UseTextAlignment = false;
            this.xrTableCell1654.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1654.Weight = 0.28820958367925587D;


            // 
            // xrTableRow827
            //
            this.xrTableRow827.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1655,
            this.xrTableCell1656,
            this.xrCC_C_611822_2_Image,
            this.xrTableCell1658,
            this.xrCC_C_611822_2_P1,
            this.xrTableCell1660,
            this.xrTableCell1661});
            this.xrTableRow827.Dpi = 100F;
            this.xrTableRow827.Name = "xrTableRow827";
            this.xrTableRow827.Weight = 1D;
            // 
            // xrTableCell1655
            // 
            this.xrTableCell1655.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell1655.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1655.Dpi = 100F;
            this.xrTableCell1655.Name = "xrTableCell1655";
            this.xrTableCell1655.StylePriority.UseBackColor = false;
            this.xrTableCell1655.StylePriority.UseBorders = false;
            this.xrTableCell1655.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1656
            // 
            this.xrTableCell1656.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1656.Dpi = 100F;
            this.xrTableCell1656.Name = "xrTableCell1656";
            this.xrTableCell1656.StylePriority.UseBorders = false;
            this.xrTableCell1656.Text = "6.11.8.2.2";
            this.xrTableCell1656.Weight = 0.349344974694304D;
            // 
            // xrCC_C_611822_2_Image
            // 
            this.xrCC_C_611822_2_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_611822_2_Image.Dpi = 100F;
            this.xrCC_C_611822_2_Image.Name = "xrCC_C_611822_2_Image";
            this.xrCC_C_611822_2_Image.StylePriority.UseBorders = false;
            this.xrCC_C_611822_2_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1658
            // 
            this.xrTableCell1658.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1658.Dpi = 100F;
            this.xrTableCell1658.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1658.Name = "xrTableCell1658";
            this.xrTableCell1658.StylePriority.UseBorders = false;
            this.xrTableCell1658.StylePriority.UseFont = false;
            this.xrTableCell1658.StylePriority.UseTextAlignment = false;
            this.xrTableCell1658.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1658.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_611822_2_P1
            // 
            this.xrCC_C_611822_2_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_611822_2_P1.Dpi = 100F;
            this.xrCC_C_611822_2_P1.Name = "xrCC_C_611822_2_P1";
            this.xrCC_C_611822_2_P1.StylePriority.UseBorders = false;
            this.xrCC_C_611822_2_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_611822_2_P1.Text = "---";
            this.xrCC_C_611822_2_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_611822_2_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_611822_2_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1660
            // 
            this.xrTableCell1660.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1660.Dpi = 100F;
            this.xrTableCell1660.Name = "xrTableCell1660";
            this.xrTableCell1660.StylePriority.UseBorders = false;
            this.xrTableCell1660.Weight = 0.349344980804922D;
            // 
            // xrTableCell1661
            // 
            this.xrTableCell1661.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1661.Dpi = 100F;
            this.xrTableCell1661.Name = "xrTableCell1661";
            this.xrTableCell1661.StylePriority.UseBorders = false;
            this.xrTableCell1661.StylePriority.UseTextAlignment = false;
            this.xrTableCell1661.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1661.Weight = 0.28820958367925587D;


            // 
            // xrTableRow828
            //
            this.xrTableRow828.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1662,
            this.xrTableCell1663,
            this.xrCC_C_61182211_Image,
            this.xrTableCell1665,
            this.xrCC_C_61182211_P1,
            this.xrTableCell1667,
            this.xrTableCell1668});
            this.xrTableRow828.Dpi = 100F;
            this.xrTableRow828.Name = "xrTableRow828";
            this.xrTableRow828.Weight = 1D;
            // 
            // xrTableCell1662
            // 
            this.xrTableCell1662.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell1662.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1662.Dpi = 100F;
            this.xrTableCell1662.Name = "xrTableCell1662";
            this.xrTableCell1662.StylePriority.UseBackColor = false;
            this.xrTableCell1662.StylePriority.UseBorders = false;
            this.xrTableCell1662.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1663
            // 
            this.xrTableCell1663.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1663.Dpi = 100F;
            this.xrTableCell1663.Name = "xrTableCell1663";
            this.xrTableCell1663.StylePriority.UseBorders = false;
            this.xrTableCell1663.Text = "6.11.8.2.2-11";
            this.xrTableCell1663.Weight = 0.349344974694304D;
            // 
            // xrCC_C_61182211_Image
            // 
            this.xrCC_C_61182211_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_61182211_Image.Dpi = 100F;
            this.xrCC_C_61182211_Image.Name = "xrCC_C_61182211_Image";
            this.xrCC_C_61182211_Image.StylePriority.UseBorders = false;
            this.xrCC_C_61182211_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1665
            // 
            this.xrTableCell1665.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1665.Dpi = 100F;
            this.xrTableCell1665.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1665.Name = "xrTableCell1665";
            this.xrTableCell1665.StylePriority.UseBorders = false;
            this.xrTableCell1665.StylePriority.UseFont = false;
            this.xrTableCell1665.StylePriority.UseTextAlignment = false;
            this.xrTableCell1665.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1665.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_61182211_P1
            // 
            this.xrCC_C_61182211_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_61182211_P1.Dpi = 100F;
            this.xrCC_C_61182211_P1.Name = "xrCC_C_61182211_P1";
            this.xrCC_C_61182211_P1.StylePriority.UseBorders = false;
            this.xrCC_C_61182211_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_61182211_P1.Text = "---";
            this.xrCC_C_61182211_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_61182211_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_61182211_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1667
            // 
            this.xrTableCell1667.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1667.Dpi = 100F;
            this.xrTableCell1667.Name = "xrTableCell1667";
            this.xrTableCell1667.StylePriority.UseBorders = false;
            this.xrTableCell1667.Weight = 0.349344980804922D;
            // 
            // xrTableCell1668
            // 
            this.xrTableCell1668.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1668.Dpi = 100F;
            this.xrTableCell1668.Name = "xrTableCell1668";
            this.xrTableCell1668.StylePriority.UseBorders = false;
            this.xrTableCell1668.StylePriority.UseTextAlignment = false;
            this.xrTableCell1668.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1668.Weight = 0.28820958367925587D;

            // 
            // xrTable380
            //
            this.xrTable380.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable380.Dpi = 100F;
            this.xrTable380.LocationFloat = new DevExpress.Utils.PointFloat(0.5003967F, 350f);
            this.xrTable380.Name = "xrTable380";
            this.xrTable380.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow829});
            this.xrTable380.SizeF = new System.Drawing.SizeF(687f, 50f);
            this.xrTable380.StylePriority.UseBorders = false;
            this.xrTable380.StylePriority.UseTextAlignment = false;
            this.xrTable380.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrTableRow829
            //
            this.xrTableRow829.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1669,
            this.xrTableCell1670,
            this.xrCC_C_61182212_Image,
            this.xrTableCell1672,
            this.xrCC_C_61182212_P1,
            this.xrTableCell1674,
            this.xrTableCell1675});
            this.xrTableRow829.Dpi = 100F;
            this.xrTableRow829.Name = "xrTableRow829";
            this.xrTableRow829.Weight = 1D;
            // 
            // xrTableCell1669
            // 
            this.xrTableCell1669.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell1669.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1669.Dpi = 100F;
            this.xrTableCell1669.Multiline = true;
            this.xrTableCell1669.Name = "xrTableCell1669";
            this.xrTableCell1669.StylePriority.UseBackColor = false;
            this.xrTableCell1669.StylePriority.UseBorders = false;
            this.xrTableCell1669.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1670
            // 
            this.xrTableCell1670.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1670.Dpi = 100F;
            this.xrTableCell1670.Name = "xrTableCell1670";
            this.xrTableCell1670.StylePriority.UseBorders = false;
            this.xrTableCell1670.Text = "6.11.8.2.2-12";
            this.xrTableCell1670.Weight = 0.349344974694304D;
            // 
            // xrCC_C_61182212_Image
            // 
            this.xrCC_C_61182212_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_61182212_Image.Dpi = 100F;
            this.xrCC_C_61182212_Image.Name = "xrCC_C_61182212_Image";
            this.xrCC_C_61182212_Image.StylePriority.UseBorders = false;
            this.xrCC_C_61182212_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1672
            // 
            this.xrTableCell1672.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1672.Dpi = 100F;
            this.xrTableCell1672.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1672.Name = "xrTableCell1672";
            this.xrTableCell1672.StylePriority.UseBorders = false;
            this.xrTableCell1672.StylePriority.UseFont = false;
            this.xrTableCell1672.StylePriority.UseTextAlignment = false;
            this.xrTableCell1672.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1672.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_61182212_P1
            // 
            this.xrCC_C_61182212_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_61182212_P1.CanGrow = false;
            this.xrCC_C_61182212_P1.Dpi = 100F;
            this.xrCC_C_61182212_P1.Name = "xrCC_C_61182212_P1";
            this.xrCC_C_61182212_P1.StylePriority.UseBorders = false;
            this.xrCC_C_61182212_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_61182212_P1.Text = "---";
            this.xrCC_C_61182212_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_61182212_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_61182212_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1674
            // 
            this.xrTableCell1674.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1674.Dpi = 100F;
            this.xrTableCell1674.Name = "xrTableCell1674";
            this.xrTableCell1674.StylePriority.UseBorders = false;
            this.xrTableCell1674.Weight = 0.349344980804922D;
            // 
            // xrTableCell1675
            // 
            this.xrTableCell1675.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1675.Dpi = 100F;
            this.xrTableCell1675.Name = "xrTableCell1675";
            this.xrTableCell1675.StylePriority.UseBorders = false;
            this.xrTableCell1675.StylePriority.UseTextAlignment = false;
            this.xrTableCell1675.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1675.Weight = 0.28820958367925587D;


            // 
            // DetailReport56
            // 
            this.DetailReport56.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail71});
            this.DetailReport56.Dpi = 100F;
            this.DetailReport56.Level = 12;
            this.DetailReport56.Name = "DetailReport56";
            this.DetailReport56.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport56_BeforePrint);
            // 
            // Detail71
            // 
            this.Detail71.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable381,
            this.xrTable382,
            this.xrTable383});
            this.Detail71.Dpi = 100F;
            this.Detail71.HeightF = 225f;
            this.Detail71.Name = "Detail71";

            // xrTable381
            //
            this.xrTable381.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable381.Dpi = 100F;
            this.xrTable381.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 0F);
            this.xrTable381.Name = "xrTable381";
            this.xrTable381.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow830});
            this.xrTable381.SizeF = new System.Drawing.SizeF(687f, 25f);
            this.xrTable381.StylePriority.UseBorders = false;
            this.xrTable381.StylePriority.UseTextAlignment = false;
            this.xrTable381.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrTableRow830
            //
            this.xrTableRow830.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1676,
            this.xrTableCell1677,
            this.xrCC_C_611823_Image,
            this.xrTableCell1679,
            this.xrCC_C_611823_P1,
            this.xrTableCell1681,
            this.xrTableCell1682});
            this.xrTableRow830.Dpi = 100F;
            this.xrTableRow830.Name = "xrTableRow830";
            this.xrTableRow830.Weight = 1D;
            // 
            // xrTableCell1676
            // 
            this.xrTableCell1676.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.xrTableCell1676.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1676.Dpi = 100F;
            this.xrTableCell1676.Multiline = true;
            this.xrTableCell1676.Name = "xrTableCell1676";
            this.xrTableCell1676.StylePriority.UseBackColor = false;
            this.xrTableCell1676.StylePriority.UseBorders = false;
            this.xrTableCell1676.Weight = 0.48034935444871274D;
            // 
            // xrTableCell1677
            // 
            this.xrTableCell1677.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1677.Dpi = 100F;
            this.xrTableCell1677.Name = "xrTableCell1677";
            this.xrTableCell1677.StylePriority.UseBorders = false;
            this.xrTableCell1677.Text = "6.11.8.2.3";
            this.xrTableCell1677.Weight = 0.349344974694304D;
            // 
            // xrCC_C_611823_Image
            // 
            this.xrCC_C_611823_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_611823_Image.Dpi = 100F;
            this.xrCC_C_611823_Image.Name = "xrCC_C_611823_Image";
            this.xrCC_C_611823_Image.StylePriority.UseBorders = false;
            this.xrCC_C_611823_Image.Weight = 0.9301310158380955D;
            // 
            // xrTableCell1679
            // 
            this.xrTableCell1679.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1679.Dpi = 100F;
            this.xrTableCell1679.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell1679.Name = "xrTableCell1679";
            this.xrTableCell1679.StylePriority.UseBorders = false;
            this.xrTableCell1679.StylePriority.UseFont = false;
            this.xrTableCell1679.StylePriority.UseTextAlignment = false;
            this.xrTableCell1679.Text = "n";
            this.xrTableCell1679.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1679.Weight = 0.3056768428101756D;
            // 
            // xrCC_C_611823_P1
            // 
            this.xrCC_C_611823_P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_C_611823_P1.CanGrow = false;
            this.xrCC_C_611823_P1.Dpi = 100F;
            this.xrCC_C_611823_P1.Name = "xrCC_C_611823_P1";
            this.xrCC_C_611823_P1.StylePriority.UseBorders = false;
            this.xrCC_C_611823_P1.StylePriority.UseTextAlignment = false;
            this.xrCC_C_611823_P1.Text = "---";
            this.xrCC_C_611823_P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_C_611823_P1.Weight = 0.2969432477245341D;
            this.xrCC_C_611823_P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_C_BeforePrint_NullableParameter);
            // 
            // xrTableCell1681
            // 
            this.xrTableCell1681.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1681.Dpi = 100F;
            this.xrTableCell1681.Name = "xrTableCell1681";
            this.xrTableCell1681.StylePriority.UseBorders = false;
            this.xrTableCell1681.Weight = 0.349344980804922D;
            // 
            // xrTableCell1682
            // 
            this.xrTableCell1682.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1682.Dpi = 100F;
            this.xrTableCell1682.Name = "xrTableCell1682";
            this.xrTableCell1682.StylePriority.UseBorders = false;
            this.xrTableCell1682.StylePriority.UseTextAlignment = false;
            this.xrTableCell1682.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1682.Weight = 0.28820958367925587D;

            // 
            // xrTable382
            //
            this.xrTable382.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable382.Dpi = 100F;
            this.xrTable382.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 25f);
            this.xrTable382.Name = "xrTable382";
            this.xrTable382.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow831});
            this.xrTable382.SizeF = new System.Drawing.SizeF(687f, 50f);
            this.xrTable382.StylePriority.UseBorders = false;
            this.xrTable382.StylePriority.UseTextAlignment = false;
        }

        #endregion
    }
}
