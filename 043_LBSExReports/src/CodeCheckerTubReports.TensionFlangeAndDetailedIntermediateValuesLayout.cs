namespace LBSExReports
{
    public partial class CodeCheckerTubReports
    {
		private void InitializeComponentPart44()
		{
            this.xrTableCell1529.Name = "xrTableCell1529";
            this.xrTableCell1529.StylePriority.UseBackColor = false;
            this.xrTableCell1529.StylePriority.UseBorders = false;
            this.xrTableCell1529.StylePriority.UseTextAlignment = false;
            this.xrTableCell1529.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1529.Weight = 0.818858536866189;
            this.xrTableCell1530.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1530.Dpi = 100F;
            this.xrTableCell1530.Name = "xrTableCell1530";
            this.xrTableCell1530.StylePriority.UseBorders = false;
            this.xrTableCell1530.Text = "6.11.8.3-1";
            this.xrTableCell1530.Weight = 0.5955335265705469;
            this.xrCC_StLS_611831_Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_611831_Image.Dpi = 100F;
            this.xrCC_StLS_611831_Image.Name = "xrCC_StLS_611831_Image";
            this.xrCC_StLS_611831_Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_611831_Image.Weight = 1.585607936563264;
            this.xrTable358.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable358.Dpi = 100F;
            this.xrTable358.LocationFloat = new DevExpress.Utils.PointFloat(541.5F, 25.00008F);
            this.xrTable358.Name = "xrTable358";
            this.xrTable358.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow548});
            this.xrTable358.SizeF = new System.Drawing.SizeF(146F, 75F);
            this.xrTable358.StylePriority.UseBorders = false;
            this.xrTable358.StylePriority.UseTextAlignment = false;
            this.xrTable358.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow548.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_611831_R,
            this.xrCC_StLS_611831_PR});
            this.xrTableRow548.Dpi = 100F;
            this.xrTableRow548.Name = "xrTableRow548";
            this.xrTableRow548.Weight = 1;
            this.xrCC_StLS_611831_R.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_611831_R.Dpi = 100F;
            this.xrCC_StLS_611831_R.Name = "xrCC_StLS_611831_R";
            this.xrCC_StLS_611831_R.StylePriority.UseBorders = false;
            this.xrCC_StLS_611831_R.Weight = 1.6438356035012018;
            this.xrCC_StLS_611831_PR.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_611831_PR.Dpi = 100F;
            this.xrCC_StLS_611831_PR.Name = "xrCC_StLS_611831_PR";
            this.xrCC_StLS_611831_PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_611831_PR.Weight = 1.3561643964987982;
            this.xrTable356.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable356.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable356.Dpi = 100F;
            this.xrTable356.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable356.Name = "xrTable356";
            this.xrTable356.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow540});
            this.xrTable356.SizeF = new System.Drawing.SizeF(686.9997F, 24.99998F);
            this.xrTable356.StylePriority.UseBackColor = false;
            this.xrTable356.StylePriority.UseBorders = false;
            this.xrTableRow540.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1528});
            this.xrTableRow540.Dpi = 100F;
            this.xrTableRow540.Name = "xrTableRow540";
            this.xrTableRow540.Weight = 1;
            this.xrTableCell1528.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell1528.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1528.Dpi = 100F;
            this.xrTableCell1528.Name = "xrTableCell1528";
            this.xrTableCell1528.StylePriority.UseBackColor = false;
            this.xrTableCell1528.StylePriority.UseBorders = false;
            this.xrTableCell1528.StylePriority.UseTextAlignment = false;
            this.xrTableCell1528.Text = "6.11.8.3 - Tension - Flange Flexural Resistance";
            this.xrTableCell1528.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1528.Weight = 3.001522358472821;
            this.DetailedIntermediateValuesReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12,
            this.ReportHeader,
            this.GroupHeader2});
            this.DetailedIntermediateValuesReport2.Dpi = 100F;
            this.DetailedIntermediateValuesReport2.Expanded = false;
            this.DetailedIntermediateValuesReport2.Level = 2;
            this.DetailedIntermediateValuesReport2.Name = "DetailedIntermediateValuesReport2";
            this.DetailedIntermediateValuesReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailedIntermediateValuesReport2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailedIntermediateValuesReport2_BeforePrint);
            this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.Detail12.Dpi = 100F;
            this.Detail12.HeightF = 25F;
            this.Detail12.Name = "Detail12";
            this.xrTable11.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable11.Dpi = 100F;
            this.xrTable11.KeepTogether = true;
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow97});
            this.xrTable11.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable11.StylePriority.UseBorders = false;
            this.xrTable11.StylePriority.UseTextAlignment = false;
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow97.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_DIV_CombName1,
            this.xrCC_DIV_CombType1,
            this.xrCC_DIV_FlexureType1,
            this.xrCC_DIV_Rh,
            this.xrCC_DIV_Rb,
            this.xrCC_DIV_Dc,
            this.xrCC_DIV_Dcp});
            this.xrTableRow97.Dpi = 100F;
            this.xrTableRow97.Name = "xrTableRow97";
            this.xrTableRow97.Weight = 1;
            this.xrCC_DIV_CombName1.Dpi = 100F;
            this.xrCC_DIV_CombName1.Name = "xrCC_DIV_CombName1";
            this.xrCC_DIV_CombName1.StylePriority.UseTextAlignment = false;
            this.xrCC_DIV_CombName1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_DIV_CombName1.Weight = 0.47124517848918557;
            this.xrCC_DIV_CombType1.Dpi = 100F;
            this.xrCC_DIV_CombType1.Name = "xrCC_DIV_CombType1";
            this.xrCC_DIV_CombType1.StylePriority.UseTextAlignment = false;
            this.xrCC_DIV_CombType1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_DIV_CombType1.Weight = 0.3459484650057997;
            this.xrCC_DIV_FlexureType1.Dpi = 100F;
            this.xrCC_DIV_FlexureType1.Name = "xrCC_DIV_FlexureType1";
            this.xrCC_DIV_FlexureType1.StylePriority.UseTextAlignment = false;
            this.xrCC_DIV_FlexureType1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_DIV_FlexureType1.Weight = 0.43514514906437674;
            this.xrCC_DIV_Rh.Dpi = 100F;
            this.xrCC_DIV_Rh.Name = "xrCC_DIV_Rh";
            this.xrCC_DIV_Rh.Text = "---";
            this.xrCC_DIV_Rh.Weight = 0.4376180723765014;
            this.xrCC_DIV_Rh.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_DIV_BeforePrint_NullableParameter);
            this.xrCC_DIV_Rb.Dpi = 100F;
            this.xrCC_DIV_Rb.Name = "xrCC_DIV_Rb";
            this.xrCC_DIV_Rb.Text = "---";
            this.xrCC_DIV_Rb.Weight = 0.4346829210306364;
            this.xrCC_DIV_Rb.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_DIV_BeforePrint_NullableParameter);
            this.xrCC_DIV_Dc.Dpi = 100F;
            this.xrCC_DIV_Dc.Name = "xrCC_DIV_Dc";
            this.xrCC_DIV_Dc.Text = "---";
            this.xrCC_DIV_Dc.Weight = 0.43723893477927167;
            this.xrCC_DIV_Dc.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_DIV_BeforePrint_NullableParameter);
            this.xrCC_DIV_Dcp.Dpi = 100F;
            this.xrCC_DIV_Dcp.Name = "xrCC_DIV_Dcp";
            this.xrCC_DIV_Dcp.Text = "---";
            this.xrCC_DIV_Dcp.Weight = 0.4381212792542339;
            this.xrCC_DIV_Dcp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_DIV_BeforePrint_NullableParameter);
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable10});
            this.ReportHeader.Dpi = 100F;
            this.ReportHeader.HeightF = 25F;
            this.ReportHeader.Name = "ReportHeader";
            this.xrTable10.Dpi = 100F;
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow95});
            this.xrTable10.SizeF = new System.Drawing.SizeF(686.9997F, 25F);
            this.xrTableRow95.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4});
            this.xrTableRow95.Dpi = 100F;
            this.xrTableRow95.Name = "xrTableRow95";
            this.xrTableRow95.Weight = 1;
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Detailed Intermediate Values";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Weight = 3.0000005153125335;
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable271});
            this.GroupHeader2.Dpi = 100F;
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            this.xrTable271.Dpi = 100F;
            this.xrTable271.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable271.Name = "xrTable271";
            this.xrTable271.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow694});
            this.xrTable271.SizeF = new System.Drawing.SizeF(686.9997F, 25F);
            this.xrTableRow694.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40,
            this.xrTableCell44,
            this.xrTableCell45});
            this.xrTableRow694.Dpi = 100F;
            this.xrTableRow694.Name = "xrTableRow694";
            this.xrTableRow694.Weight = 1;
            this.xrTableCell28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell28.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell28.Dpi = 100F;
            this.xrTableCell28.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBackColor = false;
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.StylePriority.UseFont = false;
            this.xrTableCell28.StylePriority.UseTextAlignment = false;
            this.xrTableCell28.Text = "Combination Name";
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell28.Weight = 0.47261742015566427;
            this.xrTableCell29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell29.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell29.Dpi = 100F;
            this.xrTableCell29.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseBackColor = false;
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.Text = "Combination Type";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell29.Weight = 0.3469560870417448;
            this.xrTableCell38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell38.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell38.Dpi = 100F;
            this.xrTableCell38.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseBackColor = false;
            this.xrTableCell38.StylePriority.UseBorders = false;
            this.xrTableCell38.StylePriority.UseFont = false;
            this.xrTableCell38.StylePriority.UseTextAlignment = false;
            this.xrTableCell38.Text = "Flexure Type";
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell38.Weight = 0.4385787865273518;
            this.xrTableCell39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell39.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell39.Dpi = 100F;
            this.xrTableCell39.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell39.Multiline = true;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.StylePriority.UseBackColor = false;
            this.xrTableCell39.StylePriority.UseBorders = false;
            this.xrTableCell39.StylePriority.UseFont = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Text = "Rh Eq. 6.10.1.10.1-1";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell39.Weight = 0.436725438735416;
            this.xrTableCell40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell40.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell40.Dpi = 100F;
            this.xrTableCell40.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell40.Multiline = true;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseBackColor = false;
            this.xrTableCell40.StylePriority.UseBorders = false;
            this.xrTableCell40.StylePriority.UseFont = false;
            this.xrTableCell40.StylePriority.UseTextAlignment = false;
            this.xrTableCell40.Text = "Rb Eq. 6.10.1.10.2-3";
            this.xrTableCell40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell40.Weight = 0.435948644005985;
            this.xrTableCell44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell44.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell44.Dpi = 100F;
            this.xrTableCell44.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell44.Multiline = true;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseBackColor = false;
            this.xrTableCell44.StylePriority.UseBorders = false;
            this.xrTableCell44.StylePriority.UseFont = false;
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = "Dc Art. D6.3.1";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell44.Weight = 0.43851210651073713;
            this.xrTableCell45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell45.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell45.Dpi = 100F;
            this.xrTableCell45.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell45.Multiline = true;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StylePriority.UseBackColor = false;
            this.xrTableCell45.StylePriority.UseBorders = false;
            this.xrTableCell45.StylePriority.UseFont = false;
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.Text = "Dcp Art. D6.3.2";
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell45.Weight = 0.4393956621695777;
            this.DetailedIntermediateValuesReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail13,
            this.ReportHeader1,
            this.GroupHeader1});
            this.DetailedIntermediateValuesReport1.Dpi = 100F;
            this.DetailedIntermediateValuesReport1.Expanded = false;
            this.DetailedIntermediateValuesReport1.Level = 1;
            this.DetailedIntermediateValuesReport1.Name = "DetailedIntermediateValuesReport1";
            this.DetailedIntermediateValuesReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailedIntermediateValuesReport1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailedIntermediateValuesReport1_BeforePrint);
            this.Detail13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable13});
            this.Detail13.Dpi = 100F;
            this.Detail13.HeightF = 25F;
            this.Detail13.Name = "Detail13";
            this.xrTable13.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable13.Dpi = 100F;
            this.xrTable13.KeepTogether = true;
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow100});
            this.xrTable13.SizeF = new System.Drawing.SizeF(687F, 25F);
            this.xrTable13.StylePriority.UseBorders = false;
            this.xrTable13.StylePriority.UseTextAlignment = false;
            this.xrTable13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow100.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_DIV_CombName2,
            this.xrCC_DIV_CombType2,
            this.xrCC_DIV_FlexureType2,
            this.xrCC_DIV_My,
            this.xrCC_DIV_Mp,
            this.xrCC_DIV_Mu,
            this.xrCC_DIV_Fbu,
            this.xrCC_DIV_Fl});
            this.xrTableRow100.Dpi = 100F;
            this.xrTableRow100.Name = "xrTableRow100";
            this.xrTableRow100.Weight = 1;
            this.xrCC_DIV_CombName2.Dpi = 100F;
            this.xrCC_DIV_CombName2.Name = "xrCC_DIV_CombName2";
            this.xrCC_DIV_CombName2.StylePriority.UseTextAlignment = false;
            this.xrCC_DIV_CombName2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_DIV_CombName2.Weight = 0.471245245121452;
            this.xrCC_DIV_CombType2.Dpi = 100F;
            this.xrCC_DIV_CombType2.Name = "xrCC_DIV_CombType2";
            this.xrCC_DIV_CombType2.StylePriority.UseTextAlignment = false;
            this.xrCC_DIV_CombType2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_DIV_CombType2.Weight = 0.34594833174126643;
            this.xrCC_DIV_FlexureType2.Dpi = 100F;
            this.xrCC_DIV_FlexureType2.Name = "xrCC_DIV_FlexureType2";
            this.xrCC_DIV_FlexureType2.StylePriority.UseTextAlignment = false;
            this.xrCC_DIV_FlexureType2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_DIV_FlexureType2.Weight = 0.4351453489611763;
            this.xrCC_DIV_My.Dpi = 100F;
            this.xrCC_DIV_My.Name = "xrCC_DIV_My";
            this.xrCC_DIV_My.Text = "---";
            this.xrCC_DIV_My.Weight = 0.35028182783501616;
            this.xrCC_DIV_My.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_DIV_BeforePrint_NullableParameter);
            this.xrCC_DIV_Mp.Dpi = 100F;
            this.xrCC_DIV_Mp.Name = "xrCC_DIV_Mp";
            this.xrCC_DIV_Mp.Text = "---";
            this.xrCC_DIV_Mp.Weight = 0.3473464099600845;
            this.xrCC_DIV_Mp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_DIV_BeforePrint_NullableParameter);
            this.xrCC_DIV_Mu.Dpi = 100F;
            this.xrCC_DIV_Mu.Name = "xrCC_DIV_Mu";
            this.xrCC_DIV_Mu.Text = "---";
            this.xrCC_DIV_Mu.Weight = 0.3506906834231718;
            this.xrCC_DIV_Mu.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_DIV_BeforePrint_NullableParameter);
            this.xrCC_DIV_Fbu.Dpi = 100F;
            this.xrCC_DIV_Fbu.Name = "xrCC_DIV_Fbu";
            this.xrCC_DIV_Fbu.Text = "---";
            this.xrCC_DIV_Fbu.Weight = 0.3511256588598527;
            this.xrCC_DIV_Fbu.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_DIV_BeforePrint_NullableParameter);
            this.xrCC_DIV_Fl.Dpi = 100F;
            this.xrCC_DIV_Fl.Name = "xrCC_DIV_Fl";
            this.xrCC_DIV_Fl.Text = "---";
            this.xrCC_DIV_Fl.Weight = 0.3482164940979806;
            this.xrCC_DIV_Fl.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_DIV_BeforePrint_NullableParameter);
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable12});
            this.ReportHeader1.Dpi = 100F;
            this.ReportHeader1.HeightF = 25F;
            this.ReportHeader1.Name = "ReportHeader1";
            this.xrTable12.Dpi = 100F;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow98});
            this.xrTable12.SizeF = new System.Drawing.SizeF(686.9997F, 25F);
            this.xrTableRow98.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19});
            this.xrTableRow98.Dpi = 100F;
            this.xrTableRow98.Name = "xrTableRow98";
            this.xrTableRow98.Weight = 1;
            this.xrTableCell19.Dpi = 100F;
            this.xrTableCell19.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "Detailed Intermediate Values";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell19.Weight = 3.0000005153125335;
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable270});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 50F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            this.xrTable270.Dpi = 100F;
            this.xrTable270.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable270.Name = "xrTable270";
            this.xrTable270.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow695});
            this.xrTable270.SizeF = new System.Drawing.SizeF(686.9997F, 50F);
            this.xrTableRow695.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell120,
            this.xrTableCell124,
            this.xrTableCell126,
            this.xrTableCell128,
            this.xrTableCell142,
            this.xrTableCell152,
            this.xrTableCell154,
            this.xrTableCell155});
            this.xrTableRow695.Dpi = 100F;
            this.xrTableRow695.Name = "xrTableRow695";
            this.xrTableRow695.Weight = 1;
            this.xrTableCell120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell120.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell120.Dpi = 100F;
            this.xrTableCell120.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.StylePriority.UseBackColor = false;
            this.xrTableCell120.StylePriority.UseBorders = false;
            this.xrTableCell120.StylePriority.UseFont = false;
            this.xrTableCell120.StylePriority.UseTextAlignment = false;
            this.xrTableCell120.Text = "Combination Name";
            this.xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell120.Weight = 0.472617353329376;
            this.xrTableCell124.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell124.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell124.Dpi = 100F;
            this.xrTableCell124.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.StylePriority.UseBackColor = false;
            this.xrTableCell124.StylePriority.UseBorders = false;
            this.xrTableCell124.StylePriority.UseFont = false;
            this.xrTableCell124.StylePriority.UseTextAlignment = false;
            this.xrTableCell124.Text = "Combination Type";
            this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell124.Weight = 0.3469558030300195;
            this.xrTableCell126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell126.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell126.Dpi = 100F;
            this.xrTableCell126.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.StylePriority.UseBackColor = false;
            this.xrTableCell126.StylePriority.UseBorders = false;
            this.xrTableCell126.StylePriority.UseFont = false;
            this.xrTableCell126.StylePriority.UseTextAlignment = false;
            this.xrTableCell126.Text = "Flexure Type";
            this.xrTableCell126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell126.Weight = 0.4364122281410631;
            this.xrTableCell128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell128.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell128.Dpi = 100F;
            this.xrTableCell128.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell128.Multiline = true;
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.StylePriority.UseBackColor = false;
            this.xrTableCell128.StylePriority.UseBorders = false;
            this.xrTableCell128.StylePriority.UseFont = false;
            this.xrTableCell128.StylePriority.UseTextAlignment = false;
            this.xrTableCell128.Text = "My Art. D6.2\r\n(kip-ft)";
            this.xrTableCell128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell128.Weight = 0.3513019360910032;
            this.xrTableCell142.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell142.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell142.Dpi = 100F;
            this.xrTableCell142.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell142.Multiline = true;
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.StylePriority.UseBackColor = false;
            this.xrTableCell142.StylePriority.UseBorders = false;
            this.xrTableCell142.StylePriority.UseFont = false;
            this.xrTableCell142.StylePriority.UseTextAlignment = false;
            this.xrTableCell142.Text = "Mp Art. D6.1\r\n(kip-ft)";
            this.xrTableCell142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell142.Weight = 0.3483579521331496;
            this.xrTableCell152.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell152.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell152.Dpi = 100F;
            this.xrTableCell152.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell152.Multiline = true;
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.StylePriority.UseBackColor = false;
            this.xrTableCell152.StylePriority.UseBorders = false;
            this.xrTableCell152.StylePriority.UseFont = false;
            this.xrTableCell152.StylePriority.UseTextAlignment = false;
            this.xrTableCell152.Text = "Mu Art. 6.10.1.6\r\n(kip-ft)";
            this.xrTableCell152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell152.Weight = 0.3517115589320754;
            this.xrTableCell154.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell154.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell154.Dpi = 100F;
            this.xrTableCell154.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell154.Multiline = true;
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.StylePriority.UseBackColor = false;
            this.xrTableCell154.StylePriority.UseBorders = false;
            this.xrTableCell154.StylePriority.UseFont = false;
            this.xrTableCell154.StylePriority.UseTextAlignment = false;
            this.xrTableCell154.Text = "fbu Art. 6.10.1.6\r\n(ksi)";
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell154.Weight = 0.35214833555237846;
            this.xrTableCell155.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell155.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell155.Dpi = 100F;
            this.xrTableCell155.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell155.Multiline = true;
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.StylePriority.UseBackColor = false;
            this.xrTableCell155.StylePriority.UseBorders = false;
            this.xrTableCell155.StylePriority.UseFont = false;
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.Text = "fl Art. 6.10.1.6\r\n(ksi)";
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell155.Weight = 0.3492289779374115;
            this.ShearResistanceReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail14,
            this.ReportHeader8,
            this.DetailReport13,
            this.DetailReport14,
            this.DetailReport15,
            this.DetailReport16,
            this.DetailReport35});
            this.ShearResistanceReport.Dpi = 100F;
            this.ShearResistanceReport.Expanded = false;
            this.ShearResistanceReport.Level = 0;
            this.ShearResistanceReport.Name = "ShearResistanceReport";
            this.ShearResistanceReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.ShearResistanceReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ShearResistanceReport_BeforePrint);
            this.Detail14.Dpi = 100F;
            this.Detail14.Expanded = false;
            this.Detail14.HeightF = 0F;
            this.Detail14.Name = "Detail14";
            this.ReportHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            this.ReportHeader8.Dpi = 100F;
            this.ReportHeader8.HeightF = 22.99995F;
            this.ReportHeader8.Name = "ReportHeader8";
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(686.6517F, 22.99995F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Shear Resistance (Article 6.10.9)";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailReport13.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail15});
            this.DetailReport13.Dpi = 100F;
            this.DetailReport13.Level = 2;
            this.DetailReport13.Name = "DetailReport13";
            this.Detail15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable198,
            this.xrTable193,
            this.xrTable190,
            this.xrTable22,
            this.xrTable20,
            this.xrTable28});
            this.Detail15.Dpi = 100F;
            this.Detail15.HeightF = 525F;
            this.Detail15.Name = "Detail15";
            this.xrTable198.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable198.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable198.Dpi = 100F;
            this.xrTable198.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable198.Name = "xrTable198";
            this.xrTable198.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow180});
            this.xrTable198.SizeF = new System.Drawing.SizeF(687F, 24.99998F);
            this.xrTable198.StylePriority.UseBackColor = false;
            this.xrTable198.StylePriority.UseBorders = false;
            this.xrTableRow180.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell455});
            this.xrTableRow180.Dpi = 100F;
            this.xrTableRow180.Name = "xrTableRow180";
            this.xrTableRow180.Weight = 1;
            this.xrTableCell455.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell455.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell455.Dpi = 100F;
            this.xrTableCell455.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrTableCell455.Name = "xrTableCell455";
            this.xrTableCell455.StylePriority.UseBackColor = false;
            this.xrTableCell455.StylePriority.UseBorders = false;
            this.xrTableCell455.StylePriority.UseFont = false;
            this.xrTableCell455.StylePriority.UseTextAlignment = false;
            this.xrTableCell455.Text = "6.10.9.2 - Unstiffened Webs";
            this.xrTableCell455.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell455.Weight = 3.001522358472821;
            this.xrTable193.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable193.Dpi = 100F;
            this.xrTable193.LocationFloat = new DevExpress.Utils.PointFloat(0F, 275F);
            this.xrTable193.Name = "xrTable193";
            this.xrTable193.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow552,
            this.xrTableRow551});
            this.xrTable193.SizeF = new System.Drawing.SizeF(403F, 200F);
            this.xrTable193.StylePriority.UseBorders = false;
            this.xrTable193.StylePriority.UseTextAlignment = false;
            this.xrTable193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow552.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell991,
            this.xrTableCell992,
            this.xrCC_SR_6109325_1Image});
            this.xrTableRow552.Dpi = 100F;
            this.xrTableRow552.Name = "xrTableRow552";
            this.xrTableRow552.Weight = 1;
            this.xrTableCell991.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell991.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell991.Dpi = 100F;
            this.xrTableCell991.Name = "xrTableCell991";
            this.xrTableCell991.StylePriority.UseBackColor = false;
            this.xrTableCell991.StylePriority.UseBorders = false;
            this.xrTableCell991.Weight = 0.8188585490022504;
            this.xrTableCell992.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell992.Dpi = 100F;
            this.xrTableCell992.Name = "xrTableCell992";
            this.xrTableCell992.StylePriority.UseBorders = false;
            this.xrTableCell992.Text = "6.10.9.3.2-5";
            this.xrTableCell992.Weight = 0.5955335046552025;
            this.xrCC_SR_6109325_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109325_1Image.Dpi = 100F;
            this.xrCC_SR_6109325_1Image.Name = "xrCC_SR_6109325_1Image";
            this.xrCC_SR_6109325_1Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109325_1Image.Weight = 1.5856079463425472;
            this.xrTableRow551.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell980,
            this.xrTableCell983,
            this.xrCC_SR_6109326_1Image});
            this.xrTableRow551.Dpi = 100F;
            this.xrTableRow551.Name = "xrTableRow551";
            this.xrTableRow551.Weight = 1;
            this.xrTableCell980.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell980.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell980.Dpi = 100F;
            this.xrTableCell980.Name = "xrTableCell980";
            this.xrTableCell980.StylePriority.UseBackColor = false;
            this.xrTableCell980.StylePriority.UseBorders = false;
            this.xrTableCell980.Weight = 0.8188585490022504;
            this.xrTableCell983.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell983.Dpi = 100F;
            this.xrTableCell983.Name = "xrTableCell983";
            this.xrTableCell983.StylePriority.UseBorders = false;
            this.xrTableCell983.Text = "6.10.9.3.2-6";
            this.xrTableCell983.Weight = 0.5955335046552025;
            this.xrCC_SR_6109326_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_SR_6109326_1Image.Dpi = 100F;
            this.xrCC_SR_6109326_1Image.Name = "xrCC_SR_6109326_1Image";
            this.xrCC_SR_6109326_1Image.StylePriority.UseBorders = false;
            this.xrCC_SR_6109326_1Image.Weight = 1.5856079463425472;
            this.xrTable190.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable190.Dpi = 100F;
            this.xrTable190.LocationFloat = new DevExpress.Utils.PointFloat(0F, 475F);
            this.xrTable190.Name = "xrTable190";
        }
    }
}
