using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart3()
        {
            this.Detail12.HeightF = 25F;
            this.Detail12.Name = "Detail12";
            this.xrTable5.Dpi = 100F;
            this.xrTable5.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(62.50026F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable5.SizeF = new System.Drawing.SizeF(896.4994F, 25F);
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFCC_Description,
            this.xrFCC_Units,
            this.xrFCC_Demand,
            this.xrFCC_Capacity,
            this.xrFCC_Ratio,
            this.xrFCC_LoadDesc,
            this.xrFCC_Reference});
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrFCC_Description
            // 
            this.xrFCC_Description.Dpi = 100F;
            this.xrFCC_Description.Name = "xrFCC_Description";
            this.xrFCC_Description.Text = "---";
            this.xrFCC_Description.Weight = 0.8260842281843579;
            // 
            // xrFCC_Units
            // 
            this.xrFCC_Units.Dpi = 100F;
            this.xrFCC_Units.Name = "xrFCC_Units";
            this.xrFCC_Units.StylePriority.UseTextAlignment = false;
            this.xrFCC_Units.Text = "---";
            this.xrFCC_Units.Weight = 0.16301544659507612;
            // 
            // xrFCC_Demand
            // 
            this.xrFCC_Demand.Dpi = 100F;
            this.xrFCC_Demand.Name = "xrFCC_Demand";
            this.xrFCC_Demand.Text = "---";
            this.xrFCC_Demand.Weight = 0.2608247080635911;
            this.xrFCC_Demand.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrFCC_Capacity
            // 
            this.xrFCC_Capacity.Dpi = 100F;
            this.xrFCC_Capacity.Name = "xrFCC_Capacity";
            this.xrFCC_Capacity.Text = "---";
            this.xrFCC_Capacity.Weight = 0.26082471568105215;
            this.xrFCC_Capacity.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrFCC_Ratio
            // 
            this.xrFCC_Ratio.Dpi = 100F;
            this.xrFCC_Ratio.Name = "xrFCC_Ratio";
            this.xrFCC_Ratio.Text = "---";
            this.xrFCC_Ratio.Weight = 0.2608246122526156;
            this.xrFCC_Ratio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrFCC_Ratio_BeforePrint);
            // 
            // xrFCC_LoadDesc
            // 
            this.xrFCC_LoadDesc.Dpi = 100F;
            this.xrFCC_LoadDesc.Name = "xrFCC_LoadDesc";
            this.xrFCC_LoadDesc.Text = "---";
            this.xrFCC_LoadDesc.Weight = 0.5269478708105838;
            // 
            // xrFCC_Reference
            // 
            this.xrFCC_Reference.Dpi = 100F;
            this.xrFCC_Reference.Name = "xrFCC_Reference";
            this.xrFCC_Reference.Text = "---";
            this.xrFCC_Reference.Weight = 0.6243423772903796;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.GroupHeader2.Dpi = 100F;
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // xrTable4
            // 
            this.xrTable4.Dpi = 100F;
            this.xrTable4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(62.49949F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(896.5001F, 25F);
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell70,
            this.xrTableCell11,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "Description";
            this.xrTableCell10.Weight = 0.8260861351096545;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Dpi = 100F;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Text = "Units";
            this.xrTableCell70.Weight = 0.16301525857336957;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 100F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "Demand";
            this.xrTableCell11.Weight = 0.2608244144393511;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "Capacity";
            this.xrTableCell13.Weight = 0.2608244019444578;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Dpi = 100F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "Ratio";
            this.xrTableCell14.Weight = 0.2608244056875242;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "Load Description";
            this.xrTableCell15.Weight = 0.5269474215086272;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 100F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "Reference";
            this.xrTableCell16.Weight = 0.6243419216146722;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupHeader3.Dpi = 100F;
            this.GroupHeader3.HeightF = 25F;
            this.GroupHeader3.Level = 1;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrTable3
            // 
            this.xrTable3.Dpi = 100F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(43.74949F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(915.2501F, 25F);
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFCC_Header,
            this.xrTableCell8,
            this.xrTableCell9});
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrFCC_Header
            // 
            this.xrFCC_Header.Bookmark = "SubElement";
            this.xrFCC_Header.BookmarkParent = this.xrFCC_ElementCheckName;
            this.xrFCC_Header.Dpi = 100F;
            this.xrFCC_Header.Name = "xrFCC_Header";
            this.xrFCC_Header.Text = "---";
            this.xrFCC_Header.Weight = 1.2250820648914833;
            this.xrFCC_Header.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrFCC_Header_BeforePrint);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 0.5370058335484573;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 1.237912101560059;
            // 
            // TopFlangeLinesReport
            // 
            this.TopFlangeLinesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10,
            this.GroupHeader14});
            this.TopFlangeLinesReport.Dpi = 100F;
            this.TopFlangeLinesReport.Level = 0;
            this.TopFlangeLinesReport.Name = "TopFlangeLinesReport";
            this.TopFlangeLinesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.TopFlangeLinesReport_BeforePrint);
            // 
            // Detail10
            // 
            this.Detail10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21});
            this.Detail10.Dpi = 100F;
            this.Detail10.HeightF = 25F;
            this.Detail10.Name = "Detail10";
            // 
            // xrTable21
            // 
            this.xrTable21.Dpi = 100F;
            this.xrTable21.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21});
            this.xrTable21.SizeF = new System.Drawing.SizeF(959F, 25F);
            this.xrTable21.StylePriority.UseTextAlignment = false;
            this.xrTable21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTFL_Line,
            this.xrTableCell86,
            this.xrTableCell87});
            this.xrTableRow21.Dpi = 100F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTFL_Line
            // 
            this.xrTFL_Line.Dpi = 100F;
            this.xrTFL_Line.Name = "xrTFL_Line";
            this.xrTFL_Line.Text = "---";
            this.xrTFL_Line.Weight = 1.3060540128674074;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Dpi = 100F;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Weight = 0.5125062770661198;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Dpi = 100F;
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Weight = 1.1814397100664726;
            // 
            // GroupHeader14
            // 
            this.GroupHeader14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable27});
            this.GroupHeader14.Dpi = 100F;
            this.GroupHeader14.HeightF = 25F;
            this.GroupHeader14.Name = "GroupHeader14";
            // 
            // xrTable27
            // 
            this.xrTable27.Dpi = 100F;
            this.xrTable27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable27.Name = "xrTable27";
            this.xrTable27.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27});
            this.xrTable27.SizeF = new System.Drawing.SizeF(959F, 25F);
            this.xrTable27.StylePriority.UseTextAlignment = false;
            this.xrTable27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTFG_Header,
            this.xrTableCell108,
            this.xrTableCell109});
            this.xrTableRow27.Dpi = 100F;
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1D;
            // 
            // xrTFG_Header
            // 
            this.xrTFG_Header.Bookmark = "Top Flange Geometric Considerations";
            this.xrTFG_Header.BookmarkParent = this.xrTableCell1;
            this.xrTFG_Header.Dpi = 100F;
            this.xrTFG_Header.Name = "xrTFG_Header";
            this.xrTFG_Header.Text = "---";
            this.xrTFG_Header.Weight = 1.2836815804685522;
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.Dpi = 100F;
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Weight = 0.5192759403827589;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.Dpi = 100F;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.Weight = 1.1970424791486889;
            // 
            // BotFlangeLinesReport
            // 
            this.BotFlangeLinesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader15});
            this.BotFlangeLinesReport.Dpi = 100F;
            this.BotFlangeLinesReport.Level = 2;
            this.BotFlangeLinesReport.Name = "BotFlangeLinesReport";
            this.BotFlangeLinesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.BotFlangeLinesReport_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail2.Dpi = 100F;
            this.Detail2.HeightF = 25F;
            this.Detail2.Name = "Detail2";
            // 
            // xrTable2
            // 
            this.xrTable2.Dpi = 100F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(958.9998F, 25F);
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrBFL_Line,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrBFL_Line
            // 
            this.xrBFL_Line.Dpi = 100F;
            this.xrBFL_Line.Name = "xrBFL_Line";
            this.xrBFL_Line.Text = "---";
            this.xrBFL_Line.Weight = 1.3060531361131429;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Weight = 0.5125075328673603;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 1.1814393310194968;
            // 
            // GroupHeader15
            // 
            this.GroupHeader15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable23});
            this.GroupHeader15.Dpi = 100F;
            this.GroupHeader15.HeightF = 25F;
            this.GroupHeader15.Name = "GroupHeader15";
            // 
            // xrTable23
            // 
            this.xrTable23.Dpi = 100F;
            this.xrTable23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable23.Name = "xrTable23";
            this.xrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23});
            this.xrTable23.SizeF = new System.Drawing.SizeF(958.9985F, 25F);
            this.xrTable23.StylePriority.UseTextAlignment = false;
            this.xrTable23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrBFG_Header,
            this.xrTableCell92,
            this.xrTableCell93});
            this.xrTableRow23.Dpi = 100F;
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrBFG_Header
            // 
            this.xrBFG_Header.Bookmark = "Bottom Flange Geometric Considerations";
            this.xrBFG_Header.BookmarkParent = this.xrTableCell1;
            this.xrBFG_Header.Dpi = 100F;
            this.xrBFG_Header.Name = "xrBFG_Header";
            this.xrBFG_Header.Text = "---";
            this.xrBFG_Header.Weight = 1.2836832056462328;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Dpi = 100F;
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Weight = 0.5192741953211837;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Dpi = 100F;
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Weight = 1.1970425990325835;
            // 
            // TopFlangeGeometricConsiderationsReport
            // 
            this.TopFlangeGeometricConsiderationsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail13,
            this.GroupHeader19,
            this.GroupHeader21});
            this.TopFlangeGeometricConsiderationsReport.Dpi = 100F;
            this.TopFlangeGeometricConsiderationsReport.Level = 1;
            this.TopFlangeGeometricConsiderationsReport.Name = "TopFlangeGeometricConsiderationsReport";
            this.TopFlangeGeometricConsiderationsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.TopFlangeGeometricConsiderationsReport_BeforePrint);
            // 
            // Detail13
            // 
            this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable29});
            this.Detail13.Dpi = 100F;
            this.Detail13.HeightF = 25F;
            this.Detail13.Name = "Detail13";
            // 
            // xrTable29
            // 
            this.xrTable29.Dpi = 100F;
            this.xrTable29.LocationFloat = new DevExpress.Utils.PointFloat(26.04151F, 0F);
            this.xrTable29.Name = "xrTable29";
            this.xrTable29.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow29});
            this.xrTable29.SizeF = new System.Drawing.SizeF(932.9583F, 25F);
            this.xrTable29.StylePriority.UseTextAlignment = false;
            this.xrTable29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTFG_Description,
            this.xrTFG_Units,
            this.xrTFG_Max,
            this.xrTFG_Min,
            this.xrTFG_Value,
            this.xrTFG_Result});
            this.xrTableRow29.Dpi = 100F;
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            // 
            // xrTFG_Description
            // 
            this.xrTFG_Description.Dpi = 100F;
            this.xrTFG_Description.Name = "xrTFG_Description";
            this.xrTFG_Description.Text = "---";
            this.xrTFG_Description.Weight = 1.2587718764315323;
            // 
            // xrTFG_Units
            // 
            this.xrTFG_Units.Dpi = 100F;
            this.xrTFG_Units.Name = "xrTFG_Units";
            this.xrTFG_Units.Text = "---";
            this.xrTFG_Units.Weight = 0.20525282540713125;
            // 
            // xrTFG_Max
            // 
            this.xrTFG_Max.Dpi = 100F;
            this.xrTFG_Max.Name = "xrTFG_Max";
            this.xrTFG_Max.Text = "---";
            this.xrTFG_Max.Weight = 0.32155848211387177;
            this.xrTFG_Max.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrTFG_Min
            // 
            this.xrTFG_Min.Dpi = 100F;
            this.xrTFG_Min.Name = "xrTFG_Min";
            this.xrTFG_Min.Text = "---";
            this.xrTFG_Min.Weight = 0.32155991578392173;
            this.xrTFG_Min.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrTFG_Value
            // 
            this.xrTFG_Value.Dpi = 100F;
            this.xrTFG_Value.Name = "xrTFG_Value";
            this.xrTFG_Value.Text = "---";
            this.xrTFG_Value.Weight = 0.3215556692201469;
            this.xrTFG_Value.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrTFG_Result
            // 
            this.xrTFG_Result.Dpi = 100F;
            this.xrTFG_Result.Name = "xrTFG_Result";
            this.xrTFG_Result.Text = "---";
            this.xrTFG_Result.Weight = 0.5713012310433961;
            this.xrTFG_Result.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Result_BeforePrint);
            // 
            // GroupHeader19
            // 
            this.GroupHeader19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable28});
            this.GroupHeader19.Dpi = 100F;
            this.GroupHeader19.HeightF = 25F;
            this.GroupHeader19.Name = "GroupHeader19";
            this.GroupHeader19.RepeatEveryPage = true;
            // 
            // xrTable28
            // 
            this.xrTable28.Dpi = 100F;
            this.xrTable28.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(26.04151F, 0F);
            this.xrTable28.Name = "xrTable28";
            this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow28});
            this.xrTable28.SizeF = new System.Drawing.SizeF(932.9584F, 25F);
            this.xrTable28.StylePriority.UseFont = false;
            this.xrTable28.StylePriority.UseTextAlignment = false;
            this.xrTable28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell110,
            this.xrTableCell4,
            this.xrTableCell111,
            this.xrTableCell112,
            this.xrTableCell113,
            this.xrTableCell114});
            this.xrTableRow28.Dpi = 100F;
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.Dpi = 100F;
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Text = "Description";
            this.xrTableCell110.Weight = 1.258771535093687;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "Units";
            this.xrTableCell4.Weight = 0.20525487332015857;
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.Dpi = 100F;
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.Text = "Max";
            this.xrTableCell111.Weight = 0.3215562959935063;
            // 
            // xrTableCell112
            // 
            this.xrTableCell112.Dpi = 100F;
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Text = "Min";
            this.xrTableCell112.Weight = 0.32156033104617354;
            // 
            // xrTableCell113
            // 
            this.xrTableCell113.Dpi = 100F;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.Text = "Value";
            this.xrTableCell113.Weight = 0.3215556419962071;
            // 
            // xrTableCell114
            // 
            this.xrTableCell114.Dpi = 100F;
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.Text = "Result";
            this.xrTableCell114.Weight = 0.5713013225502677;
            // 
            // GroupHeader21
            // 
            this.GroupHeader21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable26});
            this.GroupHeader21.Dpi = 100F;
            this.GroupHeader21.HeightF = 25F;
            this.GroupHeader21.Level = 1;
            this.GroupHeader21.Name = "GroupHeader21";
            // 
            // xrTable26
            // 
            this.xrTable26.Dpi = 100F;
            this.xrTable26.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable26.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrTable26.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow26});
            this.xrTable26.SizeF = new System.Drawing.SizeF(946.4985F, 25F);
            this.xrTable26.StylePriority.UseFont = false;
            this.xrTable26.StylePriority.UseForeColor = false;
            this.xrTable26.StylePriority.UseTextAlignment = false;
            this.xrTable26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell104,
            this.xrTableCell105,
            this.xrTableCell106});
            this.xrTableRow26.Dpi = 100F;
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.Dpi = 100F;
            this.xrTableCell104.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.StylePriority.UseForeColor = false;
            this.xrTableCell104.Text = "GEOMETRIC CONSIDERATIONS";
            this.xrTableCell104.Weight = 1.3060542992680364;
            // 
            // xrTableCell105
            // 
            this.xrTableCell105.Dpi = 100F;
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.Weight = 0.5125058951986148;
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.Dpi = 100F;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Weight = 1.181439805533349;
            // 
            // BotFlangeGeometricConsiderationsReport
            // 
            this.BotFlangeGeometricConsiderationsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11,
            this.GroupHeader16,
            this.GroupHeader18});
            this.BotFlangeGeometricConsiderationsReport.Dpi = 100F;
            this.BotFlangeGeometricConsiderationsReport.Level = 3;
            this.BotFlangeGeometricConsiderationsReport.Name = "BotFlangeGeometricConsiderationsReport";
            this.BotFlangeGeometricConsiderationsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.BotFlangeGeometricConsiderationsReport_BeforePrint);
            // 
            // Detail11
            // 
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable25});
            this.Detail11.Dpi = 100F;
            this.Detail11.HeightF = 25F;
            this.Detail11.Name = "Detail11";
            // 
            // xrTable25
            // 
            this.xrTable25.Dpi = 100F;
            this.xrTable25.LocationFloat = new DevExpress.Utils.PointFloat(26.04151F, 0F);
            this.xrTable25.Name = "xrTable25";
            this.xrTable25.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow25});
            this.xrTable25.SizeF = new System.Drawing.SizeF(932.9581F, 25F);
            this.xrTable25.StylePriority.UseTextAlignment = false;
            this.xrTable25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrBFG_Description,
            this.xrBFG_Units,
            this.xrBFG_Max,
            this.xrBFG_Min,
            this.xrBFG_Value,
            this.xrBFG_Result});
            this.xrTableRow25.Dpi = 100F;
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            // 
            // xrBFG_Description
            // 
            this.xrBFG_Description.Dpi = 100F;
            this.xrBFG_Description.Name = "xrBFG_Description";
            this.xrBFG_Description.Text = "---";
            this.xrBFG_Description.Weight = 1.2587705667328961;
            // 
            // xrBFG_Units
            // 
            this.xrBFG_Units.Dpi = 100F;
            this.xrBFG_Units.Name = "xrBFG_Units";
            this.xrBFG_Units.Text = "---";
            this.xrBFG_Units.Weight = 0.20525601606157257;
            // 
            // xrBFG_Max
            // 
            this.xrBFG_Max.Dpi = 100F;
            this.xrBFG_Max.Name = "xrBFG_Max";
            this.xrBFG_Max.Text = "---";
            this.xrBFG_Max.Weight = 0.32155717172730114;
            this.xrBFG_Max.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrBFG_Min
            // 
            this.xrBFG_Min.Dpi = 100F;
            this.xrBFG_Min.Name = "xrBFG_Min";
            this.xrBFG_Min.Text = "---";
            this.xrBFG_Min.Weight = 0.32155983204334604;
            this.xrBFG_Min.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrBFG_Value
            // 
            this.xrBFG_Value.Dpi = 100F;
            this.xrBFG_Value.Name = "xrBFG_Value";
            this.xrBFG_Value.Text = "---";
            this.xrBFG_Value.Weight = 0.32155568361068365;
            this.xrBFG_Value.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Max_BeforePrint);
            // 
            // xrBFG_Result
            // 
            this.xrBFG_Result.Dpi = 100F;
            this.xrBFG_Result.Name = "xrBFG_Result";
            this.xrBFG_Result.Text = "---";
            this.xrBFG_Result.Weight = 0.5713007298242005;
            this.xrBFG_Result.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTFG_Result_BeforePrint);
            // 
            // GroupHeader16
            // 
            this.GroupHeader16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable24});
            this.GroupHeader16.Dpi = 100F;
            this.GroupHeader16.HeightF = 25F;
            this.GroupHeader16.Name = "GroupHeader16";
            this.GroupHeader16.RepeatEveryPage = true;
            // 
            // xrTable24
            // 
            this.xrTable24.Dpi = 100F;
            this.xrTable24.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrTable24.LocationFloat = new DevExpress.Utils.PointFloat(26.04151F, 0F);
            this.xrTable24.Name = "xrTable24";
            this.xrTable24.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow24});
            this.xrTable24.SizeF = new System.Drawing.SizeF(932.9585F, 25F);
            this.xrTable24.StylePriority.UseFont = false;
            this.xrTable24.StylePriority.UseTextAlignment = false;
            this.xrTable24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell94,
            this.xrTableCell7,
            this.xrTableCell95,
            this.xrTableCell96,
            this.xrTableCell97,
            this.xrTableCell98});
            this.xrTableRow24.Dpi = 100F;
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Dpi = 100F;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Text = "Description";
            this.xrTableCell94.Weight = 1.2587701539824434;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Units";
            this.xrTableCell7.Weight = 0.20525604171373224;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Dpi = 100F;
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Text = "Max";
            this.xrTableCell95.Weight = 0.32155642880033264;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Dpi = 100F;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.Text = "Min";
            this.xrTableCell96.Weight = 0.32156002226020086;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Dpi = 100F;
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.Text = "Value";
            this.xrTableCell97.Weight = 0.3215555294740515;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.Dpi = 100F;
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Text = "Result";
            this.xrTableCell98.Weight = 0.5713018237692393;
            // 
            // GroupHeader18
            // 
            this.GroupHeader18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable22});
            this.GroupHeader18.Dpi = 100F;
            this.GroupHeader18.HeightF = 25F;
            this.GroupHeader18.Level = 1;
            this.GroupHeader18.Name = "GroupHeader18";
            // 
            // xrTable22
            // 
            this.xrTable22.Dpi = 100F;
            this.xrTable22.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable22.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrTable22.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            this.xrTable22.Name = "xrTable22";
            this.xrTable22.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22});
            this.xrTable22.SizeF = new System.Drawing.SizeF(946.4998F, 25F);
            this.xrTable22.StylePriority.UseFont = false;
            this.xrTable22.StylePriority.UseForeColor = false;
            this.xrTable22.StylePriority.UseTextAlignment = false;
            this.xrTable22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell88,
            this.xrTableCell89,
            this.xrTableCell90});
            this.xrTableRow22.Dpi = 100F;
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Dpi = 100F;
            this.xrTableCell88.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.StylePriority.UseForeColor = false;
            this.xrTableCell88.Text = "GEOMETRIC CONSIDERATIONS";
            this.xrTableCell88.Weight = 1.3060531361131429;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Dpi = 100F;
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Weight = 0.5125075328673603;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Dpi = 100F;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Weight = 1.1814393310194968;
            // 
            // WebSpliceReport
            // 
            this.WebSpliceReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6,
            this.GroupHeader11,
            this.WebSpliceElementReport,
            this.WebSpliceLinesReport,
            this.WebDesignForceDetailsReport,
            this.WebServiceForceDetailsReport,
            this.WebLeftFatigueForceDetailsReport,
            this.WebRightFatigueForceDetailsReport,
            this.WebLRFD8StrengthForceDetailsReport,
            this.WebLRFD8ServiceForceDetailsReport});
            this.WebSpliceReport.Dpi = 100F;
            this.WebSpliceReport.Level = 12;
            this.WebSpliceReport.Name = "WebSpliceReport";
            this.WebSpliceReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebSpliceReport_BeforePrint);
            // 
            // Detail6
            // 
            this.Detail6.Dpi = 100F;
            this.Detail6.HeightF = 0F;
            this.Detail6.Name = "Detail6";
            // 
            // GroupHeader11
            // 
            this.GroupHeader11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable14});
            this.GroupHeader11.Dpi = 100F;
            this.GroupHeader11.HeightF = 40F;
            this.GroupHeader11.Name = "GroupHeader11";
            // 
            // xrTable14
            // 
            this.xrTable14.Dpi = 100F;
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.xrTable14.SizeF = new System.Drawing.SizeF(958.9996F, 40F);
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell52,
            this.xrTableCell53,
            this.xrTableCell54});
            this.xrTableRow14.Dpi = 100F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Bookmark = "Web Splices";
            this.xrTableCell52.Dpi = 100F;
            this.xrTableCell52.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell52.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseFont = false;
            this.xrTableCell52.StylePriority.UseForeColor = false;
            this.xrTableCell52.StylePriority.UseTextAlignment = false;
            this.xrTableCell52.Text = "Web Splices";
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell52.Weight = 6.2864777646423935;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Dpi = 100F;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Weight = 2.4668590179633796;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Dpi = 100F;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Weight = 5.686663217394226;
            // 
            // WebSpliceElementReport
            // 
            this.WebSpliceElementReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail21,
            this.WebSpliceSubElementReport});
            this.WebSpliceElementReport.Dpi = 100F;
            this.WebSpliceElementReport.Level = 1;
            this.WebSpliceElementReport.Name = "WebSpliceElementReport";
            this.WebSpliceElementReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebSpliceElementReport_BeforePrint);
            // 
            // Detail21
            // 
            this.Detail21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6});
            this.Detail21.Dpi = 100F;
            this.Detail21.HeightF = 25F;
            this.Detail21.Name = "Detail21";
            // 
            // xrTable6
            // 
            this.xrTable6.Dpi = 100F;
            this.xrTable6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable6.SizeF = new System.Drawing.SizeF(958.9995F, 25F);
            this.xrTable6.StylePriority.UseFont = false;
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSP_Element,
            this.xrTableCell17,
            this.xrTableCell18});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrWSP_Element
            // 
            this.xrWSP_Element.Bookmark = "Element";
            this.xrWSP_Element.BookmarkParent = this.xrTableCell52;
            this.xrWSP_Element.Dpi = 100F;
            this.xrWSP_Element.Name = "xrWSP_Element";
            this.xrWSP_Element.Text = "---";
            this.xrWSP_Element.Weight = 1.3060537868292303;
            this.xrWSP_Element.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrWSP_Element_BeforePrint_1);
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Weight = 0.5125076725967088;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 100F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Weight = 1.1814385405740608;
            // 
            // WebSpliceSubElementReport
            // 
            this.WebSpliceSubElementReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail22,
            this.WebGeometricConsiderationsReport,
            this.WebCapacityCheckReport});
            this.WebSpliceSubElementReport.Dpi = 100F;
            this.WebSpliceSubElementReport.Level = 0;
            this.WebSpliceSubElementReport.Name = "WebSpliceSubElementReport";
            this.WebSpliceSubElementReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebSpliceSubElementReport_BeforePrint);
            // 
            // Detail22
            // 
            this.Detail22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable42});
            this.Detail22.Dpi = 100F;
            this.Detail22.HeightF = 25F;
            this.Detail22.Name = "Detail22";
            // 
            // xrTable42
            // 
            this.xrTable42.Dpi = 100F;
            this.xrTable42.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable42.LocationFloat = new DevExpress.Utils.PointFloat(26.04151F, 0F);
            this.xrTable42.Name = "xrTable42";
            this.xrTable42.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow42});
            this.xrTable42.SizeF = new System.Drawing.SizeF(932.958F, 25F);
            this.xrTable42.StylePriority.UseFont = false;
            this.xrTable42.StylePriority.UseTextAlignment = false;
            this.xrTable42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow42
            // 
            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrWSP_SubElement,
            this.xrTableCell83,
            this.xrTableCell84});
            this.xrTableRow42.Dpi = 100F;
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 1D;
            // 
            // xrWSP_SubElement
            // 
            this.xrWSP_SubElement.Bookmark = "SubElement";
            this.xrWSP_SubElement.BookmarkParent = this.xrWSP_Element;
            this.xrWSP_SubElement.Dpi = 100F;
            this.xrWSP_SubElement.Name = "xrWSP_SubElement";
            this.xrWSP_SubElement.Text = "---";
            this.xrWSP_SubElement.Weight = 1.2587723744867252;
            this.xrWSP_SubElement.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrWSP_SubElement_BeforePrint);
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Dpi = 100F;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Weight = 0.5268114931115154;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Dpi = 100F;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Weight = 1.2144161324017595;
            // 
            // WebGeometricConsiderationsReport
            // 
            this.WebGeometricConsiderationsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail23,
            this.GroupHeader26,
            this.GroupHeader27});
            this.WebGeometricConsiderationsReport.Dpi = 100F;
            this.WebGeometricConsiderationsReport.Level = 0;
            this.WebGeometricConsiderationsReport.Name = "WebGeometricConsiderationsReport";
            this.WebGeometricConsiderationsReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.WebGeometricConsiderationsReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.WebGeometricConsiderationsReport_BeforePrint);
            // 
            // Detail23
            // 
            this.Detail23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable17});
            this.Detail23.Dpi = 100F;
            this.Detail23.HeightF = 25F;
            this.Detail23.Name = "Detail23";
            // 
            // xrTable17
            // 
            this.xrTable17.Dpi = 100F;
            this.xrTable17.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(43.74982F, 0F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17});
            this.xrTable17.SizeF = new System.Drawing.SizeF(915.2491F, 25F);
            this.xrTable17.StylePriority.UseFont = false;
            this.xrTable17.StylePriority.UseTextAlignment = false;
            this.xrTable17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        }
    }
}
