namespace LBSExReports
{
    partial class CodeCheckerTubReports
    {
        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.xrCCPOI_PanelState.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_PanelState.Text = "PanelState";
            this.xrCCPOI_PanelState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_PanelState.Visible = false;
            this.xrCCPOI_MaxNegMom.Dpi = 100F;
            this.xrCCPOI_MaxNegMom.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_MaxNegMom.LocationFloat = new DevExpress.Utils.PointFloat(350F, 0F);
            this.xrCCPOI_MaxNegMom.Name = "xrCCPOI_MaxNegMom";
            this.xrCCPOI_MaxNegMom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_MaxNegMom.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_MaxNegMom.StylePriority.UseFont = false;
            this.xrCCPOI_MaxNegMom.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_MaxNegMom.Text = "MaxNegM";
            this.xrCCPOI_MaxNegMom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_MaxNegMom.Visible = false;
            this.xrCCPOI_MaxPosMom.Dpi = 100F;
            this.xrCCPOI_MaxPosMom.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_MaxPosMom.LocationFloat = new DevExpress.Utils.PointFloat(300F, 0F);
            this.xrCCPOI_MaxPosMom.Name = "xrCCPOI_MaxPosMom";
            this.xrCCPOI_MaxPosMom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_MaxPosMom.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_MaxPosMom.StylePriority.UseFont = false;
            this.xrCCPOI_MaxPosMom.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_MaxPosMom.Text = "MaxPosM";
            this.xrCCPOI_MaxPosMom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_MaxPosMom.Visible = false;
            this.xrCCPOI_MidBP.Dpi = 100F;
            this.xrCCPOI_MidBP.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_MidBP.LocationFloat = new DevExpress.Utils.PointFloat(250F, 0F);
            this.xrCCPOI_MidBP.Name = "xrCCPOI_MidBP";
            this.xrCCPOI_MidBP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_MidBP.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_MidBP.StylePriority.UseFont = false;
            this.xrCCPOI_MidBP.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_MidBP.Text = "Mid.BP";
            this.xrCCPOI_MidBP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_MidBP.Visible = false;
            this.xrCCPOI_CF.Dpi = 100F;
            this.xrCCPOI_CF.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_CF.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.xrCCPOI_CF.Name = "xrCCPOI_CF";
            this.xrCCPOI_CF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_CF.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_CF.StylePriority.UseFont = false;
            this.xrCCPOI_CF.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_CF.Text = "CF";
            this.xrCCPOI_CF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_CF.Visible = false;
            this.xrCCPOI_Custom.Dpi = 100F;
            this.xrCCPOI_Custom.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_Custom.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrCCPOI_Custom.Name = "xrCCPOI_Custom";
            this.xrCCPOI_Custom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_Custom.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_Custom.StylePriority.UseFont = false;
            this.xrCCPOI_Custom.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_Custom.Text = "Custom";
            this.xrCCPOI_Custom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_Custom.Visible = false;
            this.xrCCPOI_TopNegStress.Dpi = 100F;
            this.xrCCPOI_TopNegStress.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_TopNegStress.LocationFloat = new DevExpress.Utils.PointFloat(637.5F, 0F);
            this.xrCCPOI_TopNegStress.Name = "xrCCPOI_TopNegStress";
            this.xrCCPOI_TopNegStress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_TopNegStress.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_TopNegStress.StylePriority.UseFont = false;
            this.xrCCPOI_TopNegStress.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_TopNegStress.Text = "Top Neg Stress";
            this.xrCCPOI_TopNegStress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_TopNegStress.Visible = false;
            this.xrCCPOI_NegFlexure.Dpi = 100F;
            this.xrCCPOI_NegFlexure.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_NegFlexure.LocationFloat = new DevExpress.Utils.PointFloat(636.6516F, 30.00005F);
            this.xrCCPOI_NegFlexure.Name = "xrCCPOI_NegFlexure";
            this.xrCCPOI_NegFlexure.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_NegFlexure.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_NegFlexure.StylePriority.UseFont = false;
            this.xrCCPOI_NegFlexure.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_NegFlexure.Text = "Neg Flexure";
            this.xrCCPOI_NegFlexure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_NegFlexure.Visible = false;
            this.xrCCPOI_Composite.Dpi = 100F;
            this.xrCCPOI_Composite.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_Composite.LocationFloat = new DevExpress.Utils.PointFloat(636.6516F, 20.00001F);
            this.xrCCPOI_Composite.Name = "xrCCPOI_Composite";
            this.xrCCPOI_Composite.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_Composite.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_Composite.StylePriority.UseFont = false;
            this.xrCCPOI_Composite.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_Composite.Text = "Composite";
            this.xrCCPOI_Composite.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_Composite.Visible = false;
            this.xrCCPOI_Compact.Dpi = 100F;
            this.xrCCPOI_Compact.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_Compact.LocationFloat = new DevExpress.Utils.PointFloat(636.6516F, 10.00004F);
            this.xrCCPOI_Compact.Name = "xrCCPOI_Compact";
            this.xrCCPOI_Compact.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_Compact.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_Compact.StylePriority.UseFont = false;
            this.xrCCPOI_Compact.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_Compact.Text = "Compact";
            this.xrCCPOI_Compact.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_Compact.Visible = false;
            this.xrCCPOI_DiaPSupp.Dpi = 100F;
            this.xrCCPOI_DiaPSupp.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_DiaPSupp.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            this.xrCCPOI_DiaPSupp.Name = "xrCCPOI_DiaPSupp";
            this.xrCCPOI_DiaPSupp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_DiaPSupp.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_DiaPSupp.StylePriority.UseFont = false;
            this.xrCCPOI_DiaPSupp.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_DiaPSupp.Text = "Dia.P.Supp";
            this.xrCCPOI_DiaPSupp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_DiaPSupp.Visible = false;
            this.xrCCPOI_Skew.Dpi = 100F;
            this.xrCCPOI_Skew.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_Skew.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F);
            this.xrCCPOI_Skew.Name = "xrCCPOI_Skew";
            this.xrCCPOI_Skew.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_Skew.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_Skew.StylePriority.UseFont = false;
            this.xrCCPOI_Skew.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_Skew.Text = "Skew";
            this.xrCCPOI_Skew.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_Skew.Visible = false;
            this.xrCCPOI_UseA6.Dpi = 100F;
            this.xrCCPOI_UseA6.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_UseA6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.xrCCPOI_UseA6.Name = "xrCCPOI_UseA6";
            this.xrCCPOI_UseA6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_UseA6.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_UseA6.StylePriority.UseFont = false;
            this.xrCCPOI_UseA6.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_UseA6.Text = "UseA6";
            this.xrCCPOI_UseA6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_UseA6.Visible = false;
            this.xrCCPOI_IntPanel.Dpi = 100F;
            this.xrCCPOI_IntPanel.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_IntPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.00001F);
            this.xrCCPOI_IntPanel.Name = "xrCCPOI_IntPanel";
            this.xrCCPOI_IntPanel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_IntPanel.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_IntPanel.StylePriority.UseFont = false;
            this.xrCCPOI_IntPanel.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_IntPanel.Text = "IntPanel";
            this.xrCCPOI_IntPanel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_IntPanel.Visible = false;
            this.xrCCPOI_LongStiff.Dpi = 100F;
            this.xrCCPOI_LongStiff.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_LongStiff.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.xrCCPOI_LongStiff.Name = "xrCCPOI_LongStiff";
            this.xrCCPOI_LongStiff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_LongStiff.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_LongStiff.StylePriority.UseFont = false;
            this.xrCCPOI_LongStiff.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_LongStiff.Text = "LongStiff";
            this.xrCCPOI_LongStiff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_LongStiff.Visible = false;
            this.xrCCPOI_Stiff.Dpi = 100F;
            this.xrCCPOI_Stiff.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_Stiff.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCCPOI_Stiff.Name = "xrCCPOI_Stiff";
            this.xrCCPOI_Stiff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_Stiff.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_Stiff.StylePriority.UseFont = false;
            this.xrCCPOI_Stiff.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_Stiff.Text = "Stiffened";
            this.xrCCPOI_Stiff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_Stiff.Visible = false;
            this.xrCCPOI.Bookmark = "Location";
            this.xrCCPOI.BookmarkParent = this.xrCCMember;
            this.xrCCPOI.Dpi = 100F;
            this.xrCCPOI.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrCCPOI.LocationFloat = new DevExpress.Utils.PointFloat(50F, 10F);
            this.xrCCPOI.Name = "xrCCPOI";
            this.xrCCPOI.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI.SizeF = new System.Drawing.SizeF(586.6516F, 30F);
            this.xrCCPOI.StylePriority.UseFont = false;
            this.xrCCPOI.StylePriority.UseTextAlignment = false;
            this.xrCCPOI.Text = "POI Location";
            this.xrCCPOI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCCPOI.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCCPOI_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Dpi = 100F;
            this.Detail2.Expanded = false;
            this.Detail2.HeightF = 0F;
            this.Detail2.Name = "Detail2";
            this.Detail2.Visible = false;
            // 
            // SectionPropertiesReport
            // 
            this.SectionPropertiesReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.ReportHeader7});
            this.SectionPropertiesReport.Dpi = 100F;
            this.SectionPropertiesReport.Level = 6;
            this.SectionPropertiesReport.Name = "SectionPropertiesReport";
            this.SectionPropertiesReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.SectionPropertiesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport2_BeforePrint);
            // 
            // Detail3
            // 
            this.Detail3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableSP});
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 460F;
            this.Detail3.Name = "Detail3";
            this.Detail3.StylePriority.UseBorders = false;
            // 
            // xrTableSP
            // 
            this.xrTableSP.Dpi = 100F;
            this.xrTableSP.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 10F);
            this.xrTableSP.Name = "xrTableSP";
            this.xrTableSP.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow38,
            this.xrTableRow77,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRowArea,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow18,
            this.xrTableRow524,
            this.xrTableRow641});
            this.xrTableSP.SizeF = new System.Drawing.SizeF(686.9999F, 450F);
            this.xrTableSP.StylePriority.UseTextAlignment = false;
            this.xrTableSP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow38
            // 
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell52,
            this.xrCC_SP_CombName,
            this.xrCC_SP_CombType});
            this.xrTableRow38.Dpi = 100F;
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 1D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell52.Dpi = 100F;
            this.xrTableCell52.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.StylePriority.UseBorders = false;
            this.xrTableCell52.StylePriority.UseFont = false;
            this.xrTableCell52.StylePriority.UseTextAlignment = false;
            this.xrTableCell52.Text = "Combination:";
            this.xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell52.Weight = 0.47124466253238537D;
            // 
            // xrCC_SP_CombName
            // 
            this.xrCC_SP_CombName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SP_CombName.Dpi = 100F;
            this.xrCC_SP_CombName.Name = "xrCC_SP_CombName";
            this.xrCC_SP_CombName.StylePriority.UseBorders = false;
            this.xrCC_SP_CombName.StylePriority.UseTextAlignment = false;
            this.xrCC_SP_CombName.Text = "Combination Name";
            this.xrCC_SP_CombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCC_SP_CombName.Weight = 1.9860719436706709D;
            // 
            // xrCC_SP_CombType
            // 
            this.xrCC_SP_CombType.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SP_CombType.Dpi = 100F;
            this.xrCC_SP_CombType.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrCC_SP_CombType.Name = "xrCC_SP_CombType";
            this.xrCC_SP_CombType.StylePriority.UseBorders = false;
            this.xrCC_SP_CombType.StylePriority.UseFont = false;
            this.xrCC_SP_CombType.Text = "Combination Type";
            this.xrCC_SP_CombType.Weight = 0.54268339379694347D;
            // 
            // xrTableRow77
            // 
            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrCC_SP_EffSlabWidth,
            this.xrTableCell10,
            this.xrCC_SP_ModularRatio});
            this.xrTableRow77.Dpi = 100F;
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Eff. Slab Width (in):";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 0.51855851104754278D;
            // 
            // xrCC_SP_EffSlabWidth
            // 
            this.xrCC_SP_EffSlabWidth.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SP_EffSlabWidth.Dpi = 100F;
            this.xrCC_SP_EffSlabWidth.Name = "xrCC_SP_EffSlabWidth";
            this.xrCC_SP_EffSlabWidth.StylePriority.UseBorders = false;
            this.xrCC_SP_EffSlabWidth.StylePriority.UseTextAlignment = false;
            this.xrCC_SP_EffSlabWidth.Text = "---";
            this.xrCC_SP_EffSlabWidth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SP_EffSlabWidth.Weight = 0.8533874428894741D;
            this.xrCC_SP_EffSlabWidth.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell10.Dpi = 100F;
            this.xrTableCell10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "Modular Ratio n:";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 0.4325014574700381D;
            // 
            // xrCC_SP_ModularRatio
            // 
            this.xrCC_SP_ModularRatio.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCC_SP_ModularRatio.Dpi = 100F;
            this.xrCC_SP_ModularRatio.Name = "xrCC_SP_ModularRatio";
            this.xrCC_SP_ModularRatio.StylePriority.UseBorders = false;
            this.xrCC_SP_ModularRatio.StylePriority.UseTextAlignment = false;
            this.xrCC_SP_ModularRatio.Text = "---";
            this.xrCC_SP_ModularRatio.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCC_SP_ModularRatio.Weight = 1.1955525885929448D;
            this.xrCC_SP_ModularRatio.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell7,
            this.xrTableCell12,
            this.xrTableCell573,
            this.xrTableCell13});
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBackColor = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.82926064559718269D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "Steel";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.43231448889938734D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell7.Dpi = 100F;
            this.xrTableCell7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "Composite (n=n)";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.43449792324994074D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell12.Dpi = 100F;
            this.xrTableCell12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBackColor = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "Composite (n=3n)";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell12.Weight = 0.43449786937419144D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell13.Dpi = 100F;
            this.xrTableCell13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseBackColor = false;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "Steel + Long. Reinf (n=3n)";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell13.Weight = 0.43471453643964897D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrCC_SP_SSectHeight,
            this.xrCC_SP_SSectHeightN,
            this.xrCC_SP_SSectHeight3N,
            this.xrTableCell615,
            this.xrTableCell32});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell17.CanGrow = false;
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBackColor = false;
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Text = "Overall Section Height (in)";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell17.Weight = 0.82926064559718269D;
            this.xrTableCell17.WordWrap = false;
            // 
            // xrCC_SP_SSectHeight
            // 
            this.xrCC_SP_SSectHeight.CanGrow = false;
            this.xrCC_SP_SSectHeight.Dpi = 100F;
            this.xrCC_SP_SSectHeight.Name = "xrCC_SP_SSectHeight";
            this.xrCC_SP_SSectHeight.Text = "---";
            this.xrCC_SP_SSectHeight.Weight = 0.43231448889938734D;
            this.xrCC_SP_SSectHeight.WordWrap = false;
            this.xrCC_SP_SSectHeight.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_SSectHeightN
            // 
            this.xrCC_SP_SSectHeightN.CanGrow = false;
            this.xrCC_SP_SSectHeightN.Dpi = 100F;
            this.xrCC_SP_SSectHeightN.Name = "xrCC_SP_SSectHeightN";
            this.xrCC_SP_SSectHeightN.Text = "---";
            this.xrCC_SP_SSectHeightN.Weight = 0.43449792324994074D;
            this.xrCC_SP_SSectHeightN.WordWrap = false;
            this.xrCC_SP_SSectHeightN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_SSectHeight3N
            // 
            this.xrCC_SP_SSectHeight3N.CanGrow = false;
            this.xrCC_SP_SSectHeight3N.Dpi = 100F;
            this.xrCC_SP_SSectHeight3N.Name = "xrCC_SP_SSectHeight3N";
            this.xrCC_SP_SSectHeight3N.Text = "---";
            this.xrCC_SP_SSectHeight3N.Weight = 0.43449786937419144D;
            this.xrCC_SP_SSectHeight3N.WordWrap = false;
            this.xrCC_SP_SSectHeight3N.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.CanGrow = false;
            this.xrTableCell32.Dpi = 100F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "---";
            this.xrTableCell32.Weight = 0.43471453643964897D;
            this.xrTableCell32.WordWrap = false;
            // 
            // xrTableRowArea
            // 
            this.xrTableRowArea.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellArea,
            this.xrCC_SP_SSectArea,
            this.xrCC_SP_SSectAreaN,
            this.xrCC_SP_SSectAreaN3,
            this.xrTableCell932,
            this.xrTableCellSArea});
            this.xrTableRowArea.Dpi = 100F;
            this.xrTableRowArea.Name = "xrTableRowArea";
            this.xrTableRowArea.Weight = 1D;
            // 
            // xrTableCellArea
            // 
            this.xrTableCellArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCellArea.CanGrow = false;
            this.xrTableCellArea.Dpi = 100F;
            this.xrTableCellArea.Name = "xrTableCellArea";
            this.xrTableCellArea.StylePriority.UseBackColor = false;
            this.xrTableCellArea.StylePriority.UseTextAlignment = false;
            this.xrTableCellArea.Text = "Steel Area  (in^2)";
            this.xrTableCellArea.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellArea.Weight = 0.82926064559718269D;
            this.xrTableCellArea.WordWrap = false;
            // 
            // xrCC_SP_SSectArea
            // 
            this.xrCC_SP_SSectArea.CanGrow = false;
            this.xrCC_SP_SSectArea.Dpi = 100F;
            this.xrCC_SP_SSectArea.Name = "xrCC_SP_SSectArea";
            this.xrCC_SP_SSectArea.Text = "---";
            this.xrCC_SP_SSectArea.Weight = 0.43231448889938734D;
            this.xrCC_SP_SSectArea.WordWrap = false;
            this.xrCC_SP_SSectArea.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_SSectAreaN
            // 
            this.xrCC_SP_SSectAreaN.CanGrow = false;
            this.xrCC_SP_SSectAreaN.Dpi = 100F;
            this.xrCC_SP_SSectAreaN.Name = "xrCC_SP_SSectAreaN";
            this.xrCC_SP_SSectAreaN.Text = "---";
            this.xrCC_SP_SSectAreaN.Weight = 0.43449792324994074D;
            this.xrCC_SP_SSectAreaN.WordWrap = false;
            this.xrCC_SP_SSectAreaN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_SSectAreaN3
            // 
            this.xrCC_SP_SSectAreaN3.CanGrow = false;
            this.xrCC_SP_SSectAreaN3.Dpi = 100F;
            this.xrCC_SP_SSectAreaN3.Name = "xrCC_SP_SSectAreaN3";
            this.xrCC_SP_SSectAreaN3.Text = "---";
            this.xrCC_SP_SSectAreaN3.Weight = 0.43449786937419144D;
            this.xrCC_SP_SSectAreaN3.WordWrap = false;
            this.xrCC_SP_SSectAreaN3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrTableCellSArea
            // 
            this.xrTableCellSArea.CanGrow = false;
            this.xrTableCellSArea.Dpi = 100F;
            this.xrTableCellSArea.Name = "xrTableCellSArea";
            this.xrTableCellSArea.Text = "---";
            this.xrTableCellSArea.Weight = 0.43471453643964897D;
            this.xrTableCellSArea.WordWrap = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.xrCC_SP_ISect,
            this.xrCC_SP_ISectN,
            this.xrCC_SP_ISect3N,
            this.xrCC_SP_ISectLRN,
            this.xrCC_SP_ISectLR3N});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell33.CanGrow = false;
            this.xrTableCell33.Dpi = 100F;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseBackColor = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.Text = "MOI - strong axis - X (in^4)";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell33.Weight = 0.82926064559718269D;
            this.xrTableCell33.WordWrap = false;
            // 
            // xrCC_SP_ISect
            // 
            this.xrCC_SP_ISect.CanGrow = false;
            this.xrCC_SP_ISect.Dpi = 100F;
            this.xrCC_SP_ISect.Name = "xrCC_SP_ISect";
            this.xrCC_SP_ISect.Text = " ";
            this.xrCC_SP_ISect.Weight = 0.43231448889938734D;
            this.xrCC_SP_ISect.WordWrap = false;
            this.xrCC_SP_ISect.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_ISectN
            // 
            this.xrCC_SP_ISectN.CanGrow = false;
            this.xrCC_SP_ISectN.Dpi = 100F;
            this.xrCC_SP_ISectN.Name = "xrCC_SP_ISectN";
            this.xrCC_SP_ISectN.Text = " ";
            this.xrCC_SP_ISectN.Weight = 0.43449792324994074D;
            this.xrCC_SP_ISectN.WordWrap = false;
            this.xrCC_SP_ISectN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_ISect3N
            // 
            this.xrCC_SP_ISect3N.CanGrow = false;
            this.xrCC_SP_ISect3N.Dpi = 100F;
            this.xrCC_SP_ISect3N.Name = "xrCC_SP_ISect3N";
            this.xrCC_SP_ISect3N.Text = " ";
            this.xrCC_SP_ISect3N.Weight = 0.43449786937419144D;
            this.xrCC_SP_ISect3N.WordWrap = false;
            this.xrCC_SP_ISect3N.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_ISectLR3N
            // 
            this.xrCC_SP_ISectLR3N.CanGrow = false;
            this.xrCC_SP_ISectLR3N.Dpi = 100F;
            this.xrCC_SP_ISectLR3N.Name = "xrCC_SP_ISectLR3N";
            this.xrCC_SP_ISectLR3N.Text = " ";
            this.xrCC_SP_ISectLR3N.Weight = 0.43471453643964897D;
            this.xrCC_SP_ISectLR3N.WordWrap = false;
            this.xrCC_SP_ISectLR3N.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell51,
            this.xrCC_SP_YBottom,
            this.xrCC_SP_YBottomN,
            this.xrCC_SP_YBottom3N,
            this.xrCC_SP_YBottomLRN,
            this.xrCC_SP_YBottomLR3N});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell51.CanGrow = false;
            this.xrTableCell51.Dpi = 100F;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.StylePriority.UseBackColor = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "NA to Bottom of Section (in)";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell51.Weight = 0.82926064559718269D;
            this.xrTableCell51.WordWrap = false;
            // 
            // xrCC_SP_YBottom
            // 
            this.xrCC_SP_YBottom.CanGrow = false;
            this.xrCC_SP_YBottom.Dpi = 100F;
            this.xrCC_SP_YBottom.Name = "xrCC_SP_YBottom";
            this.xrCC_SP_YBottom.Text = " ";
            this.xrCC_SP_YBottom.Weight = 0.43231448889938734D;
            this.xrCC_SP_YBottom.WordWrap = false;
            this.xrCC_SP_YBottom.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_YBottomN
            // 
            this.xrCC_SP_YBottomN.CanGrow = false;
            this.xrCC_SP_YBottomN.Dpi = 100F;
            this.xrCC_SP_YBottomN.Name = "xrCC_SP_YBottomN";
            this.xrCC_SP_YBottomN.Text = " ";
            this.xrCC_SP_YBottomN.Weight = 0.43449792324994074D;
            this.xrCC_SP_YBottomN.WordWrap = false;
            this.xrCC_SP_YBottomN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_YBottom3N
            // 
            this.xrCC_SP_YBottom3N.CanGrow = false;
            this.xrCC_SP_YBottom3N.Dpi = 100F;
            this.xrCC_SP_YBottom3N.Name = "xrCC_SP_YBottom3N";
            this.xrCC_SP_YBottom3N.Text = " ";
            this.xrCC_SP_YBottom3N.Weight = 0.43449786937419144D;
            this.xrCC_SP_YBottom3N.WordWrap = false;
            this.xrCC_SP_YBottom3N.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_YBottomLR3N
            // 
            this.xrCC_SP_YBottomLR3N.CanGrow = false;
            this.xrCC_SP_YBottomLR3N.Dpi = 100F;
            this.xrCC_SP_YBottomLR3N.Name = "xrCC_SP_YBottomLR3N";
            this.xrCC_SP_YBottomLR3N.Text = " ";
            this.xrCC_SP_YBottomLR3N.Weight = 0.43471453643964897D;
            this.xrCC_SP_YBottomLR3N.WordWrap = false;
            this.xrCC_SP_YBottomLR3N.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell56,
            this.xrCC_SP_YTop,
            this.xrCC_SP_YTopN,
            this.xrCC_SP_YTop3N,
            this.xrCC_SP_YTopLRN,
            this.xrCC_SP_YTopLR3N});
            this.xrTableRow10.Dpi = 100F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell56.CanGrow = false;
            this.xrTableCell56.Dpi = 100F;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.StylePriority.UseBackColor = false;
            this.xrTableCell56.StylePriority.UseTextAlignment = false;
            this.xrTableCell56.Text = "NA to Top of Section (in)";
            this.xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell56.Weight = 0.82926064559718269D;
            this.xrTableCell56.WordWrap = false;
            // 
            // xrCC_SP_YTop
            // 
            this.xrCC_SP_YTop.CanGrow = false;
            this.xrCC_SP_YTop.Dpi = 100F;
            this.xrCC_SP_YTop.Name = "xrCC_SP_YTop";
            this.xrCC_SP_YTop.Text = " ";
            this.xrCC_SP_YTop.Weight = 0.43231448889938734D;
            this.xrCC_SP_YTop.WordWrap = false;
            this.xrCC_SP_YTop.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_YTopN
            // 
            this.xrCC_SP_YTopN.CanGrow = false;
            this.xrCC_SP_YTopN.Dpi = 100F;
            this.xrCC_SP_YTopN.Name = "xrCC_SP_YTopN";
            this.xrCC_SP_YTopN.Text = " ";
            this.xrCC_SP_YTopN.Weight = 0.43449792324994074D;
            this.xrCC_SP_YTopN.WordWrap = false;
            this.xrCC_SP_YTopN.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_YTop3N
            // 
            this.xrCC_SP_YTop3N.CanGrow = false;
            this.xrCC_SP_YTop3N.Dpi = 100F;
            this.xrCC_SP_YTop3N.Name = "xrCC_SP_YTop3N";
            this.xrCC_SP_YTop3N.Text = " ";
            this.xrCC_SP_YTop3N.Weight = 0.43449786937419144D;
            this.xrCC_SP_YTop3N.WordWrap = false;
            this.xrCC_SP_YTop3N.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrCC_SP_YTopLR3N
            // 
            this.xrCC_SP_YTopLR3N.CanGrow = false;
            this.xrCC_SP_YTopLR3N.Dpi = 100F;
            this.xrCC_SP_YTopLR3N.Name = "xrCC_SP_YTopLR3N";
            this.xrCC_SP_YTopLR3N.Text = " ";
            this.xrCC_SP_YTopLR3N.Weight = 0.43471453643964897D;
            this.xrCC_SP_YTopLR3N.WordWrap = false;
            this.xrCC_SP_YTopLR3N.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCC_SP_BeforePrint_NullableParameter);
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell61,
            this.xrCC_SP_SSteelTop,
            this.xrCC_SP_SSteelTopN,
            this.xrCC_SP_SSteelTop3N,
            this.xrCC_SP_SSteelTopLRN,
            this.xrCC_SP_SSteelTopLR3N});
            this.xrTableRow11.Dpi = 100F;
        }

        #endregion
    }
}
