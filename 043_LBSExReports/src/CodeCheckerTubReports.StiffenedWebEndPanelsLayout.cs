/*
 * Sets layout, borders, colours and print handlers for one detail band's report tables.
 */
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : XtraReport
    {
        /// <summary>
        /// Every row's cell weights sum to 3, e.g. 1.64+1.36 splits xrTable29's 146 width into 80
        /// and 66.
        /// </summary>
        private void InitializeComponentPart48()
        {
            // 
            // xrTableCell433
            // 
            this.xrTableCell433.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell433.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell433.Dpi = 100F;
            this.xrTableCell433.Multiline = true;
            this.xrTableCell433.Name = "xrTableCell433";
            this.xrTableCell433.StylePriority.UseBackColor = false;
            this.xrTableCell433.StylePriority.UseBorders = false;
            this.xrTableCell433.Weight = 0.81885854900225045D;
            // 
            // xrTableCell434
            // 
            this.xrTableCell434.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell434.Dpi = 100F;
            this.xrTableCell434.Name = "xrTableCell434";
            this.xrTableCell434.StylePriority.UseBorders = false;
            this.xrTableCell434.Weight = 0.59553350465520254D;
            // 
            // xrCC_SR_61093_1Image
            // 
            this.xrCC_SR_61093_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61093_1Image.Dpi = 100F;
            this.xrCC_SR_61093_1Image.Name = "xrCC_SR_61093_1Image";
            this.xrCC_SR_61093_1Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_1Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow171
            // 
            this.xrTableRow171.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell435,
            this.xrTableCell436,
            this.xrCC_SR_61093_2Image});
            this.xrTableRow171.Dpi = 100F;
            this.xrTableRow171.Name = "xrTableRow171";
            this.xrTableRow171.Weight = 1D;
            // 
            // xrTableCell435
            // 
            this.xrTableCell435.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell435.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell435.Dpi = 100F;
            this.xrTableCell435.Multiline = true;
            this.xrTableCell435.Name = "xrTableCell435";
            this.xrTableCell435.StylePriority.UseBackColor = false;
            this.xrTableCell435.StylePriority.UseBorders = false;
            this.xrTableCell435.Weight = 0.81885854900225045D;
            // 
            // xrTableCell436
            // 
            this.xrTableCell436.Dpi = 100F;
            this.xrTableCell436.Name = "xrTableCell436";
            this.xrTableCell436.Weight = 0.59553350465520254D;
            // 
            // xrCC_SR_61093_2Image
            // 
            this.xrCC_SR_61093_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61093_2Image.Dpi = 100F;
            this.xrCC_SR_61093_2Image.Name = "xrCC_SR_61093_2Image";
            this.xrCC_SR_61093_2Image.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_2Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow173
            // 
            this.xrTableRow173.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell437,
            this.xrTableCell438,
            this.xrCC_SR_6109321Image});
            this.xrTableRow173.Dpi = 100F;
            this.xrTableRow173.Name = "xrTableRow173";
            this.xrTableRow173.Weight = 1D;
            // 
            // xrTableCell437
            // 
            this.xrTableCell437.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell437.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell437.Dpi = 100F;
            this.xrTableCell437.Multiline = true;
            this.xrTableCell437.Name = "xrTableCell437";
            this.xrTableCell437.StylePriority.UseBackColor = false;
            this.xrTableCell437.StylePriority.UseBorders = false;
            this.xrTableCell437.Weight = 0.81885854900225045D;
            // 
            // xrTableCell438
            // 
            this.xrTableCell438.Dpi = 100F;
            this.xrTableCell438.Name = "xrTableCell438";
            this.xrTableCell438.Text = "6.10.9.3.2-1";
            this.xrTableCell438.Weight = 0.59553350465520254D;
            // 
            // xrCC_SR_6109321Image
            // 
            this.xrCC_SR_6109321Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109321Image.Dpi = 100F;
            this.xrCC_SR_6109321Image.Name = "xrCC_SR_6109321Image";
            this.xrCC_SR_6109321Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109321Image.Weight = 1.5856079463425472D;
            // 
            // DetailReport16
            // 
            this.DetailReport16.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail18});
            this.DetailReport16.Dpi = 100F;
            this.DetailReport16.Level = 4;
            this.DetailReport16.Name = "DetailReport16";
            // 
            // Detail18
            // 
            this.Detail18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable200,
            this.xrTable196,
            this.xrTable29,
            this.xrTable26,
            this.xrTable25});
            this.Detail18.Dpi = 100F;
            this.Detail18.HeightF = 550F;
            this.Detail18.Name = "Detail18";
            // 
            // xrTable200
            // 
            this.xrTable200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable200.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left)));
            this.xrTable200.Dpi = 100F;
            this.xrTable200.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable200.Name = "xrTable200";
            this.xrTable200.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow183,
            this.xrTableRow184});
            this.xrTable200.SizeF = new System.Drawing.SizeF(687F, 49.99997F);
            this.xrTable200.StylePriority.UseBackColor = false;
            this.xrTable200.StylePriority.UseBorders = false;
            // 
            // xrTableRow183
            // 
            this.xrTableRow183.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell461});
            this.xrTableRow183.Dpi = 100F;
            this.xrTableRow183.Name = "xrTableRow183";
            this.xrTableRow183.Weight = 1D;
            // 
            // xrTableCell461
            // 
            this.xrTableCell461.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell461.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell461.Dpi = 100F;
            this.xrTableCell461.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell461.Name = "xrTableCell461";
            this.xrTableCell461.StylePriority.UseBackColor = false;
            this.xrTableCell461.StylePriority.UseBorders = false;
            this.xrTableCell461.StylePriority.UseFont = false;
            this.xrTableCell461.StylePriority.UseTextAlignment = false;
            this.xrTableCell461.Text = "6.10.9.3 - Stiffened Webs";
            this.xrTableCell461.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell461.Weight = 2.9999999999999996D;
            // 
            // xrTableRow184
            // 
            this.xrTableRow184.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell462});
            this.xrTableRow184.Dpi = 100F;
            this.xrTableRow184.Name = "xrTableRow184";
            this.xrTableRow184.Weight = 1D;
            // 
            // xrTableCell462
            // 
            this.xrTableCell462.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell462.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell462.Dpi = 100F;
            this.xrTableCell462.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell462.Name = "xrTableCell462";
            this.xrTableCell462.StylePriority.UseBackColor = false;
            this.xrTableCell462.StylePriority.UseBorders = false;
            this.xrTableCell462.StylePriority.UseFont = false;
            this.xrTableCell462.StylePriority.UseTextAlignment = false;
            this.xrTableCell462.Text = "6.10.9.3.3 - End Panels";
            this.xrTableCell462.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell462.Weight = 3D;
            // 
            // xrTable196
            // 
            this.xrTable196.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable196.Dpi = 100F;
            this.xrTable196.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            this.xrTable196.Name = "xrTable196";
            this.xrTable196.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow174,
            this.xrTableRow175,
            this.xrTableRow179});
            this.xrTable196.SizeF = new System.Drawing.SizeF(403F, 300F);
            this.xrTable196.StylePriority.UseBorders = false;
            this.xrTable196.StylePriority.UseTextAlignment = false;
            this.xrTable196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow174
            // 
            this.xrTableRow174.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell439,
            this.xrTableCell440,
            this.xrCC_SR_6109325_3Image});
            this.xrTableRow174.Dpi = 100F;
            this.xrTableRow174.Name = "xrTableRow174";
            this.xrTableRow174.Weight = 1D;
            // 
            // xrTableCell439
            // 
            this.xrTableCell439.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell439.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell439.Dpi = 100F;
            this.xrTableCell439.Name = "xrTableCell439";
            this.xrTableCell439.StylePriority.UseBackColor = false;
            this.xrTableCell439.StylePriority.UseBorders = false;
            this.xrTableCell439.Weight = 0.81885854900225045D;
            // 
            // xrTableCell440
            // 
            this.xrTableCell440.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell440.Dpi = 100F;
            this.xrTableCell440.Name = "xrTableCell440";
            this.xrTableCell440.StylePriority.UseBorders = false;
            this.xrTableCell440.Text = "6.10.9.3.2-5";
            this.xrTableCell440.Weight = 0.59553350465520254D;
            // 
            // xrCC_SR_6109325_3Image
            // 
            this.xrCC_SR_6109325_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109325_3Image.Dpi = 100F;
            this.xrCC_SR_6109325_3Image.Name = "xrCC_SR_6109325_3Image";
            this.xrCC_SR_6109325_3Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_3Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow175
            // 
            this.xrTableRow175.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell442,
            this.xrTableCell446,
            this.xrCC_SR_6109326_3Image});
            this.xrTableRow175.Dpi = 100F;
            this.xrTableRow175.Name = "xrTableRow175";
            this.xrTableRow175.Weight = 1D;
            // 
            // xrTableCell442
            // 
            this.xrTableCell442.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell442.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell442.Dpi = 100F;
            this.xrTableCell442.Name = "xrTableCell442";
            this.xrTableCell442.StylePriority.UseBackColor = false;
            this.xrTableCell442.StylePriority.UseBorders = false;
            this.xrTableCell442.Weight = 0.81885854900225045D;
            // 
            // xrTableCell446
            // 
            this.xrTableCell446.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell446.Dpi = 100F;
            this.xrTableCell446.Name = "xrTableCell446";
            this.xrTableCell446.StylePriority.UseBorders = false;
            this.xrTableCell446.Text = "6.10.9.3.2-6";
            this.xrTableCell446.Weight = 0.59553350465520254D;
            // 
            // xrCC_SR_6109326_3Image
            // 
            this.xrCC_SR_6109326_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109326_3Image.Dpi = 100F;
            this.xrCC_SR_6109326_3Image.Name = "xrCC_SR_6109326_3Image";
            this.xrCC_SR_6109326_3Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_3Image.Weight = 1.5856079463425472D;
            // 
            // xrTableRow179
            // 
            this.xrTableRow179.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell457,
            this.xrTableCell458,
            this.xrCC_SR_6109327_3Image});
            this.xrTableRow179.Dpi = 100F;
            this.xrTableRow179.Name = "xrTableRow179";
            this.xrTableRow179.Weight = 1D;
            // 
            // xrTableCell457
            // 
            this.xrTableCell457.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell457.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell457.Dpi = 100F;
            this.xrTableCell457.Name = "xrTableCell457";
            this.xrTableCell457.StylePriority.UseBackColor = false;
            this.xrTableCell457.StylePriority.UseBorders = false;
            this.xrTableCell457.Weight = 0.81885854900225045D;
            // 
            // xrTableCell458
            // 
            this.xrTableCell458.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell458.Dpi = 100F;
            this.xrTableCell458.Name = "xrTableCell458";
            this.xrTableCell458.StylePriority.UseBorders = false;
            this.xrTableCell458.Text = "6.10.9.3.2-7";
            this.xrTableCell458.Weight = 0.59553350465520254D;
            // 
            // xrCC_SR_6109327_3Image
            // 
            this.xrCC_SR_6109327_3Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109327_3Image.Dpi = 100F;
            this.xrCC_SR_6109327_3Image.Name = "xrCC_SR_6109327_3Image";
            this.xrCC_SR_6109327_3Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109327_3Image.Weight = 1.5856079463425472D;
            // 
            // xrTable29
            // 
            this.xrTable29.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable29.Dpi = 100F;
            this.xrTable29.LocationFloat = new DevExpress.Utils.PointFloat(541F, 50F);
            this.xrTable29.Name = "xrTable29";
            this.xrTable29.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow235,
            this.xrTableRow244,
            this.xrTableRow245,
            this.xrTableRow250,
            this.xrTableRow268,
            this.xrTableRow269,
            this.xrTableRow270,
            this.xrTableRow271,
            this.xrTableRow272,
            this.xrTableRow273});
            this.xrTable29.SizeF = new System.Drawing.SizeF(146F, 500F);
            this.xrTable29.StylePriority.UseBorders = false;
            this.xrTable29.StylePriority.UseTextAlignment = false;
            this.xrTable29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow235
            // 
            this.xrTableRow235.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_SR_61093_3PR,
            this.xrCC_SR_61093_3PF});
            this.xrTableRow235.Dpi = 100F;
            this.xrTableRow235.Name = "xrTableRow235";
            this.xrTableRow235.Weight = 1D;
            // 
            // xrCC_SR_61093_3PR
            // 
            this.xrCC_SR_61093_3PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61093_3PR.Dpi = 100F;
            this.xrCC_SR_61093_3PR.Name = "xrCC_SR_61093_3PR";
            this.xrCC_SR_61093_3PR.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_3PR.Text = "---";
            this.xrCC_SR_61093_3PR.Weight = 1.6438356316533154D;
            this.xrCC_SR_61093_3PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_PerfRatio);
            // 
            // xrCC_SR_61093_3PF
            // 
            this.xrCC_SR_61093_3PF.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61093_3PF.Dpi = 100F;
            this.xrCC_SR_61093_3PF.Name = "xrCC_SR_61093_3PF";
            this.xrCC_SR_61093_3PF.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_3PF.Text = "---";
            this.xrCC_SR_61093_3PF.Weight = 1.3561643683466846D;
            this.xrCC_SR_61093_3PF.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_BeforePrint_ResultSU);
            // 
            // xrTableRow244
            // 
            this.xrTableRow244.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell622,
            this.xrTableCell623});
            this.xrTableRow244.Dpi = 100F;
            this.xrTableRow244.Name = "xrTableRow244";
            this.xrTableRow244.Weight = 1D;
            // 
            // xrTableCell622
            // 
            this.xrTableCell622.Dpi = 100F;
            this.xrTableCell622.Name = "xrTableCell622";
            this.xrTableCell622.Text = " ";
            this.xrTableCell622.Weight = 1.6438356316533154D;
            // 
            // xrTableCell623
            // 
            this.xrTableCell623.Dpi = 100F;
            this.xrTableCell623.Name = "xrTableCell623";
            this.xrTableCell623.Weight = 1.3561643683466846D;
            // 
            // xrTableRow245
            // 
            this.xrTableRow245.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell624,
            this.xrTableCell625});
            this.xrTableRow245.Dpi = 100F;
            this.xrTableRow245.Name = "xrTableRow245";
            this.xrTableRow245.Weight = 1D;
            // 
            // xrTableCell624
            // 
            this.xrTableCell624.Dpi = 100F;
            this.xrTableCell624.Name = "xrTableCell624";
            this.xrTableCell624.Text = " ";
            this.xrTableCell624.Weight = 1.6438356316533154D;
            // 
            // xrTableCell625
            // 
            this.xrTableCell625.Dpi = 100F;
            this.xrTableCell625.Name = "xrTableCell625";
            this.xrTableCell625.Weight = 1.3561643683466846D;
            // 
            // xrTableRow250
            // 
            this.xrTableRow250.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell634,
            this.xrTableCell635});
            this.xrTableRow250.Dpi = 100F;
            this.xrTableRow250.Name = "xrTableRow250";
            this.xrTableRow250.Weight = 1D;
            // 
            // xrTableCell634
            // 
            this.xrTableCell634.Dpi = 100F;
            this.xrTableCell634.Name = "xrTableCell634";
            this.xrTableCell634.Text = " ";
            this.xrTableCell634.Weight = 1.6438356316533154D;
            // 
            // xrTableCell635
            // 
            this.xrTableCell635.Dpi = 100F;
            this.xrTableCell635.Name = "xrTableCell635";
            this.xrTableCell635.Weight = 1.3561643683466846D;
            // 
            // xrTableRow268
            // 
            this.xrTableRow268.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell670,
            this.xrTableCell671});
            this.xrTableRow268.Dpi = 100F;
            this.xrTableRow268.Name = "xrTableRow268";
            this.xrTableRow268.Weight = 1D;
            // 
            // xrTableCell670
            // 
            this.xrTableCell670.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell670.Dpi = 100F;
            this.xrTableCell670.Name = "xrTableCell670";
            this.xrTableCell670.StylePriority.UseBorders = false;
            this.xrTableCell670.StylePriority.UseTextAlignment = false;
            this.xrTableCell670.Text = " ";
            this.xrTableCell670.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell670.Weight = 1.6438356316533154D;
            // 
            // xrTableCell671
            // 
            this.xrTableCell671.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell671.Dpi = 100F;
            this.xrTableCell671.Name = "xrTableCell671";
            this.xrTableCell671.StylePriority.UseBorders = false;
            this.xrTableCell671.StylePriority.UseTextAlignment = false;
            this.xrTableCell671.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell671.Weight = 1.3561643683466846D;
            // 
            // xrTableRow269
            // 
            this.xrTableRow269.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell672,
            this.xrTableCell673});
            this.xrTableRow269.Dpi = 100F;
            this.xrTableRow269.Name = "xrTableRow269";
            this.xrTableRow269.Weight = 1D;
            // 
            // xrTableCell672
            // 
            this.xrTableCell672.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell672.Dpi = 100F;
            this.xrTableCell672.Name = "xrTableCell672";
            this.xrTableCell672.StylePriority.UseBorders = false;
            this.xrTableCell672.Text = " ";
            this.xrTableCell672.Weight = 1.6438356316533154D;
            // 
            // xrTableCell673
            // 
            this.xrTableCell673.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell673.Dpi = 100F;
            this.xrTableCell673.Name = "xrTableCell673";
            this.xrTableCell673.StylePriority.UseBorders = false;
            this.xrTableCell673.Weight = 1.3561643683466846D;
            // 
            // xrTableRow270
            // 
            this.xrTableRow270.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell674,
            this.xrTableCell675});
            this.xrTableRow270.Dpi = 100F;
            this.xrTableRow270.Name = "xrTableRow270";
            this.xrTableRow270.Weight = 1D;
            // 
            // xrTableCell674
            // 
            this.xrTableCell674.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell674.Dpi = 100F;
            this.xrTableCell674.Name = "xrTableCell674";
            this.xrTableCell674.StylePriority.UseBorders = false;
            this.xrTableCell674.StylePriority.UseTextAlignment = false;
            this.xrTableCell674.Text = " ";
            this.xrTableCell674.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell674.Weight = 1.6438356316533154D;
            // 
            // xrTableCell675
            // 
            this.xrTableCell675.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell675.Dpi = 100F;
            this.xrTableCell675.Name = "xrTableCell675";
            this.xrTableCell675.StylePriority.UseBorders = false;
            this.xrTableCell675.StylePriority.UseTextAlignment = false;
            this.xrTableCell675.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell675.Weight = 1.3561643683466846D;
            // 
            // xrTableRow271
            // 
            this.xrTableRow271.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell676,
            this.xrTableCell677});
            this.xrTableRow271.Dpi = 100F;
            this.xrTableRow271.Name = "xrTableRow271";
            this.xrTableRow271.Weight = 1D;
            // 
            // xrTableCell676
            // 
            this.xrTableCell676.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell676.Dpi = 100F;
            this.xrTableCell676.Name = "xrTableCell676";
            this.xrTableCell676.StylePriority.UseBorders = false;
            this.xrTableCell676.Text = " ";
            this.xrTableCell676.Weight = 1.6438356316533154D;
            // 
            // xrTableCell677
            // 
            this.xrTableCell677.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell677.Dpi = 100F;
            this.xrTableCell677.Name = "xrTableCell677";
            this.xrTableCell677.StylePriority.UseBorders = false;
            this.xrTableCell677.Weight = 1.3561643683466846D;
            // 
            // xrTableRow272
            // 
            this.xrTableRow272.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell678,
            this.xrTableCell679});
            this.xrTableRow272.Dpi = 100F;
            this.xrTableRow272.Name = "xrTableRow272";
            this.xrTableRow272.Weight = 1D;
            // 
            // xrTableCell678
            // 
            this.xrTableCell678.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell678.Dpi = 100F;
            this.xrTableCell678.Name = "xrTableCell678";
            this.xrTableCell678.StylePriority.UseBorders = false;
            this.xrTableCell678.StylePriority.UseTextAlignment = false;
            this.xrTableCell678.Text = " ";
            this.xrTableCell678.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell678.Weight = 1.6438356316533154D;
            // 
            // xrTableCell679
            // 
            this.xrTableCell679.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell679.Dpi = 100F;
            this.xrTableCell679.Name = "xrTableCell679";
            this.xrTableCell679.StylePriority.UseBorders = false;
            this.xrTableCell679.StylePriority.UseTextAlignment = false;
            this.xrTableCell679.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell679.Weight = 1.3561643683466846D;
            // 
            // xrTableRow273
            // 
            this.xrTableRow273.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell680,
            this.xrTableCell681});
            this.xrTableRow273.Dpi = 100F;
            this.xrTableRow273.Name = "xrTableRow273";
            this.xrTableRow273.Weight = 1D;
            // 
            // xrTableCell680
            // 
            this.xrTableCell680.Dpi = 100F;
            this.xrTableCell680.Name = "xrTableCell680";
            this.xrTableCell680.Text = " ";
            this.xrTableCell680.Weight = 1.6438356316533154D;
            // 
            // xrTableCell681
            // 
            this.xrTableCell681.Dpi = 100F;
            this.xrTableCell681.Name = "xrTableCell681";
            this.xrTableCell681.Weight = 1.3561643683466846D;
            // 
            // xrTable26
            // 
            this.xrTable26.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable26.Dpi = 100F;
            this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(403F, 50F);
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow232,
            this.xrTableRow234,
            this.xrTableRow248,
            this.xrTableRow249,
            this.xrTableRow251,
            this.xrTableRow252,
            this.xrTableRow253,
            this.xrTableRow254,
            this.xrTableRow255,
            this.xrTableRow256,
            this.xrTableRow257,
            this.xrTableRow258,
            this.xrTableRow259,
            this.xrTableRow260,
            this.xrTableRow261,
            this.xrTableRow262,
            this.xrTableRow263,
            this.xrTableRow264,
            this.xrTableRow265,
            this.xrTableRow266});
            this.xrTable26.SizeF = new System.Drawing.SizeF(138F, 500F);
            this.xrTable26.StylePriority.UseBorders = false;
            // 
            // xrTableRow232
            // 
            this.xrTableRow232.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell598,
            this.xrCC_SR_61093_3P1});
            this.xrTableRow232.Dpi = 100F;
            this.xrTableRow232.Name = "xrTableRow232";
            this.xrTableRow232.Weight = 1D;
            // 
            // xrTableCell598
            // 
            this.xrTableCell598.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell598.Dpi = 100F;
            this.xrTableCell598.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell598.Name = "xrTableCell598";
            this.xrTableCell598.StylePriority.UseBorders = false;
            this.xrTableCell598.StylePriority.UseFont = false;
            this.xrTableCell598.StylePriority.UseTextAlignment = false;
            this.xrTableCell598.Text = "d0";
            this.xrTableCell598.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell598.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_61093_3P1
            // 
            this.xrCC_SR_61093_3P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_61093_3P1.Dpi = 100F;
            this.xrCC_SR_61093_3P1.Name = "xrCC_SR_61093_3P1";
            this.xrCC_SR_61093_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_61093_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61093_3P1.Text = "---";
            this.xrCC_SR_61093_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61093_3P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow234
            // 
            this.xrTableRow234.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell602,
            this.xrCC_SR_61093_3P2});
            this.xrTableRow234.Dpi = 100F;
            this.xrTableRow234.Name = "xrTableRow234";
            this.xrTableRow234.Weight = 1D;
            // 
            // xrTableCell602
            // 
            this.xrTableCell602.Dpi = 100F;
            this.xrTableCell602.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell602.Name = "xrTableCell602";
            this.xrTableCell602.StylePriority.UseFont = false;
            this.xrTableCell602.StylePriority.UseTextAlignment = false;
            this.xrTableCell602.Text = "D";
            this.xrTableCell602.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell602.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_61093_3P2
            // 
            this.xrCC_SR_61093_3P2.Dpi = 100F;
            this.xrCC_SR_61093_3P2.Name = "xrCC_SR_61093_3P2";
            this.xrCC_SR_61093_3P2.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_61093_3P2.Text = "---";
            this.xrCC_SR_61093_3P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_SR_61093_3P2.Weight = 1.4782608460126065D;
            // 
            // xrTableRow248
            // 
            this.xrTableRow248.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell630,
            this.xrCC_SR_6109331P1});
            this.xrTableRow248.Dpi = 100F;
            this.xrTableRow248.Name = "xrTableRow248";
            this.xrTableRow248.Weight = 1D;
            // 
            // xrTableCell630
            // 
            this.xrTableCell630.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell630.Dpi = 100F;
            this.xrTableCell630.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell630.Name = "xrTableCell630";
            this.xrTableCell630.StylePriority.UseBorders = false;
            this.xrTableCell630.StylePriority.UseFont = false;
            this.xrTableCell630.StylePriority.UseTextAlignment = false;
            this.xrTableCell630.Text = "Vn";
            this.xrTableCell630.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell630.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109331P1
            // 
            this.xrCC_SR_6109331P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCC_SR_6109331P1.Dpi = 100F;
            this.xrCC_SR_6109331P1.Name = "xrCC_SR_6109331P1";
            this.xrCC_SR_6109331P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109331P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109331P1.Text = "---";
            this.xrCC_SR_6109331P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109331P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow249
            // 
            this.xrTableRow249.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell632,
            this.xrTableCell633});
            this.xrTableRow249.Dpi = 100F;
            this.xrTableRow249.Name = "xrTableRow249";
            this.xrTableRow249.Weight = 1D;
            // 
            // xrTableCell632
            // 
            this.xrTableCell632.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell632.Dpi = 100F;
            this.xrTableCell632.Name = "xrTableCell632";
            this.xrTableCell632.StylePriority.UseBorders = false;
            this.xrTableCell632.Weight = 1.5217391539873935D;
            // 
            // xrTableCell633
            // 
            this.xrTableCell633.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell633.Dpi = 100F;
            this.xrTableCell633.Name = "xrTableCell633";
            this.xrTableCell633.StylePriority.UseBorders = false;
            this.xrTableCell633.Weight = 1.4782608460126065D;
            // 
            // xrTableRow251
            // 
            this.xrTableRow251.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell636,
            this.xrCC_SR_6109332P1});
            this.xrTableRow251.Dpi = 100F;
            this.xrTableRow251.Name = "xrTableRow251";
            this.xrTableRow251.Weight = 1D;
            // 
            // xrTableCell636
            // 
            this.xrTableCell636.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell636.Dpi = 100F;
            this.xrTableCell636.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell636.Name = "xrTableCell636";
            this.xrTableCell636.StylePriority.UseBorders = false;
            this.xrTableCell636.StylePriority.UseFont = false;
            this.xrTableCell636.StylePriority.UseTextAlignment = false;
            this.xrTableCell636.Text = "Vp";
            this.xrTableCell636.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell636.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109332P1
            // 
            this.xrCC_SR_6109332P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCC_SR_6109332P1.Dpi = 100F;
            this.xrCC_SR_6109332P1.Name = "xrCC_SR_6109332P1";
            this.xrCC_SR_6109332P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109332P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109332P1.Text = "---";
            this.xrCC_SR_6109332P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109332P1.Weight = 1.4782608460126065D;
            // 
            // xrTableRow252
            // 
            this.xrTableRow252.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell638,
            this.xrTableCell639});
            this.xrTableRow252.Dpi = 100F;
            this.xrTableRow252.Name = "xrTableRow252";
            this.xrTableRow252.Weight = 1D;
            // 
            // xrTableCell638
            // 
            this.xrTableCell638.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell638.Dpi = 100F;
            this.xrTableCell638.Name = "xrTableCell638";
            this.xrTableCell638.StylePriority.UseBorders = false;
            this.xrTableCell638.Weight = 1.5217391539873935D;
            // 
            // xrTableCell639
            // 
            this.xrTableCell639.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell639.Dpi = 100F;
            this.xrTableCell639.Name = "xrTableCell639";
            this.xrTableCell639.StylePriority.UseBorders = false;
            this.xrTableCell639.StylePriority.UseTextAlignment = false;
            this.xrTableCell639.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell639.Weight = 1.4782608460126065D;
            // 
            // xrTableRow253
            // 
            this.xrTableRow253.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell640,
            this.xrCC_SR_6109324_3P1});
            this.xrTableRow253.Dpi = 100F;
            this.xrTableRow253.Name = "xrTableRow253";
            this.xrTableRow253.Weight = 1D;
            // 
            // xrTableCell640
            // 
            this.xrTableCell640.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell640.Dpi = 100F;
            this.xrTableCell640.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell640.Name = "xrTableCell640";
            this.xrTableCell640.StylePriority.UseBorders = false;
            this.xrTableCell640.StylePriority.UseFont = false;
            this.xrTableCell640.StylePriority.UseTextAlignment = false;
            this.xrTableCell640.Text = "C";
            this.xrTableCell640.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell640.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109324_3P1
            // 
            this.xrCC_SR_6109324_3P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCC_SR_6109324_3P1.Dpi = 100F;
            this.xrCC_SR_6109324_3P1.Name = "xrCC_SR_6109324_3P1";
            this.xrCC_SR_6109324_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109324_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109324_3P1.Text = "---";
            this.xrCC_SR_6109324_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109324_3P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109324_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109324_3P1_BeforePrint);
            // 
            // xrTableRow254
            // 
            this.xrTableRow254.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell642,
            this.xrTableCell643});
            this.xrTableRow254.Dpi = 100F;
            this.xrTableRow254.Name = "xrTableRow254";
            this.xrTableRow254.Weight = 1D;
            // 
            // xrTableCell642
            // 
            this.xrTableCell642.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell642.Dpi = 100F;
            this.xrTableCell642.Name = "xrTableCell642";
            this.xrTableCell642.StylePriority.UseBorders = false;
            this.xrTableCell642.Weight = 1.5217391539873935D;
            // 
            // xrTableCell643
            // 
            this.xrTableCell643.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell643.Dpi = 100F;
            this.xrTableCell643.Name = "xrTableCell643";
            this.xrTableCell643.StylePriority.UseBorders = false;
            this.xrTableCell643.Weight = 1.4782608460126065D;
            // 
            // xrTableRow255
            // 
            this.xrTableRow255.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell644,
            this.xrTableCell645});
            this.xrTableRow255.Dpi = 100F;
            this.xrTableRow255.Name = "xrTableRow255";
            this.xrTableRow255.Weight = 1D;
            // 
            // xrTableCell644
            // 
            this.xrTableCell644.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell644.Dpi = 100F;
            this.xrTableCell644.Name = "xrTableCell644";
            this.xrTableCell644.StylePriority.UseBorders = false;
            this.xrTableCell644.Weight = 1.5217391539873935D;
            // 
            // xrTableCell645
            // 
            this.xrTableCell645.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell645.Dpi = 100F;
            this.xrTableCell645.Name = "xrTableCell645";
            this.xrTableCell645.StylePriority.UseBorders = false;
            this.xrTableCell645.StylePriority.UseTextAlignment = false;
            this.xrTableCell645.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell645.Weight = 1.4782608460126065D;
            // 
            // xrTableRow256
            // 
            this.xrTableRow256.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell646,
            this.xrCC_SR_6109325_3P1});
            this.xrTableRow256.Dpi = 100F;
            this.xrTableRow256.Name = "xrTableRow256";
            this.xrTableRow256.Weight = 1D;
            // 
            // xrTableCell646
            // 
            this.xrTableCell646.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell646.Dpi = 100F;
            this.xrTableCell646.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell646.Name = "xrTableCell646";
            this.xrTableCell646.StylePriority.UseBorders = false;
            this.xrTableCell646.StylePriority.UseFont = false;
            this.xrTableCell646.StylePriority.UseTextAlignment = false;
            this.xrTableCell646.Text = "C";
            this.xrTableCell646.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell646.Weight = 1.5217391539873935D;
            // 
            // xrCC_SR_6109325_3P1
            // 
            this.xrCC_SR_6109325_3P1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCC_SR_6109325_3P1.Dpi = 100F;
            this.xrCC_SR_6109325_3P1.Name = "xrCC_SR_6109325_3P1";
            this.xrCC_SR_6109325_3P1.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_3P1.StylePriority.UseTextAlignment = false;
            this.xrCC_SR_6109325_3P1.Text = "---";
            this.xrCC_SR_6109325_3P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCC_SR_6109325_3P1.Weight = 1.4782608460126065D;
            this.xrCC_SR_6109325_3P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SR_6109325_3P1_BeforePrint);
            // 
            // xrTableRow257
            // 
            this.xrTableRow257.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell648,
            this.xrTableCell649});
            this.xrTableRow257.Dpi = 100F;
            this.xrTableRow257.Name = "xrTableRow257";
            this.xrTableRow257.Weight = 1D;
            // 
            // xrTableCell648
            // 
            this.xrTableCell648.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell648.Dpi = 100F;
            this.xrTableCell648.Name = "xrTableCell648";
            this.xrTableCell648.StylePriority.UseBorders = false;
            this.xrTableCell648.Weight = 1.5217391539873935D;
            // 
            // xrTableCell649
            // 
            this.xrTableCell649.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell649.Dpi = 100F;
            this.xrTableCell649.Name = "xrTableCell649";
            this.xrTableCell649.StylePriority.UseBorders = false;
            this.xrTableCell649.StylePriority.UseTextAlignment = false;
            this.xrTableCell649.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell649.Weight = 1.4782608460126065D;
            // 
            // xrTableRow258
            // 
            this.xrTableRow258.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell650,
            this.xrTableCell651});
            this.xrTableRow258.Dpi = 100F;
            this.xrTableRow258.Name = "xrTableRow258";
            this.xrTableRow258.Weight = 1D;
            // 
            // xrTableCell650
            // 
            this.xrTableCell650.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell650.Dpi = 100F;
            this.xrTableCell650.Name = "xrTableCell650";
            this.xrTableCell650.StylePriority.UseBorders = false;
            this.xrTableCell650.Weight = 1.5217391539873935D;
            // 
            // xrTableCell651
            // 
            this.xrTableCell651.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell651.Dpi = 100F;
            this.xrTableCell651.Name = "xrTableCell651";
            this.xrTableCell651.StylePriority.UseBorders = false;
            this.xrTableCell651.StylePriority.UseTextAlignment = false;
            this.xrTableCell651.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell651.Weight = 1.4782608460126065D;
            // 
            // xrTableRow259
            // 
            this.xrTableRow259.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell652,
            this.xrTableCell653});
            this.xrTableRow259.Dpi = 100F;
            this.xrTableRow259.Name = "xrTableRow259";
            this.xrTableRow259.Weight = 1D;
            // 
            // xrTableCell652
            // 
            this.xrTableCell652.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell652.Dpi = 100F;
            this.xrTableCell652.Name = "xrTableCell652";
            this.xrTableCell652.StylePriority.UseBorders = false;
            this.xrTableCell652.Weight = 1.5217391539873935D;
            // 
            // xrTableCell653
            // 
            this.xrTableCell653.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell653.Dpi = 100F;
            this.xrTableCell653.Name = "xrTableCell653";
            this.xrTableCell653.StylePriority.UseBorders = false;
            this.xrTableCell653.StylePriority.UseTextAlignment = false;
            this.xrTableCell653.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell653.Weight = 1.4782608460126065D;
            // 
            // xrTableRow260
            // 
            this.xrTableRow260.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell654,
            this.xrCC_SR_6109326_3P1});
            this.xrTableRow260.Dpi = 100F;
            this.xrTableRow260.Name = "xrTableRow260";
            this.xrTableRow260.Weight = 1D;
            // 
            // xrTableCell654
            // 
            this.xrTableCell654.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell654.Dpi = 100F;
            this.xrTableCell654.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell654.Name = "xrTableCell654";
            this.xrTableCell654.StylePriority.UseBorders = false;
            this.xrTableCell654.StylePriority.UseFont = false;
            this.xrTableCell654.StylePriority.UseTextAlignment = false;
            this.xrTableCell654.Text = "C";
            this.xrTableCell654.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell654.Weight = 1.5217391539873935D;
        }
    }
}
