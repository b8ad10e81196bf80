namespace LBSExReports {
    public partial class CodeCheckerTestReports {
        private void InitializeComponentPart6() {
            ((System.ComponentModel.ISupportInitialize)(this.xrTable32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable316)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable315)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable299)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable298)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable273)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable120)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable119)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable118)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable124)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable160)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable159)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable158)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable157)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable156)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable155)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable153)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable154)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable152)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable151)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable149)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable145)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable148)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable147)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable143)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable146)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable138)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable139)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable141)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable137)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable135)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable164)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable163)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable162)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable161)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable168)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable167)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable166)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable165)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable173)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable177)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable176)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable169)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable192)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable191)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable188)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable185)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable182)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable178)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable187)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable175)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable174)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable312)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable311)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable281)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable280)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable279)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable278)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable277)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable276)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable275)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable274)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable181)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable180)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable179)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable337)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable334)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable335)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable336)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable333)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable170)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable171)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable172)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable271)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable270)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable198)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable193)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable190)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable199)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable195)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable194)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable189)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable196)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable197)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable320)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable324)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable323)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable322)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable321)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable325)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable330)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable329)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable328)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable327)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable326)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable332)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable331)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable317)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel1});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 36.87499F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabel1.Bookmark = "POI Locations:";
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 16F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(687.0005F, 36.87499F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Code Checker Results";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 100F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrCCGroup
            // 
            this.xrCCGroup.Dpi = 100F;
            this.xrCCGroup.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrCCGroup.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCCGroup.Name = "xrCCGroup";
            this.xrCCGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCGroup.SizeF = new System.Drawing.SizeF(118.75F, 36.87499F);
            this.xrCCGroup.StylePriority.UseFont = false;
            this.xrCCGroup.StylePriority.UseTextAlignment = false;
            this.xrCCGroup.Text = "Member Group:";
            this.xrCCGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCCMember
            // 
            this.xrCCMember.Bookmark = "Member";
            this.xrCCMember.BookmarkParent = this.xrLabel1;
            this.xrCCMember.Dpi = 100F;
            this.xrCCMember.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrCCMember.LocationFloat = new DevExpress.Utils.PointFloat(118.75F, 0F);
            this.xrCCMember.Name = "xrCCMember";
            this.xrCCMember.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCMember.SizeF = new System.Drawing.SizeF(531.25F, 36.87499F);
            this.xrCCMember.StylePriority.UseFont = false;
            this.xrCCMember.StylePriority.UseTextAlignment = false;
            this.xrCCMember.Text = "Member Name";
            this.xrCCMember.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCCMember.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCCMember_BeforePrint);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail1,
                this.DetailReport1,
                this.SummaryFlexureReport,
                this.SummaryShearReport,
                this.SummaryDesignReport});
            this.DetailReport.Dpi = 100F;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrCCGroup,
                this.xrCCMember});
            this.Detail1.Dpi = 100F;
            this.Detail1.HeightF = 36.87499F;
            this.Detail1.Name = "Detail1";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail5,
                this.Detail2,
                this.SectionPropertiesReport,
                this.CSProportionLimitsReport,
                this.FactoredForcesReport,
                this.FactoredStressesReport,
                this.ConstructibilityReport,
                this.ServiceLimitStateReport,
                this.StrengthLimitStateReport,
                this.DetailedIntermediateValuesReport2,
                this.DetailedIntermediateValuesReport1,
                this.ShearResistanceReport});
            this.DetailReport1.Dpi = 100F;
            this.DetailReport1.Level = 3;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport1_BeforePrint);
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrCCPOI_PanelState,
                this.xrCCPOI_MaxNegMom,
                this.xrCCPOI_MaxPosMom,
                this.xrCCPOI_MidBP,
                this.xrCCPOI_CF,
                this.xrCCPOI_Custom,
                this.xrCCPOI_TopNegStress,
                this.xrCCPOI_NegFlexure,
                this.xrCCPOI_Composite,
                this.xrCCPOI_Compact,
                this.xrCCPOI_DiaPSupp,
                this.xrCCPOI_Skew,
                this.xrCCPOI_UseA6,
                this.xrCCPOI_IntPanel,
                this.xrCCPOI_LongStiff,
                this.xrCCPOI_Stiff,
                this.xrCCPOI});
            this.Detail5.Dpi = 100F;
            this.Detail5.HeightF = 40.00005F;
            this.Detail5.Name = "Detail5";
            // 
            // xrCCPOI_PanelState
            // 
            this.xrCCPOI_PanelState.Dpi = 100F;
            this.xrCCPOI_PanelState.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_PanelState.LocationFloat = new DevExpress.Utils.PointFloat(403.3259F, 0F);
            this.xrCCPOI_PanelState.Name = "xrCCPOI_PanelState";
            this.xrCCPOI_PanelState.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_PanelState.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_PanelState.StylePriority.UseFont = false;
            this.xrCCPOI_PanelState.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_PanelState.Text = "PanelState";
            this.xrCCPOI_PanelState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_PanelState.Visible = false;
            // 
            // xrCCPOI_MaxNegMom
            // 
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
            // 
            // xrCCPOI_MaxPosMom
            // 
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
            // 
            // xrCCPOI_MidBP
            // 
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
            // 
            // xrCCPOI_CF
            // 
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
            // 
            // xrCCPOI_Custom
            // 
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
            // 
            // xrCCPOI_TopNegStress
            // 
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
            // 
            // xrCCPOI_NegFlexure
            // 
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
            // 
            // xrCCPOI_Composite
            // 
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
            // 
            // xrCCPOI_Compact
            // 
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
            // 
            // xrCCPOI_DiaPSupp
            // 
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
            // 
            // xrCCPOI_Skew
            // 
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
            // 
            // xrCCPOI_UseA6
            // 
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
            // 
            // xrCCPOI_IntPanel
            // 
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
            // 
            // xrCCPOI_LongStiff
            // 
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
            // 
            // xrCCPOI_Stiff
            // 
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
            // 
            // xrCCPOI
            // 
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
            this.SectionPropertiesReport.Expanded = false;
            this.SectionPropertiesReport.Level = 6;
            this.SectionPropertiesReport.Name = "SectionPropertiesReport";
            this.SectionPropertiesReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.SectionPropertiesReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport2_BeforePrint);
            // 
            // Detail3
            // 
            this.Detail3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTableSP});
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 435F;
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
                this.xrTableRow641});
            this.xrTableSP.SizeF = new System.Drawing.SizeF(686.9999F, 425F);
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
            this.xrTableCell52.Weight = 0.4712446625323854D;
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
            this.xrCC_SP_CombType.Weight = 0.5426833937969435D;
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
            this.xrTableCell6.Weight = 0.5185585110475428D;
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
        }
    }
}
