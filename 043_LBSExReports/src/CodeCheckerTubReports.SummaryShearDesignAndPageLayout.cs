namespace LBSExReports
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Windows.Forms;
    using DevExpress.XtraCharts;

    partial class CodeCheckerTubReports {


        private void InitializeComponentPart50() {
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable325)).Name = "xrTable325";
            this.xrTable325.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow779});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable325)).SizeF = new System.Drawing.SizeF(688F, 25F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable325)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable325)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow779.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1349,
            this.xrSRS_LoadCombName,
            this.xrTableCell1364});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow779)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow779)).Name = "xrTableRow779";
            this.xrTableRow779.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1349)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1349)).Name = "xrTableCell1349";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1349)).Text = "Load combination:";
            this.xrTableCell1349.Weight = 0.51780522146890333D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_LoadCombName)).Bookmark = "Combination";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_LoadCombName)).BookmarkParent = this.xrLabel4;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_LoadCombName)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_LoadCombName)).Name = "xrSRS_LoadCombName";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_LoadCombName)).Text = "---";
            this.xrSRS_LoadCombName.Weight = 2.3164968823277671D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_LoadCombName)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_LoadCombName_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).Bookmark = "Summary Shear Report";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).BookmarkParent = this.xrCCMember;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Underline);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).Name = "xrLabel4";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).SizeF = new System.Drawing.SizeF(680F, 50F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).Text = "Summary Shear Report";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel4)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1364)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1364)).Name = "xrTableCell1364";
            this.xrTableCell1364.Weight = 0.16569789620332942D;
            // 
            // DetailReport42
            // 
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.DetailReport42)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail56,
            this.GroupHeader6});
            ((DevExpress.XtraReports.UI.XRControl)(this.DetailReport42)).Dpi = 100F;
            this.DetailReport42.Level = 0;
            ((DevExpress.XtraReports.UI.XRControl)(this.DetailReport42)).Name = "DetailReport42";
            ((DevExpress.XtraReports.UI.XRControl)(this.DetailReport42)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport42_BeforePrint);
            // 
            // Detail56
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail56)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable330});
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail56)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail56)).HeightF = 25F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail56)).Name = "Detail56";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable330)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable330)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable330)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable330)).Name = "xrTable330";
            this.xrTable330.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow784});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable330)).SizeF = new System.Drawing.SizeF(685.3259F, 25F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable330)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable330)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable330)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable330)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTable330_BeforePrint);
            this.xrTableRow784.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrSRS_POI_Loc,
            this.xrSRS_POI_Desc,
            this.xrSRS_Web_Thick,
            this.xrSRS_Web_Height,
            this.xrSRS_Web_d0,
            this.xrSRS_Web_Stiff,
            this.xrSRS_Long_Stiff_Top,
            this.xrSRS_Long_Stiff_Bot,
            this.xrSRS_PR,
            this.xrSRS_Eq});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow784)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow784)).Name = "xrTableRow784";
            this.xrTableRow784.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_POI_Loc)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_POI_Loc)).Name = "xrSRS_POI_Loc";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_POI_Loc)).Text = "---";
            this.xrSRS_POI_Loc.Weight = 0.2621416909945964D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_POI_Loc)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_POI_Desc)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_POI_Desc)).Name = "xrSRS_POI_Desc";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_POI_Desc)).Text = "---";
            this.xrSRS_POI_Desc.Weight = 0.2621416909945964D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_POI_Desc)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Thick)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Thick)).Name = "xrSRS_Web_Thick";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Thick)).Text = "---";
            this.xrSRS_Web_Thick.Weight = 0.3036474628094450D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Thick)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Height)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Height)).Name = "xrSRS_Web_Height";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Height)).Text = "---";
            this.xrSRS_Web_Height.Weight = 0.30801619025464751D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Height)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_d0)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_d0)).Name = "xrSRS_Web_d0";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_d0)).Text = "---";
            this.xrSRS_Web_d0.Weight = 0.30801665691712461D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_d0)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Stiff)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Stiff)).Name = "xrSRS_Web_Stiff";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Stiff)).Text = "---";
            this.xrSRS_Web_Stiff.Weight = 0.31817799902418653D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Web_Stiff)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Web_Stiff_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Long_Stiff_Top)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Long_Stiff_Top)).Name = "xrSRS_Long_Stiff_Top";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Long_Stiff_Top)).Text = "---";
            this.xrSRS_Long_Stiff_Top.Weight = 0.28398677820759122D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Long_Stiff_Top)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Long_Stiff_Bot)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Long_Stiff_Bot)).Name = "xrSRS_Long_Stiff_Bot";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Long_Stiff_Bot)).Text = "---";
            this.xrSRS_Long_Stiff_Bot.Weight = 0.2839867782075913D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Long_Stiff_Bot)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_PR)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_PR)).Name = "xrSRS_PR";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_PR)).Text = "---";
            this.xrSRS_PR.Weight = 0.28398677265208555D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_PR)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrSRS_Cell_BeforePrintPR);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Eq)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Eq)).Name = "xrSRS_Eq";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrSRS_Eq)).Text = "---";
            this.xrSRS_Eq.Weight = 0.38010549860841253D;
            // 
            // GroupHeader6
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader6)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable329,
            this.xrTable328,
            this.xrTable327,
            this.xrTable326});
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader6)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader6)).HeightF = 75F;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader6)).KeepTogether = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader6)).Name = "GroupHeader6";
            ((DevExpress.XtraReports.UI.GroupBand)(this.GroupHeader6)).RepeatEveryPage = true;
            // 
            // xrTable329
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).LocationFloat = new DevExpress.Utils.PointFloat(120F, 25F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).Name = "xrTable329";
            this.xrTable329.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow783});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).SizeF = new System.Drawing.SizeF(284F, 50F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable329)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow783.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1370,
            this.xrTableCell1371,
            this.xrTableCell1372,
            this.xrTableCell1373});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow783)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow783)).Name = "xrTableRow783";
            this.xrTableRow783.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1370)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1370)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1370)).Name = "xrTableCell1370";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1370)).Text = "Thickness\r\n(in)";
            this.xrTableCell1370.Weight = 0.73415494300949736D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1371)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1371)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1371)).Name = "xrTableCell1371";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1371)).Text = "Height\r\n(vertical)\r\n(in)";
            this.xrTableCell1371.Weight = 0.74471832329118755D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1372)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1372)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1372)).Name = "xrTableCell1372";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1372)).Text = "d0\r\n(ft)";
            this.xrTableCell1372.Weight = 0.7447182964271223D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1373)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1373)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1373)).Name = "xrTableCell1373";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1373)).Text = "Stiffened/\r\nUnstiffened";
            this.xrTableCell1373.Weight = 0.77640843727219281D;
            // 
            // xrTable328
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).LocationFloat = new DevExpress.Utils.PointFloat(404F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).Name = "xrTable328";
            this.xrTable328.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow782});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).SizeF = new System.Drawing.SizeF(282F, 75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable328)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow782.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1367,
            this.xrTableCell1374,
            this.xrTableCell1368,
            this.xrTableCell1369});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow782)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow782)).Name = "xrTableRow782";
            this.xrTableRow782.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1367)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1367)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1367)).Name = "xrTableCell1367";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1367)).Text = "Top\r\nLong.\r\nStiff.\r\nds (in)";
            this.xrTableCell1367.Weight = 0.11935226956934461D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1374)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1374)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1374)).Name = "xrTableCell1374";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1374)).Text = "Bottom\r\nLong.\r\nStiff.\r\nds (in)";
            this.xrTableCell1374.Weight = 0.11935226956934461D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1368)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1368)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1368)).Name = "xrTableCell1368";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1368)).Text = "Perf.\r\nRatio";
            this.xrTableCell1368.Weight = 0.11935227026242182D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1369)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1369)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1369)).Name = "xrTableCell1369";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1369)).Text = "Control\r\nEquation";
            this.xrTableCell1369.Weight = 0.15974842315702845D;
            // 
            // xrTable327
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).ForeColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).Name = "xrTable327";
            this.xrTable327.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow781});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).SizeF = new System.Drawing.SizeF(284F, 25F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable327)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow781.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1366});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow781)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow781)).Name = "xrTableRow781";
            this.xrTableRow781.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1366)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1366)).Name = "xrTableCell1366";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1366)).Text = "Web";
            this.xrTableCell1366.Weight = 3D;
            // 
            // xrTable326
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).Name = "xrTable326";
            this.xrTable326.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow780});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).SizeF = new System.Drawing.SizeF(120F, 75F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable326)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow780.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1363,
            this.xrTableCell1365});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow780)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow780)).Name = "xrTableRow780";
            this.xrTableRow780.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1363)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1363)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1363)).Name = "xrTableCell1363";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1363)).Text = "POI\r\nLocation\r\n(ft)";
            this.xrTableCell1363.Weight = 0.25890261558599253D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1365)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1365)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1365)).Name = "xrTableCell1365";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1365)).Text = "Span\r\nFraction";
            this.xrTableCell1365.Weight = 0.2589026169721469D;
            // 
            // ReportHeader10
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader10)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4});
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader10)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader10)).HeightF = 50F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader10)).Name = "ReportHeader10";
            // 
            // SummaryDesignReport
            // 
            ((DevExpress.XtraReports.UI.XtraReportBase)(this.SummaryDesignReport)).Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail57,
            this.ReportHeader11,
            this.GroupHeader7});
            ((DevExpress.XtraReports.UI.XRControl)(this.SummaryDesignReport)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.Band)(this.SummaryDesignReport)).Expanded = false;
            this.SummaryDesignReport.Level = 0;
            ((DevExpress.XtraReports.UI.XRControl)(this.SummaryDesignReport)).Name = "SummaryDesignReport";
            ((DevExpress.XtraReports.UI.XRControl)(this.SummaryDesignReport)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.SummaryDesignReport_BeforePrint);
            // 
            // Detail57
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail57)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable332});
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail57)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail57)).HeightF = 65F;
            ((DevExpress.XtraReports.UI.XRControl)(this.Detail57)).Name = "Detail57";
            // 
            // xrTable332
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable332)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable332)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable332)).LocationFloat = new DevExpress.Utils.PointFloat(151.8686F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable332)).Name = "xrTable332";
            this.xrTable332.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow786,
            this.xrTableRow787,
            this.xrTableRow788});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable332)).SizeF = new System.Drawing.SizeF(351F, 65F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable332)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable332)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable332)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow786.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1378,
            this.xrTableCell1379,
            this.xrODSR_Comb_Stage,
            this.xrTableCell1381,
            this.xrODSR_Comb_Type});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow786)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow786)).Name = "xrTableRow786";
            this.xrTableRow786.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1378)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1378)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1378)).Name = "xrTableCell1378";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1378)).StylePriority.UseBorders = false;
            this.xrTableCell1378.Weight = 0.68376064604750885D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1379)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1379)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1379)).Name = "xrTableCell1379";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1379)).StylePriority.UseBorders = false;
            this.xrTableCell1379.Weight = 0.6837606460475090D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Stage)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Stage)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrODSR_Comb_Stage)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Stage)).Name = "xrODSR_Comb_Stage";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Stage)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Stage)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Stage)).Text = "---";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Stage)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrODSR_Comb_Stage.Weight = 0.77777776403011509D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1381)).Borders = DevExpress.XtraPrinting.BorderSide.Top;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1381)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1381)).Name = "xrTableCell1381";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1381)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1381)).Text = "-";
            this.xrTableCell1381.Weight = 0.07692307947753921D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Type)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Type)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Type)).Name = "xrODSR_Comb_Type";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Type)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Type)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Type)).Text = "---";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Type)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrODSR_Comb_Type.Weight = 0.77777786439732808D;
            this.xrTableRow787.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrODSR_POI_Loc,
            this.xrODSR_POI_Fraction,
            this.xrODSR_Comb_Equation});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow787)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow787)).Name = "xrTableRow787";
            this.xrTableRow787.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Loc)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Loc)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Loc)).Name = "xrODSR_POI_Loc";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Loc)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Loc)).Text = "---";
            this.xrODSR_POI_Loc.Weight = 0.6837606460475089D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Fraction)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Fraction)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Fraction)).Name = "xrODSR_POI_Fraction";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Fraction)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_POI_Fraction)).Text = "---";
            this.xrODSR_POI_Fraction.Weight = 0.6837606460475090D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Equation)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Equation)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Equation)).Name = "xrODSR_Comb_Equation";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Equation)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Equation)).Text = "---";
            this.xrODSR_Comb_Equation.Weight = 1.6324787079049823D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_Equation)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrODSR_Comb_PR_BeforePrint);
            this.xrTableRow788.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1384,
            this.xrTableCell1385,
            this.xrODSR_Comb_PR});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow788)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow788)).Name = "xrTableRow788";
            this.xrTableRow788.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1384)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1384)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1384)).Name = "xrTableCell1384";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1384)).StylePriority.UseBorders = false;
            this.xrTableCell1384.Weight = 0.6837606460475089D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1385)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1385)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1385)).Name = "xrTableCell1385";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1385)).StylePriority.UseBorders = false;
            this.xrTableCell1385.Weight = 0.6837606460475090D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_PR)).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_PR)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_PR)).Name = "xrODSR_Comb_PR";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_PR)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_PR)).Text = "---";
            this.xrODSR_Comb_PR.Weight = 1.6324787079049823D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrODSR_Comb_PR)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrODSR_Comb_PR_BeforePrint);
            // 
            // ReportHeader11
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader11)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5});
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader11)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader11)).HeightF = 50F;
            ((DevExpress.XtraReports.UI.XRControl)(this.ReportHeader11)).Name = "ReportHeader11";
            // 
            // xrLabel5
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).Bookmark = "Overall Design Summary Report";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).BookmarkParent = this.xrCCMember;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Underline);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).Name = "xrLabel5";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).SizeF = new System.Drawing.SizeF(680F, 50F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).Text = "Overall Design Summary Report";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel5)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader7
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader7)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable331});
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader7)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader7)).HeightF = 55F;
            ((DevExpress.XtraReports.UI.XRControl)(this.GroupHeader7)).Name = "GroupHeader7";
            ((DevExpress.XtraReports.UI.GroupBand)(this.GroupHeader7)).RepeatEveryPage = true;
            // 
            // xrTable331
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).LocationFloat = new DevExpress.Utils.PointFloat(151.8686F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).Name = "xrTable331";
            this.xrTable331.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow785});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).SizeF = new System.Drawing.SizeF(351F, 55F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable331)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow785.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1375,
            this.xrTableCell1376,
            this.xrTableCell1377});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow785)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow785)).Name = "xrTableRow785";
            this.xrTableRow785.Weight = 1D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1375)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1375)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1375)).Name = "xrTableCell1375";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1375)).Text = "POI\r\nLocation\r\n(ft)";
            this.xrTableCell1375.Weight = 0.11801828592986058D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1376)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1376)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1376)).Name = "xrTableCell1376";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1376)).Text = "Span\r\nFraction";
            this.xrTableCell1376.Weight = 0.11801828696947633D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1377)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell1377)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1377)).Name = "xrTableCell1377";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1377)).Text = "Critical\r\nLoad Combination";
            this.xrTableCell1377.Weight = 0.28176865965880251D;
            // 
            // PageFooter
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.PageFooter)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            ((DevExpress.XtraReports.UI.XRControl)(this.PageFooter)).Dpi = 100F;
            this.PageFooter.HeightF = 22.99995F;
            ((DevExpress.XtraReports.UI.XRControl)(this.PageFooter)).Name = "PageFooter";
            ((DevExpress.XtraReports.UI.XRControl)(this.PageFooter)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.PageFooter)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo1)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo1)).LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo1)).Name = "xrPageInfo1";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo1)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrPageInfo1)).SizeF = new System.Drawing.SizeF(686.9999F, 22.99995F);
            // 
            // PageHeader
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.PageHeader)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable317});
            ((DevExpress.XtraReports.UI.XRControl)(this.PageHeader)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.Band)(this.PageHeader)).Expanded = false;
            this.PageHeader.HeightF = 70.83334F;
            ((DevExpress.XtraReports.UI.XRControl)(this.PageHeader)).Name = "PageHeader";
            // 
            // xrTable317
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).BorderColor = System.Drawing.Color.DarkOliveGreen;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 0F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).Name = "xrTable317";
            this.xrTable317.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow630,
            this.xrTableRow631});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).SizeF = new System.Drawing.SizeF(686.1702F, 50F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).StylePriority.UseBorderDashStyle = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTable317)).StylePriority.UseBorders = false;
            // 
            // xrTableRow630
            // 
            this.xrTableRow630.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell838,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow630)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow630)).Name = "xrTableRow630";
            this.xrTableRow630.Weight = 1D;
            // 
            // xrTableCell838
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell838)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell838)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell838)).Name = "xrTableCell838";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell838)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell838)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell838)).Text = "Date:";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell838)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell838.Weight = 0.20716628723308306D;
            // 
            // xrHeaderDate
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderDate)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderDate)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderDate)).Name = "xrHeaderDate";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderDate)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderDate)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderDate)).Text = "---";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderDate)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderDate.Weight = 0.38549187207133295D;
            // 
            // xrHeaderFileName
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderFileName)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderFileName)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderFileName)).Name = "xrHeaderFileName";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderFileName)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderFileName)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderFileName)).Text = "---";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderFileName)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderFileName.Weight = 2.4074232325731906D;
            // 
            // xrTableRow631
            // 
            this.xrTableRow631.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1124,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow631)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow631)).Name = "xrTableRow631";
            this.xrTableRow631.Weight = 1D;
            // 
            // xrTableCell1124
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1124)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1124)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1124)).Name = "xrTableCell1124";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1124)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1124)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1124)).Text = "Time:";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1124)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1124.Weight = 0.20716628723308306D;
            // 
            // xrHeaderTime
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderTime)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderTime)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderTime)).Name = "xrHeaderTime";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderTime)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderTime)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderTime)).Text = "---";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderTime)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderTime.Weight = 0.38549183075592989D;
            // 
            // xrHeaderApplication
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderApplication)).Borders = DevExpress.XtraPrinting.BorderSide.All;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderApplication)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderApplication)).Name = "xrHeaderApplication";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderApplication)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderApplication)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderApplication)).Text = "Contoso LEAP Bridge Steel [AASHTO LRFD Specifications]";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderApplication)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 1.9702020316353048D;
            // 
            // xrHeaderVersion
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderVersion)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderVersion)).Name = "xrHeaderVersion";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderVersion)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderVersion)).Text = "v01.00.02.54";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrHeaderVersion)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderVersion.Weight = 0.43722124225328879D;
            // 
            // xrTableCell573
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).Name = "xrTableCell573";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).StylePriority.UseBackColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).Text = "Steel + Long. Reinf (n=n)";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell573)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell573.Weight = 0.43471453643964897D;
            // 
            // xrTableCell615
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell615)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell615)).Name = "xrTableCell615";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell615)).Text = "---";
            this.xrTableCell615.Weight = 0.43471453643964897D;
            // 
            // xrTableCell932
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell932)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell932)).Name = "xrTableCell932";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell932)).Text = "---";
            this.xrTableCell932.Weight = 0.43471453643964897D;
            // 
            // xrCC_SP_ISectLRN
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_ISectLRN)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_ISectLRN)).Name = "xrCC_SP_ISectLRN";
            this.xrCC_SP_ISectLRN.Weight = 0.43471453643964897D;
            // 
            // xrCC_SP_YBottomLRN
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_YBottomLRN)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_YBottomLRN)).Name = "xrCC_SP_YBottomLRN";
            this.xrCC_SP_YBottomLRN.Weight = 0.43471453643964897D;
            // 
            // xrCC_SP_YTopLRN
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_YTopLRN)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_YTopLRN)).Name = "xrCC_SP_YTopLRN";
            this.xrCC_SP_YTopLRN.Weight = 0.43471453643964897D;
            // 
            // xrCC_SP_SSteelTopLRN
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopLRN)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelTopLRN)).Name = "xrCC_SP_SSteelTopLRN";
            this.xrCC_SP_SSteelTopLRN.Weight = 0.43471453643964897D;
            // 
            // xrCC_SP_SSteelBottomLRN
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomLRN)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_SSteelBottomLRN)).Name = "xrCC_SP_SSteelBottomLRN";
            this.xrCC_SP_SSteelBottomLRN.Weight = 0.43471453643964897D;
            // 
            // xrTableCell1212
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1212)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1212)).Name = "xrTableCell1212";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1212)).Text = "---";
            this.xrTableCell1212.Weight = 0.43471453643964897D;
            // 
            // xrTableCell1236
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1236)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1236)).Name = "xrTableCell1236";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1236)).Text = "---";
            this.xrTableCell1236.Weight = 0.43471453643964897D;
            // 
            // xrTableCell1399
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1399)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1399)).Name = "xrTableCell1399";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1399)).Text = "---";
            this.xrTableCell1399.Weight = 0.43471453643964897D;
            // 
            // xrTableCell1411
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1411)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1411)).Name = "xrTableCell1411";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1411)).Text = "---";
            this.xrTableCell1411.Weight = 0.43471453643964897D;
            // 
            // xrTableCell1414
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1414)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1414)).Name = "xrTableCell1414";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1414)).Text = "---";
            this.xrTableCell1414.Weight = 0.43471453643964897D;
            // 
            // xrTableCell1424
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1424)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1424)).Name = "xrTableCell1424";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell1424)).Text = "---";
            this.xrTableCell1424.Weight = 0.43471453643964897D;
            // 
            // xrCC_SP_AoLRN
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoLRN)).Dpi = 100F;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoLRN)).Name = "xrCC_SP_AoLRN";
            this.xrCC_SP_AoLRN.Weight = 0.43471453643964897D;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrCC_SP_AoLRN)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // CodeCheckerTubReports
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.PageFooter,
            this.PageHeader});
            ((DevExpress.XtraReports.UI.XRControl)(this)).Bookmark = "Code Checker Reports";
            this.Margins = new System.Drawing.Printing.Margins(69, 70, 100, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "16.1";
            ((DevExpress.XtraReports.UI.XRControl)(this)).BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CodeCheckerTestReports_BeforePrint);
            ((DevExpress.XtraReports.UI.XRControl)(this)).AfterPrint += new System.EventHandler(this.CodeCheckerTestReports_AfterPrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable272)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable179)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable319)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable318)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable269)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable221)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable220)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable219)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable218)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable227)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable226)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable225)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable224)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable223)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable222)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable231)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable230)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable229)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable228)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable235)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable234)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable233)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable232)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable310)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable309)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable239)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable238)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable237)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable236)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable251)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable249)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable248)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable247)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable246)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable245)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable243)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable242)).EndInit();
        }
    }
}
