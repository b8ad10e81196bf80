/*
 * Sets up report table layouts whose value cells start as "---" with BeforePrint handlers
 * attached.
 */
namespace LBSExReports
{
	public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
	{
        #region Designer generated code
        /// <summary>
        /// Both intermediate-value subreports print nothing when their data source is empty.
        /// </summary>
        private void InitializeComponentPart39()
        {
            this.xrTableCell1395.Dpi = 100F;
            this.xrTableCell1395.Name = "xrTableCell1395";
            this.xrTableCell1395.StylePriority.UseBorders = false;
            this.xrTableCell1395.Weight = 0.34934519807640513;
            this.xrCC_StLS_61091_2R.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61091_2R.Dpi = 100F;
            this.xrCC_StLS_61091_2R.Name = "xrCC_StLS_61091_2R";
            this.xrCC_StLS_61091_2R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61091_2R.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61091_2R.Text = "---";
            this.xrCC_StLS_61091_2R.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61091_2R.Weight = 0.28820792317255767;
            this.xrCC_StLS_61091_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_61091_2R_BeforePrint);
            this.DetailReport45.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail60});
            this.DetailReport45.Dpi = 100F;
            this.DetailReport45.Level = 17;
            this.DetailReport45.Name = "DetailReport45";
            this.Detail60.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable170,
            this.xrTable171,
            this.xrTable172});
            this.Detail60.Dpi = 100F;
            this.Detail60.HeightF = 100F;
            this.Detail60.Name = "Detail60";
            this.xrTable170.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable170.Dpi = 100F;
            this.xrTable170.LocationFloat = new DevExpress.Utils.PointFloat(0.5000916F, 0F);
            this.xrTable170.Name = "xrTable170";
            this.xrTable170.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow509,
            this.xrTableRow510});
            this.xrTable170.SizeF = new System.Drawing.SizeF(403F, 99.99994F);
            this.xrTable170.StylePriority.UseBorders = false;
            this.xrTable170.StylePriority.UseTextAlignment = false;
            this.xrTable170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow509.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell705,
            this.xrTableCell736,
            this.xrCC_StLS_61092_1Image});
            this.xrTableRow509.Dpi = 100F;
            this.xrTableRow509.Name = "xrTableRow509";
            this.xrTableRow509.Weight = 1D;
            this.xrTableCell705.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell705.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell705.Dpi = 100F;
            this.xrTableCell705.Name = "xrTableCell705";
            this.xrTableCell705.StylePriority.UseBackColor = false;
            this.xrTableCell705.StylePriority.UseBorders = false;
            this.xrTableCell705.Weight = 0.81885853686618907;
            this.xrTableCell736.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell736.Dpi = 100F;
            this.xrTableCell736.Name = "xrTableCell736";
            this.xrTableCell736.StylePriority.UseBorders = false;
            this.xrTableCell736.Weight = 0.59553352657054686;
            this.xrCC_StLS_61092_1Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61092_1Image.Dpi = 100F;
            this.xrCC_StLS_61092_1Image.Name = "xrCC_StLS_61092_1Image";
            this.xrCC_StLS_61092_1Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_1Image.Weight = 1.5856079365632641;
            this.xrTableRow510.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell744,
            this.xrTableCell746,
            this.xrCC_StLS_61092_2Image});
            this.xrTableRow510.Dpi = 100F;
            this.xrTableRow510.Name = "xrTableRow510";
            this.xrTableRow510.Weight = 1D;
            this.xrTableCell744.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell744.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell744.Dpi = 100F;
            this.xrTableCell744.Name = "xrTableCell744";
            this.xrTableCell744.StylePriority.UseBackColor = false;
            this.xrTableCell744.StylePriority.UseBorders = false;
            this.xrTableCell744.Weight = 0.81885853686618907;
            this.xrTableCell746.Dpi = 100F;
            this.xrTableCell746.Name = "xrTableCell746";
            this.xrTableCell746.Weight = 0.59553352657054686;
            this.xrCC_StLS_61092_2Image.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrCC_StLS_61092_2Image.Dpi = 100F;
            this.xrCC_StLS_61092_2Image.Name = "xrCC_StLS_61092_2Image";
            this.xrCC_StLS_61092_2Image.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_2Image.Weight = 1.5856079365632641;
            this.xrTable171.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable171.Dpi = 100F;
            this.xrTable171.LocationFloat = new DevExpress.Utils.PointFloat(403.4999F, 0F);
            this.xrTable171.Name = "xrTable171";
            this.xrTable171.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow511,
            this.xrTableRow512,
            this.xrTableRow513,
            this.xrTableRow514});
            this.xrTable171.SizeF = new System.Drawing.SizeF(138F, 100F);
            this.xrTable171.StylePriority.UseBorders = false;
            this.xrTableRow511.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell750,
            this.xrCC_StLS_61092_1P1});
            this.xrTableRow511.Dpi = 100F;
            this.xrTableRow511.Name = "xrTableRow511";
            this.xrTableRow511.Weight = 1D;
            this.xrTableCell750.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell750.Dpi = 100F;
            this.xrTableCell750.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell750.Name = "xrTableCell750";
            this.xrTableCell750.StylePriority.UseBorders = false;
            this.xrTableCell750.StylePriority.UseFont = false;
            this.xrTableCell750.StylePriority.UseTextAlignment = false;
            this.xrTableCell750.Text = "d0";
            this.xrTableCell750.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell750.Weight = 1.5217391539873935;
            this.xrCC_StLS_61092_1P1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61092_1P1.CanGrow = false;
            this.xrCC_StLS_61092_1P1.Dpi = 100F;
            this.xrCC_StLS_61092_1P1.Name = "xrCC_StLS_61092_1P1";
            this.xrCC_StLS_61092_1P1.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_1P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_1P1.Text = "---";
            this.xrCC_StLS_61092_1P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_1P1.Weight = 1.4782608460126065;
            this.xrCC_StLS_61092_1P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_Param);
            this.xrTableRow512.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell752,
            this.xrCC_StLS_61092_1P2});
            this.xrTableRow512.Dpi = 100F;
            this.xrTableRow512.Name = "xrTableRow512";
            this.xrTableRow512.Weight = 1D;
            this.xrTableCell752.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell752.Dpi = 100F;
            this.xrTableCell752.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell752.Name = "xrTableCell752";
            this.xrTableCell752.StylePriority.UseBorders = false;
            this.xrTableCell752.StylePriority.UseFont = false;
            this.xrTableCell752.StylePriority.UseTextAlignment = false;
            this.xrTableCell752.Text = "D";
            this.xrTableCell752.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell752.Weight = 1.5217391539873935;
            this.xrCC_StLS_61092_1P2.CanGrow = false;
            this.xrCC_StLS_61092_1P2.Dpi = 100F;
            this.xrCC_StLS_61092_1P2.Name = "xrCC_StLS_61092_1P2";
            this.xrCC_StLS_61092_1P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_1P2.Text = "---";
            this.xrCC_StLS_61092_1P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_1P2.Weight = 1.4782608460126065;
            this.xrCC_StLS_61092_1P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_Param);
            this.xrTableRow513.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell758,
            this.xrCC_StLS_61092_2P1});
            this.xrTableRow513.Dpi = 100F;
            this.xrTableRow513.Name = "xrTableRow513";
            this.xrTableRow513.Weight = 1D;
            this.xrTableCell758.Dpi = 100F;
            this.xrTableCell758.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell758.Name = "xrTableCell758";
            this.xrTableCell758.StylePriority.UseFont = false;
            this.xrTableCell758.StylePriority.UseTextAlignment = false;
            this.xrTableCell758.Text = "d0";
            this.xrTableCell758.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell758.Weight = 1.5217391539873935;
            this.xrCC_StLS_61092_2P1.CanGrow = false;
            this.xrCC_StLS_61092_2P1.Dpi = 100F;
            this.xrCC_StLS_61092_2P1.Name = "xrCC_StLS_61092_2P1";
            this.xrCC_StLS_61092_2P1.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_2P1.Text = "---";
            this.xrCC_StLS_61092_2P1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_2P1.Weight = 1.4782608460126065;
            this.xrCC_StLS_61092_2P1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_30D_Param);
            this.xrTableRow514.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell764,
            this.xrCC_StLS_61092_2P2});
            this.xrTableRow514.Dpi = 100F;
            this.xrTableRow514.Name = "xrTableRow514";
            this.xrTableRow514.Weight = 1D;
            this.xrTableCell764.Dpi = 100F;
            this.xrTableCell764.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrTableCell764.Name = "xrTableCell764";
            this.xrTableCell764.StylePriority.UseFont = false;
            this.xrTableCell764.StylePriority.UseTextAlignment = false;
            this.xrTableCell764.Text = "D";
            this.xrTableCell764.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell764.Weight = 1.5217391539873935;
            this.xrCC_StLS_61092_2P2.CanGrow = false;
            this.xrCC_StLS_61092_2P2.Dpi = 100F;
            this.xrCC_StLS_61092_2P2.Name = "xrCC_StLS_61092_2P2";
            this.xrCC_StLS_61092_2P2.StylePriority.UseTextAlignment = false;
            this.xrCC_StLS_61092_2P2.Text = "---";
            this.xrCC_StLS_61092_2P2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCC_StLS_61092_2P2.Weight = 1.4782608460126065;
            this.xrCC_StLS_61092_2P2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_30D_Param);
            this.xrTable172.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable172.Dpi = 100F;
            this.xrTable172.LocationFloat = new DevExpress.Utils.PointFloat(541.4999F, 0.0001068115F);
            this.xrTable172.Name = "xrTable172";
            this.xrTable172.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow515,
            this.xrTableRow516});
            this.xrTable172.SizeF = new System.Drawing.SizeF(146F, 99.99985F);
            this.xrTable172.StylePriority.UseBorders = false;
            this.xrTable172.StylePriority.UseTextAlignment = false;
            this.xrTable172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow515.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_61092_1PR,
            this.xrCC_StLS_61092_1R});
            this.xrTableRow515.Dpi = 100F;
            this.xrTableRow515.Name = "xrTableRow515";
            this.xrTableRow515.Weight = 1D;
            this.xrCC_StLS_61092_1PR.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61092_1PR.Dpi = 100F;
            this.xrCC_StLS_61092_1PR.Name = "xrCC_StLS_61092_1PR";
            this.xrCC_StLS_61092_1PR.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_1PR.Text = "---";
            this.xrCC_StLS_61092_1PR.Weight = 1.6438356035012018;
            this.xrCC_StLS_61092_1PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_Param);
            this.xrCC_StLS_61092_1R.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_StLS_61092_1R.Dpi = 100F;
            this.xrCC_StLS_61092_1R.Name = "xrCC_StLS_61092_1R";
            this.xrCC_StLS_61092_1R.StylePriority.UseBorders = false;
            this.xrCC_StLS_61092_1R.Text = "---";
            this.xrCC_StLS_61092_1R.Weight = 1.3561643964987982;
            this.xrCC_StLS_61092_1R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_15D_Result);
            this.xrTableRow516.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCC_StLS_61092_2PR,
            this.xrCC_StLS_61092_2R});
            this.xrTableRow516.Dpi = 100F;
            this.xrTableRow516.Name = "xrTableRow516";
            this.xrTableRow516.Weight = 1D;
            this.xrCC_StLS_61092_2PR.Dpi = 100F;
            this.xrCC_StLS_61092_2PR.Name = "xrCC_StLS_61092_2PR";
            this.xrCC_StLS_61092_2PR.Text = "---";
            this.xrCC_StLS_61092_2PR.Weight = 1.6438356035012018;
            this.xrCC_StLS_61092_2PR.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_30D_Param);
            this.xrCC_StLS_61092_2R.Dpi = 100F;
            this.xrCC_StLS_61092_2R.Name = "xrCC_StLS_61092_2R";
            this.xrCC_StLS_61092_2R.Text = "---";
            this.xrCC_StLS_61092_2R.Weight = 1.3561643964987982;
            this.xrCC_StLS_61092_2R.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_StLS_BeforePrint_61091_30D_Result);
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
            this.xrTable11.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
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
            this.xrTableRow97.Weight = 1D;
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
            this.xrTableRow95.Weight = 1D;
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
            this.xrTableRow694.Weight = 1D;
            this.xrTableCell28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell28.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell29.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell38.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell39.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell40.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell44.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell45.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTable13.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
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
            this.xrTableRow100.Weight = 1D;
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
            this.xrTableRow98.Weight = 1D;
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
            this.xrTableRow695.Weight = 1D;
            this.xrTableCell120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell120.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell124.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell126.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell128.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell142.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell152.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
        }
        #endregion
    }
}
