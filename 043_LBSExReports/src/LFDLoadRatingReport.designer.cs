namespace LBSExReports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.XtraCharts;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Loadfactor Rating Report
    /// </summary>
    public partial class LFDLoadRatingReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent()
        {
            this.xrTable96 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow144 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable93 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow140 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow141 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell183 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell184 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable94 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow142 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable92 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow138 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow139 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable90 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow136 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable91 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow137 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable88 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow134 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable89 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow135 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable87 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow133 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail13 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader11 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DetailReport12 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrTable101 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow150 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_SRE_LRC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_CPOILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_BO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_CE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_RF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_VT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SRE_RT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable100 = new DevExpress.XtraReports.UI.XRTable();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow149 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramGroupSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramMemberSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramPoiSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramReportSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramRatingCombination = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport5 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReport6 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReport7 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReport8 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReport11 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrLRMember = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLRGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail6 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_SOP_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_SOP_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_Area = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_NATF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_NABF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_Iz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_SzTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_SzBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_Iy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_IyTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_IyBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_AfTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SOP_AfBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail7 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_SCn_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_SCn_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_EffWidth = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_H = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_n = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_Area = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_YTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_YBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_Iz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_SzSlabTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_SzTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SCn_SzBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable22 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable21 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable20 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail8 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_SC3n_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_SC3n_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_EffWidth = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_H = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_n = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_Area = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_YTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_YBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_Iz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_SzSlabTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_SzTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SC3n_SzBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable25 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable26 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable27 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable28 = new DevExpress.XtraReports.UI.XRTable();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable24 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_SLRn_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_SLRn_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLRn_Area = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLRn_YTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLRn_YBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLRn_Iz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLRn_SzTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLRn_SzBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable23 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail9 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable33 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_SLR3n_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_SLR3n_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLR3n_Area = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLR3n_YTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLR3n_YBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLR3n_Iz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLR3n_SzTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLR_SLR3n_SzBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable29 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable30 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable31 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable32 = new DevExpress.XtraReports.UI.XRTable();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_fbnBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable46 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactMom_TotalFactoredMzp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_TotalFactoredMzn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable44 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactMom_LLpMz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_LLnMz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable43 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactMom_LLFactor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable42 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactMom_TotalDLMz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable41 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactMom_DC1Factor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_DC2Factor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_DWFactor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_DC1Mz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_DC2Mz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_DWMz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable40 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_FactMom_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_Eta = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable39 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable38 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable37 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable36 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable35 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable34 = new DevExpress.XtraReports.UI.XRTable();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader8 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow50 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow48 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow49 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrTable70 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable69 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable68 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable67 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FlexRF_MacLLpTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MacLLpBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MacLLnTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MacLLnBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow97 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FlexRF_A2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MzLLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MzLLn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow95 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow96 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FlexRF_A1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MzDL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_FlexRF_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_RFLLpTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_RFLLpBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_RFLLnTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_RFLLnBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MuLLpTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MuLLpBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MuLLnTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexRF_MuLLnBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable64 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable65 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable66 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable63 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable61 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable62 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable60 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable59 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable58 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow89 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow90 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow91 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow88 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow86 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow87 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow85 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow94 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow83 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrTable86 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable85 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable84 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable83 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable82 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow131 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow132 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FlexServRF_fbzacLLpTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbzacLLnTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbzacLLpBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbzacLLnBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow128 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow129 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow130 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FlexServRF_A2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbzLLpTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbzLLnTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbzLLpBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbzLLnBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow127 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow125 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow126 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FlexServRF_A1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbzDLTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbzDLBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow121 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow122 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FlexServRF_RFLLpTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_RFLLnTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbuLLpTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbuLLnTF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_RFLLpBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_RFLLnBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbuLLpBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_fbuLLnBF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow120 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_FlexServRF_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FlexServRF_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable80 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable81 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable78 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable79 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable76 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable77 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable74 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable75 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable73 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable72 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable71 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow116 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow117 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow118 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow119 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow110 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow124 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow113 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow114 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow115 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow109 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow123 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow111 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow112 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow105 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow106 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow107 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow102 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow103 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow104 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader10 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrTable99 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable98 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable97 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow148 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_ShrRF_VyacLLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_VyacLLn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow146 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow147 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_ShrRF_A1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_A2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_VyDL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_VyLLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_VyLLn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow145 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_ShrRF_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_RFLLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_RFLLn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_VuLLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_ShrRF_VuLLn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable95 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow143 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail12 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport10 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReport9 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLRCombType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLRCombName = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail11 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader9 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable52 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable53 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable54 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable55 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable56 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable57 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow76 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLR_FactShr_POILoc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactShr_SPanFraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactShr_Eta = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow77 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow78 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactShr_DC1Factor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactShr_DC2Factor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactShr_DWFactor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactShr_DC1Vy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactShr_DC2Vy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactShr_DWVy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow79 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactShr_TotalDLVy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow80 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactShr_LLFactor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactShr_LLpVy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactShr_LLnVy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactShr_TotalFactoredVyp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactShr_TotalFactoredVyn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable47 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable48 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable49 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable50 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable51 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell135 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow75 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail10 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable45 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLF_FactMom_fbpTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_fbpBottom = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLF_FactMom_fbnTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }

        private void InitializeComponentPart4()
        {
            this.xrTableRow40.Dpi = 100F;
            this.xrTableRow40.Name = "xrTableRow40";
            this.xrTableRow40.Weight = 2.2296297024457948D;

            this.xrTableCell30.Dpi = 100F;
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "Elastic Section Modulus (Sz) (in3)";
            this.xrTableCell30.Weight = 2.7495645198371266D;

            this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31,
            this.xrTableCell32});
            this.xrTableRow41.Dpi = 100F;
            this.xrTableRow41.Name = "xrTableRow41";
            this.xrTableRow41.Weight = 1.733333763709424D;

            this.xrTableCell31.Dpi = 100F;
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "Top";
            this.xrTableCell31.Weight = 1.3747822718835565D;

            this.xrTableCell32.Dpi = 100F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "Bottom";
            this.xrTableCell32.Weight = 1.3747809571600091D;


            this.xrTable30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable30.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable30.Dpi = 100F;
            this.xrTable30.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable30.LocationFloat = new DevExpress.Utils.PointFloat(436.3993F, 23.00003F);
            this.xrTable30.Name = "xrTable30";
            this.xrTable30.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow42});
            this.xrTable30.SizeF = new System.Drawing.SizeF(86.29028F, 135.7406F);
            this.xrTable30.StylePriority.UseBackColor = false;
            this.xrTable30.StylePriority.UseBorders = false;
            this.xrTable30.StylePriority.UseFont = false;
            this.xrTable30.StylePriority.UseTextAlignment = false;
            this.xrTable30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell56});
            this.xrTableRow42.Dpi = 100F;
            this.xrTableRow42.Name = "xrTableRow42";
            this.xrTableRow42.Weight = 2.2296297024457948D;

            this.xrTableCell56.Dpi = 100F;
            this.xrTableCell56.Multiline = true;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Text = "Moment of Inertia\r\n(Iz)\r\n(in4)";
            this.xrTableCell56.Weight = 0.19401406561855486D;


            this.xrTable31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable31.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable31.Dpi = 100F;
            this.xrTable31.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable31.LocationFloat = new DevExpress.Utils.PointFloat(247.1669F, 23.00003F);
            this.xrTable31.Name = "xrTable31";
            this.xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43,
            this.xrTableRow44});
            this.xrTable31.SizeF = new System.Drawing.SizeF(189.2325F, 135.7406F);
            this.xrTable31.StylePriority.UseBackColor = false;
            this.xrTable31.StylePriority.UseBorders = false;
            this.xrTable31.StylePriority.UseFont = false;
            this.xrTable31.StylePriority.UseTextAlignment = false;
            this.xrTable31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell59});
            this.xrTableRow43.Dpi = 100F;
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 2.2296297024457948D;

            this.xrTableCell59.Dpi = 100F;
            this.xrTableCell59.Multiline = true;
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Text = "Elastic Neutral Axis\r\n(in)";
            this.xrTableCell59.Weight = 2.7495645198371266D;

            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell60,
            this.xrTableCell61});
            this.xrTableRow44.Dpi = 100F;
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1.733333763709424D;

            this.xrTableCell60.Dpi = 100F;
            this.xrTableCell60.Multiline = true;
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Text = "From top of top flange";
            this.xrTableCell60.Weight = 1.3747822718835565D;

            this.xrTableCell61.Dpi = 100F;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Text = "From bottom of bottom flange";
            this.xrTableCell61.Weight = 1.3747809571600091D;

            this.xrTable32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable32.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable32.Dpi = 100F;
            this.xrTable32.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable32.LocationFloat = new DevExpress.Utils.PointFloat(15.19897F, 22.99998F);
            this.xrTable32.Name = "xrTable32";
            this.xrTable32.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow45});
            this.xrTable32.SizeF = new System.Drawing.SizeF(231.7503F, 135.7407F);
            this.xrTable32.StylePriority.UseBackColor = false;
            this.xrTable32.StylePriority.UseBorders = false;
            this.xrTable32.StylePriority.UseFont = false;
            this.xrTable32.StylePriority.UseTextAlignment = false;
            this.xrTable32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell62,
            this.xrTableCell63,
            this.xrTableCell64});
            this.xrTableRow45.Dpi = 100F;
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableRow45.Weight = 2.2296297024457948D;

            this.xrTableCell62.Dpi = 100F;
            this.xrTableCell62.Multiline = true;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Text = "POI Loc.\r\n(ft)";
            this.xrTableCell62.Weight = 0.20595948566654645D;

            this.xrTableCell63.Dpi = 100F;
            this.xrTableCell63.Multiline = true;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Text = "Span Fraction";
            this.xrTableCell63.Weight = 0.28665664718173633D;

            this.xrTableCell64.Dpi = 100F;
            this.xrTableCell64.Multiline = true;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Text = "Area\r\n(in2)";
            this.xrTableCell64.Weight = 0.29351563768014666D;


            this.xrLabel7.Dpi = 100F;
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(15.19897F, 5.086263E-05F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(783.1376F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Section Property - Steel Girder+Long. Rebar (n=3n)\r\n";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            /*Detail12*/
            this.DetailReport11.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12, this.DetailReport10, this.DetailReport9, this.DetailReport1, this.DetailReport2,
            this.DetailReport3, this.DetailReport12});
            this.DetailReport11.Dpi = 100F;
            this.DetailReport11.Level = 5;
            this.DetailReport11.Name = "DetailReport11";
            this.DetailReport11.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.DetailReport11.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport11_BeforePrint);

            this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrLRCombType,
            this.xrLRCombName});
            this.Detail12.Dpi = 100F;
            this.Detail12.HeightF = 42.5F;
            this.Detail12.KeepTogether = true;
            this.Detail12.KeepTogetherWithDetailReports = true;
            this.Detail12.Name = "Detail12";

            this.xrLabel11.Dpi = 100F;
            this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(92.25037F, 3.250072F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(126.4409F, 33.41662F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Rating Combination:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel11.Visible = false;

            this.xrLRCombType.Dpi = 100F;
            this.xrLRCombType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLRCombType.LocationFloat = new DevExpress.Utils.PointFloat(218.6912F, 3.250072F);
            this.xrLRCombType.Name = "xrLRCombType";
            this.xrLRCombType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLRCombType.SizeF = new System.Drawing.SizeF(310.059F, 33.41662F);
            this.xrLRCombType.StylePriority.UseFont = false;
            this.xrLRCombType.StylePriority.UseTextAlignment = false;
            this.xrLRCombType.Text = "Rating Combination Type";
            this.xrLRCombType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLRCombName.Dpi = 100F;
            this.xrLRCombName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLRCombName.LocationFloat = new DevExpress.Utils.PointFloat(543.0003F, 3.250072F);
            this.xrLRCombName.Name = "xrLRCombName";
            this.xrLRCombName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLRCombName.SizeF = new System.Drawing.SizeF(436.3746F, 33.41662F);
            this.xrLRCombName.StylePriority.UseFont = false;
            this.xrLRCombName.StylePriority.UseTextAlignment = false;
            this.xrLRCombName.Text = "Rating Combination Name";
            this.xrLRCombName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLRCombName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CombinationName_BeforePrint);

            /*Detail11*/
            this.DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail11,  this.GroupHeader9});
            this.DetailReport10.Dpi = 100F;
            this.DetailReport10.Level = 1;
            this.DetailReport10.Name = "DetailReport10";
            this.DetailReport10.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport10_BeforePrint);

            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable52,
            this.xrTable53,
            this.xrTable54,
            this.xrTable55,
            this.xrTable56,
            this.xrTable57});
            this.Detail11.Dpi = 100F;
            this.Detail11.HeightF = 106.4075F;
            this.Detail11.Name = "Detail11";

            this.xrTable52.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable52.Dpi = 100F;
            this.xrTable52.LocationFloat = new DevExpress.Utils.PointFloat(2.194336F, 0F);
            this.xrTable52.Name = "xrTable52";
            this.xrTable52.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow76});
            this.xrTable52.SizeF = new System.Drawing.SizeF(193.0114F, 106.4075F);
            this.xrTable52.StylePriority.UseBorders = false;

            this.xrTableRow76.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLR_FactShr_POILoc,
            this.xrLF_FactShr_SPanFraction,
            this.xrLF_FactShr_Eta});
            this.xrTableRow76.Dpi = 100F;
            this.xrTableRow76.Name = "xrTableRow76";
            this.xrTableRow76.StylePriority.UseTextAlignment = false;
            this.xrTableRow76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow76.Weight = 1D;

            this.xrLR_FactShr_POILoc.Dpi = 100F;
            this.xrLR_FactShr_POILoc.Name = "xrLR_FactShr_POILoc";
            this.xrLR_FactShr_POILoc.Text = "---";
            this.xrLR_FactShr_POILoc.Weight = 0.6593793591408116D;

            this.xrLF_FactShr_SPanFraction.Dpi = 100F;
            this.xrLF_FactShr_SPanFraction.Name = "xrLF_FactShr_SPanFraction";
            this.xrLF_FactShr_SPanFraction.Text = "---";
            this.xrLF_FactShr_SPanFraction.Weight = 0.6824190373616201D;

            this.xrLF_FactShr_Eta.Dpi = 100F;
            this.xrLF_FactShr_Eta.Name = "xrLF_FactShr_Eta";
            this.xrLF_FactShr_Eta.Text = "---";
            this.xrLF_FactShr_Eta.Weight = 0.7542992348817994D;
            this.xrLF_FactShr_Eta.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrTable53.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable53.Dpi = 100F;
            this.xrTable53.LocationFloat = new DevExpress.Utils.PointFloat(195.2057F, 0F);
            this.xrTable53.Name = "xrTable53";
            this.xrTable53.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow77,
            this.xrTableRow78});
            this.xrTable53.SizeF = new System.Drawing.SizeF(417.7944F, 106.4075F);
            this.xrTable53.StylePriority.UseBorders = false;

            this.xrTableRow77.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactShr_DC1Factor,
            this.xrLF_FactShr_DC2Factor,
            this.xrLF_FactShr_DWFactor});
            this.xrTableRow77.Dpi = 100F;
            this.xrTableRow77.Name = "xrTableRow77";
            this.xrTableRow77.StylePriority.UseTextAlignment = false;
            this.xrTableRow77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow77.Weight = 1D;

            this.xrLF_FactShr_DC1Factor.Dpi = 100F;
            this.xrLF_FactShr_DC1Factor.Name = "xrLF_FactShr_DC1Factor";
            this.xrLF_FactShr_DC1Factor.Text = "---";
            this.xrLF_FactShr_DC1Factor.Weight = 0.6276701746647376D;
            this.xrLF_FactShr_DC1Factor.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrLF_FactShr_DC2Factor.Dpi = 100F;
            this.xrLF_FactShr_DC2Factor.Name = "xrLF_FactShr_DC2Factor";
            this.xrLF_FactShr_DC2Factor.Text = "---";
            this.xrLF_FactShr_DC2Factor.Weight = 0.627331859899644D;
            this.xrLF_FactShr_DC2Factor.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrLF_FactShr_DWFactor.Dpi = 100F;
            this.xrLF_FactShr_DWFactor.Name = "xrLF_FactShr_DWFactor";
            this.xrLF_FactShr_DWFactor.Text = "---";
            this.xrLF_FactShr_DWFactor.Weight = 0.6215108686181378D;
            this.xrLF_FactShr_DWFactor.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrTableRow78.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactShr_DC1Vy,
            this.xrLF_FactShr_DC2Vy,
           this.xrLF_FactShr_DWVy});
            this.xrTableRow78.Dpi = 100F;
            this.xrTableRow78.Name = "xrTableRow78";
            this.xrTableRow78.Weight = 1D;

            this.xrLF_FactShr_DC1Vy.Dpi = 100F;
            this.xrLF_FactShr_DC1Vy.Name = "xrLF_FactShr_DC1Vy";
            this.xrLF_FactShr_DC1Vy.StylePriority.UseTextAlignment = false;
            this.xrLF_FactShr_DC1Vy.Text = "---";
            this.xrLF_FactShr_DC1Vy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLF_FactShr_DC1Vy.Weight = 0.6276710713322201D;
            this.xrLF_FactShr_DC1Vy.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrLF_FactShr_DC2Vy.Dpi = 100F;
            this.xrLF_FactShr_DC2Vy.Name = "xrLF_FactShr_DC2Vy";
            this.xrLF_FactShr_DC2Vy.StylePriority.UseTextAlignment = false;
            this.xrLF_FactShr_DC2Vy.Text = "---";
            this.xrLF_FactShr_DC2Vy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLF_FactShr_DC2Vy.Weight = 0.6273313545692718D;
            this.xrLF_FactShr_DC2Vy.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrLF_FactShr_DWVy.Dpi = 100F;
            this.xrLF_FactShr_DWVy.Name = "xrLF_FactShr_DWVy";
            this.xrLF_FactShr_DWVy.StylePriority.UseTextAlignment = false;
            this.xrLF_FactShr_DWVy.Text = "---";
            this.xrLF_FactShr_DWVy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLF_FactShr_DWVy.Weight = 0.6215104772810273D;
            this.xrLF_FactShr_DWVy.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrTable54.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable54.Dpi = 100F;
            this.xrTable54.LocationFloat = new DevExpress.Utils.PointFloat(613.0003F, 0F);
            this.xrTable54.Name = "xrTable54";
            this.xrTable54.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow79});
            this.xrTable54.SizeF = new System.Drawing.SizeF(108.2294F, 106.4075F);
            this.xrTable54.StylePriority.UseBorders = false;

            this.xrTableRow79.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactShr_TotalDLVy});
            this.xrTableRow79.Dpi = 100F;
            this.xrTableRow79.Name = "xrTableRow79";
            this.xrTableRow79.StylePriority.UseTextAlignment = false;
            this.xrTableRow79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow79.Weight = 1D;

            this.xrLF_FactShr_TotalDLVy.Dpi = 100F;
            this.xrLF_FactShr_TotalDLVy.Name = "xrLF_FactShr_TotalDLVy";
            this.xrLF_FactShr_TotalDLVy.Text = "---";
            this.xrLF_FactShr_TotalDLVy.Weight = 0.6593793591408116D;
            this.xrLF_FactShr_TotalDLVy.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrTable55.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable55.Dpi = 100F;
            this.xrTable55.LocationFloat = new DevExpress.Utils.PointFloat(721.2296F, 0F);
            this.xrTable55.Name = "xrTable55";
            this.xrTable55.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow80});
            this.xrTable55.SizeF = new System.Drawing.SizeF(171.8793F, 54.26472F);
            this.xrTable55.StylePriority.UseBorders = false;

            this.xrTableRow80.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactShr_LLFactor});
            this.xrTableRow80.Dpi = 100F;
            this.xrTableRow80.Name = "xrTableRow80";
            this.xrTableRow80.StylePriority.UseTextAlignment = false;
            this.xrTableRow80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow80.Weight = 1D;

            this.xrLF_FactShr_LLFactor.Dpi = 100F;
            this.xrLF_FactShr_LLFactor.Name = "xrLF_FactShr_LLFactor";
            this.xrLF_FactShr_LLFactor.Text = "---";
            this.xrLF_FactShr_LLFactor.Weight = 0.6669962740583139D;
            this.xrLF_FactShr_LLFactor.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrTable56.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable56.Dpi = 100F;
            this.xrTable56.LocationFloat = new DevExpress.Utils.PointFloat(721.2296F, 54.26469F);
            this.xrTable56.Name = "xrTable56";
            this.xrTable56.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow81});
            this.xrTable56.SizeF = new System.Drawing.SizeF(171.8794F, 52.14286F);
            this.xrTable56.StylePriority.UseBorders = false;

            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactShr_LLpVy,
            this.xrLF_FactShr_LLnVy});
            this.xrTableRow81.Dpi = 100F;
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.StylePriority.UseTextAlignment = false;
            this.xrTableRow81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow81.Weight = 1D;

            this.xrLF_FactShr_LLpVy.Dpi = 100F;
            this.xrLF_FactShr_LLpVy.Name = "xrLF_FactShr_LLpVy";
            this.xrLF_FactShr_LLpVy.Text = "---";
            this.xrLF_FactShr_LLpVy.Weight = 0.6748024304366379D;
            this.xrLF_FactShr_LLpVy.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrLF_FactShr_LLnVy.Dpi = 100F;
            this.xrLF_FactShr_LLnVy.Name = "xrLF_FactShr_LLnVy";
            this.xrLF_FactShr_LLnVy.Text = "---";
            this.xrLF_FactShr_LLnVy.Weight = 0.6748017643662454D;
            this.xrLF_FactShr_LLnVy.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrTable57.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable57.Dpi = 100F;
            this.xrTable57.LocationFloat = new DevExpress.Utils.PointFloat(893.1089F, 0F);
            this.xrTable57.Name = "xrTable57";
            this.xrTable57.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow82});
            this.xrTable57.SizeF = new System.Drawing.SizeF(172.5021F, 106.4075F);
            this.xrTable57.StylePriority.UseBorders = false;

            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactShr_TotalFactoredVyp,
            this.xrLF_FactShr_TotalFactoredVyn});
            this.xrTableRow82.Dpi = 100F;
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.StylePriority.UseTextAlignment = false;
            this.xrTableRow82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow82.Weight = 1D;

            this.xrLF_FactShr_TotalFactoredVyp.Dpi = 100F;
            this.xrLF_FactShr_TotalFactoredVyp.Name = "xrLF_FactShr_TotalFactoredVyp";
            this.xrLF_FactShr_TotalFactoredVyp.Text = "---";
            this.xrLF_FactShr_TotalFactoredVyp.Weight = 0.7102437682058003D;
            this.xrLF_FactShr_TotalFactoredVyp.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrLF_FactShr_TotalFactoredVyn.Dpi = 100F;
            this.xrLF_FactShr_TotalFactoredVyn.Name = "xrLF_FactShr_TotalFactoredVyn";
            this.xrLF_FactShr_TotalFactoredVyn.Text = "---";
            this.xrLF_FactShr_TotalFactoredVyn.Weight = 0.7102428542805596D;
            this.xrLF_FactShr_TotalFactoredVyn.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            /*GroupHeader9*/
            this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrTable47,
            this.xrTable48,
            this.xrTable49,
            this.xrTable50,
            this.xrTable51});
            this.GroupHeader9.Dpi = 100F;
            this.GroupHeader9.HeightF = 160.4075F;
            this.GroupHeader9.KeepTogether = true;
            this.GroupHeader9.Name = "GroupHeader9";
            this.GroupHeader9.RepeatEveryPage = true;

            this.xrLabel10.Dpi = 100F;
            this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(2.194417F, 0F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(1065.611F, 23F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Factored Shears";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTable47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable47.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable47.Dpi = 100F;
            this.xrTable47.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable47.LocationFloat = new DevExpress.Utils.PointFloat(2.194336F, 22.99998F);
            this.xrTable47.Name = "xrTable47";
            this.xrTable47.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow67});
            this.xrTable47.SizeF = new System.Drawing.SizeF(193.0112F, 137.4074F);
            this.xrTable47.StylePriority.UseBackColor = false;
            this.xrTable47.StylePriority.UseBorders = false;
            this.xrTable47.StylePriority.UseFont = false;
            this.xrTable47.StylePriority.UseTextAlignment = false;
            this.xrTable47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow67.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell121,
            this.xrTableCell122,
            this.xrTableCell124});
            this.xrTableRow67.Dpi = 100F;
            this.xrTableRow67.Name = "xrTableRow67";
            this.xrTableRow67.Weight = 2.2296297024457948D;
            this.xrTableCell121.Dpi = 100F;
            this.xrTableCell121.Multiline = true;
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Text = "POI Loc.\r\n(ft)";
            this.xrTableCell121.Weight = 0.20595948566654645D;

            this.xrTableCell122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTableCell122.Dpi = 100F;
            this.xrTableCell122.Multiline = true;
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.StylePriority.UseBackColor = false;
            this.xrTableCell122.Text = "Span Fraction";
            this.xrTableCell122.Weight = 0.21315572716722414D;

            this.xrTableCell124.Dpi = 100F;
            this.xrTableCell124.Multiline = true;
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Text = "Eta";
            this.xrTableCell124.Weight = 0.2356078415853777D;


            this.xrTable48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable48.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable48.Dpi = 100F;
            this.xrTable48.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable48.LocationFloat = new DevExpress.Utils.PointFloat(195.2057F, 23.00008F);
            this.xrTable48.Name = "xrTable48";
            this.xrTable48.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow68,
            this.xrTableRow69});
            this.xrTable48.SizeF = new System.Drawing.SizeF(417.7944F, 137.4074F);
            this.xrTable48.StylePriority.UseBackColor = false;
            this.xrTable48.StylePriority.UseBorders = false;
            this.xrTable48.StylePriority.UseFont = false;
            this.xrTable48.StylePriority.UseTextAlignment = false;
            this.xrTable48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow68.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell125,
            this.xrTableCell126,
            this.xrTableCell127});
            this.xrTableRow68.Dpi = 100F;
            this.xrTableRow68.Name = "xrTableRow68";
            this.xrTableRow68.Weight = 2.2296297024457948D;

            this.xrTableCell125.Dpi = 100F;
            this.xrTableCell125.Multiline = true;
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.Text = "Factor (DC1)";
            this.xrTableCell125.Weight = 1.6236012480687914D;

            this.xrTableCell126.Dpi = 100F;
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.Text = "Factor (DC2)";
            this.xrTableCell126.Weight = 1.6227308069149704D;

            this.xrTableCell127.Dpi = 100F;
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.Text = "Factor (DW)";
            this.xrTableCell127.Weight = 1.6076716144915029D;

            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell128,
            this.xrTableCell129,
            this.xrTableCell130});
            this.xrTableRow69.Dpi = 100F;
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 1.733333763709424D;

            this.xrTableCell128.Dpi = 100F;
            this.xrTableCell128.Multiline = true;
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.Text = "Vy (DC1)\r\n(kip-ft)";
            this.xrTableCell128.Weight = 1.6236004858629873D;

            this.xrTableCell129.Dpi = 100F;
            this.xrTableCell129.Multiline = true;
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.Text = "Vy (DC2)\r\n(kip-ft)";
            this.xrTableCell129.Weight = 1.6227300451177982D;

            this.xrTableCell130.Dpi = 100F;
            this.xrTableCell130.Multiline = true;
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Text = "Vy (DW)\r\n(kip-ft)";
            this.xrTableCell130.Weight = 1.607670859763925D;


            this.xrTable49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable49.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable49.Dpi = 100F;
            this.xrTable49.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable49.LocationFloat = new DevExpress.Utils.PointFloat(613.0003F, 23.00008F);
            this.xrTable49.Name = "xrTable49";
            this.xrTable49.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow70});
            this.xrTable49.SizeF = new System.Drawing.SizeF(108.2294F, 137.4074F);
            this.xrTable49.StylePriority.UseBackColor = false;
            this.xrTable49.StylePriority.UseBorders = false;
            this.xrTable49.StylePriority.UseFont = false;
            this.xrTable49.StylePriority.UseTextAlignment = false;
            this.xrTable49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell131});
            this.xrTableRow70.Dpi = 100F;
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 2.2296297024457948D;
            this.xrTableCell131.Dpi = 100F;
            this.xrTableCell131.Multiline = true;
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.Text = "Vy (DL)\r\n(kip-ft)";
            this.xrTableCell131.Weight = 0.20595948566654645D;


            this.xrTable50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable50.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable50.Dpi = 100F;
            this.xrTable50.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable50.LocationFloat = new DevExpress.Utils.PointFloat(722.0834F, 22.99998F);
            this.xrTable50.Name = "xrTable50";
            this.xrTable50.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow71,
            this.xrTableRow72,
            this.xrTableRow73});
            this.xrTable50.SizeF = new System.Drawing.SizeF(171.8793F, 137.4074F);
            this.xrTable50.StylePriority.UseBackColor = false;
            this.xrTable50.StylePriority.UseBorders = false;
            this.xrTable50.StylePriority.UseFont = false;
            this.xrTable50.StylePriority.UseTextAlignment = false;
            this.xrTable50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell132});
            this.xrTableRow71.Dpi = 100F;
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 2.2296297024457948D;

            this.xrTableCell132.Dpi = 100F;
            this.xrTableCell132.Multiline = true;
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.Text = "Factor (LL)";
            this.xrTableCell132.Weight = 2.7495645198371266D;

            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell133});
            this.xrTableRow72.Dpi = 100F;
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 2.2296297024457948D;

            this.xrTableCell133.Dpi = 100F;
            this.xrTableCell133.Multiline = true;
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.Text = "Vy (LL)\r\n(kip-ft)";
            this.xrTableCell133.Weight = 2.7495645198371266D;

            this.xrTableRow73.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell134,
            this.xrTableCell135});
            this.xrTableRow73.Dpi = 100F;
            this.xrTableRow73.Name = "xrTableRow73";
            this.xrTableRow73.Weight = 1.733333763709424D;

            this.xrTableCell134.Dpi = 100F;
            this.xrTableCell134.Multiline = true;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.Text = "(LL+I)";
            this.xrTableCell134.Weight = 1.3747822718835565D;

            this.xrTableCell135.Dpi = 100F;
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.Text = "(LL-I)";
            this.xrTableCell135.Weight = 1.3747809571600091D;


            this.xrTable51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrTable51.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable51.Dpi = 100F;
            this.xrTable51.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable51.LocationFloat = new DevExpress.Utils.PointFloat(893.9626F, 22.99998F);
            this.xrTable51.Name = "xrTable51";
            this.xrTable51.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow74,
            this.xrTableRow75});
            this.xrTable51.SizeF = new System.Drawing.SizeF(171.6487F, 137.4074F);
            this.xrTable51.StylePriority.UseBackColor = false;
            this.xrTable51.StylePriority.UseBorders = false;
            this.xrTable51.StylePriority.UseFont = false;
            this.xrTable51.StylePriority.UseTextAlignment = false;
            this.xrTable51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrTableRow74.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell136});
            this.xrTableRow74.Dpi = 100F;
            this.xrTableRow74.Name = "xrTableRow74";
            this.xrTableRow74.Weight = 2.2296297024457948D;
            this.xrTableCell136.Dpi = 100F;
            this.xrTableCell136.Multiline = true;
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Text = "Total Vy\r\n(DL+LL)\r\n(kip-ft)";
            this.xrTableCell136.Weight = 4.854003669475264D;

            this.xrTableRow75.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell137,
            this.xrTableCell138});
            this.xrTableRow75.Dpi = 100F;
            this.xrTableRow75.Name = "xrTableRow75";
            this.xrTableRow75.Weight = 1.733333763709424D;
            this.xrTableCell137.Dpi = 100F;
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.Text = "(LL+I)";
            this.xrTableCell137.Weight = 2.4270006953723553D;

            this.xrTableCell138.Dpi = 100F;
            this.xrTableCell138.Multiline = true;
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.Text = "(LL-I)";
            this.xrTableCell138.Weight = 2.4270006953723553D;



            /*Detail10*/
            this.DetailReport9.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail10, this.GroupHeader8});
            this.DetailReport9.Dpi = 100F;
            this.DetailReport9.Level = 0;
            this.DetailReport9.Name = "DetailReport9";
            this.DetailReport9.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport9_BeforePrint);

            this.Detail10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable45,
            this.xrTable46,
            this.xrTable44,
            this.xrTable43,
            this.xrTable42,
            this.xrTable41,
            this.xrTable40});
            this.Detail10.Dpi = 100F;
            this.Detail10.HeightF = 106.4075F;
            this.Detail10.Name = "Detail10";

            this.xrTable45.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable45.Dpi = 100F;
            this.xrTable45.LocationFloat = new DevExpress.Utils.PointFloat(845.5657F, 0F);
            this.xrTable45.Name = "xrTable45";
            this.xrTable45.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow65});
            this.xrTable45.SizeF = new System.Drawing.SizeF(220.0457F, 106.4075F);
            this.xrTable45.StylePriority.UseBorders = false;

            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLF_FactMom_fbpTop,
            this.xrLF_FactMom_fbpBottom,
            this.xrLF_FactMom_fbnTop,
            this.xrLF_FactMom_fbnBottom});
            this.xrTableRow65.Dpi = 100F;
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.StylePriority.UseTextAlignment = false;
            this.xrTableRow65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow65.Weight = 1D;

            this.xrLF_FactMom_fbpTop.Dpi = 100F;
            this.xrLF_FactMom_fbpTop.Name = "xrLF_FactMom_fbpTop";
            this.xrLF_FactMom_fbpTop.Text = "---";
            this.xrLF_FactMom_fbpTop.Weight = 0.3388199339759683D;
            this.xrLF_FactMom_fbpTop.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrLF_FactMom_fbpBottom.Dpi = 100F;
            this.xrLF_FactMom_fbpBottom.Name = "xrLF_FactMom_fbpBottom";
            this.xrLF_FactMom_fbpBottom.Text = "---";
            this.xrLF_FactMom_fbpBottom.Weight = 0.3388217448612299D;
            this.xrLF_FactMom_fbpBottom.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLR_BeforePrint_NullableParameter);

            this.xrLF_FactMom_fbnTop.Dpi = 100F;
            this.xrLF_FactMom_fbnTop.Name = "xrLF_FactMom_fbnTop";
            this.xrLF_FactMom_fbnTop.Text = "---";
            this.xrLF_FactMom_fbnTop.Weight = 0.33881986496722816D;
        }
    }
}
