namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart4()
        {
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWGC_Description,
            this.xrWGC_Units,
            this.xrWGC_Value,
            this.xrWGC_Min,
            this.xrWGC_Max,
            this.xrWGC_Reference});
            this.xrTableRow17.Dpi = 100F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrWGC_Description
            // 
            this.xrWGC_Description.Dpi = 100F;
            this.xrWGC_Description.Name = "xrWGC_Description";
            this.xrWGC_Description.Text = "---";
            this.xrWGC_Description.Weight = 1.473714500403155D;
            // 
            // xrWGC_Units
            // 
            this.xrWGC_Units.Dpi = 100F;
            this.xrWGC_Units.Name = "xrWGC_Units";
            this.xrWGC_Units.Text = "---";
            this.xrWGC_Units.Weight = 0.1971515268214612D;
            // 
            // xrWGC_Value
            // 
            this.xrWGC_Value.Dpi = 100F;
            this.xrWGC_Value.Name = "xrWGC_Value";
            this.xrWGC_Value.Text = "---";
            this.xrWGC_Value.Weight = 0.3943037285949592D;
            this.xrWGC_Value.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWGC_Min
            // 
            this.xrWGC_Min.Dpi = 100F;
            this.xrWGC_Min.Name = "xrWGC_Min";
            this.xrWGC_Min.Text = "---";
            this.xrWGC_Min.Weight = 0.3943032728027269D;
            this.xrWGC_Min.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWGC_Max
            // 
            this.xrWGC_Max.Dpi = 100F;
            this.xrWGC_Max.Name = "xrWGC_Max";
            this.xrWGC_Max.Text = "---";
            this.xrWGC_Max.Weight = 0.3943037957150175D;
            this.xrWGC_Max.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWGC_Reference
            // 
            this.xrWGC_Reference.Dpi = 100F;
            this.xrWGC_Reference.Name = "xrWGC_Reference";
            this.xrWGC_Reference.Text = "---";
            this.xrWGC_Reference.Weight = 0.7550823801531492D;
            this.xrWGC_Reference.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Result_BeforePrint);
            // 
            // GroupHeader26
            // 
            this.GroupHeader26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable44});
            this.GroupHeader26.Dpi = 100F;
            this.GroupHeader26.HeightF = 25F;
            this.GroupHeader26.Name = "GroupHeader26";
            this.GroupHeader26.RepeatEveryPage = true;
            // 
            // xrTable44
            // 
            this.xrTable44.Dpi = 100F;
            this.xrTable44.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTable44.LocationFloat = new DevExpress.Utils.PointFloat(43.74982F, 0F);
            this.xrTable44.Name = "xrTable44";
            this.xrTable44.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow44});
            this.xrTable44.SizeF = new System.Drawing.SizeF(915.2495F, 25F);
            this.xrTable44.StylePriority.UseFont = false;
            this.xrTable44.StylePriority.UseTextAlignment = false;
            this.xrTable44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell100,
            this.xrTableCell101,
            this.xrTableCell102,
            this.xrTableCell103,
            this.xrTableCell107,
            this.xrTableCell115});
            this.xrTableRow44.Dpi = 100F;
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1D;
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.Dpi = 100F;
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Text = "Description";
            this.xrTableCell100.Weight = 1.4737147173242322D;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.Dpi = 100F;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Text = "Units";
            this.xrTableCell101.Weight = 0.19715192503109835D;
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.Dpi = 100F;
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.Text = "Value";
            this.xrTableCell102.Weight = 0.3943043357738072D;
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.Dpi = 100F;
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.Text = "Min Value";
            this.xrTableCell103.Weight = 0.39430241280765466D;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.Dpi = 100F;
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.Text = "Max Value";
            this.xrTableCell107.Weight = 0.39430338007327326D;
            // 
            // xrTableCell115
            // 
            this.xrTableCell115.Dpi = 100F;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.Text = "Result";
            this.xrTableCell115.Weight = 0.7550824334804033D;
            this.xrTableCell115.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Result_BeforePrint);
            // 
            // GroupHeader27
            // 
            this.GroupHeader27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable43});
            this.GroupHeader27.Dpi = 100F;
            this.GroupHeader27.HeightF = 25F;
            this.GroupHeader27.Level = 1;
            this.GroupHeader27.Name = "GroupHeader27";
            // 
            // xrTable43
            // 
            this.xrTable43.Dpi = 100F;
            this.xrTable43.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable43.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrTable43.LocationFloat = new DevExpress.Utils.PointFloat(43.75F, 0F);
            this.xrTable43.Name = "xrTable43";
            this.xrTable43.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43});
            this.xrTable43.SizeF = new System.Drawing.SizeF(915.2494F, 25F);
            this.xrTable43.StylePriority.UseFont = false;
            this.xrTable43.StylePriority.UseForeColor = false;
            this.xrTable43.StylePriority.UseTextAlignment = false;
            this.xrTable43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell85,
            this.xrTableCell91,
            this.xrTableCell99});
            this.xrTableRow43.Dpi = 100F;
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1D;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Bookmark = "Geometric Considerations";
            this.xrTableCell85.BookmarkParent = this.xrWSP_SubElement;
            this.xrTableCell85.Dpi = 100F;
            this.xrTableCell85.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StylePriority.UseForeColor = false;
            this.xrTableCell85.Text = "GEOMETRIC CONSIDERATIONS";
            this.xrTableCell85.Weight = 1.2250828798129518D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Dpi = 100F;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Weight = 0.5370050285388983D;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Dpi = 100F;
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Weight = 1.2379120916481499D;
            // 
            // WebCapacityCheckReport
            // 
            this.WebCapacityCheckReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8,
            this.GroupHeader12,
            this.GroupHeader13});
            this.WebCapacityCheckReport.Dpi = 100F;
            this.WebCapacityCheckReport.Level = 1;
            this.WebCapacityCheckReport.Name = "WebCapacityCheckReport";
            this.WebCapacityCheckReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.WebCapacityCheckReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebCapacityCheckReport_BeforePrint);
            // 
            // Detail8
            // 
            this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable20});
            this.Detail8.Dpi = 100F;
            this.Detail8.HeightF = 25F;
            this.Detail8.Name = "Detail8";
            // 
            // xrTable20
            // 
            this.xrTable20.Dpi = 100F;
            this.xrTable20.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable20.LocationFloat = new DevExpress.Utils.PointFloat(43.74949F, 0F);
            this.xrTable20.Name = "xrTable20";
            this.xrTable20.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20});
            this.xrTable20.SizeF = new System.Drawing.SizeF(915.249F, 25F);
            this.xrTable20.StylePriority.UseFont = false;
            this.xrTable20.StylePriority.UseTextAlignment = false;
            this.xrTable20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWCC_Description,
            this.xrWCC_Units,
            this.xrWCC_Demand,
            this.xrWCC_Capacity,
            this.xrWCC_LoadDesc,
            this.xrWCC_Ratio,
            this.xrWCC_Reference});
            this.xrTableRow20.Dpi = 100F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrWCC_Description
            // 
            this.xrWCC_Description.Dpi = 100F;
            this.xrWCC_Description.Name = "xrWCC_Description";
            this.xrWCC_Description.Text = "---";
            this.xrWCC_Description.Weight = 1.0730060840588311D;
            // 
            // xrWCC_Units
            // 
            this.xrWCC_Units.Dpi = 100F;
            this.xrWCC_Units.Name = "xrWCC_Units";
            this.xrWCC_Units.Text = "---";
            this.xrWCC_Units.Weight = 0.19715178791745175D;
            // 
            // xrWCC_Demand
            // 
            this.xrWCC_Demand.Dpi = 100F;
            this.xrWCC_Demand.Name = "xrWCC_Demand";
            this.xrWCC_Demand.Text = "---";
            this.xrWCC_Demand.Weight = 0.31544328656464304D;
            this.xrWCC_Demand.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWCC_Capacity
            // 
            this.xrWCC_Capacity.Dpi = 100F;
            this.xrWCC_Capacity.Name = "xrWCC_Capacity";
            this.xrWCC_Capacity.Text = "---";
            this.xrWCC_Capacity.Weight = 0.31544222492620494D;
            this.xrWCC_Capacity.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWCC_LoadDesc
            // 
            this.xrWCC_LoadDesc.Dpi = 100F;
            this.xrWCC_LoadDesc.Name = "xrWCC_LoadDesc";
            this.xrWCC_LoadDesc.Text = "---";
            this.xrWCC_LoadDesc.Weight = 0.6372735821058768D;
            // 
            // xrWCC_Ratio
            // 
            this.xrWCC_Ratio.Dpi = 100F;
            this.xrWCC_Ratio.Name = "xrWCC_Ratio";
            this.xrWCC_Ratio.Text = "---";
            this.xrWCC_Ratio.Weight = 0.31546038803721627D;
            this.xrWCC_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrFCC_Ratio_BeforePrint);
            // 
            // xrWCC_Reference
            // 
            this.xrWCC_Reference.Dpi = 100F;
            this.xrWCC_Reference.Name = "xrWCC_Reference";
            this.xrWCC_Reference.Text = "---";
            this.xrWCC_Reference.Weight = 0.755081850880245D;
            // 
            // GroupHeader12
            // 
            this.GroupHeader12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable16});
            this.GroupHeader12.Dpi = 100F;
            this.GroupHeader12.HeightF = 25F;
            this.GroupHeader12.Name = "GroupHeader12";
            this.GroupHeader12.RepeatEveryPage = true;
            // 
            // xrTable16
            // 
            this.xrTable16.Dpi = 100F;
            this.xrTable16.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(43.74949F, 0F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.xrTable16.SizeF = new System.Drawing.SizeF(915.2493F, 25F);
            this.xrTable16.StylePriority.UseFont = false;
            this.xrTable16.StylePriority.UseTextAlignment = false;
            this.xrTable16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell58,
            this.xrTableCell71,
            this.xrTableCell59,
            this.xrTableCell60,
            this.xrTableCell61,
            this.xrTableCell62,
            this.xrTableCell63});
            this.xrTableRow16.Dpi = 100F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Dpi = 100F;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Text = "Description";
            this.xrTableCell58.Weight = 1.073005732587915D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Dpi = 100F;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Text = "Units";
            this.xrTableCell71.Weight = 0.19715169840368862D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Dpi = 100F;
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Text = "Demand";
            this.xrTableCell59.Weight = 0.31544270811501995D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.Dpi = 100F;
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Text = "Capacity";
            this.xrTableCell60.Weight = 0.31544272224929837D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Dpi = 100F;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Text = "Load Description";
            this.xrTableCell61.Weight = 0.6372731267655657D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Dpi = 100F;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Text = "Ratio";
            this.xrTableCell62.Weight = 0.3154609978728244D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Dpi = 100F;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Text = "Reference";
            this.xrTableCell63.Weight = 0.7550822184961568D;
            // 
            // GroupHeader13
            // 
            this.GroupHeader13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable15});
            this.GroupHeader13.Dpi = 100F;
            this.GroupHeader13.HeightF = 25F;
            this.GroupHeader13.Level = 1;
            this.GroupHeader13.Name = "GroupHeader13";
            // 
            // xrTable15
            // 
            this.xrTable15.Dpi = 100F;
            this.xrTable15.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(43.75032F, 0F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15});
            this.xrTable15.SizeF = new System.Drawing.SizeF(915.2486F, 25F);
            this.xrTable15.StylePriority.UseFont = false;
            this.xrTable15.StylePriority.UseForeColor = false;
            this.xrTable15.StylePriority.UseTextAlignment = false;
            this.xrTable15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell55,
            this.xrTableCell56,
            this.xrTableCell57});
            this.xrTableRow15.Dpi = 100F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Bookmark = "Capacity Checks";
            this.xrTableCell55.BookmarkParent = this.xrWSP_SubElement;
            this.xrTableCell55.Dpi = 100F;
            this.xrTableCell55.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.StylePriority.UseForeColor = false;
            this.xrTableCell55.Text = "CAPACITY CHECKS";
            this.xrTableCell55.Weight = 1.2250829182346423D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Dpi = 100F;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Weight = 0.5370038765906688D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Dpi = 100F;
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Weight = 1.2379132051746886D;
            // 
            // WebSpliceLinesReport
            // 
            this.WebSpliceLinesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail27});
            this.WebSpliceLinesReport.Dpi = 100F;
            this.WebSpliceLinesReport.Level = 0;
            this.WebSpliceLinesReport.Name = "WebSpliceLinesReport";
            this.WebSpliceLinesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebSpliceLinesReport_BeforePrint);
            // 
            // Detail27
            // 
            this.Detail27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable51});
            this.Detail27.Dpi = 100F;
            this.Detail27.HeightF = 25F;
            this.Detail27.Name = "Detail27";
            // 
            // xrTable51
            // 
            this.xrTable51.Dpi = 100F;
            this.xrTable51.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable51.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable51.Name = "xrTable51";
            this.xrTable51.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow51});
            this.xrTable51.SizeF = new System.Drawing.SizeF(958.9995F, 25F);
            this.xrTable51.StylePriority.UseFont = false;
            this.xrTable51.StylePriority.UseTextAlignment = false;
            this.xrTable51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSLR_Line,
            this.xrTableCell78});
            this.xrTableRow51.Dpi = 100F;
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1D;
            // 
            // xrWSLR_Line
            // 
            this.xrWSLR_Line.Dpi = 100F;
            this.xrWSLR_Line.Name = "xrWSLR_Line";
            this.xrWSLR_Line.Text = "---";
            this.xrWSLR_Line.Weight = 1.8185601449264293D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Dpi = 100F;
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Weight = 1.1814398550735707D;
            // 
            // WebDesignForceDetailsReport
            // 
            this.WebDesignForceDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail32,
            this.GroupHeader34,
            this.ReportHeader6});
            this.WebDesignForceDetailsReport.Dpi = 100F;
            this.WebDesignForceDetailsReport.Level = 2;
            this.WebDesignForceDetailsReport.Name = "WebDesignForceDetailsReport";
            this.WebDesignForceDetailsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebDesignForceDetailsReport_BeforePrint);
            // 
            // Detail32
            // 
            this.Detail32.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable71});
            this.Detail32.Dpi = 100F;
            this.Detail32.HeightF = 25F;
            this.Detail32.Name = "Detail32";
            // 
            // xrTable71
            // 
            this.xrTable71.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable71.Dpi = 100F;
            this.xrTable71.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable71.Name = "xrTable71";
            this.xrTable71.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow79});
            this.xrTable71.SizeF = new System.Drawing.SizeF(958.9984F, 25F);
            this.xrTable71.StylePriority.UseBorders = false;
            this.xrTable71.StylePriority.UseTextAlignment = false;
            this.xrTable71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow79
            // 
            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWDFD_Description,
            this.xrWDFD_Side,
            this.xrWDFD_f_cf,
            this.xrWDFD_f_ocf,
            this.xrWDFD_f_ncf,
            this.xrWDFD_f_oncf,
            this.xrWDFD_Rh,
            this.xrWDFD_Alpha,
            this.xrWDFD_Fcf,
            this.xrWDFD_Rcf,
            this.xrWDFD_fncf,
            this.xrWDFD_Muw,
            this.xrWDFD_Huw,
            this.xrWDFD_Vn,
            this.xrWDFD_Vuw,
            this.xrWDFD_Muv});
            this.xrTableRow79.Dpi = 100F;
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.Weight = 1D;
            // 
            // xrWDFD_Description
            // 
            this.xrWDFD_Description.Dpi = 100F;
            this.xrWDFD_Description.Name = "xrWDFD_Description";
            this.xrWDFD_Description.StylePriority.UseTextAlignment = false;
            this.xrWDFD_Description.Text = "---";
            this.xrWDFD_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrWDFD_Description.Weight = 0.28154374013109534D;
            // 
            // xrWDFD_Side
            // 
            this.xrWDFD_Side.Dpi = 100F;
            this.xrWDFD_Side.Name = "xrWDFD_Side";
            this.xrWDFD_Side.StylePriority.UseTextAlignment = false;
            this.xrWDFD_Side.Text = "---";
            this.xrWDFD_Side.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrWDFD_Side.Weight = 0.27528721257262667D;
            // 
            // xrWDFD_f_cf
            // 
            this.xrWDFD_f_cf.Dpi = 100F;
            this.xrWDFD_f_cf.Name = "xrWDFD_f_cf";
            this.xrWDFD_f_cf.Text = "---";
            this.xrWDFD_f_cf.Weight = 0.12006258818767289D;
            this.xrWDFD_f_cf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_f_ocf
            // 
            this.xrWDFD_f_ocf.Dpi = 100F;
            this.xrWDFD_f_ocf.Name = "xrWDFD_f_ocf";
            this.xrWDFD_f_ocf.Text = "---";
            this.xrWDFD_f_ocf.Weight = 0.1306224355167915D;
            this.xrWDFD_f_ocf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_f_ncf
            // 
            this.xrWDFD_f_ncf.Dpi = 100F;
            this.xrWDFD_f_ncf.Name = "xrWDFD_f_ncf";
            this.xrWDFD_f_ncf.Text = "---";
            this.xrWDFD_f_ncf.Weight = 0.12032817747703524D;
            this.xrWDFD_f_ncf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_f_oncf
            // 
            this.xrWDFD_f_oncf.Dpi = 100F;
            this.xrWDFD_f_oncf.Name = "xrWDFD_f_oncf";
            this.xrWDFD_f_oncf.Text = "---";
            this.xrWDFD_f_oncf.Weight = 0.19519762630765986D;
            this.xrWDFD_f_oncf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_Rh
            // 
            this.xrWDFD_Rh.Dpi = 100F;
            this.xrWDFD_Rh.Name = "xrWDFD_Rh";
            this.xrWDFD_Rh.Text = "---";
            this.xrWDFD_Rh.Weight = 0.1876958267540637D;
            this.xrWDFD_Rh.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_Alpha
            // 
            this.xrWDFD_Alpha.Dpi = 100F;
            this.xrWDFD_Alpha.Name = "xrWDFD_Alpha";
            this.xrWDFD_Alpha.Text = "---";
            this.xrWDFD_Alpha.Weight = 0.18769582675406354D;
            this.xrWDFD_Alpha.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_Fcf
            // 
            this.xrWDFD_Fcf.Dpi = 100F;
            this.xrWDFD_Fcf.Name = "xrWDFD_Fcf";
            this.xrWDFD_Fcf.Text = "---";
            this.xrWDFD_Fcf.Weight = 0.18769582675406346D;
            this.xrWDFD_Fcf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_Rcf
            // 
            this.xrWDFD_Rcf.Dpi = 100F;
            this.xrWDFD_Rcf.Name = "xrWDFD_Rcf";
            this.xrWDFD_Rcf.Text = "---";
            this.xrWDFD_Rcf.Weight = 0.1876958327207531D;
            this.xrWDFD_Rcf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_fncf
            // 
            this.xrWDFD_fncf.Dpi = 100F;
            this.xrWDFD_fncf.Name = "xrWDFD_fncf";
            this.xrWDFD_fncf.Text = "---";
            this.xrWDFD_fncf.Weight = 0.18769582973740848D;
            this.xrWDFD_fncf.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_Muw
            // 
            this.xrWDFD_Muw.Dpi = 100F;
            this.xrWDFD_Muw.Name = "xrWDFD_Muw";
            this.xrWDFD_Muw.Text = "---";
            this.xrWDFD_Muw.Weight = 0.1876958282457359D;
            this.xrWDFD_Muw.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_Huw
            // 
            this.xrWDFD_Huw.Dpi = 100F;
            this.xrWDFD_Huw.Name = "xrWDFD_Huw";
            this.xrWDFD_Huw.Text = "---";
            this.xrWDFD_Huw.Weight = 0.18769582749989985D;
            this.xrWDFD_Huw.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_Vn
            // 
            this.xrWDFD_Vn.Dpi = 100F;
            this.xrWDFD_Vn.Name = "xrWDFD_Vn";
            this.xrWDFD_Vn.Text = "---";
            this.xrWDFD_Vn.Weight = 0.18769582712698182D;
            this.xrWDFD_Vn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_Vuw
            // 
            this.xrWDFD_Vuw.Dpi = 100F;
            this.xrWDFD_Vuw.Name = "xrWDFD_Vuw";
            this.xrWDFD_Vuw.Text = "---";
            this.xrWDFD_Vuw.Weight = 0.18769582694052253D;
            this.xrWDFD_Vuw.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWDFD_Muv
            // 
            this.xrWDFD_Muv.Dpi = 100F;
            this.xrWDFD_Muv.Name = "xrWDFD_Muv";
            this.xrWDFD_Muv.Text = "---";
            this.xrWDFD_Muv.Weight = 0.18769576727362616D;
            this.xrWDFD_Muv.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // GroupHeader34
            // 
            this.GroupHeader34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable70,
            this.xrTable69,
            this.xrTable68,
            this.xrTable67});
            this.GroupHeader34.Dpi = 100F;
            this.GroupHeader34.HeightF = 100F;
            this.GroupHeader34.KeepTogether = true;
            this.GroupHeader34.Name = "GroupHeader34";
            this.GroupHeader34.RepeatEveryPage = true;
            // 
            // xrTable70
            // 
            this.xrTable70.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable70.Dpi = 100F;
            this.xrTable70.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable70.LocationFloat = new DevExpress.Utils.PointFloat(358.9984F, 0F);
            this.xrTable70.Name = "xrTable70";
            this.xrTable70.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow78});
            this.xrTable70.SizeF = new System.Drawing.SizeF(600F, 100F);
            this.xrTable70.StylePriority.UseBorders = false;
            this.xrTable70.StylePriority.UseFont = false;
            this.xrTable70.StylePriority.UseTextAlignment = false;
            this.xrTable70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow78
            // 
            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell145,
            this.xrTableCell146,
            this.xrTableCell147,
            this.xrTableCell148,
            this.xrTableCell149,
            this.xrTableCell174,
            this.xrTableCell175,
            this.xrTableCell176,
            this.xrTableCell177,
            this.xrTableCell178});
            this.xrTableRow78.Dpi = 100F;
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 1D;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell145.Dpi = 100F;
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.StylePriority.UseBorders = false;
            this.xrTableCell145.Text = "Rh";
            this.xrTableCell145.Weight = 0.1118640154655881D;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.Dpi = 100F;
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.Text = "Alpha";
            this.xrTableCell146.Weight = 0.11186401532913406D;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.Dpi = 100F;
            this.xrTableCell147.Multiline = true;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.Text = "Fcf\r\n(ksi)";
            this.xrTableCell147.Weight = 0.1118640214308756D;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.Dpi = 100F;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.Text = "Rcf";
            this.xrTableCell148.Weight = 0.11186401381575338D;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.Dpi = 100F;
            this.xrTableCell149.Multiline = true;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Text = "fncf\r\n(ksi)";
            this.xrTableCell149.Weight = 0.11186401883558564D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.Dpi = 100F;
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.Text = "Muw\r\n(k-ft)";
            this.xrTableCell174.Weight = 0.1118640158833049D;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.Dpi = 100F;
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.Text = "Huw\r\n(kip)";
            this.xrTableCell175.Weight = 0.11186402124982535D;
            // 
            // xrTableCell176
            // 
            this.xrTableCell176.Dpi = 100F;
            this.xrTableCell176.Multiline = true;
            this.xrTableCell176.Name = "xrTableCell176";
            this.xrTableCell176.Text = "Vn\r\n(kip)";
            this.xrTableCell176.Weight = 0.11186401895734226D;
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.Dpi = 100F;
            this.xrTableCell177.Multiline = true;
            this.xrTableCell177.Name = "xrTableCell177";
            this.xrTableCell177.Text = "Vuw\r\n(kip)";
            this.xrTableCell177.Weight = 0.11186402487380122D;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.Dpi = 100F;
            this.xrTableCell178.Multiline = true;
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.Text = "Muv\r\n(k-ft)";
            this.xrTableCell178.Weight = 0.1118640213177399D;
            // 
            // xrTable69
            // 
            this.xrTable69.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable69.Dpi = 100F;
            this.xrTable69.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable69.LocationFloat = new DevExpress.Utils.PointFloat(178.0008F, 25F);
            this.xrTable69.Name = "xrTable69";
            this.xrTable69.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow77});
            this.xrTable69.SizeF = new System.Drawing.SizeF(180.9976F, 75F);
            this.xrTable69.StylePriority.UseBorders = false;
            this.xrTable69.StylePriority.UseFont = false;
            this.xrTable69.StylePriority.UseTextAlignment = false;
            this.xrTable69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow77
            // 
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell141,
            this.xrTableCell142,
            this.xrTableCell143,
            this.xrTableCell144});
            this.xrTableRow77.Dpi = 100F;
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 1D;
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell141.Dpi = 100F;
            this.xrTableCell141.Multiline = true;
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.StylePriority.UseBorders = false;
            this.xrTableCell141.Text = "Contr.\r\nf_cf\r\n(ksi)";
            this.xrTableCell141.Weight = 0.374166259765625D;
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.Dpi = 100F;
            this.xrTableCell142.Multiline = true;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.Text = "Oppo.\r\nContr.\r\nf_ocf\r\n(ksi)";
            this.xrTableCell142.Weight = 0.40708389282226554D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.Dpi = 100F;
            this.xrTableCell143.Multiline = true;
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Text = "Non-\r\nContr.\r\nf_ncf\r\n(ksi)";
            this.xrTableCell143.Weight = 0.3750022888183595D;
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell144.Dpi = 100F;
            this.xrTableCell144.Multiline = true;
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.StylePriority.UseBorders = false;
            this.xrTableCell144.Text = "Opp. Non-\r\nControl\r\nf_oncf\r\n(ksi)";
            this.xrTableCell144.Weight = 0.6083323669433593D;
            // 
            // xrTable68
            // 
            this.xrTable68.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTable68.Dpi = 100F;
            this.xrTable68.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable68.LocationFloat = new DevExpress.Utils.PointFloat(178.0008F, 0F);
            this.xrTable68.Name = "xrTable68";
            this.xrTable68.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow76});
            this.xrTable68.SizeF = new System.Drawing.SizeF(180.9976F, 25F);
            this.xrTable68.StylePriority.UseBorders = false;
            this.xrTable68.StylePriority.UseFont = false;
            this.xrTable68.StylePriority.UseTextAlignment = false;
            this.xrTable68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow76
            // 
            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell128});
            this.xrTableRow76.Dpi = 100F;
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.Weight = 1D;
            // 
            // xrTableCell128
            // 
            this.xrTableCell128.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell128.Dpi = 100F;
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.StylePriority.UseBorders = false;
            this.xrTableCell128.Text = "Flange Stresses";
            this.xrTableCell128.Weight = 3D;
            // 
            // xrTable67
            // 
            this.xrTable67.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable67.Dpi = 100F;
            this.xrTable67.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable67.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable67.Name = "xrTable67";
            this.xrTable67.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow75});
            this.xrTable67.SizeF = new System.Drawing.SizeF(178F, 100F);
            this.xrTable67.StylePriority.UseBorders = false;
            this.xrTable67.StylePriority.UseFont = false;
            this.xrTable67.StylePriority.UseTextAlignment = false;
            this.xrTable67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow75
            // 
            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell124,
            this.xrTableCell126});
            this.xrTableRow75.Dpi = 100F;
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 1D;
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.Dpi = 100F;
            this.xrTableCell124.Multiline = true;
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Text = "Load\r\nDescription";
            this.xrTableCell124.Weight = 0.8523865859932264D;
            // 
            // xrTableCell126
            // 
            this.xrTableCell126.Dpi = 100F;
            this.xrTableCell126.Multiline = true;
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.Text = "Control\r\nFlange";
            this.xrTableCell126.Weight = 0.8334448654227893D;
            // 
            // ReportHeader6
            // 
            this.ReportHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable72});
            this.ReportHeader6.Dpi = 100F;
            this.ReportHeader6.HeightF = 25F;
            this.ReportHeader6.Name = "ReportHeader6";
            // 
            // xrTable72
            // 
            this.xrTable72.Dpi = 100F;
            this.xrTable72.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable72.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable72.Name = "xrTable72";
            this.xrTable72.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow80});
            this.xrTable72.SizeF = new System.Drawing.SizeF(958.9984F, 25F);
            this.xrTable72.StylePriority.UseFont = false;
            this.xrTable72.StylePriority.UseTextAlignment = false;
            this.xrTable72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow80
            // 
            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell229});
            this.xrTableRow80.Dpi = 100F;
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.Weight = 1D;
            // 
            // xrTableCell229
            // 
            this.xrTableCell229.Bookmark = "Design Force Details";
            this.xrTableCell229.BookmarkParent = this.xrTableCell52;
            this.xrTableCell229.Dpi = 100F;
            this.xrTableCell229.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell229.Name = "xrTableCell229";
            this.xrTableCell229.StylePriority.UseForeColor = false;
            this.xrTableCell229.Text = "Web Design Force Details";
            this.xrTableCell229.Weight = 3D;
            // 
            // WebServiceForceDetailsReport
            // 
            this.WebServiceForceDetailsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail34,
            this.GroupHeader35,
            this.ReportHeader7});
            this.WebServiceForceDetailsReport.Dpi = 100F;
            this.WebServiceForceDetailsReport.Level = 4;
            this.WebServiceForceDetailsReport.Name = "WebServiceForceDetailsReport";
            this.WebServiceForceDetailsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebServiceForceDetailsReport_BeforePrint);
            // 
            // Detail34
            // 
            this.Detail34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable84});
            this.Detail34.Dpi = 100F;
            this.Detail34.HeightF = 25F;
            this.Detail34.Name = "Detail34";
            // 
            // xrTable84
            // 
            this.xrTable84.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable84.Dpi = 100F;
            this.xrTable84.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable84.Name = "xrTable84";
            this.xrTable84.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow92});
            this.xrTable84.SizeF = new System.Drawing.SizeF(958.9984F, 25F);
            this.xrTable84.StylePriority.UseBorders = false;
            this.xrTable84.StylePriority.UseTextAlignment = false;
            this.xrTable84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow92
            // 
            this.xrTableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSFD_Description,
            this.xrWSFD_L_Side,
            this.xrWSFD_L_f_s,
            this.xrWSFD_L_f_ns,
            this.xrWSFD_L_Mwo,
            this.xrWSFD_L_Hwo,
            this.xrWSFD_L_Vwo,
            this.xrWSFD_L_Mvo,
            this.xrWSFD_R_Side,
            this.xrWSFD_R_f_s,
            this.xrWSFD_R_f_ns,
            this.xrWSFD_R_Mwo,
            this.xrWSFD_R_Hwo,
            this.xrWSFD_R_Vwo,
            this.xrWSFD_R_Mvo});
            this.xrTableRow92.Dpi = 100F;
            this.xrTableRow92.Name = "xrTableRow92";
            this.xrTableRow92.Weight = 1D;
            // 
            // xrWSFD_Description
            // 
            this.xrWSFD_Description.Dpi = 100F;
            this.xrWSFD_Description.Name = "xrWSFD_Description";
            this.xrWSFD_Description.StylePriority.UseTextAlignment = false;
            this.xrWSFD_Description.Text = "---";
            this.xrWSFD_Description.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrWSFD_Description.Weight = 0.2815437238108506D;
            // 
            // xrWSFD_L_Side
            // 
            this.xrWSFD_L_Side.Dpi = 100F;
            this.xrWSFD_L_Side.Name = "xrWSFD_L_Side";
            this.xrWSFD_L_Side.StylePriority.UseTextAlignment = false;
            this.xrWSFD_L_Side.Text = "---";
            this.xrWSFD_L_Side.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrWSFD_L_Side.Weight = 0.27528986054695387D;
            // 
            // xrWSFD_L_f_s
            // 
            this.xrWSFD_L_f_s.Dpi = 100F;
            this.xrWSFD_L_f_s.Name = "xrWSFD_L_f_s";
            this.xrWSFD_L_f_s.Text = "---";
            this.xrWSFD_L_f_s.Weight = 0.16579799498373904D;
            this.xrWSFD_L_f_s.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_L_f_ns
            // 
            this.xrWSFD_L_f_ns.Dpi = 100F;
            this.xrWSFD_L_f_ns.Name = "xrWSFD_L_f_ns";
            this.xrWSFD_L_f_ns.Text = "---";
            this.xrWSFD_L_f_ns.Weight = 0.16892359628537823D;
            this.xrWSFD_L_f_ns.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_L_Mwo
            // 
            this.xrWSFD_L_Mwo.Dpi = 100F;
            this.xrWSFD_L_Mwo.Name = "xrWSFD_L_Mwo";
            this.xrWSFD_L_Mwo.Text = "---";
            this.xrWSFD_L_Mwo.Weight = 0.1908246185117466D;
            this.xrWSFD_L_Mwo.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrWSFD_L_Hwo
            // 
            this.xrWSFD_L_Hwo.Dpi = 100F;
            this.xrWSFD_L_Hwo.Name = "xrWSFD_L_Hwo";
        }
    }
}
