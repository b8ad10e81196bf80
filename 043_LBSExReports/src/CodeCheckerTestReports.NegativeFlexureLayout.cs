/*
 * Configures report tables, rows and cells, and hooks BeforePrint handlers to several "---"
 * placeholder cells.
 */
namespace LBSExReports
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Drawing;
    using System.Drawing.Printing;

public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
{
    /// <summary>
    /// Cell Weight values split each row's width proportionally rather than giving absolute sizes.
    /// </summary>
    private void InitializeComponentPart24()
    {
        // 
        // xrCC_StLS_6106231Image
        // 
        this.xrCC_StLS_6106231Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_6106231Image.Dpi = 100F;
        this.xrCC_StLS_6106231Image.Name = "xrCC_StLS_6106231Image";
        this.xrCC_StLS_6106231Image.StylePriority.UseBorders = false;
        this.xrCC_StLS_6106231Image.Weight = 1.5856079746266745D;
        // 
        // xrTableRow333
        // 
        this.xrTableRow333.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell402,
            this.xrTableCell403,
            this.xrCC_StLS_6106232Image});
        this.xrTableRow333.Dpi = 100F;
        this.xrTableRow333.Name = "xrTableRow333";
        this.xrTableRow333.Weight = 1D;
        // 
        // xrTableCell402
        // 
        this.xrTableCell402.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        this.xrTableCell402.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell402.Dpi = 100F;
        this.xrTableCell402.Name = "xrTableCell402";
        this.xrTableCell402.StylePriority.UseBackColor = false;
        this.xrTableCell402.StylePriority.UseBorders = false;
        this.xrTableCell402.Weight = 0.8188585330702388D;
        // 
        // xrTableCell403
        // 
        this.xrTableCell403.Dpi = 100F;
        this.xrTableCell403.Name = "xrTableCell403";
        this.xrTableCell403.Text = "6.10.6.2.3-2";
        this.xrTableCell403.Weight = 0.59553349230308629D;
        // 
        // xrCC_StLS_6106232Image
        // 
        this.xrCC_StLS_6106232Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_6106232Image.Dpi = 100F;
        this.xrCC_StLS_6106232Image.Name = "xrCC_StLS_6106232Image";
        this.xrCC_StLS_6106232Image.StylePriority.UseBorders = false;
        this.xrCC_StLS_6106232Image.Weight = 1.5856079746266745D;
        // 
        // xrTable67
        // 
        this.xrTable67.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTable67.Dpi = 100F;
        this.xrTable67.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
        this.xrTable67.Name = "xrTable67";
        this.xrTable67.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow326,
            this.xrTableRow327,
            this.xrTableRow328,
            this.xrTableRow329,
            this.xrTableRow330});
        this.xrTable67.SizeF = new System.Drawing.SizeF(403F, 125F);
        this.xrTable67.StylePriority.UseBorders = false;
        this.xrTable67.StylePriority.UseTextAlignment = false;
        this.xrTable67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        // 
        // xrTableRow326
        // 
        this.xrTableRow326.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell387,
            this.xrTableCell388,
            this.xrCC_StLS_610623_1Image});
        this.xrTableRow326.Dpi = 100F;
        this.xrTableRow326.Name = "xrTableRow326";
        this.xrTableRow326.Weight = 1D;
        // 
        // xrTableCell387
        // 
        this.xrTableCell387.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        this.xrTableCell387.Borders = DevExpress.XtraPrinting.BorderSide.Left;
        this.xrTableCell387.Dpi = 100F;
        this.xrTableCell387.Multiline = true;
        this.xrTableCell387.Name = "xrTableCell387";
        this.xrTableCell387.StylePriority.UseBackColor = false;
        this.xrTableCell387.StylePriority.UseBorders = false;
        this.xrTableCell387.Weight = 0.8188585330702388D;
        // 
        // xrTableCell388
        // 
        this.xrTableCell388.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell388.Dpi = 100F;
        this.xrTableCell388.Name = "xrTableCell388";
        this.xrTableCell388.StylePriority.UseBorders = false;
        this.xrTableCell388.Weight = 0.59553350496012974D;
        // 
        // xrCC_StLS_610623_1Image
        // 
        this.xrCC_StLS_610623_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_610623_1Image.Dpi = 100F;
        this.xrCC_StLS_610623_1Image.Name = "xrCC_StLS_610623_1Image";
        this.xrCC_StLS_610623_1Image.StylePriority.UseBorders = false;
        this.xrCC_StLS_610623_1Image.Weight = 1.5856079619696308D;
        // 
        // xrTableRow327
        // 
        this.xrTableRow327.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell389,
            this.xrTableCell390,
            this.xrCC_StLS_610623_2Image});
        this.xrTableRow327.Dpi = 100F;
        this.xrTableRow327.Name = "xrTableRow327";
        this.xrTableRow327.Weight = 1D;
        // 
        // xrTableCell389
        // 
        this.xrTableCell389.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        this.xrTableCell389.Borders = DevExpress.XtraPrinting.BorderSide.Left;
        this.xrTableCell389.Dpi = 100F;
        this.xrTableCell389.Name = "xrTableCell389";
        this.xrTableCell389.StylePriority.UseBackColor = false;
        this.xrTableCell389.StylePriority.UseBorders = false;
        this.xrTableCell389.Weight = 0.8188585330702388D;
        // 
        // xrTableCell390
        // 
        this.xrTableCell390.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell390.Dpi = 100F;
        this.xrTableCell390.Name = "xrTableCell390";
        this.xrTableCell390.StylePriority.UseBorders = false;
        this.xrTableCell390.Weight = 0.5955335042793230D;
        // 
        // xrCC_StLS_610623_2Image
        // 
        this.xrCC_StLS_610623_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_610623_2Image.Dpi = 100F;
        this.xrCC_StLS_610623_2Image.Name = "xrCC_StLS_610623_2Image";
        this.xrCC_StLS_610623_2Image.StylePriority.UseBorders = false;
        this.xrCC_StLS_610623_2Image.Weight = 1.5856079626504376D;
        // 
        // xrTableRow328
        // 
        this.xrTableRow328.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell392,
            this.xrTableCell393,
            this.xrCC_StLS_610623_3Image});
        this.xrTableRow328.Dpi = 100F;
        this.xrTableRow328.Name = "xrTableRow328";
        this.xrTableRow328.Weight = 1D;
        // 
        // xrTableCell392
        // 
        this.xrTableCell392.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        this.xrTableCell392.Borders = DevExpress.XtraPrinting.BorderSide.Left;
        this.xrTableCell392.Dpi = 100F;
        this.xrTableCell392.Name = "xrTableCell392";
        this.xrTableCell392.StylePriority.UseBackColor = false;
        this.xrTableCell392.StylePriority.UseBorders = false;
        this.xrTableCell392.Weight = 0.8188585330702388D;
        // 
        // xrTableCell393
        // 
        this.xrTableCell393.Dpi = 100F;
        this.xrTableCell393.Name = "xrTableCell393";
        this.xrTableCell393.Weight = 0.59553349298389296D;
        // 
        // xrCC_StLS_610623_3Image
        // 
        this.xrCC_StLS_610623_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_610623_3Image.Dpi = 100F;
        this.xrCC_StLS_610623_3Image.Name = "xrCC_StLS_610623_3Image";
        this.xrCC_StLS_610623_3Image.StylePriority.UseBorders = false;
        this.xrCC_StLS_610623_3Image.Weight = 1.5856079739458677D;
        // 
        // xrTableRow329
        // 
        this.xrTableRow329.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell394,
            this.xrTableCell395,
            this.xrCC_StLS_610623_4Image});
        this.xrTableRow329.Dpi = 100F;
        this.xrTableRow329.Name = "xrTableRow329";
        this.xrTableRow329.Weight = 1D;
        // 
        // xrTableCell394
        // 
        this.xrTableCell394.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        this.xrTableCell394.Borders = DevExpress.XtraPrinting.BorderSide.Left;
        this.xrTableCell394.Dpi = 100F;
        this.xrTableCell394.Name = "xrTableCell394";
        this.xrTableCell394.StylePriority.UseBackColor = false;
        this.xrTableCell394.StylePriority.UseBorders = false;
        this.xrTableCell394.Weight = 0.8188585330702388D;
        // 
        // xrTableCell395
        // 
        this.xrTableCell395.Dpi = 100F;
        this.xrTableCell395.Name = "xrTableCell395";
        this.xrTableCell395.Weight = 0.59553349230308629D;
        // 
        // xrCC_StLS_610623_4Image
        // 
        this.xrCC_StLS_610623_4Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_610623_4Image.Dpi = 100F;
        this.xrCC_StLS_610623_4Image.Name = "xrCC_StLS_610623_4Image";
        this.xrCC_StLS_610623_4Image.StylePriority.UseBorders = false;
        this.xrCC_StLS_610623_4Image.Weight = 1.5856079746266745D;
        // 
        // xrTableRow330
        // 
        this.xrTableRow330.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell396,
            this.xrTableCell397,
            this.xrCC_StLS_610623_5Image});
        this.xrTableRow330.Dpi = 100F;
        this.xrTableRow330.Name = "xrTableRow330";
        this.xrTableRow330.Weight = 1D;
        // 
        // xrTableCell396
        // 
        this.xrTableCell396.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        this.xrTableCell396.Borders = DevExpress.XtraPrinting.BorderSide.Left;
        this.xrTableCell396.Dpi = 100F;
        this.xrTableCell396.Name = "xrTableCell396";
        this.xrTableCell396.StylePriority.UseBackColor = false;
        this.xrTableCell396.StylePriority.UseBorders = false;
        this.xrTableCell396.Weight = 0.8188585330702388D;
        // 
        // xrTableCell397
        // 
        this.xrTableCell397.Dpi = 100F;
        this.xrTableCell397.Name = "xrTableCell397";
        this.xrTableCell397.Weight = 0.59553349230308629D;
        // 
        // xrCC_StLS_610623_5Image
        // 
        this.xrCC_StLS_610623_5Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_610623_5Image.Dpi = 100F;
        this.xrCC_StLS_610623_5Image.Name = "xrCC_StLS_610623_5Image";
        this.xrCC_StLS_610623_5Image.StylePriority.UseBorders = false;
        this.xrCC_StLS_610623_5Image.Weight = 1.5856079746266745D;
        // 
        // xrTable66
        // 
        this.xrTable66.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTable66.Dpi = 100F;
        this.xrTable66.LocationFloat = new DevExpress.Utils.PointFloat(541F, 150F);
        this.xrTable66.Name = "xrTable66";
        this.xrTable66.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow323,
            this.xrTableRow324,
            this.xrTableRow325});
        this.xrTable66.SizeF = new System.Drawing.SizeF(146F, 150F);
        this.xrTable66.StylePriority.UseBorders = false;
        this.xrTable66.StylePriority.UseTextAlignment = false;
        this.xrTable66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrTableRow323
        // 
        this.xrTableRow323.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_610623_6PR,
            this.xrCC_StLS_610623_6R});
        this.xrTableRow323.Dpi = 100F;
        this.xrTableRow323.Name = "xrTableRow323";
        this.xrTableRow323.Weight = 1D;
        // 
        // xrCC_StLS_610623_6PR
        // 
        this.xrCC_StLS_610623_6PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_610623_6PR.Dpi = 100F;
        this.xrCC_StLS_610623_6PR.Name = "xrCC_StLS_610623_6PR";
        this.xrCC_StLS_610623_6PR.StylePriority.UseBorders = false;
        this.xrCC_StLS_610623_6PR.Text = "---";
        this.xrCC_StLS_610623_6PR.Weight = 1.6438356035012018D;
        this.xrCC_StLS_610623_6PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
        // 
        // xrCC_StLS_610623_6R
        // 
        this.xrCC_StLS_610623_6R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_610623_6R.CanGrow = false;
        this.xrCC_StLS_610623_6R.Dpi = 100F;
        this.xrCC_StLS_610623_6R.Name = "xrCC_StLS_610623_6R";
        this.xrCC_StLS_610623_6R.StylePriority.UseBorders = false;
        this.xrCC_StLS_610623_6R.Text = "---";
        this.xrCC_StLS_610623_6R.Weight = 1.3561643964987982D;
        this.xrCC_StLS_610623_6R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
        // 
        // xrTableRow324
        // 
        this.xrTableRow324.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6106231PR,
            this.xrCC_StLS_6106231R});
        this.xrTableRow324.Dpi = 100F;
        this.xrTableRow324.Name = "xrTableRow324";
        this.xrTableRow324.Weight = 1D;
        // 
        // xrCC_StLS_6106231PR
        // 
        this.xrCC_StLS_6106231PR.Dpi = 100F;
        this.xrCC_StLS_6106231PR.Name = "xrCC_StLS_6106231PR";
        this.xrCC_StLS_6106231PR.Text = "---";
        this.xrCC_StLS_6106231PR.Weight = 1.6438356035012018D;
        this.xrCC_StLS_6106231PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
        // 
        // xrCC_StLS_6106231R
        // 
        this.xrCC_StLS_6106231R.CanGrow = false;
        this.xrCC_StLS_6106231R.Dpi = 100F;
        this.xrCC_StLS_6106231R.Name = "xrCC_StLS_6106231R";
        this.xrCC_StLS_6106231R.Text = "---";
        this.xrCC_StLS_6106231R.Weight = 1.3561643964987982D;
        this.xrCC_StLS_6106231R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
        // 
        // xrTableRow325
        // 
        this.xrTableRow325.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6106232PR,
            this.xrCC_StLS_6106232R});
        this.xrTableRow325.Dpi = 100F;
        this.xrTableRow325.Name = "xrTableRow325";
        this.xrTableRow325.Weight = 1D;
        // 
        // xrCC_StLS_6106232PR
        // 
        this.xrCC_StLS_6106232PR.Dpi = 100F;
        this.xrCC_StLS_6106232PR.Name = "xrCC_StLS_6106232PR";
        this.xrCC_StLS_6106232PR.Text = "---";
        this.xrCC_StLS_6106232PR.Weight = 1.6438356035012018D;
        this.xrCC_StLS_6106232PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
        // 
        // xrCC_StLS_6106232R
        // 
        this.xrCC_StLS_6106232R.CanGrow = false;
        this.xrCC_StLS_6106232R.Dpi = 100F;
        this.xrCC_StLS_6106232R.Name = "xrCC_StLS_6106232R";
        this.xrCC_StLS_6106232R.Text = "---";
        this.xrCC_StLS_6106232R.Weight = 1.3561643964987982D;
        this.xrCC_StLS_6106232R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultTF);
        // 
        // xrTable65
        // 
        this.xrTable65.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTable65.Dpi = 100F;
        this.xrTable65.LocationFloat = new DevExpress.Utils.PointFloat(541F, 25F);
        this.xrTable65.Name = "xrTable65";
        this.xrTable65.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow318,
            this.xrTableRow319,
            this.xrTableRow320,
            this.xrTableRow321,
            this.xrTableRow322});
        this.xrTable65.SizeF = new System.Drawing.SizeF(146F, 125F);
        this.xrTable65.StylePriority.UseBorders = false;
        this.xrTable65.StylePriority.UseTextAlignment = false;
        this.xrTable65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrTableRow318
        // 
        this.xrTableRow318.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell370,
            this.xrCC_StLS_610623_1R});
        this.xrTableRow318.Dpi = 100F;
        this.xrTableRow318.Name = "xrTableRow318";
        this.xrTableRow318.Weight = 1D;
        // 
        // xrTableCell370
        // 
        this.xrTableCell370.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell370.Dpi = 100F;
        this.xrTableCell370.Name = "xrTableCell370";
        this.xrTableCell370.StylePriority.UseBorders = false;
        this.xrTableCell370.Weight = 1.6438356035012018D;
        // 
        // xrCC_StLS_610623_1R
        // 
        this.xrCC_StLS_610623_1R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_610623_1R.CanGrow = false;
        this.xrCC_StLS_610623_1R.Dpi = 100F;
        this.xrCC_StLS_610623_1R.Name = "xrCC_StLS_610623_1R";
        this.xrCC_StLS_610623_1R.StylePriority.UseBorders = false;
        this.xrCC_StLS_610623_1R.Text = "---";
        this.xrCC_StLS_610623_1R.Weight = 1.3561643964987982D;
        this.xrCC_StLS_610623_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610623_1R_BeforePrint);
        // 
        // xrTableRow319
        // 
        this.xrTableRow319.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell372,
            this.xrCC_StLS_610623_2R});
        this.xrTableRow319.Dpi = 100F;
        this.xrTableRow319.Name = "xrTableRow319";
        this.xrTableRow319.Weight = 1D;
        // 
        // xrTableCell372
        // 
        this.xrTableCell372.Dpi = 100F;
        this.xrTableCell372.Name = "xrTableCell372";
        this.xrTableCell372.Weight = 1.6438356035012018D;
        // 
        // xrCC_StLS_610623_2R
        // 
        this.xrCC_StLS_610623_2R.CanGrow = false;
        this.xrCC_StLS_610623_2R.Dpi = 100F;
        this.xrCC_StLS_610623_2R.Name = "xrCC_StLS_610623_2R";
        this.xrCC_StLS_610623_2R.Text = "---";
        this.xrCC_StLS_610623_2R.Weight = 1.3561643964987982D;
        // 
        // xrTableRow320
        // 
        this.xrTableRow320.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell375,
            this.xrCC_StLS_610623_3R});
        this.xrTableRow320.Dpi = 100F;
        this.xrTableRow320.Name = "xrTableRow320";
        this.xrTableRow320.Weight = 1D;
        // 
        // xrTableCell375
        // 
        this.xrTableCell375.Dpi = 100F;
        this.xrTableCell375.Name = "xrTableCell375";
        this.xrTableCell375.Weight = 1.6438356035012018D;
        // 
        // xrCC_StLS_610623_3R
        // 
        this.xrCC_StLS_610623_3R.CanGrow = false;
        this.xrCC_StLS_610623_3R.Dpi = 100F;
        this.xrCC_StLS_610623_3R.Name = "xrCC_StLS_610623_3R";
        this.xrCC_StLS_610623_3R.Text = "---";
        this.xrCC_StLS_610623_3R.Weight = 1.3561643964987982D;
        // 
        // xrTableRow321
        // 
        this.xrTableRow321.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell377,
            this.xrCC_StLS_610623_4R});
        this.xrTableRow321.Dpi = 100F;
        this.xrTableRow321.Name = "xrTableRow321";
        this.xrTableRow321.Weight = 1D;
        // 
        // xrTableCell377
        // 
        this.xrTableCell377.Dpi = 100F;
        this.xrTableCell377.Name = "xrTableCell377";
        this.xrTableCell377.Weight = 1.6438356035012018D;
        // 
        // xrCC_StLS_610623_4R
        // 
        this.xrCC_StLS_610623_4R.CanGrow = false;
        this.xrCC_StLS_610623_4R.Dpi = 100F;
        this.xrCC_StLS_610623_4R.Name = "xrCC_StLS_610623_4R";
        this.xrCC_StLS_610623_4R.Text = "---";
        this.xrCC_StLS_610623_4R.Weight = 1.3561643964987982D;
        this.xrCC_StLS_610623_4R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610623_4R_BeforePrint);
        // 
        // xrTableRow322
        // 
        this.xrTableRow322.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell379,
            this.xrCC_StLS_610623_5R});
        this.xrTableRow322.Dpi = 100F;
        this.xrTableRow322.Name = "xrTableRow322";
        this.xrTableRow322.Weight = 1D;
        // 
        // xrTableCell379
        // 
        this.xrTableCell379.Dpi = 100F;
        this.xrTableCell379.Name = "xrTableCell379";
        this.xrTableCell379.Weight = 1.6438356035012018D;
        // 
        // xrCC_StLS_610623_5R
        // 
        this.xrCC_StLS_610623_5R.CanGrow = false;
        this.xrCC_StLS_610623_5R.Dpi = 100F;
        this.xrCC_StLS_610623_5R.Name = "xrCC_StLS_610623_5R";
        this.xrCC_StLS_610623_5R.Text = "---";
        this.xrCC_StLS_610623_5R.Weight = 1.3561643964987982D;
        this.xrCC_StLS_610623_5R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_610623_5R_BeforePrint);
        // 
        // xrTable64
        // 
        this.xrTable64.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable64.Dpi = 100F;
        this.xrTable64.LocationFloat = new DevExpress.Utils.PointFloat(403F, 25F);
        this.xrTable64.Name = "xrTable64";
        this.xrTable64.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow307,
            this.xrTableRow308,
            this.xrTableRow309,
            this.xrTableRow310,
            this.xrTableRow311,
            this.xrTableRow312,
            this.xrTableRow313,
            this.xrTableRow314,
            this.xrTableRow315,
            this.xrTableRow316,
            this.xrTableRow317});
        this.xrTable64.SizeF = new System.Drawing.SizeF(138F, 275F);
        this.xrTable64.StylePriority.UseBorders = false;
        // 
        // xrTableRow307
        // 
        this.xrTableRow307.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell346,
            this.xrTableCell347});
        this.xrTableRow307.Dpi = 100F;
        this.xrTableRow307.Name = "xrTableRow307";
        this.xrTableRow307.Weight = 1D;
        // 
        // xrTableCell346
        // 
        this.xrTableCell346.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell346.Dpi = 100F;
        this.xrTableCell346.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell346.Name = "xrTableCell346";
        this.xrTableCell346.StylePriority.UseBorders = false;
        this.xrTableCell346.StylePriority.UseFont = false;
        this.xrTableCell346.StylePriority.UseTextAlignment = false;
        this.xrTableCell346.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell346.Weight = 1.5217391539873935D;
        // 
        // xrTableCell347
        // 
        this.xrTableCell347.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell347.CanGrow = false;
        this.xrTableCell347.Dpi = 100F;
        this.xrTableCell347.Name = "xrTableCell347";
        this.xrTableCell347.StylePriority.UseBorders = false;
        this.xrTableCell347.StylePriority.UseTextAlignment = false;
        this.xrTableCell347.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell347.Weight = 1.4782608460126065D;
        // 
        // xrTableRow308
        // 
        this.xrTableRow308.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell348,
            this.xrTableCell350});
        this.xrTableRow308.Dpi = 100F;
        this.xrTableRow308.Name = "xrTableRow308";
        this.xrTableRow308.Weight = 1D;
        // 
        // xrTableCell348
        // 
        this.xrTableCell348.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTableCell348.Dpi = 100F;
        this.xrTableCell348.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell348.Name = "xrTableCell348";
        this.xrTableCell348.StylePriority.UseBorders = false;
        this.xrTableCell348.StylePriority.UseFont = false;
        this.xrTableCell348.StylePriority.UseTextAlignment = false;
        this.xrTableCell348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell348.Weight = 1.5217391539873935D;
        // 
        // xrTableCell350
        // 
        this.xrTableCell350.CanGrow = false;
        this.xrTableCell350.Dpi = 100F;
        this.xrTableCell350.Name = "xrTableCell350";
        this.xrTableCell350.StylePriority.UseTextAlignment = false;
        this.xrTableCell350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell350.Weight = 1.4782608460126065D;
        // 
        // xrTableRow309
        // 
        this.xrTableRow309.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell351,
            this.xrTableCell352});
        this.xrTableRow309.Dpi = 100F;
        this.xrTableRow309.Name = "xrTableRow309";
        this.xrTableRow309.Weight = 1D;
        // 
        // xrTableCell351
        // 
        this.xrTableCell351.Dpi = 100F;
        this.xrTableCell351.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell351.Name = "xrTableCell351";
        this.xrTableCell351.StylePriority.UseFont = false;
        this.xrTableCell351.StylePriority.UseTextAlignment = false;
        this.xrTableCell351.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell351.Weight = 1.5217391539873935D;
        // 
        // xrTableCell352
        // 
        this.xrTableCell352.CanGrow = false;
        this.xrTableCell352.Dpi = 100F;
        this.xrTableCell352.Name = "xrTableCell352";
        this.xrTableCell352.StylePriority.UseTextAlignment = false;
        this.xrTableCell352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell352.Weight = 1.4782608460126065D;
        // 
        // xrTableRow310
        // 
        this.xrTableRow310.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell353,
            this.xrTableCell354});
        this.xrTableRow310.Dpi = 100F;
        this.xrTableRow310.Name = "xrTableRow310";
        this.xrTableRow310.Weight = 1D;
        // 
        // xrTableCell353
        // 
        this.xrTableCell353.Dpi = 100F;
        this.xrTableCell353.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell353.Name = "xrTableCell353";
        this.xrTableCell353.StylePriority.UseFont = false;
        this.xrTableCell353.StylePriority.UseTextAlignment = false;
        this.xrTableCell353.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell353.Weight = 1.5217391539873935D;
        // 
        // xrTableCell354
        // 
        this.xrTableCell354.CanGrow = false;
        this.xrTableCell354.Dpi = 100F;
        this.xrTableCell354.Name = "xrTableCell354";
        this.xrTableCell354.StylePriority.UseTextAlignment = false;
        this.xrTableCell354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell354.Weight = 1.4782608460126065D;
        // 
        // xrTableRow311
        // 
        this.xrTableRow311.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell355,
            this.xrTableCell356});
        this.xrTableRow311.Dpi = 100F;
        this.xrTableRow311.Name = "xrTableRow311";
        this.xrTableRow311.Weight = 1D;
        // 
        // xrTableCell355
        // 
        this.xrTableCell355.Dpi = 100F;
        this.xrTableCell355.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell355.Name = "xrTableCell355";
        this.xrTableCell355.StylePriority.UseFont = false;
        this.xrTableCell355.StylePriority.UseTextAlignment = false;
        this.xrTableCell355.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell355.Weight = 1.5217391539873935D;
        // 
        // xrTableCell356
        // 
        this.xrTableCell356.CanGrow = false;
        this.xrTableCell356.Dpi = 100F;
        this.xrTableCell356.Name = "xrTableCell356";
        this.xrTableCell356.StylePriority.UseTextAlignment = false;
        this.xrTableCell356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell356.Weight = 1.4782608460126065D;
        // 
        // xrTableRow312
        // 
        this.xrTableRow312.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell357,
            this.xrCC_StLS_610623_1P1});
        this.xrTableRow312.Dpi = 100F;
        this.xrTableRow312.Name = "xrTableRow312";
        this.xrTableRow312.Weight = 1D;
        // 
        // xrTableCell357
        // 
        this.xrTableCell357.Dpi = 100F;
        this.xrTableCell357.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell357.Name = "xrTableCell357";
        this.xrTableCell357.StylePriority.UseFont = false;
        this.xrTableCell357.StylePriority.UseTextAlignment = false;
        this.xrTableCell357.Text = "Fyt";
        this.xrTableCell357.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell357.Weight = 1.5217391539873935D;
        // 
        // xrCC_StLS_610623_1P1
        // 
        this.xrCC_StLS_610623_1P1.CanGrow = false;
        this.xrCC_StLS_610623_1P1.Dpi = 100F;
        this.xrCC_StLS_610623_1P1.Name = "xrCC_StLS_610623_1P1";
        this.xrCC_StLS_610623_1P1.StylePriority.UseTextAlignment = false;
        this.xrCC_StLS_610623_1P1.Text = "---";
        this.xrCC_StLS_610623_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrCC_StLS_610623_1P1.Weight = 1.4782608460126065D;
        // 
        // xrTableRow313
        // 
        this.xrTableRow313.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell359,
            this.xrCC_StLS_610623_1P2});
        this.xrTableRow313.Dpi = 100F;
        this.xrTableRow313.Name = "xrTableRow313";
        this.xrTableRow313.Weight = 1D;
        // 
        // xrTableCell359
        // 
        this.xrTableCell359.Dpi = 100F;
        this.xrTableCell359.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell359.Name = "xrTableCell359";
        this.xrTableCell359.StylePriority.UseFont = false;
        this.xrTableCell359.StylePriority.UseTextAlignment = false;
        this.xrTableCell359.Text = "Fyb";
        this.xrTableCell359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell359.Weight = 1.5217391539873935D;
        // 
        // xrCC_StLS_610623_1P2
        // 
        this.xrCC_StLS_610623_1P2.CanGrow = false;
        this.xrCC_StLS_610623_1P2.Dpi = 100F;
        this.xrCC_StLS_610623_1P2.Name = "xrCC_StLS_610623_1P2";
        this.xrCC_StLS_610623_1P2.StylePriority.UseTextAlignment = false;
        this.xrCC_StLS_610623_1P2.Text = "---";
        this.xrCC_StLS_610623_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrCC_StLS_610623_1P2.Weight = 1.4782608460126065D;
        // 
        // xrTableRow314
        // 
        this.xrTableRow314.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell362,
            this.xrCC_StLS_6106231P1});
        this.xrTableRow314.Dpi = 100F;
        this.xrTableRow314.Name = "xrTableRow314";
        this.xrTableRow314.Weight = 1D;
        // 
        // xrTableCell362
        // 
        this.xrTableCell362.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
        this.xrTableCell362.Dpi = 100F;
        this.xrTableCell362.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell362.Name = "xrTableCell362";
        this.xrTableCell362.StylePriority.UseBorders = false;
        this.xrTableCell362.StylePriority.UseFont = false;
        this.xrTableCell362.StylePriority.UseTextAlignment = false;
        this.xrTableCell362.Text = "Dc";
        this.xrTableCell362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
        this.xrTableCell362.Weight = 1.5217391539873935D;
        // 
        // xrCC_StLS_6106231P1
        // 
        this.xrCC_StLS_6106231P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
        this.xrCC_StLS_6106231P1.CanGrow = false;
        this.xrCC_StLS_6106231P1.Dpi = 100F;
        this.xrCC_StLS_6106231P1.Name = "xrCC_StLS_6106231P1";
        this.xrCC_StLS_6106231P1.StylePriority.UseBorders = false;
        this.xrCC_StLS_6106231P1.StylePriority.UseTextAlignment = false;
        this.xrCC_StLS_6106231P1.Text = "---";
        this.xrCC_StLS_6106231P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
        this.xrCC_StLS_6106231P1.Weight = 1.4782608460126065D;
        // 
        // xrTableRow315
        // 
        this.xrTableRow315.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell364,
            this.xrTableCell365});
        this.xrTableRow315.Dpi = 100F;
        this.xrTableRow315.Name = "xrTableRow315";
        this.xrTableRow315.Weight = 1D;
        // 
        // xrTableCell364
        // 
        this.xrTableCell364.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell364.Dpi = 100F;
        this.xrTableCell364.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell364.Name = "xrTableCell364";
        this.xrTableCell364.StylePriority.UseBorders = false;
        this.xrTableCell364.StylePriority.UseFont = false;
        this.xrTableCell364.StylePriority.UseTextAlignment = false;
        this.xrTableCell364.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell364.Weight = 1.5217391539873935D;
        // 
        // xrTableCell365
        // 
        this.xrTableCell365.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell365.CanGrow = false;
        this.xrTableCell365.Dpi = 100F;
        this.xrTableCell365.Name = "xrTableCell365";
        this.xrTableCell365.StylePriority.UseBorders = false;
        this.xrTableCell365.StylePriority.UseTextAlignment = false;
        this.xrTableCell365.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell365.Weight = 1.4782608460126065D;
        // 
        // xrTableRow316
        // 
        this.xrTableRow316.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell366,
            this.xrCC_StLS_6106232P1});
        this.xrTableRow316.Dpi = 100F;
        this.xrTableRow316.Name = "xrTableRow316";
        this.xrTableRow316.Weight = 1D;
        // 
        // xrTableCell366
        // 
        this.xrTableCell366.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell366.Dpi = 100F;
        this.xrTableCell366.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell366.Name = "xrTableCell366";
        this.xrTableCell366.StylePriority.UseBorders = false;
        this.xrTableCell366.StylePriority.UseFont = false;
        this.xrTableCell366.StylePriority.UseTextAlignment = false;
        this.xrTableCell366.Text = "Iyc";
        this.xrTableCell366.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell366.Weight = 1.5217391539873935D;
        // 
        // xrCC_StLS_6106232P1
        // 
        this.xrCC_StLS_6106232P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_6106232P1.CanGrow = false;
        this.xrCC_StLS_6106232P1.Dpi = 100F;
        this.xrCC_StLS_6106232P1.Name = "xrCC_StLS_6106232P1";
        this.xrCC_StLS_6106232P1.StylePriority.UseBorders = false;
        this.xrCC_StLS_6106232P1.StylePriority.UseTextAlignment = false;
        this.xrCC_StLS_6106232P1.Text = "---";
        this.xrCC_StLS_6106232P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrCC_StLS_6106232P1.Weight = 1.4782608460126065D;
        // 
        // xrTableRow317
        // 
        this.xrTableRow317.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell368,
            this.xrCC_StLS_6106232P2});
        this.xrTableRow317.Dpi = 100F;
        this.xrTableRow317.Name = "xrTableRow317";
        this.xrTableRow317.Weight = 1D;
        // 
        // xrTableCell368
        // 
        this.xrTableCell368.Dpi = 100F;
        this.xrTableCell368.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell368.Name = "xrTableCell368";
        this.xrTableCell368.StylePriority.UseFont = false;
        this.xrTableCell368.StylePriority.UseTextAlignment = false;
        this.xrTableCell368.Text = "Iyt";
        this.xrTableCell368.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrTableCell368.Weight = 1.5217391539873935D;
        // 
        // xrCC_StLS_6106232P2
        // 
        this.xrCC_StLS_6106232P2.CanGrow = false;
        this.xrCC_StLS_6106232P2.Dpi = 100F;
        this.xrCC_StLS_6106232P2.Name = "xrCC_StLS_6106232P2";
        this.xrCC_StLS_6106232P2.StylePriority.UseTextAlignment = false;
        this.xrCC_StLS_6106232P2.Text = "---";
        this.xrCC_StLS_6106232P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        this.xrCC_StLS_6106232P2.Weight = 1.4782608460126065D;
        // 
        // xrTable63
        // 
        this.xrTable63.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
        this.xrTable63.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable63.Dpi = 100F;
        this.xrTable63.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrTable63.Name = "xrTable63";
        this.xrTable63.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow306});
        this.xrTable63.SizeF = new System.Drawing.SizeF(686.6517F, 24.99998F);
        this.xrTable63.StylePriority.UseBackColor = false;
        this.xrTable63.StylePriority.UseBorders = false;
        // 
        // xrTableRow306
        // 
        this.xrTableRow306.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell345});
        this.xrTableRow306.Dpi = 100F;
        this.xrTableRow306.Name = "xrTableRow306";
        this.xrTableRow306.Weight = 1D;
        // 
        // xrTableCell345
        // 
        this.xrTableCell345.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        this.xrTableCell345.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell345.Dpi = 100F;
        this.xrTableCell345.Font = new System.Drawing.Font("Times New Roman", 9.75F);
        this.xrTableCell345.Name = "xrTableCell345";
        this.xrTableCell345.StylePriority.UseBackColor = false;
        this.xrTableCell345.StylePriority.UseBorders = false;
        this.xrTableCell345.StylePriority.UseFont = false;
        this.xrTableCell345.StylePriority.UseTextAlignment = false;
        this.xrTableCell345.Text = "6.10.6.2.3 – Composite Sections in Negative Flexure and Noncomposite Sections";
        this.xrTableCell345.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        this.xrTableCell345.Weight = 3.0015223584728208D;
        // 
        // DetailReport20
        // 
        this.DetailReport20.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail23});
        this.DetailReport20.Dpi = 100F;
        this.DetailReport20.Level = 8;
        this.DetailReport20.Name = "DetailReport20";
        this.DetailReport20.ReportPrintOptions.PrintOnEmptyDataSource = false;
        this.DetailReport20.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport20_BeforePrint);
        // 
        // Detail23
        // 
        this.Detail23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable80,
            this.xrTable79,
            this.xrTable78,
            this.xrTable77,
            this.xrTable76,
            this.xrTable75,
            this.xrTable74,
            this.xrTable73,
            this.xrTable72,
            this.xrTable71,
            this.xrTable70,
            this.xrTable69});
        this.Detail23.Dpi = 100F;
        this.Detail23.HeightF = 425F;
        this.Detail23.Name = "Detail23";
        // 
        // xrTable80
        // 
        this.xrTable80.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTable80.Dpi = 100F;
        this.xrTable80.LocationFloat = new DevExpress.Utils.PointFloat(541F, 325F);
        this.xrTable80.Name = "xrTable80";
        this.xrTable80.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow359,
            this.xrTableRow360});
        this.xrTable80.SizeF = new System.Drawing.SizeF(146F, 100F);
        this.xrTable80.StylePriority.UseBorders = false;
        this.xrTable80.StylePriority.UseTextAlignment = false;
        this.xrTable80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // xrTableRow359
        // 
        this.xrTableRow359.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6108131_1PR,
            this.xrCC_StLS_6108131_1R});
        this.xrTableRow359.Dpi = 100F;
        this.xrTableRow359.Name = "xrTableRow359";
        this.xrTableRow359.Weight = 1D;
        // 
        // xrCC_StLS_6108131_1PR
        // 
        this.xrCC_StLS_6108131_1PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_6108131_1PR.Dpi = 100F;
        this.xrCC_StLS_6108131_1PR.Name = "xrCC_StLS_6108131_1PR";
        this.xrCC_StLS_6108131_1PR.StylePriority.UseBorders = false;
        this.xrCC_StLS_6108131_1PR.Text = "---";
        this.xrCC_StLS_6108131_1PR.Weight = 1.6438356035012018D;
        this.xrCC_StLS_6108131_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
        // 
        // xrCC_StLS_6108131_1R
        // 
        this.xrCC_StLS_6108131_1R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrCC_StLS_6108131_1R.Dpi = 100F;
        this.xrCC_StLS_6108131_1R.Name = "xrCC_StLS_6108131_1R";
        this.xrCC_StLS_6108131_1R.StylePriority.UseBorders = false;
        this.xrCC_StLS_6108131_1R.Text = "---";
        this.xrCC_StLS_6108131_1R.Weight = 1.3561643964987982D;
        this.xrCC_StLS_6108131_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
        // 
        // xrTableRow360
        // 
        this.xrTableRow360.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_6108131_2PR,
            this.xrCC_StLS_6108131_2R});
        this.xrTableRow360.Dpi = 100F;
        this.xrTableRow360.Name = "xrTableRow360";
        this.xrTableRow360.Weight = 1D;
        // 
        // xrCC_StLS_6108131_2PR
        // 
        this.xrCC_StLS_6108131_2PR.Dpi = 100F;
        this.xrCC_StLS_6108131_2PR.Name = "xrCC_StLS_6108131_2PR";
        this.xrCC_StLS_6108131_2PR.Text = "---";
        this.xrCC_StLS_6108131_2PR.Weight = 1.6438356035012018D;
        this.xrCC_StLS_6108131_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_PerfRatio);
        // 
        // xrCC_StLS_6108131_2R
        // 
        this.xrCC_StLS_6108131_2R.Dpi = 100F;
        this.xrCC_StLS_6108131_2R.Name = "xrCC_StLS_6108131_2R";
        this.xrCC_StLS_6108131_2R.Text = "---";
        this.xrCC_StLS_6108131_2R.Weight = 1.3561643964987982D;
        this.xrCC_StLS_6108131_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_ResultPF);
        // 
        // xrTable79
        // 
        this.xrTable79.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrTable79.Dpi = 100F;
        this.xrTable79.LocationFloat = new DevExpress.Utils.PointFloat(403F, 325F);
        this.xrTable79.Name = "xrTable79";
        this.xrTable79.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow353,
            this.xrTableRow356,
            this.xrTableRow357,
            this.xrTableRow358});
        this.xrTable79.SizeF = new System.Drawing.SizeF(138F, 100F);
        this.xrTable79.StylePriority.UseBorders = false;
        // 
        // xrTableRow353
        // 
        this.xrTableRow353.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell663,
            this.xrCC_StLS_6108131_1P1});
        this.xrTableRow353.Dpi = 100F;
        this.xrTableRow353.Name = "xrTableRow353";
        this.xrTableRow353.Weight = 1D;
        // 
        // xrTableCell663
        // 
        this.xrTableCell663.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTableCell663.Dpi = 100F;
        this.xrTableCell663.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
        this.xrTableCell663.Name = "xrTableCell663";
        this.xrTableCell663.StylePriority.UseBorders = false;
        this.xrTableCell663.StylePriority.UseFont = false;
        this.xrTableCell663.StylePriority.UseTextAlignment = false;
        this.xrTableCell663.Text = "fbu";
    }
}
}
