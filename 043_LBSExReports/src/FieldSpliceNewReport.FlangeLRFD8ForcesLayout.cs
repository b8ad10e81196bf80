/*
 * Sets the positions, sizes and styles of the report's header and force-detail tables; value cells
 * start as "---".
 */
namespace LBSExReports
{
      public partial class FieldSpliceNewReport
        :DevExpress.XtraReports.UI.XtraReport
    {
             private void InitializeComponentPart11()
       {
    
            // 
            // ReportHeader5
            // 
            this.ReportHeader5.HeightF = 36.9792F;
            this.ReportHeader5.Name = "ReportHeader5";
            // 
            // xrTable85
            // 
            this.xrTable85.Dpi = 100F;
            this.xrTable85.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable85.Name = "xrTable85";
            this.xrTable85.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow93});
            this.xrTable85.SizeF = new System.Drawing.SizeF(959F, 36.9792F);
            // 
            // xrTableRow93
            // 
            this.xrTableRow93.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell234,
            this.xrTableCell269,
            this.xrTableCell270});
            this.xrTableRow93.Dpi = 100F;
            this.xrTableRow93.Name = "xrTableRow93";
            this.xrTableRow93.Weight = 1D;
            // 
            // xrTableCell234
            // 
            this.xrTableCell234.Bookmark = "Flange Fatigue Force Details";
            this.xrTableCell234.Dpi = 100F;
            this.xrTableCell234.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell234.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell234.Name = "xrTableCell234";
            this.xrTableCell234.StylePriority.UseFont = false;
            this.xrTableCell234.StylePriority.UseForeColor = false;
            this.xrTableCell234.StylePriority.UseTextAlignment = false;
            this.xrTableCell234.Text = "Flange Fatigue Force Details";
            this.xrTableCell234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell234.Weight = 6.2864738252737231D;
            // 
            // xrTableCell269
            // 
            this.xrTableCell269.Dpi = 100F;
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.Weight = 2.4668626593151232D;
            // 
            // xrTableCell270
            // 
            this.xrTableCell270.Dpi = 100F;
            this.xrTableCell270.Name = "xrTableCell270";
            this.xrTableCell270.Weight = 5.6866635154111537D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable104});
            this.PageHeader.Dpi = 100F;
            this.PageHeader.HeightF = 61.45833F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable104
            // 
            this.xrTable104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable104.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.xrTable104.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable104.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable104.Dpi = 100F;
            this.xrTable104.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable104.Name = "xrTable104";
            this.xrTable104.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow114,
            this.xrTableRow115});
            this.xrTable104.SizeF = new System.Drawing.SizeF(968.9999F, 50F);
            this.xrTable104.StylePriority.UseBackColor = false;
            this.xrTable104.StylePriority.UseBorderColor = false;
            this.xrTable104.StylePriority.UseBorderDashStyle = false;
            this.xrTable104.StylePriority.UseBorders = false;
            // 
            // xrTableRow114
            // 
            this.xrTableRow114.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell297,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow114.Dpi = 100F;
            this.xrTableRow114.Name = "xrTableRow114";
            this.xrTableRow114.Weight = 1D;
            // 
            // xrTableCell297
            // 
            this.xrTableCell297.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell297.Dpi = 100F;
            this.xrTableCell297.Name = "xrTableCell297";
            this.xrTableCell297.StylePriority.UseBorders = false;
            this.xrTableCell297.StylePriority.UseTextAlignment = false;
            this.xrTableCell297.Text = "Date:";
            this.xrTableCell297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell297.Weight = 0.20716628723308306D;
            // 
            // xrHeaderDate
            // 
            this.xrHeaderDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderDate.Dpi = 100F;
            this.xrHeaderDate.Name = "xrHeaderDate";
            this.xrHeaderDate.StylePriority.UseBorders = false;
            this.xrHeaderDate.StylePriority.UseTextAlignment = false;
            this.xrHeaderDate.Text = "---";
            this.xrHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderDate.Weight = 0.38549187207133295D;
            // 
            // xrHeaderFileName
            // 
            this.xrHeaderFileName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderFileName.Dpi = 100F;
            this.xrHeaderFileName.Name = "xrHeaderFileName";
            this.xrHeaderFileName.StylePriority.UseBorders = false;
            this.xrHeaderFileName.StylePriority.UseTextAlignment = false;
            this.xrHeaderFileName.Text = "---";
            this.xrHeaderFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderFileName.Weight = 2.5144763540030004D;
            // 
            // xrTableRow115
            // 
            this.xrTableRow115.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell303,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow115.Dpi = 100F;
            this.xrTableRow115.Name = "xrTableRow115";
            this.xrTableRow115.Weight = 1D;
            // 
            // xrTableCell303
            // 
            this.xrTableCell303.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell303.Dpi = 100F;
            this.xrTableCell303.Name = "xrTableCell303";
            this.xrTableCell303.StylePriority.UseBorders = false;
            this.xrTableCell303.StylePriority.UseTextAlignment = false;
            this.xrTableCell303.Text = "Time:";
            this.xrTableCell303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell303.Weight = 0.20716628723308306D;
            // 
            // xrHeaderTime
            // 
            this.xrHeaderTime.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderTime.Dpi = 100F;
            this.xrHeaderTime.Name = "xrHeaderTime";
            this.xrHeaderTime.StylePriority.UseBorders = false;
            this.xrHeaderTime.StylePriority.UseTextAlignment = false;
            this.xrHeaderTime.Text = "---";
            this.xrHeaderTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderTime.Weight = 0.38549183075592985D;
            // 
            // xrHeaderApplication
            // 
            this.xrHeaderApplication.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderApplication.Dpi = 100F;
            this.xrHeaderApplication.Name = "xrHeaderApplication";
            this.xrHeaderApplication.StylePriority.UseBorders = false;
            this.xrHeaderApplication.StylePriority.UseTextAlignment = false;
            this.xrHeaderApplication.Text = "Contoso LEAP Bridge Steel [AASHTO LRFD 7th Ed. with 2016 Interims]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderApplication.Weight = 2.0684993220180434D;
            // 
            // xrHeaderVersion
            // 
            this.xrHeaderVersion.Dpi = 100F;
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            this.xrHeaderVersion.StylePriority.UseTextAlignment = false;
            this.xrHeaderVersion.Text = "---";
            this.xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrHeaderVersion.Weight = 0.44597707330035935D;

            this.FlangeLRFD8StrengthForceDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail40,
            this.ReportHeader11,
            this.GroupHeader41});
            this.FlangeLRFD8StrengthForceDetailsReport.Dpi = 100F;
            this.FlangeLRFD8StrengthForceDetailsReport.Level = 6;
            this.FlangeLRFD8StrengthForceDetailsReport.Name = "FlangeLRFD8StrengthForceDetailsReport";
            this.FlangeLRFD8StrengthForceDetailsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FlangeLRFD8StrengthForceDetailsReport_BeforePrint);
            // 
            // Detail40
            // 
            this.Detail40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable137,
            this.xrTable136,
            this.xrTable135,
            this.xrTable134,
            this.xrTable131,
            this.xrTable129,
            this.xrTable128});
            this.Detail40.Dpi = 100F;
            this.Detail40.HeightF = 50.00008F;
            this.Detail40.Name = "Detail40";
            // 
            // xrTable137
            // 
            this.xrTable137.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable137.Dpi = 100F;
            this.xrTable137.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable137.LocationFloat = new DevExpress.Utils.PointFloat(304F, 0F);
            this.xrTable137.Name = "xrTable137";
            this.xrTable137.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow157,
            this.xrTableRow158});
            this.xrTable137.SizeF = new System.Drawing.SizeF(119F, 49.99998F);
            this.xrTable137.StylePriority.UseBorders = false;
            this.xrTable137.StylePriority.UseFont = false;
            this.xrTable137.StylePriority.UseTextAlignment = false;
            this.xrTable137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow157
            // 
            this.xrTableRow157.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_AeTop,
            this.xrFSFD8_PfyTop});
            this.xrTableRow157.Dpi = 100F;
            this.xrTableRow157.Name = "xrTableRow157";
            this.xrTableRow157.Weight = 1D;
            // 
            // xrFSFD8_AeTop
            // 
            this.xrFSFD8_AeTop.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_AeTop.Dpi = 100F;
            this.xrFSFD8_AeTop.Multiline = true;
            this.xrFSFD8_AeTop.Name = "xrFSFD8_AeTop";
            this.xrFSFD8_AeTop.StylePriority.UseBorders = false;
            this.xrFSFD8_AeTop.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_AeTop.Text = "---";
            this.xrFSFD8_AeTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_AeTop.Weight = 0.59594599320885607D;
            // 
            // xrFSFD8_PfyTop
            // 
            this.xrFSFD8_PfyTop.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_PfyTop.Dpi = 100F;
            this.xrFSFD8_PfyTop.Name = "xrFSFD8_PfyTop";
            this.xrFSFD8_PfyTop.StylePriority.UseBorders = false;
            this.xrFSFD8_PfyTop.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_PfyTop.Text = "---";
            this.xrFSFD8_PfyTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_PfyTop.Weight = 0.59594599320885607D;
            // 
            // xrTableRow158
            // 
            this.xrTableRow158.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_AeBot,
            this.xrFSFD8_PfyBot});
            this.xrTableRow158.Dpi = 100F;
            this.xrTableRow158.Name = "xrTableRow158";
            this.xrTableRow158.Weight = 1D;
            // 
            // xrFSFD8_AeBot
            // 
            this.xrFSFD8_AeBot.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_AeBot.Dpi = 100F;
            this.xrFSFD8_AeBot.Name = "xrFSFD8_AeBot";
            this.xrFSFD8_AeBot.StylePriority.UseBorders = false;
            this.xrFSFD8_AeBot.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_AeBot.Text = "---";
            this.xrFSFD8_AeBot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_AeBot.Weight = 0.59594599320885607D;
            // 
            // xrFSFD8_PfyBot
            // 
            this.xrFSFD8_PfyBot.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_PfyBot.Dpi = 100F;
            this.xrFSFD8_PfyBot.Name = "xrFSFD8_PfyBot";
            this.xrFSFD8_PfyBot.StylePriority.UseBorders = false;
            this.xrFSFD8_PfyBot.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_PfyBot.Text = "---";
            this.xrFSFD8_PfyBot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_PfyBot.Weight = 0.59594599320885607D;
            // 
            // xrTable136
            // 
            this.xrTable136.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable136.Dpi = 100F;
            this.xrTable136.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable136.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 1.907349E-05F);
            this.xrTable136.Name = "xrTable136";
            this.xrTable136.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow155,
            this.xrTableRow156});
            this.xrTable136.SizeF = new System.Drawing.SizeF(57.99999F, 49.99998F);
            this.xrTable136.StylePriority.UseBorders = false;
            this.xrTable136.StylePriority.UseFont = false;
            this.xrTable136.StylePriority.UseTextAlignment = false;
            this.xrTable136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow155
            // 
            this.xrTableRow155.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_RnTop});
            this.xrTableRow155.Dpi = 100F;
            this.xrTableRow155.Name = "xrTableRow155";
            this.xrTableRow155.Weight = 1D;
            // 
            // xrFSFD8_RnTop
            // 
            this.xrFSFD8_RnTop.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_RnTop.Dpi = 100F;
            this.xrFSFD8_RnTop.Multiline = true;
            this.xrFSFD8_RnTop.Name = "xrFSFD8_RnTop";
            this.xrFSFD8_RnTop.StylePriority.UseBorders = false;
            this.xrFSFD8_RnTop.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_RnTop.Text = "---";
            this.xrFSFD8_RnTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_RnTop.Weight = 0.59594599320885607D;
            // 
            // xrTableRow156
            // 
            this.xrTableRow156.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_RnBot});
            this.xrTableRow156.Dpi = 100F;
            this.xrTableRow156.Name = "xrTableRow156";
            this.xrTableRow156.Weight = 1D;
            // 
            // xrFSFD8_RnBot
            // 
            this.xrFSFD8_RnBot.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_RnBot.Dpi = 100F;
            this.xrFSFD8_RnBot.Name = "xrFSFD8_RnBot";
            this.xrFSFD8_RnBot.StylePriority.UseBorders = false;
            this.xrFSFD8_RnBot.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_RnBot.Text = "---";
            this.xrFSFD8_RnBot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_RnBot.Weight = 0.59594599320885607D;
            // 
            // xrTable135
            // 
            this.xrTable135.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable135.Dpi = 100F;
            this.xrTable135.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable135.LocationFloat = new DevExpress.Utils.PointFloat(148F, 0F);
            this.xrTable135.Name = "xrTable135";
            this.xrTable135.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow153,
            this.xrTableRow154});
            this.xrTable135.SizeF = new System.Drawing.SizeF(156F, 49.99998F);
            this.xrTable135.StylePriority.UseBorders = false;
            this.xrTable135.StylePriority.UseFont = false;
            this.xrTable135.StylePriority.UseTextAlignment = false;
            this.xrTable135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow153
            // 
            this.xrTableRow153.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_RrTop,
            this.xrFSFD8_RrTotalTop});
            this.xrTableRow153.Dpi = 100F;
            this.xrTableRow153.Name = "xrTableRow153";
            this.xrTableRow153.Weight = 1D;
            // 
            // xrFSFD8_RrTop
            // 
            this.xrFSFD8_RrTop.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_RrTop.Dpi = 100F;
            this.xrFSFD8_RrTop.Multiline = true;
            this.xrFSFD8_RrTop.Name = "xrFSFD8_RrTop";
            this.xrFSFD8_RrTop.StylePriority.UseBorders = false;
            this.xrFSFD8_RrTop.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_RrTop.Text = "---";
            this.xrFSFD8_RrTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_RrTop.Weight = 0.44313988952844185D;
            // 
            // xrFSFD8_RrTotalTop
            // 
            this.xrFSFD8_RrTotalTop.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_RrTotalTop.Dpi = 100F;
            this.xrFSFD8_RrTotalTop.Name = "xrFSFD8_RrTotalTop";
            this.xrFSFD8_RrTotalTop.StylePriority.UseBorders = false;
            this.xrFSFD8_RrTotalTop.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_RrTotalTop.Text = "---";
            this.xrFSFD8_RrTotalTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_RrTotalTop.Weight = 0.74875209688927035D;
            // 
            // xrTableRow154
            // 
            this.xrTableRow154.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_RrBot,
            this.xrFSFD8_RrTotalBot});
            this.xrTableRow154.Dpi = 100F;
            this.xrTableRow154.Name = "xrTableRow154";
            this.xrTableRow154.Weight = 1D;
            // 
            // xrFSFD8_RrBot
            // 
            this.xrFSFD8_RrBot.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_RrBot.Dpi = 100F;
            this.xrFSFD8_RrBot.Name = "xrFSFD8_RrBot";
            this.xrFSFD8_RrBot.StylePriority.UseBorders = false;
            this.xrFSFD8_RrBot.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_RrBot.Text = "---";
            this.xrFSFD8_RrBot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_RrBot.Weight = 0.44313988952844185D;
            // 
            // xrFSFD8_RrTotalBot
            // 
            this.xrFSFD8_RrTotalBot.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_RrTotalBot.Dpi = 100F;
            this.xrFSFD8_RrTotalBot.Name = "xrFSFD8_RrTotalBot";
            this.xrFSFD8_RrTotalBot.StylePriority.UseBorders = false;
            this.xrFSFD8_RrTotalBot.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_RrTotalBot.Text = "---";
            this.xrFSFD8_RrTotalBot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_RrTotalBot.Weight = 0.74875209688927035D;
            // 
            // xrTable134
            // 
            this.xrTable134.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable134.Dpi = 100F;
            this.xrTable134.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable134.LocationFloat = new DevExpress.Utils.PointFloat(839.4999F, 0F);
            this.xrTable134.Name = "xrTable134";
            this.xrTable134.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow151,
            this.xrTableRow152});
            this.xrTable134.SizeF = new System.Drawing.SizeF(119.4984F, 49.99998F);
            this.xrTable134.StylePriority.UseBorders = false;
            this.xrTable134.StylePriority.UseFont = false;
            this.xrTable134.StylePriority.UseTextAlignment = false;
            this.xrTable134.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow151
            // 
            this.xrTableRow151.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_TOuterTop,
            this.xrFSFD8_TInnerTop});
            this.xrTableRow151.Dpi = 100F;
            this.xrTableRow151.Name = "xrTableRow151";
            this.xrTableRow151.Weight = 1D;
            // 
            // xrFSFD8_TOuterTop
            // 
            this.xrFSFD8_TOuterTop.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_TOuterTop.Dpi = 100F;
            this.xrFSFD8_TOuterTop.Multiline = true;
            this.xrFSFD8_TOuterTop.Name = "xrFSFD8_TOuterTop";
            this.xrFSFD8_TOuterTop.StylePriority.UseBorders = false;
            this.xrFSFD8_TOuterTop.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_TOuterTop.Text = "---";
            this.xrFSFD8_TOuterTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_TOuterTop.Weight = 0.59344546005854017D;
            // 
            // xrFSFD8_TInnerTop
            // 
            this.xrFSFD8_TInnerTop.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_TInnerTop.Dpi = 100F;
            this.xrFSFD8_TInnerTop.Name = "xrFSFD8_TInnerTop";
            this.xrFSFD8_TInnerTop.StylePriority.UseBorders = false;
            this.xrFSFD8_TInnerTop.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_TInnerTop.Text = "---";
            this.xrFSFD8_TInnerTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_TInnerTop.Weight = 0.59844652635917214D;
            // 
            // xrTableRow152
            // 
            this.xrTableRow152.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_TOuterBot,
            this.xrFSFD8_TInnerBot});
            this.xrTableRow152.Dpi = 100F;
            this.xrTableRow152.Name = "xrTableRow152";
            this.xrTableRow152.Weight = 1D;
            // 
            // xrFSFD8_TOuterBot
            // 
            this.xrFSFD8_TOuterBot.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_TOuterBot.Dpi = 100F;
            this.xrFSFD8_TOuterBot.Name = "xrFSFD8_TOuterBot";
            this.xrFSFD8_TOuterBot.StylePriority.UseBorders = false;
            this.xrFSFD8_TOuterBot.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_TOuterBot.Text = "---";
            this.xrFSFD8_TOuterBot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_TOuterBot.Weight = 0.59344546005854017D;
            // 
            // xrFSFD8_TInnerBot
            // 
            this.xrFSFD8_TInnerBot.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_TInnerBot.Dpi = 100F;
            this.xrFSFD8_TInnerBot.Name = "xrFSFD8_TInnerBot";
            this.xrFSFD8_TInnerBot.StylePriority.UseBorders = false;
            this.xrFSFD8_TInnerBot.StylePriority.UseTextAlignment = false;
            this.xrFSFD8_TInnerBot.Text = "---";
            this.xrFSFD8_TInnerBot.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrFSFD8_TInnerBot.Weight = 0.59844652635917214D;
            // 
            // xrTable131
            // 
            this.xrTable131.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable131.Dpi = 100F;
            this.xrTable131.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable131.LocationFloat = new DevExpress.Utils.PointFloat(780.0001F, 0F);
            this.xrTable131.Name = "xrTable131";
            this.xrTable131.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow148});
            this.xrTable131.SizeF = new System.Drawing.SizeF(59.49982F, 50F);
            this.xrTable131.StylePriority.UseBorders = false;
            this.xrTable131.StylePriority.UseFont = false;
            this.xrTable131.StylePriority.UseTextAlignment = false;
            this.xrTable131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow148
            // 
            this.xrTableRow148.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_HwMax});
            this.xrTableRow148.Dpi = 100F;
            this.xrTableRow148.Name = "xrTableRow148";
            this.xrTableRow148.Weight = 1D;
            // 
            // xrFSFD8_HwMax
            // 
            this.xrFSFD8_HwMax.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrFSFD8_HwMax.Dpi = 100F;
            this.xrFSFD8_HwMax.Name = "xrFSFD8_HwMax";
            this.xrFSFD8_HwMax.StylePriority.UseBorders = false;
            this.xrFSFD8_HwMax.Text = "---";
            this.xrFSFD8_HwMax.Weight = 0.12267494461345518D;
            // 
            // xrTable129
            // 
            this.xrTable129.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable129.Dpi = 100F;
            this.xrTable129.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable129.LocationFloat = new DevExpress.Utils.PointFloat(423F, 0F);
            this.xrTable129.Name = "xrTable129";
            this.xrTable129.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow145,
            this.xrTableRow146});
            this.xrTable129.SizeF = new System.Drawing.SizeF(357.0001F, 50F);
            this.xrTable129.StylePriority.UseBorders = false;
            this.xrTable129.StylePriority.UseFont = false;
            this.xrTable129.StylePriority.UseTextAlignment = false;
            this.xrTable129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow145
            // 
            this.xrTableRow145.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_DistAPos,
            this.xrFSFD8_MuPos,
            this.xrFSFD8_MfPos,
            this.xrFSFD8_MwPos,
            this.xrFSFD8_AwPos,
            this.xrFSFD8_HwPos});
            this.xrTableRow145.Dpi = 100F;
            this.xrTableRow145.Name = "xrTableRow145";
            this.xrTableRow145.Weight = 1D;
            // 
            // xrFSFD8_DistAPos
            // 
            this.xrFSFD8_DistAPos.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_DistAPos.Dpi = 100F;
            this.xrFSFD8_DistAPos.Name = "xrFSFD8_DistAPos";
            this.xrFSFD8_DistAPos.StylePriority.UseBorders = false;
            this.xrFSFD8_DistAPos.Text = "---";
            this.xrFSFD8_DistAPos.Weight = 0.1986487924389207D;
            // 
            // xrFSFD8_MuPos
            // 
            this.xrFSFD8_MuPos.Dpi = 100F;
            this.xrFSFD8_MuPos.Name = "xrFSFD8_MuPos";
            this.xrFSFD8_MuPos.Text = "---";
            this.xrFSFD8_MuPos.Weight = 0.19864858195770022D;
            // 
            // xrFSFD8_MfPos
            // 
            this.xrFSFD8_MfPos.Dpi = 100F;
            this.xrFSFD8_MfPos.Multiline = true;
            this.xrFSFD8_MfPos.Name = "xrFSFD8_MfPos";
            this.xrFSFD8_MfPos.Text = "---";
            this.xrFSFD8_MfPos.Weight = 0.198648637190293D;
            // 
            // xrFSFD8_MwPos
            // 
            this.xrFSFD8_MwPos.Dpi = 100F;
            this.xrFSFD8_MwPos.Multiline = true;
            this.xrFSFD8_MwPos.Name = "xrFSFD8_MwPos";
            this.xrFSFD8_MwPos.Text = "---";
            this.xrFSFD8_MwPos.Weight = 0.19864869677018704D;
            // 
            // xrFSFD8_AwPos
            // 
            this.xrFSFD8_AwPos.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_AwPos.Dpi = 100F;
            this.xrFSFD8_AwPos.Name = "xrFSFD8_AwPos";
            this.xrFSFD8_AwPos.StylePriority.UseBorders = false;
            this.xrFSFD8_AwPos.Text = "---";
            this.xrFSFD8_AwPos.Weight = 0.19864872447187185D;
            // 
            // xrFSFD8_HwPos
            // 
            this.xrFSFD8_HwPos.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_HwPos.Dpi = 100F;
            this.xrFSFD8_HwPos.Multiline = true;
            this.xrFSFD8_HwPos.Name = "xrFSFD8_HwPos";
            this.xrFSFD8_HwPos.StylePriority.UseBorders = false;
            this.xrFSFD8_HwPos.Text = "---";
            this.xrFSFD8_HwPos.Weight = 0.19864872447187185D;
            // 
            // xrTableRow146
            // 
            this.xrTableRow146.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_DistANeg,
            this.xrFSFD8_MuNeg,
            this.xrFSFD8_MfNeg,
            this.xrFSFD8_MwNeg,
            this.xrFSFD8_AwNeg,
            this.xrFSFD8_HwNeg});
            this.xrTableRow146.Dpi = 100F;
            this.xrTableRow146.Name = "xrTableRow146";
            this.xrTableRow146.Weight = 1D;
            // 
            // xrFSFD8_DistANeg
            // 
            this.xrFSFD8_DistANeg.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_DistANeg.Dpi = 100F;
            this.xrFSFD8_DistANeg.Name = "xrFSFD8_DistANeg";
            this.xrFSFD8_DistANeg.StylePriority.UseBorders = false;
            this.xrFSFD8_DistANeg.Text = "---";
            this.xrFSFD8_DistANeg.Weight = 0.1986487924389207D;
            // 
            // xrFSFD8_MuNeg
            // 
            this.xrFSFD8_MuNeg.Dpi = 100F;
            this.xrFSFD8_MuNeg.Name = "xrFSFD8_MuNeg";
            this.xrFSFD8_MuNeg.Text = "---";
            this.xrFSFD8_MuNeg.Weight = 0.19864858195770022D;
            // 
            // xrFSFD8_MfNeg
            // 
            this.xrFSFD8_MfNeg.Dpi = 100F;
            this.xrFSFD8_MfNeg.Name = "xrFSFD8_MfNeg";
            this.xrFSFD8_MfNeg.Text = "---";
            this.xrFSFD8_MfNeg.Weight = 0.198648637190293D;
            // 
            // xrFSFD8_MwNeg
            // 
            this.xrFSFD8_MwNeg.Dpi = 100F;
            this.xrFSFD8_MwNeg.Name = "xrFSFD8_MwNeg";
            this.xrFSFD8_MwNeg.Text = "---";
            this.xrFSFD8_MwNeg.Weight = 0.19864869677018704D;
            // 
            // xrFSFD8_AwNeg
            // 
            this.xrFSFD8_AwNeg.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_AwNeg.Dpi = 100F;
            this.xrFSFD8_AwNeg.Name = "xrFSFD8_AwNeg";
            this.xrFSFD8_AwNeg.StylePriority.UseBorders = false;
            this.xrFSFD8_AwNeg.Text = "---";
            this.xrFSFD8_AwNeg.Weight = 0.19864872447187185D;
            // 
            // xrFSFD8_HwNeg
            // 
            this.xrFSFD8_HwNeg.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSFD8_HwNeg.Dpi = 100F;
            this.xrFSFD8_HwNeg.Name = "xrFSFD8_HwNeg";
            this.xrFSFD8_HwNeg.StylePriority.UseBorders = false;
            this.xrFSFD8_HwNeg.Text = "---";
            this.xrFSFD8_HwNeg.Weight = 0.19864872447187185D;
            // 
            // xrTable128
            // 
            this.xrTable128.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable128.Dpi = 100F;
            this.xrTable128.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable128.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable128.Name = "xrTable128";
            this.xrTable128.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow144});
            this.xrTable128.SizeF = new System.Drawing.SizeF(90F, 50F);
            this.xrTable128.StylePriority.UseBorders = false;
            this.xrTable128.StylePriority.UseFont = false;
            this.xrTable128.StylePriority.UseTextAlignment = false;
            this.xrTable128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow144
            // 
            this.xrTableRow144.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSFD8_Description});
            this.xrTableRow144.Dpi = 100F;
            this.xrTableRow144.Name = "xrTableRow144";
            this.xrTableRow144.Weight = 1D;
            // 
            // xrFSFD8_Description
            // 
            this.xrFSFD8_Description.Dpi = 100F;
            this.xrFSFD8_Description.Multiline = true;
            this.xrFSFD8_Description.Name = "xrFSFD8_Description";
            this.xrFSFD8_Description.Text = "---";
            this.xrFSFD8_Description.Weight = 0.19035767926916602D;
            // 
            // ReportHeader11
            // 
            this.ReportHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable121});
            this.ReportHeader11.Dpi = 100F;
            this.ReportHeader11.HeightF = 36.9792F;
            this.ReportHeader11.Name = "ReportHeader11";
            // 
            // xrTable121
            // 
            this.xrTable121.Dpi = 100F;
            this.xrTable121.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable121.Name = "xrTable121";
            this.xrTable121.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow137});
            this.xrTable121.SizeF = new System.Drawing.SizeF(959F, 36.9792F);
            // 
            // xrTableRow137
            // 
            this.xrTableRow137.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell311,
            this.xrTableCell312,
            this.xrTableCell337});
            this.xrTableRow137.Dpi = 100F;
            this.xrTableRow137.Name = "xrTableRow137";
            this.xrTableRow137.Weight = 1D;
            // 
            // xrTableCell311
            // 
            this.xrTableCell311.Bookmark = "Flange Strength Force Details";
            this.xrTableCell311.Dpi = 100F;
            this.xrTableCell311.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell311.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell311.Name = "xrTableCell311";
            this.xrTableCell311.StylePriority.UseFont = false;
            this.xrTableCell311.StylePriority.UseForeColor = false;
            this.xrTableCell311.StylePriority.UseTextAlignment = false;
            this.xrTableCell311.Text = "Flange Strength Force Details";
            this.xrTableCell311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell311.Weight = 6.2864738252737231D;
            // 
            // xrTableCell312
            // 
            this.xrTableCell312.Dpi = 100F;
            this.xrTableCell312.Name = "xrTableCell312";
            this.xrTableCell312.Weight = 2.4668626593151232D;
            // 
            // xrTableCell337
            // 
            this.xrTableCell337.Dpi = 100F;
            this.xrTableCell337.Name = "xrTableCell337";
            this.xrTableCell337.Weight = 5.6866635154111537D;

            this.GroupHeader41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable122});
            this.GroupHeader41.Dpi = 100F;
            this.GroupHeader41.HeightF = 50F;
            this.GroupHeader41.Name = "GroupHeader41";
            this.GroupHeader41.RepeatEveryPage = true;
            // 
            // xrTable122
            // 
            this.xrTable122.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable122.Dpi = 100F;
            this.xrTable122.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable122.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable122.Name = "xrTable122";
            this.xrTable122.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow138});
            this.xrTable122.SizeF = new System.Drawing.SizeF(958.9983F, 50F);
            this.xrTable122.StylePriority.UseBorders = false;
            this.xrTable122.StylePriority.UseFont = false;
            this.xrTable122.StylePriority.UseTextAlignment = false;
            this.xrTable122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow138
            // 
            this.xrTableRow138.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell340,
            this.xrTableCell373,
            this.xrTableCell376,
            this.xrTableCell343,
            this.xrTableCell344,
            this.xrTableCell345,
            this.xrTableCell360,
            this.xrTableCell362,
            this.xrTableCell364,
            this.xrTableCell366,
            this.xrTableCell385,
            this.xrTableCell368,
            this.xrTableCell370,
            this.xrTableCell377,
            this.xrTableCell310});
            this.xrTableRow138.Dpi = 100F;
            this.xrTableRow138.Name = "xrTableRow138";
            this.xrTableRow138.Weight = 1D;
            // 
            // xrTableCell340
            // 
            this.xrTableCell340.Dpi = 100F;
            this.xrTableCell340.Multiline = true;
            this.xrTableCell340.Name = "xrTableCell340";
            this.xrTableCell340.Text = "Load\r\nDescription";
            this.xrTableCell340.Weight = 0.15384401480422387D;
            // 
            // xrTableCell373
            // 
            this.xrTableCell373.Dpi = 100F;
            this.xrTableCell373.Multiline = true;
            this.xrTableCell373.Name = "xrTableCell373";
            this.xrTableCell373.Text = "Rn\r\nTop/Bot\r\n(kip)";
            this.xrTableCell373.Weight = 0.099143918706792419D;
            // 
            // xrTableCell376
            // 
            this.xrTableCell376.Dpi = 100F;
            this.xrTableCell376.Multiline = true;
            this.xrTableCell376.Name = "xrTableCell376";
            this.xrTableCell376.Text = "Rr\r\nTop/Bot\r\n(kip)";
            this.xrTableCell376.Weight = 0.099144009795386575D;
            // 
            // xrTableCell343
            // 
            this.xrTableCell343.Dpi = 100F;
            this.xrTableCell343.Multiline = true;
            this.xrTableCell343.Name = "xrTableCell343";
            this.xrTableCell343.Text = "Total Bolt Shear\r\nRes. Top/Bot\r\n(kip)";
            this.xrTableCell343.Weight = 0.16751906397762895D;
            // 
            // xrTableCell344
            // 
            this.xrTableCell344.Dpi = 100F;
            this.xrTableCell344.Multiline = true;
            this.xrTableCell344.Name = "xrTableCell344";
            this.xrTableCell344.Text = "Ae\r\nTop/Bot\r\n(sq-in)";
            this.xrTableCell344.Weight = 0.10170799956855579D;
            // 
            // xrTableCell345
            // 
            this.xrTableCell345.Dpi = 100F;
            this.xrTableCell345.Multiline = true;
            this.xrTableCell345.Name = "xrTableCell345";
            this.xrTableCell345.Text = "Pfy\r\nTop/Bot\r\n(kip)";
            this.xrTableCell345.Weight = 0.10170799956855579D;
            // 
            // xrTableCell360
            // 
            this.xrTableCell360.Dpi = 100F;
            this.xrTableCell360.Multiline = true;
            this.xrTableCell360.Name = "xrTableCell360";
            this.xrTableCell360.Text = "Dist A Pos/Neg\r\n(in)";
            this.xrTableCell360.Weight = 0.10170799933953523D;
            // 
            // xrTableCell362
            // 
            this.xrTableCell362.Dpi = 100F;
            this.xrTableCell362.Multiline = true;
            this.xrTableCell362.Name = "xrTableCell362";
            this.xrTableCell362.Text = "Mu\r\nPos/Neg\r\n(k-ft)";
            this.xrTableCell362.Weight = 0.10170799933953527D;
            // 
            // xrTableCell364
            // 
            this.xrTableCell364.Dpi = 100F;
            this.xrTableCell364.Multiline = true;
            this.xrTableCell364.Name = "xrTableCell364";
            this.xrTableCell364.Text = "Mf\r\nPos/Neg\r\n(k-ft)";
            this.xrTableCell364.Weight = 0.10170799933953521D;
            // 
            // xrTableCell366
            // 
            this.xrTableCell366.Dpi = 100F;
            this.xrTableCell366.Multiline = true;
            this.xrTableCell366.Name = "xrTableCell366";
            this.xrTableCell366.Text = "Mw\r\nPos/Neg\r\n(k-ft)";
            this.xrTableCell366.Weight = 0.10170800189256751D;
            // 
            // xrTableCell385
            // 
            this.xrTableCell385.Dpi = 100F;
            this.xrTableCell385.Multiline = true;
            this.xrTableCell385.Name = "xrTableCell385";
            this.xrTableCell385.Text = "Aw\r\nPos/Neg\r\n(in)";
            this.xrTableCell385.Weight = 0.10170800007303829D;
            // 
            // xrTableCell368
            // 
            this.xrTableCell368.Dpi = 100F;
            this.xrTableCell368.Multiline = true;
            this.xrTableCell368.Name = "xrTableCell368";
            this.xrTableCell368.Text = "Hw\r\nPos/Neg\r\n(kip)";
            this.xrTableCell368.Weight = 0.10170800007303829D;
            // 
            // xrTableCell370
            // 
            this.xrTableCell370.Dpi = 100F;
            this.xrTableCell370.Multiline = true;
            this.xrTableCell370.Name = "xrTableCell370";
            this.xrTableCell370.Text = "Hw\r\nMax\r\n(kip)";
            this.xrTableCell370.Weight = 0.10170800222017429D;
            // 
            // xrTableCell377
            // 
            this.xrTableCell377.Dpi = 100F;
            this.xrTableCell377.Multiline = true;
            this.xrTableCell377.Name = "xrTableCell377";
            this.xrTableCell377.Text = "T Out\r\nTop/Bot\r\n(kip)";
            this.xrTableCell377.Weight = 0.10170800307519035D;
            // 
            // xrTableCell310
            // 
            this.xrTableCell310.Dpi = 100F;
            this.xrTableCell310.Multiline = true;
            this.xrTableCell310.Name = "xrTableCell310";
            this.xrTableCell310.Text = "T In\r\nTop/Bot\r\n(kip)";
            this.xrTableCell310.Weight = 0.10255971216248103D;

            this.FlangeLRFD8ServiceForceDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail41,
            this.ReportHeader12,
            this.GroupHeader42});
            this.FlangeLRFD8ServiceForceDetailsReport.Dpi = 100F;
            this.FlangeLRFD8ServiceForceDetailsReport.Level = 7;
            this.FlangeLRFD8ServiceForceDetailsReport.Name = "FlangeLRFD8ServiceForceDetailsReport";
            this.FlangeLRFD8ServiceForceDetailsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FlangeLRFD8ServiceForceDetailsReport_BeforePrint);
            // 
            // Detail41
            // 
            this.Detail41.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable143,
            this.xrTable142,
            this.xrTable140,
            this.xrTable138});
            this.Detail41.Dpi = 100F;
            this.Detail41.HeightF = 50F;
            this.Detail41.Name = "Detail41";
            // 
            // xrTable143
            // 
            this.xrTable143.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable143.Dpi = 100F;
            this.xrTable143.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable143.LocationFloat = new DevExpress.Utils.PointFloat(722.0009F, 0F);
            this.xrTable143.Name = "xrTable143";
            this.xrTable143.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow168});
            this.xrTable143.SizeF = new System.Drawing.SizeF(79F, 50F);
            this.xrTable143.StylePriority.UseBorders = false;
            this.xrTable143.StylePriority.UseFont = false;
            this.xrTable143.StylePriority.UseTextAlignment = false;
            this.xrTable143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow168
            // 
            this.xrTableRow168.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFSeFD8_HwMax});
            this.xrTableRow168.Dpi = 100F;
            this.xrTableRow168.Name = "xrTableRow168";
            this.xrTableRow168.Weight = 1D;
            // 
            // xrFSeFD8_HwMax
            // 
            this.xrFSeFD8_HwMax.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrFSeFD8_HwMax.Dpi = 100F;
            this.xrFSeFD8_HwMax.Name = "xrFSeFD8_HwMax";
            this.xrFSeFD8_HwMax.StylePriority.UseBorders = false;
            this.xrFSeFD8_HwMax.Text = "---";
            this.xrFSeFD8_HwMax.Weight = 0.19002589459731295D;
            // 
            // xrTable142
            // 
            this.xrTable142.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable142.Dpi = 100F;
            this.xrTable142.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable142.LocationFloat = new DevExpress.Utils.PointFloat(248.0009F, 0F);
            this.xrTable142.Name = "xrTable142";
            this.xrTable142.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow166,
            this.xrTableRow167});
            this.xrTable142.SizeF = new System.Drawing.SizeF(474F, 50F);
            this.xrTable142.StylePriority.UseBorders = false;
            this.xrTable142.StylePriority.UseFont = false;
    
         }
    }
}
