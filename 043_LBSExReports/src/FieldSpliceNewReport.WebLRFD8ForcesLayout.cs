namespace LBSExReports
{
    partial class FieldSpliceNewReport
    {
        private void InitializeComponentPart6()
        {
            this.xrTableCell272.Weight = 3D;
            this.xrTable86.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable86.Dpi = 100F;
            this.xrTable86.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable86.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable86.Name = "xrTable86";
            this.xrTable86.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow94});
            this.xrTable86.SizeF = new System.Drawing.SizeF(90F, 95F);
            this.xrTable86.StylePriority.UseBorders = false;
            this.xrTable86.StylePriority.UseFont = false;
            this.xrTable86.StylePriority.UseTextAlignment = false;
            this.xrTable86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow94
            // 
            this.xrTableRow94.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell271});
            this.xrTableRow94.Dpi = 100F;
            this.xrTableRow94.Name = "xrTableRow94";
            this.xrTableRow94.Weight = 1D;
            // 
            // xrTableCell271
            // 
            this.xrTableCell271.Dpi = 100F;
            this.xrTableCell271.Multiline = true;
            this.xrTableCell271.Name = "xrTableCell271";
            this.xrTableCell271.Text = "Load\r\nDescription";
            this.xrTableCell271.Weight = 3D;
            // 
            // ReportHeader8
            // 
            this.ReportHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable97});
            this.ReportHeader8.Dpi = 100F;
            this.ReportHeader8.HeightF = 25F;
            this.ReportHeader8.Name = "ReportHeader8";
            // 
            // xrTable97
            // 
            this.xrTable97.Dpi = 100F;
            this.xrTable97.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable97.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable97.Name = "xrTable97";
            this.xrTable97.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow106});
            this.xrTable97.SizeF = new System.Drawing.SizeF(958.9984F, 25F);
            this.xrTable97.StylePriority.UseFont = false;
            this.xrTable97.StylePriority.UseTextAlignment = false;
            this.xrTable97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow106
            // 
            this.xrTableRow106.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell314});
            this.xrTableRow106.Dpi = 100F;
            this.xrTableRow106.Name = "xrTableRow106";
            this.xrTableRow106.Weight = 1D;
            // 
            // xrTableCell314
            // 
            this.xrTableCell314.Bookmark = "Fatigue Force Details";
            this.xrTableCell314.BookmarkParent = this.xrTableCell52;
            this.xrTableCell314.Dpi = 100F;
            this.xrTableCell314.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell314.Name = "xrTableCell314";
            this.xrTableCell314.StylePriority.UseForeColor = false;
            this.xrTableCell314.Text = "Web Fatigue Force Details";
            this.xrTableCell314.Weight = 3D;
            // 
            // WebRightFatigueForceDetailsReport
            // 
            this.WebRightFatigueForceDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail37,
            this.GroupHeader38});
            this.WebRightFatigueForceDetailsReport.Dpi = 100F;
            this.WebRightFatigueForceDetailsReport.Level = 7;
            this.WebRightFatigueForceDetailsReport.Name = "WebRightFatigueForceDetailsReport";
            this.WebRightFatigueForceDetailsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebRightFatigueForceDetailsReport_BeforePrint);
            // 
            // Detail37
            // 
            this.Detail37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable103});
            this.Detail37.Dpi = 100F;
            this.Detail37.HeightF = 25F;
            this.Detail37.Name = "Detail37";
            // 
            // xrTable103
            // 
            this.xrTable103.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable103.Dpi = 100F;
            this.xrTable103.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable103.Name = "xrTable103";
            this.xrTable103.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow113});
            this.xrTable103.SizeF = new System.Drawing.SizeF(958.9983F, 25F);
            this.xrTable103.StylePriority.UseBorders = false;
            this.xrTable103.StylePriority.UseTextAlignment = false;
            this.xrTable103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow113
            // 
            this.xrTableRow113.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWFFD_R_Description,
            this.xrWFFD_R_Side,
            this.xrWFFD_R_VertBendPos,
            this.xrWFFD_R_VertBendNeg,
            this.xrWFFD_R_NSVertBendPos,
            this.xrWFFD_R_NSVertBendNeg,
            this.xrWFFD_R_ShearPos,
            this.xrWFFD_R_ShearNeg,
            this.xrWFFD_R_AddlBendPos,
            this.xrWFFD_R_AddlBendNeg,
            this.xrWFFD_R_NSAddlBendPos,
            this.xrWFFD_R_NSAddlBendNeg,
            this.xrWFFD_R_NSRange});
            this.xrTableRow113.Dpi = 100F;
            this.xrTableRow113.Name = "xrTableRow113";
            this.xrTableRow113.Weight = 1D;
            // 
            // xrWFFD_R_Description
            // 
            this.xrWFFD_R_Description.Dpi = 100F;
            this.xrWFFD_R_Description.Name = "xrWFFD_R_Description";
            this.xrWFFD_R_Description.StylePriority.UseTextAlignment = false;
            this.xrWFFD_R_Description.Text = "---";
            this.xrWFFD_R_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrWFFD_R_Description.Weight = 0.2815437441462789D;
            // 
            // xrWFFD_R_Side
            // 
            this.xrWFFD_R_Side.Dpi = 100F;
            this.xrWFFD_R_Side.Name = "xrWFFD_R_Side";
            this.xrWFFD_R_Side.StylePriority.UseTextAlignment = false;
            this.xrWFFD_R_Side.Text = "---";
            this.xrWFFD_R_Side.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrWFFD_R_Side.Weight = 0.27528726352494376D;
            // 
            // xrWFFD_R_VertBendPos
            // 
            this.xrWFFD_R_VertBendPos.Dpi = 100F;
            this.xrWFFD_R_VertBendPos.Name = "xrWFFD_R_VertBendPos";
            this.xrWFFD_R_VertBendPos.Text = "---";
            this.xrWFFD_R_VertBendPos.Weight = 0.21898134847584952D;
            this.xrWFFD_R_VertBendPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_R_VertBendNeg
            // 
            this.xrWFFD_R_VertBendNeg.Dpi = 100F;
            this.xrWFFD_R_VertBendNeg.Name = "xrWFFD_R_VertBendNeg";
            this.xrWFFD_R_VertBendNeg.Text = "---";
            this.xrWFFD_R_VertBendNeg.Weight = 0.2189784844644566D;
            // 
            // xrWFFD_R_NSVertBendPos
            // 
            this.xrWFFD_R_NSVertBendPos.Dpi = 100F;
            this.xrWFFD_R_NSVertBendPos.Name = "xrWFFD_R_NSVertBendPos";
            this.xrWFFD_R_NSVertBendPos.Text = "---";
            this.xrWFFD_R_NSVertBendPos.Weight = 0.218978579931503D;
            this.xrWFFD_R_NSVertBendPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_R_NSVertBendNeg
            // 
            this.xrWFFD_R_NSVertBendNeg.Dpi = 100F;
            this.xrWFFD_R_NSVertBendNeg.Name = "xrWFFD_R_NSVertBendNeg";
            this.xrWFFD_R_NSVertBendNeg.Text = "---";
            this.xrWFFD_R_NSVertBendNeg.Weight = 0.21897829353036374D;
            this.xrWFFD_R_NSVertBendNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_R_ShearPos
            // 
            this.xrWFFD_R_ShearPos.Dpi = 100F;
            this.xrWFFD_R_ShearPos.Name = "xrWFFD_R_ShearPos";
            this.xrWFFD_R_ShearPos.Text = "---";
            this.xrWFFD_R_ShearPos.Weight = 0.21897877086559586D;
            this.xrWFFD_R_ShearPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_R_ShearNeg
            // 
            this.xrWFFD_R_ShearNeg.Dpi = 100F;
            this.xrWFFD_R_ShearNeg.Name = "xrWFFD_R_ShearNeg";
            this.xrWFFD_R_ShearNeg.Text = "---";
            this.xrWFFD_R_ShearNeg.Weight = 0.21897810259627085D;
            this.xrWFFD_R_ShearNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_R_AddlBendPos
            // 
            this.xrWFFD_R_AddlBendPos.Dpi = 100F;
            this.xrWFFD_R_AddlBendPos.Name = "xrWFFD_R_AddlBendPos";
            this.xrWFFD_R_AddlBendPos.Text = "---";
            this.xrWFFD_R_AddlBendPos.Weight = 0.21897867539854948D;
            this.xrWFFD_R_AddlBendPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_R_AddlBendNeg
            // 
            this.xrWFFD_R_AddlBendNeg.Dpi = 100F;
            this.xrWFFD_R_AddlBendNeg.Name = "xrWFFD_R_AddlBendNeg";
            this.xrWFFD_R_AddlBendNeg.Text = "---";
            this.xrWFFD_R_AddlBendNeg.Weight = 0.21897562045306365D;
            this.xrWFFD_R_AddlBendNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_R_NSAddlBendPos
            // 
            this.xrWFFD_R_NSAddlBendPos.Dpi = 100F;
            this.xrWFFD_R_NSAddlBendPos.Name = "xrWFFD_R_NSAddlBendPos";
            this.xrWFFD_R_NSAddlBendPos.Text = "---";
            this.xrWFFD_R_NSAddlBendPos.Weight = 0.2189815394099424D;
            this.xrWFFD_R_NSAddlBendPos.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_R_NSAddlBendNeg
            // 
            this.xrWFFD_R_NSAddlBendNeg.Dpi = 100F;
            this.xrWFFD_R_NSAddlBendNeg.Name = "xrWFFD_R_NSAddlBendNeg";
            this.xrWFFD_R_NSAddlBendNeg.Text = "---";
            this.xrWFFD_R_NSAddlBendNeg.Weight = 0.2189784884422502D;
            this.xrWFFD_R_NSAddlBendNeg.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWFFD_R_NSRange
            // 
            this.xrWFFD_R_NSRange.Dpi = 100F;
            this.xrWFFD_R_NSRange.Name = "xrWFFD_R_NSRange";
            this.xrWFFD_R_NSRange.Text = "---";
            this.xrWFFD_R_NSRange.Weight = 0.2533810887609319D;
            this.xrWFFD_R_NSRange.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // GroupHeader38
            // 
            this.GroupHeader38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable98,
            this.xrTable100,
            this.xrTable99,
            this.xrTable101,
            this.xrTable102});
            this.GroupHeader38.Dpi = 100F;
            this.GroupHeader38.HeightF = 95F;
            this.GroupHeader38.Name = "GroupHeader38";
            // 
            // xrTable98
            // 
            this.xrTable98.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable98.Dpi = 100F;
            this.xrTable98.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable98.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable98.Name = "xrTable98";
            this.xrTable98.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow107});
            this.xrTable98.SizeF = new System.Drawing.SizeF(90F, 95F);
            this.xrTable98.StylePriority.UseBorders = false;
            this.xrTable98.StylePriority.UseFont = false;
            this.xrTable98.StylePriority.UseTextAlignment = false;
            this.xrTable98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow107
            // 
            this.xrTableRow107.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell315});
            this.xrTableRow107.Dpi = 100F;
            this.xrTableRow107.Name = "xrTableRow107";
            this.xrTableRow107.Weight = 1D;
            // 
            // xrTableCell315
            // 
            this.xrTableCell315.Dpi = 100F;
            this.xrTableCell315.Multiline = true;
            this.xrTableCell315.Name = "xrTableCell315";
            this.xrTableCell315.Text = "Load\r\nDescription";
            this.xrTableCell315.Weight = 3D;
            // 
            // xrTable100
            // 
            this.xrTable100.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable100.Dpi = 100F;
            this.xrTable100.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable100.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 25F);
            this.xrTable100.Name = "xrTable100";
            this.xrTable100.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow109});
            this.xrTable100.SizeF = new System.Drawing.SizeF(88.00085F, 70F);
            this.xrTable100.StylePriority.UseBorders = false;
            this.xrTable100.StylePriority.UseFont = false;
            this.xrTable100.StylePriority.UseTextAlignment = false;
            this.xrTable100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow109
            // 
            this.xrTableRow109.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell317});
            this.xrTableRow109.Dpi = 100F;
            this.xrTableRow109.Name = "xrTableRow109";
            this.xrTableRow109.Weight = 1D;
            // 
            // xrTableCell317
            // 
            this.xrTableCell317.Dpi = 100F;
            this.xrTableCell317.Name = "xrTableCell317";
            this.xrTableCell317.Text = "Side";
            this.xrTableCell317.Weight = 3D;
            // 
            // xrTable99
            // 
            this.xrTable99.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable99.Dpi = 100F;
            this.xrTable99.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable99.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 0F);
            this.xrTable99.Name = "xrTable99";
            this.xrTable99.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow108});
            this.xrTable99.SizeF = new System.Drawing.SizeF(868.9984F, 25F);
            this.xrTable99.StylePriority.UseBorders = false;
            this.xrTable99.StylePriority.UseFont = false;
            this.xrTable99.StylePriority.UseTextAlignment = false;
            this.xrTable99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow108
            // 
            this.xrTableRow108.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell316});
            this.xrTableRow108.Dpi = 100F;
            this.xrTableRow108.Name = "xrTableRow108";
            this.xrTableRow108.Weight = 1D;
            // 
            // xrTableCell316
            // 
            this.xrTableCell316.Dpi = 100F;
            this.xrTableCell316.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrTableCell316.Name = "xrTableCell316";
            this.xrTableCell316.StylePriority.UseFont = false;
            this.xrTableCell316.Text = "Right girder";
            this.xrTableCell316.Weight = 3D;
            // 
            // xrTable101
            // 
            this.xrTable101.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable101.Dpi = 100F;
            this.xrTable101.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable101.LocationFloat = new DevExpress.Utils.PointFloat(178.0009F, 25F);
            this.xrTable101.Name = "xrTable101";
            this.xrTable101.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow110,
            this.xrTableRow111});
            this.xrTable101.SizeF = new System.Drawing.SizeF(700F, 70F);
            this.xrTable101.StylePriority.UseBorders = false;
            this.xrTable101.StylePriority.UseFont = false;
            this.xrTable101.StylePriority.UseTextAlignment = false;
            this.xrTable101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow110
            // 
            this.xrTableRow110.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell318,
            this.xrTableCell319,
            this.xrTableCell320,
            this.xrTableCell321,
            this.xrTableCell322});
            this.xrTableRow110.Dpi = 100F;
            this.xrTableRow110.Name = "xrTableRow110";
            this.xrTableRow110.Weight = 1D;
            // 
            // xrTableCell318
            // 
            this.xrTableCell318.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell318.Dpi = 100F;
            this.xrTableCell318.Multiline = true;
            this.xrTableCell318.Name = "xrTableCell318";
            this.xrTableCell318.StylePriority.UseBorders = false;
            this.xrTableCell318.Text = "Factored vertical\r\nbending";
            this.xrTableCell318.Weight = 0.6D;
            // 
            // xrTableCell319
            // 
            this.xrTableCell319.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell319.Dpi = 100F;
            this.xrTableCell319.Multiline = true;
            this.xrTableCell319.Name = "xrTableCell319";
            this.xrTableCell319.StylePriority.UseBorders = false;
            this.xrTableCell319.Text = "Normal stresses from\r\nvertical bending";
            this.xrTableCell319.Weight = 0.5999999891008649D;
            // 
            // xrTableCell320
            // 
            this.xrTableCell320.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell320.Dpi = 100F;
            this.xrTableCell320.Name = "xrTableCell320";
            this.xrTableCell320.StylePriority.UseBorders = false;
            this.xrTableCell320.Text = "Factored shear";
            this.xrTableCell320.Weight = 0.5999999891008649D;
            // 
            // xrTableCell321
            // 
            this.xrTableCell321.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell321.Dpi = 100F;
            this.xrTableCell321.Name = "xrTableCell321";
            this.xrTableCell321.StylePriority.UseBorders = false;
            this.xrTableCell321.Text = "Addl. moment";
            this.xrTableCell321.Weight = 0.5999999891008649D;
            // 
            // xrTableCell322
            // 
            this.xrTableCell322.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell322.Dpi = 100F;
            this.xrTableCell322.Multiline = true;
            this.xrTableCell322.Name = "xrTableCell322";
            this.xrTableCell322.StylePriority.UseBorders = false;
            this.xrTableCell322.Text = "Normal stresses from\r\naddl. bending";
            this.xrTableCell322.Weight = 0.6000000326974051D;
            // 
            // xrTableRow111
            // 
            this.xrTableRow111.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell323,
            this.xrTableCell324,
            this.xrTableCell325,
            this.xrTableCell326,
            this.xrTableCell327,
            this.xrTableCell328,
            this.xrTableCell329,
            this.xrTableCell330,
            this.xrTableCell331,
            this.xrTableCell332});
            this.xrTableRow111.Dpi = 100F;
            this.xrTableRow111.Name = "xrTableRow111";
            this.xrTableRow111.Weight = 1D;
            // 
            // xrTableCell323
            // 
            this.xrTableCell323.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell323.Dpi = 100F;
            this.xrTableCell323.Multiline = true;
            this.xrTableCell323.Name = "xrTableCell323";
            this.xrTableCell323.StylePriority.UseBorders = false;
            this.xrTableCell323.Text = "+LL\r\n(k-ft)";
            this.xrTableCell323.Weight = 0.3000000054495675D;
            // 
            // xrTableCell324
            // 
            this.xrTableCell324.Dpi = 100F;
            this.xrTableCell324.Multiline = true;
            this.xrTableCell324.Name = "xrTableCell324";
            this.xrTableCell324.Text = "-LL\r\n(k-ft)";
            this.xrTableCell324.Weight = 0.3000000054495675D;
            // 
            // xrTableCell325
            // 
            this.xrTableCell325.Dpi = 100F;
            this.xrTableCell325.Multiline = true;
            this.xrTableCell325.Name = "xrTableCell325";
            this.xrTableCell325.Text = "+LL\r\n(ksi)";
            this.xrTableCell325.Weight = 0.3000000054495675D;
            // 
            // xrTableCell326
            // 
            this.xrTableCell326.Dpi = 100F;
            this.xrTableCell326.Multiline = true;
            this.xrTableCell326.Name = "xrTableCell326";
            this.xrTableCell326.Text = "-LL\r\n(ksi)";
            this.xrTableCell326.Weight = 0.3000000054495675D;
            // 
            // xrTableCell327
            // 
            this.xrTableCell327.Dpi = 100F;
            this.xrTableCell327.Multiline = true;
            this.xrTableCell327.Name = "xrTableCell327";
            this.xrTableCell327.Text = "+LL\r\n(kip)";
            this.xrTableCell327.Weight = 0.2999999782017299D;
            // 
            // xrTableCell328
            // 
            this.xrTableCell328.Dpi = 100F;
            this.xrTableCell328.Multiline = true;
            this.xrTableCell328.Name = "xrTableCell328";
            this.xrTableCell328.Text = "-LL\r\n(kip)";
            this.xrTableCell328.Weight = 0.3000000108991351D;
            // 
            // xrTableCell329
            // 
            this.xrTableCell329.Dpi = 100F;
            this.xrTableCell329.Multiline = true;
            this.xrTableCell329.Name = "xrTableCell329";
            this.xrTableCell329.Text = "+LL\r\n(k-ft)";
            this.xrTableCell329.Weight = 0.2999999891008649D;
            // 
            // xrTableCell330
            // 
            this.xrTableCell330.Dpi = 100F;
            this.xrTableCell330.Multiline = true;
            this.xrTableCell330.Name = "xrTableCell330";
            this.xrTableCell330.Text = "-LL\r\n(k-ft)";
            this.xrTableCell330.Weight = 0.299999989100865D;
            // 
            // xrTableCell331
            // 
            this.xrTableCell331.Dpi = 100F;
            this.xrTableCell331.Multiline = true;
            this.xrTableCell331.Name = "xrTableCell331";
            this.xrTableCell331.Text = "+LL\r\n(ksi)";
            this.xrTableCell331.Weight = 0.29999998910086495D;
            // 
            // xrTableCell332
            // 
            this.xrTableCell332.Dpi = 100F;
            this.xrTableCell332.Multiline = true;
            this.xrTableCell332.Name = "xrTableCell332";
            this.xrTableCell332.Text = "-LL\r\n(ksi)";
            this.xrTableCell332.Weight = 0.30000002179827007D;
            // 
            // xrTable102
            // 
            this.xrTable102.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable102.Dpi = 100F;
            this.xrTable102.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable102.LocationFloat = new DevExpress.Utils.PointFloat(878.0009F, 25F);
            this.xrTable102.Name = "xrTable102";
            this.xrTable102.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow112});
            this.xrTable102.SizeF = new System.Drawing.SizeF(80.99908F, 70F);
            this.xrTable102.StylePriority.UseBorders = false;
            this.xrTable102.StylePriority.UseFont = false;
            this.xrTable102.StylePriority.UseTextAlignment = false;
            this.xrTable102.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow112
            // 
            this.xrTableRow112.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell333});
            this.xrTableRow112.Dpi = 100F;
            this.xrTableRow112.Name = "xrTableRow112";
            this.xrTableRow112.Weight = 1D;
            // 
            // xrTableCell333
            // 
            this.xrTableCell333.Dpi = 100F;
            this.xrTableCell333.Multiline = true;
            this.xrTableCell333.Name = "xrTableCell333";
            this.xrTableCell333.Text = "Normal\r\nstress range\r\n(ksi)";
            this.xrTableCell333.Weight = 3D;
            // 
            // WebLRFD8StrengthForceDetailsReport
            // 
            this.WebLRFD8StrengthForceDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail38,
            this.ReportHeader9,
            this.GroupHeader39});
            this.WebLRFD8StrengthForceDetailsReport.Dpi = 100F;
            this.WebLRFD8StrengthForceDetailsReport.Level = 3;
            this.WebLRFD8StrengthForceDetailsReport.Name = "WebLRFD8StrengthForceDetailsReport";
            this.WebLRFD8StrengthForceDetailsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebLRFD8StrengthForceDetailsReport_BeforePrint);
            // 
            // Detail38
            // 
            this.Detail38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable115,
            this.xrTable113,
            this.xrTable112});
            this.Detail38.Dpi = 100F;
            this.Detail38.HeightF = 50F;
            this.Detail38.Name = "Detail38";
            // 
            // xrTable115
            // 
            this.xrTable115.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable115.Dpi = 100F;
            this.xrTable115.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable115.LocationFloat = new DevExpress.Utils.PointFloat(340F, 0F);
            this.xrTable115.Name = "xrTable115";
            this.xrTable115.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow127,
            this.xrTableRow128});
            this.xrTable115.SizeF = new System.Drawing.SizeF(70.35019F, 50F);
            this.xrTable115.StylePriority.UseBorders = false;
            this.xrTable115.StylePriority.UseFont = false;
            this.xrTable115.StylePriority.UseTextAlignment = false;
            this.xrTable115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow127
            // 
            this.xrTableRow127.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSFD8_HwPos});
            this.xrTableRow127.Dpi = 100F;
            this.xrTableRow127.Name = "xrTableRow127";
            this.xrTableRow127.Weight = 1D;
            // 
            // xrWSFD8_HwPos
            // 
            this.xrWSFD8_HwPos.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrWSFD8_HwPos.Dpi = 100F;
            this.xrWSFD8_HwPos.Multiline = true;
            this.xrWSFD8_HwPos.Name = "xrWSFD8_HwPos";
            this.xrWSFD8_HwPos.StylePriority.UseBorders = false;
            this.xrWSFD8_HwPos.Text = "---";
            this.xrWSFD8_HwPos.Weight = 0.19864872447187185D;
            // 
            // xrTableRow128
            // 
            this.xrTableRow128.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSFD8_HwNeg});
            this.xrTableRow128.Dpi = 100F;
            this.xrTableRow128.Name = "xrTableRow128";
            this.xrTableRow128.Weight = 1D;
            // 
            // xrWSFD8_HwNeg
            // 
            this.xrWSFD8_HwNeg.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrWSFD8_HwNeg.Dpi = 100F;
            this.xrWSFD8_HwNeg.Name = "xrWSFD8_HwNeg";
            this.xrWSFD8_HwNeg.StylePriority.UseBorders = false;
            this.xrWSFD8_HwNeg.Text = "---";
            this.xrWSFD8_HwNeg.Weight = 0.19864872447187185D;
            // 
            // xrTable113
            // 
            this.xrTable113.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable113.Dpi = 100F;
            this.xrTable113.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable113.LocationFloat = new DevExpress.Utils.PointFloat(410.35F, 0F);
            this.xrTable113.Name = "xrTable113";
            this.xrTable113.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow125});
            this.xrTable113.SizeF = new System.Drawing.SizeF(279.65F, 50F);
            this.xrTable113.StylePriority.UseBorders = false;
            this.xrTable113.StylePriority.UseFont = false;
            this.xrTable113.StylePriority.UseTextAlignment = false;
            this.xrTable113.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow125
            // 
            this.xrTableRow125.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSFD8_HwMax,
            this.xrWSFD8_Vn,
            this.xrWSFD8_Vr,
            this.xrWSFD8_R_Str_1});
            this.xrTableRow125.Dpi = 100F;
            this.xrTableRow125.Name = "xrTableRow125";
            this.xrTableRow125.Weight = 1D;
            // 
            // xrWSFD8_HwMax
            // 
            this.xrWSFD8_HwMax.Dpi = 100F;
            this.xrWSFD8_HwMax.Multiline = true;
            this.xrWSFD8_HwMax.Name = "xrWSFD8_HwMax";
            this.xrWSFD8_HwMax.Text = "---";
            this.xrWSFD8_HwMax.Weight = 0.108926896290537D;
            // 
            // xrWSFD8_Vn
            // 
            this.xrWSFD8_Vn.Dpi = 100F;
            this.xrWSFD8_Vn.Name = "xrWSFD8_Vn";
            this.xrWSFD8_Vn.Text = "---";
            this.xrWSFD8_Vn.Weight = 0.1089267811041425D;
            // 
            // xrWSFD8_Vr
            // 
            this.xrWSFD8_Vr.Dpi = 100F;
            this.xrWSFD8_Vr.Name = "xrWSFD8_Vr";
            this.xrWSFD8_Vr.Text = "---";
            this.xrWSFD8_Vr.Weight = 0.10892694880238471D;
            // 
            // xrWSFD8_R_Str_1
            // 
            this.xrWSFD8_R_Str_1.Dpi = 100F;
            this.xrWSFD8_R_Str_1.Name = "xrWSFD8_R_Str_1";
            this.xrWSFD8_R_Str_1.Text = "---";
            this.xrWSFD8_R_Str_1.Weight = 0.10892694880238471D;
            // 
            // xrTable112
            // 
            this.xrTable112.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable112.Dpi = 100F;
            this.xrTable112.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable112.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable112.Name = "xrTable112";
            this.xrTable112.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow124});
            this.xrTable112.SizeF = new System.Drawing.SizeF(340F, 50F);
            this.xrTable112.StylePriority.UseBorders = false;
            this.xrTable112.StylePriority.UseFont = false;
            this.xrTable112.StylePriority.UseTextAlignment = false;
            this.xrTable112.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow124
            // 
            this.xrTableRow124.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSFD8_Description,
            this.xrWSFD8_Rn,
            this.xrWSFD8_Rr,
            this.xrWSFD8_RrTotalShearRes});
            this.xrTableRow124.Dpi = 100F;
            this.xrTableRow124.Name = "xrTableRow124";
            this.xrTableRow124.Weight = 1D;
            // 
            // xrWSFD8_Description
            // 
            this.xrWSFD8_Description.Dpi = 100F;
            this.xrWSFD8_Description.Multiline = true;
            this.xrWSFD8_Description.Name = "xrWSFD8_Description";
            this.xrWSFD8_Description.Text = "---";
            this.xrWSFD8_Description.Weight = 0.13216154513747444D;
            // 
            // xrWSFD8_Rn
            // 
            this.xrWSFD8_Rn.Dpi = 100F;
            this.xrWSFD8_Rn.Name = "xrWSFD8_Rn";
            this.xrWSFD8_Rn.Text = "---";
            this.xrWSFD8_Rn.Weight = 0.08854822956127599D;
            // 
            // xrWSFD8_Rr
            // 
            this.xrWSFD8_Rr.Dpi = 100F;
            this.xrWSFD8_Rr.Name = "xrWSFD8_Rr";
            this.xrWSFD8_Rr.Text = "---";
            this.xrWSFD8_Rr.Weight = 0.08854847889720785D;
            // 
            // xrWSFD8_RrTotalShearRes
            // 
            this.xrWSFD8_RrTotalShearRes.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrWSFD8_RrTotalShearRes.Dpi = 100F;
            this.xrWSFD8_RrTotalShearRes.Name = "xrWSFD8_RrTotalShearRes";
            this.xrWSFD8_RrTotalShearRes.StylePriority.UseBorders = false;
            this.xrWSFD8_RrTotalShearRes.Text = "---";
            this.xrWSFD8_RrTotalShearRes.Weight = 0.1400909929564379D;
            // 
            // ReportHeader9
            // 
            this.ReportHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable105});
            this.ReportHeader9.Dpi = 100F;
            this.ReportHeader9.HeightF = 25F;
            this.ReportHeader9.Name = "ReportHeader9";
            // 
            // xrTable105
            // 
            this.xrTable105.Dpi = 100F;
            this.xrTable105.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable105.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable105.Name = "xrTable105";
            this.xrTable105.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow116});
            this.xrTable105.SizeF = new System.Drawing.SizeF(958.9984F, 25F);
            this.xrTable105.StylePriority.UseFont = false;
            this.xrTable105.StylePriority.UseTextAlignment = false;
            this.xrTable105.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow116
            // 
            this.xrTableRow116.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell305});
            this.xrTableRow116.Dpi = 100F;
            this.xrTableRow116.Name = "xrTableRow116";
            this.xrTableRow116.Weight = 1D;
            // 
            // xrTableCell305
            // 
            this.xrTableCell305.Bookmark = "Strength Force Details";
            this.xrTableCell305.BookmarkParent = this.xrTableCell52;
            this.xrTableCell305.Dpi = 100F;
            this.xrTableCell305.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell305.Name = "xrTableCell305";
            this.xrTableCell305.StylePriority.UseForeColor = false;
            this.xrTableCell305.Text = "Web Strength Force Details";
            this.xrTableCell305.Weight = 3D;
            // 
            // GroupHeader39
            // 
            this.GroupHeader39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable106});
            this.GroupHeader39.Dpi = 100F;
            this.GroupHeader39.HeightF = 50F;
            this.GroupHeader39.Name = "GroupHeader39";
            this.GroupHeader39.RepeatEveryPage = true;
            // 
            // xrTable106
            // 
            this.xrTable106.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable106.Dpi = 100F;
            this.xrTable106.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable106.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable106.Name = "xrTable106";
            this.xrTable106.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow117});
            this.xrTable106.SizeF = new System.Drawing.SizeF(690F, 50F);
            this.xrTable106.StylePriority.UseBorders = false;
            this.xrTable106.StylePriority.UseFont = false;
            this.xrTable106.StylePriority.UseTextAlignment = false;
            this.xrTable106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow117
            // 
            this.xrTableRow117.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell306,
            this.xrTableCell307,
            this.xrTableCell309,
            this.xrTableCell313,
            this.xrTableCell346,
            this.xrTableCell347,
            this.xrTableCell348,
            this.xrTableCell349,
            this.xrTableCell308});
            this.xrTableRow117.Dpi = 100F;
            this.xrTableRow117.Name = "xrTableRow117";
            this.xrTableRow117.Weight = 1D;
            // 
            // xrTableCell306
            // 
            this.xrTableCell306.Dpi = 100F;
            this.xrTableCell306.Multiline = true;
            this.xrTableCell306.Name = "xrTableCell306";
            this.xrTableCell306.Text = "Load\r\nDescription";
            this.xrTableCell306.Weight = 0.12218552917042007D;
            // 
            // xrTableCell307
            // 
            this.xrTableCell307.Dpi = 100F;
            this.xrTableCell307.Multiline = true;
            this.xrTableCell307.Name = "xrTableCell307";
            this.xrTableCell307.Text = "Rn\r\n(kip)";
            this.xrTableCell307.Weight = 0.08186430796446659D;
            // 
            // xrTableCell309
            // 
            this.xrTableCell309.Dpi = 100F;
            this.xrTableCell309.Multiline = true;
            this.xrTableCell309.Name = "xrTableCell309";
            this.xrTableCell309.Text = "Rr\r\n(kip)";
            this.xrTableCell309.Weight = 0.08186431133842215D;
            // 
            // xrTableCell313
            // 
            this.xrTableCell313.Dpi = 100F;
            this.xrTableCell313.Multiline = true;
            this.xrTableCell313.Name = "xrTableCell313";
            this.xrTableCell313.Text = "Total Bolt\r\nShear Resistance\r\n(kip)";
            this.xrTableCell313.Weight = 0.129516664639197D;
            // 
            // xrTableCell346
            // 
            this.xrTableCell346.Dpi = 100F;
            this.xrTableCell346.Multiline = true;
            this.xrTableCell346.Name = "xrTableCell346";
            this.xrTableCell346.Text = "Hw\r\nPos/Neg\r\n(kip)";
            this.xrTableCell346.Weight = 0.0855298740696408D;
            // 
            // xrTableCell347
            // 
            this.xrTableCell347.Dpi = 100F;
            this.xrTableCell347.Multiline = true;
            this.xrTableCell347.Name = "xrTableCell347";
            this.xrTableCell347.Text = "Hw\r\nMax\r\n(kip)";
            this.xrTableCell347.Weight = 0.08552987406964091D;
            // 
            // xrTableCell348
            // 
            this.xrTableCell348.Dpi = 100F;
            this.xrTableCell348.Multiline = true;
            this.xrTableCell348.Name = "xrTableCell348";
            this.xrTableCell348.Text = "Vn\r\n(kip)";
            this.xrTableCell348.Weight = 0.08552986006713828D;
            // 
            // xrTableCell349
            // 
            this.xrTableCell349.Dpi = 100F;
            this.xrTableCell349.Multiline = true;
            this.xrTableCell349.Name = "xrTableCell349";
            this.xrTableCell349.Text = "Vr\r\n(kip)";
            this.xrTableCell349.Weight = 0.08552988062274836D;
            // 
            // xrTableCell308
            // 
            this.xrTableCell308.Dpi = 100F;
            this.xrTableCell308.Multiline = true;
            this.xrTableCell308.Name = "xrTableCell308";
            this.xrTableCell308.Text = "R Str I\r\n(kip)";
            this.xrTableCell308.Weight = 0.0855299072719582D;
            // 
            // WebLRFD8ServiceForceDetailsReport
            // 
            this.WebLRFD8ServiceForceDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail39,
            this.ReportHeader10,
            this.GroupHeader40});
            this.WebLRFD8ServiceForceDetailsReport.Dpi = 100F;
            this.WebLRFD8ServiceForceDetailsReport.Level = 5;
            this.WebLRFD8ServiceForceDetailsReport.Name = "WebLRFD8ServiceForceDetailsReport";
            this.WebLRFD8ServiceForceDetailsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebLRFD8ServiceForceDetailsReport_BeforePrint);
            // 
            // Detail39
            // 
            this.Detail39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable120,
            this.xrTable110,
            this.xrTable119,
            this.xrTable118,
            this.xrTable117,
            this.xrTable107});
            this.Detail39.Dpi = 100F;
            this.Detail39.HeightF = 50F;
            this.Detail39.Name = "Detail39";
            // 
            // xrTable120
            // 
            this.xrTable120.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable120.Dpi = 100F;
            this.xrTable120.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable120.LocationFloat = new DevExpress.Utils.PointFloat(410.3502F, 0F);
            this.xrTable120.Name = "xrTable120";
            this.xrTable120.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow135,
            this.xrTableRow136});
            this.xrTable120.SizeF = new System.Drawing.SizeF(69.64984F, 49.99998F);
            this.xrTable120.StylePriority.UseBorders = false;
            this.xrTable120.StylePriority.UseFont = false;
            this.xrTable120.StylePriority.UseTextAlignment = false;
            this.xrTable120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow135
            // 
            this.xrTableRow135.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSeFD8_VuPos});
            this.xrTableRow135.Dpi = 100F;
            this.xrTableRow135.Name = "xrTableRow135";
            this.xrTableRow135.Weight = 1D;
            // 
            // xrWSeFD8_VuPos
            // 
            this.xrWSeFD8_VuPos.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrWSeFD8_VuPos.Dpi = 100F;
            this.xrWSeFD8_VuPos.Multiline = true;
            this.xrWSeFD8_VuPos.Name = "xrWSeFD8_VuPos";
            this.xrWSeFD8_VuPos.StylePriority.UseBorders = false;
            this.xrWSeFD8_VuPos.StylePriority.UseTextAlignment = false;
            this.xrWSeFD8_VuPos.Text = "---";
            this.xrWSeFD8_VuPos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrWSeFD8_VuPos.Weight = 0.5959459932088561D;
            // 
            // xrTableRow136
            // 
            this.xrTableRow136.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSeFD8_VuNeg});
            this.xrTableRow136.Dpi = 100F;
            this.xrTableRow136.Name = "xrTableRow136";
            this.xrTableRow136.Weight = 1D;
            // 
            // xrWSeFD8_VuNeg
            // 
            this.xrWSeFD8_VuNeg.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrWSeFD8_VuNeg.Dpi = 100F;
            this.xrWSeFD8_VuNeg.Name = "xrWSeFD8_VuNeg";
            this.xrWSeFD8_VuNeg.StylePriority.UseBorders = false;
            this.xrWSeFD8_VuNeg.StylePriority.UseTextAlignment = false;
            this.xrWSeFD8_VuNeg.Text = "---";
            this.xrWSeFD8_VuNeg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrWSeFD8_VuNeg.Weight = 0.5959459932088561D;
            // 
            // xrTable110
            // 
            this.xrTable110.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable110.Dpi = 100F;
            this.xrTable110.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable110.LocationFloat = new DevExpress.Utils.PointFloat(340F, 0F);
            this.xrTable110.Name = "xrTable110";
            this.xrTable110.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow121});
            this.xrTable110.SizeF = new System.Drawing.SizeF(69.99997F, 50F);
            this.xrTable110.StylePriority.UseBorders = false;
            this.xrTable110.StylePriority.UseFont = false;
            this.xrTable110.StylePriority.UseTextAlignment = false;
            this.xrTable110.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow121
            // 
            this.xrTableRow121.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSeFD8_HwMax});
            this.xrTableRow121.Dpi = 100F;
            this.xrTableRow121.Name = "xrTableRow121";
            this.xrTableRow121.Weight = 1D;
            // 
            // xrWSeFD8_HwMax
            // 
            this.xrWSeFD8_HwMax.Dpi = 100F;
            this.xrWSeFD8_HwMax.Name = "xrWSeFD8_HwMax";
            this.xrWSeFD8_HwMax.Text = "---";
            this.xrWSeFD8_HwMax.Weight = 0.12267494461345518D;
            // 
            // xrTable119
            // 
            this.xrTable119.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable119.Dpi = 100F;
            this.xrTable119.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable119.LocationFloat = new DevExpress.Utils.PointFloat(480F, 0F);
            this.xrTable119.Name = "xrTable119";
            this.xrTable119.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow134});
            this.xrTable119.SizeF = new System.Drawing.SizeF(140F, 50F);
            this.xrTable119.StylePriority.UseBorders = false;
            this.xrTable119.StylePriority.UseFont = false;
            this.xrTable119.StylePriority.UseTextAlignment = false;
            this.xrTable119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow134
            // 
            this.xrTableRow134.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSeFD8_Vu,
            this.xrWSeFD8_R_Ser_2});
        }
    }
}
