namespace LBSExReports
{
    public partial class LLLaneLoadingDetailsReport
    {
        /// <summary>
        /// Band tree: girders (DetailReport), their points of interest (DetailReport1), the live load cases
        /// (DetailReport6) and their influence surface groups (DetailReport7); under each group its concurrent forces,
        /// displacements or support reactions (DetailReport2 to 4, shown by the group's type) and its loaded lanes
        /// (DetailReport8) with their trucks (DetailReport9) and lane load patches (DetailReport10). The hidden cells
        /// of xrTable8 and xrTable18 carry the group's values that those bands and the specific value cell copy.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_Group = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_Girder = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_POI_Location = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_POI_Fraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.DetailReport6 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail7 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_Load_Name = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport7 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail8 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_WorstRdwy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_WorstRdwyLanes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_ISG_SpecificVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_MPF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_VehFactor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_VehEffect = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_LaneFactor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_LaneEffect = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_PermitFactor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_PermitEffect = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_No = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Type = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_ISG_SpecificLbl = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport8 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail9 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_Lane_No = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_Lane_Width = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_Lane_Length = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport9 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail10 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_Truck_No = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_Truck_X = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_Truck_Y = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_Truck_Orient = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_Truck_Axles = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport10 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail11 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_LaneLd_No = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_LaneLd_Intensity = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_LaneLd_Width = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_LaneLd_Length = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_LaneLd_X = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_LaneLd_Y = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader3 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable21 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_CF_Fx_Start = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_Fy_Start = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_Fz_Start = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_Mx_Start = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_My_Start = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_Mz_Start = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_Fx_End = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_Fy_End = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_Fz_End = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_Mx_End = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_My_End = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CF_Mz_End = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable26 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_CD_Dx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CD_Dy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CD_Dz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CD_Rx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CD_Ry = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CD_Rz = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable31 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow45 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow46 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_CR_Fx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CR_Fy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CR_Fz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CR_Mx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CR_My = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_CR_Mz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_ISG_SFx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SFy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SFz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SMx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SMy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SMz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_EFx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_EFy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_EFz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_EMx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_EMy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_EMz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Dx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Dy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Dz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Rx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Ry = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Rz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Fx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Fy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Fz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Mx = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_My = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Mz = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLLD_ISG_Dyp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Dyn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFynUDL = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Dzp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Dzn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Fyp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Fyn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Mzp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_Mzn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFxp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFxn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFyp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFyn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFzp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFzn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRMxp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRMxn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRMyp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRMyn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRMzp = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRMzn = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFypVeh = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFynVeh = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLLD_ISG_SRFypUDL = new DevExpress.XtraReports.UI.XRTableCell();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.Detail.Name = "Detail";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Text = "Live Load Lane Loading Details";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable5
            // 
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.xrHeaderDate,
            this.xrHeaderFileName});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "Date:";
            this.xrHeaderDate.Name = "xrHeaderDate";
            this.xrHeaderFileName.Name = "xrHeaderFileName";
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "Time:";
            this.xrHeaderTime.Name = "xrHeaderTime";
            this.xrHeaderApplication.Name = "xrHeaderApplication";
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Name = "xrPageInfo1";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReport1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail1.Name = "Detail1";
            // 
            // xrTable1
            // 
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrLLD_Group,
            this.xrLLD_Girder,
            this.xrTableCell4});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "Member:";
            this.xrLLD_Group.Name = "xrLLD_Group";
            this.xrLLD_Girder.Name = "xrLLD_Girder";
            this.xrLLD_Girder.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLLD_Girder_BeforePrint);
            this.xrTableCell4.Name = "xrTableCell4";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.DetailReport6});
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport1_BeforePrint);
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail2.Name = "Detail2";
            // 
            // xrTable2
            // 
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrLLD_POI_Location,
            this.xrTableCell7,
            this.xrLLD_POI_Fraction});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "POI Location:";
            this.xrLLD_POI_Location.Name = "xrLLD_POI_Location";
            this.xrLLD_POI_Location.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLLD_POI_Location_BeforePrint);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "Span Fraction:";
            this.xrLLD_POI_Fraction.Name = "xrLLD_POI_Fraction";
            // 
            // DetailReport6
            // 
            this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail7,
            this.DetailReport7});
            this.DetailReport6.Level = 0;
            this.DetailReport6.Name = "DetailReport6";
            this.DetailReport6.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport6.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport6_BeforePrint);
            // 
            // Detail7
            // 
            this.Detail7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable17});
            this.Detail7.Name = "Detail7";
            // 
            // xrTable17
            // 
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23});
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrLLD_Load_Name});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "Load Case:";
            this.xrLLD_Load_Name.Name = "xrLLD_Load_Name";
            this.xrLLD_Load_Name.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLLD_Load_Name_BeforePrint);
            // 
            // DetailReport7
            // 
            this.DetailReport7.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail8,
            this.DetailReport2,
            this.DetailReport3,
            this.DetailReport4,
            this.DetailReport8});
            this.DetailReport7.Level = 0;
            this.DetailReport7.Name = "DetailReport7";
            this.DetailReport7.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport7.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport7_BeforePrint);
            // 
            // Detail8
            // 
            this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.xrTable9,
            this.xrTable4,
            this.xrTable6,
            this.xrTable7,
            this.xrTable8,
            this.xrTable18});
            this.Detail8.Name = "Detail8";
            // 
            // xrTable3
            // 
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrLLD_ISG_No,
            this.xrTableCell13,
            this.xrLLD_ISG_Type});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "ISG No:";
            this.xrLLD_ISG_No.Name = "xrLLD_ISG_No";
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "Type:";
            this.xrLLD_ISG_Type.Name = "xrLLD_ISG_Type";
            this.xrLLD_ISG_Type.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLLD_ISG_Type_BeforePrint);
            // 
            // xrTable9
            // 
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell61,
            this.xrLLD_ISG_WorstRdwy,
            this.xrTableCell64,
            this.xrLLD_ISG_WorstRdwyLanes});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Text = "Worst Roadway:";
            this.xrLLD_ISG_WorstRdwy.Name = "xrLLD_ISG_WorstRdwy";
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Text = "Loaded Lanes:";
            this.xrLLD_ISG_WorstRdwyLanes.Name = "xrLLD_ISG_WorstRdwyLanes";
            // 
            // xrTable4
            // 
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_ISG_SpecificLbl,
            this.xrTableCell16});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrLLD_ISG_SpecificLbl.Name = "xrLLD_ISG_SpecificLbl";
            this.xrLLD_ISG_SpecificLbl.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLLD_ISG_SpecificLbl_BeforePrint);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "MPF";
            // 
            // xrTable6
            // 
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(100F, 50F);
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "Vehicle";
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "Lane Load";
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "Permit Vehicle";
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell20,
            this.xrTableCell24,
            this.xrTableCell21,
            this.xrTableCell25,
            this.xrTableCell22});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "Factor";
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "Effect";
            this.xrTableCell20.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellSpecificEffect_BeforePrint);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "Factor";
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "Effect";
            this.xrTableCell21.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellSpecificEffect_BeforePrint);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "Factor";
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "Effect";
            this.xrTableCell22.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTableCellSpecificEffect_BeforePrint);
            // 
            // xrTable7
            // 
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_ISG_SpecificVal,
            this.xrLLD_ISG_MPF,
            this.xrLLD_ISG_VehFactor,
            this.xrLLD_ISG_VehEffect,
            this.xrLLD_ISG_LaneFactor,
            this.xrLLD_ISG_LaneEffect,
            this.xrLLD_ISG_PermitFactor,
            this.xrLLD_ISG_PermitEffect});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrLLD_ISG_SpecificVal.Name = "xrLLD_ISG_SpecificVal";
            this.xrLLD_ISG_SpecificVal.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLLD_ISG_SpecificVal_BeforePrint);
            this.xrLLD_ISG_MPF.Name = "xrLLD_ISG_MPF";
            this.xrLLD_ISG_VehFactor.Name = "xrLLD_ISG_VehFactor";
            this.xrLLD_ISG_VehEffect.Name = "xrLLD_ISG_VehEffect";
            this.xrLLD_ISG_LaneFactor.Name = "xrLLD_ISG_LaneFactor";
            this.xrLLD_ISG_LaneEffect.Name = "xrLLD_ISG_LaneEffect";
            this.xrLLD_ISG_PermitFactor.Name = "xrLLD_ISG_PermitFactor";
            this.xrLLD_ISG_PermitEffect.Name = "xrLLD_ISG_PermitEffect";
            // 
            // xrTable8
            // 
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10});
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_ISG_SFx,
            this.xrLLD_ISG_SFy,
            this.xrLLD_ISG_SFz,
            this.xrLLD_ISG_SMx,
            this.xrLLD_ISG_SMy,
            this.xrLLD_ISG_SMz,
            this.xrLLD_ISG_EFx,
            this.xrLLD_ISG_EFy,
            this.xrLLD_ISG_EFz,
            this.xrLLD_ISG_EMx,
            this.xrLLD_ISG_EMy,
            this.xrLLD_ISG_EMz,
            this.xrLLD_ISG_Dx,
            this.xrLLD_ISG_Dy,
            this.xrLLD_ISG_Dz,
            this.xrLLD_ISG_Rx,
            this.xrLLD_ISG_Ry,
            this.xrLLD_ISG_Rz,
            this.xrLLD_ISG_Fx,
            this.xrLLD_ISG_Fy,
            this.xrLLD_ISG_Fz,
            this.xrLLD_ISG_Mx,
            this.xrLLD_ISG_My,
            this.xrLLD_ISG_Mz});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrLLD_ISG_SFx.Name = "xrLLD_ISG_SFx";
            this.xrLLD_ISG_SFx.Visible = false;
            this.xrLLD_ISG_SFy.Name = "xrLLD_ISG_SFy";
            this.xrLLD_ISG_SFy.Visible = false;
            this.xrLLD_ISG_SFz.Name = "xrLLD_ISG_SFz";
            this.xrLLD_ISG_SFz.Visible = false;
            this.xrLLD_ISG_SMx.Name = "xrLLD_ISG_SMx";
            this.xrLLD_ISG_SMx.Visible = false;
            this.xrLLD_ISG_SMy.Name = "xrLLD_ISG_SMy";
            this.xrLLD_ISG_SMy.Visible = false;
            this.xrLLD_ISG_SMz.Name = "xrLLD_ISG_SMz";
            this.xrLLD_ISG_SMz.Visible = false;
            this.xrLLD_ISG_EFx.Name = "xrLLD_ISG_EFx";
            this.xrLLD_ISG_EFx.Visible = false;
            this.xrLLD_ISG_EFy.Name = "xrLLD_ISG_EFy";
            this.xrLLD_ISG_EFy.Visible = false;
            this.xrLLD_ISG_EFz.Name = "xrLLD_ISG_EFz";
            this.xrLLD_ISG_EFz.Visible = false;
            this.xrLLD_ISG_EMx.Name = "xrLLD_ISG_EMx";
            this.xrLLD_ISG_EMx.Visible = false;
            this.xrLLD_ISG_EMy.Name = "xrLLD_ISG_EMy";
            this.xrLLD_ISG_EMy.Visible = false;
            this.xrLLD_ISG_EMz.Name = "xrLLD_ISG_EMz";
            this.xrLLD_ISG_EMz.Visible = false;
            this.xrLLD_ISG_Dx.Name = "xrLLD_ISG_Dx";
            this.xrLLD_ISG_Dx.Visible = false;
            this.xrLLD_ISG_Dy.Name = "xrLLD_ISG_Dy";
            this.xrLLD_ISG_Dy.Visible = false;
            this.xrLLD_ISG_Dz.Name = "xrLLD_ISG_Dz";
            this.xrLLD_ISG_Dz.Visible = false;
            this.xrLLD_ISG_Rx.Name = "xrLLD_ISG_Rx";
            this.xrLLD_ISG_Rx.Visible = false;
            this.xrLLD_ISG_Ry.Name = "xrLLD_ISG_Ry";
            this.xrLLD_ISG_Ry.Visible = false;
            this.xrLLD_ISG_Rz.Name = "xrLLD_ISG_Rz";
            this.xrLLD_ISG_Rz.Visible = false;
            this.xrLLD_ISG_Fx.Name = "xrLLD_ISG_Fx";
            this.xrLLD_ISG_Fx.Visible = false;
            this.xrLLD_ISG_Fy.Name = "xrLLD_ISG_Fy";
            this.xrLLD_ISG_Fy.Visible = false;
            this.xrLLD_ISG_Fz.Name = "xrLLD_ISG_Fz";
            this.xrLLD_ISG_Fz.Visible = false;
            this.xrLLD_ISG_Mx.Name = "xrLLD_ISG_Mx";
            this.xrLLD_ISG_Mx.Visible = false;
            this.xrLLD_ISG_My.Name = "xrLLD_ISG_My";
            this.xrLLD_ISG_My.Visible = false;
            this.xrLLD_ISG_Mz.Name = "xrLLD_ISG_Mz";
            this.xrLLD_ISG_Mz.Visible = false;
            // 
            // xrTable18
            // 
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_ISG_Dyp,
            this.xrLLD_ISG_Dyn,
            this.xrLLD_ISG_SRFynUDL,
            this.xrLLD_ISG_Dzp,
            this.xrLLD_ISG_Dzn,
            this.xrLLD_ISG_Fyp,
            this.xrLLD_ISG_Fyn,
            this.xrLLD_ISG_Mzp,
            this.xrLLD_ISG_Mzn,
            this.xrLLD_ISG_SRFxp,
            this.xrLLD_ISG_SRFxn,
            this.xrLLD_ISG_SRFyp,
            this.xrLLD_ISG_SRFyn,
            this.xrLLD_ISG_SRFzp,
            this.xrLLD_ISG_SRFzn,
            this.xrLLD_ISG_SRMxp,
            this.xrLLD_ISG_SRMxn,
            this.xrLLD_ISG_SRMyp,
            this.xrLLD_ISG_SRMyn,
            this.xrLLD_ISG_SRMzp,
            this.xrLLD_ISG_SRMzn,
            this.xrLLD_ISG_SRFypVeh,
            this.xrLLD_ISG_SRFynVeh,
            this.xrLLD_ISG_SRFypUDL});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrLLD_ISG_Dyp.Name = "xrLLD_ISG_Dyp";
            this.xrLLD_ISG_Dyp.Visible = false;
            this.xrLLD_ISG_Dyn.Name = "xrLLD_ISG_Dyn";
            this.xrLLD_ISG_Dyn.Visible = false;
            this.xrLLD_ISG_SRFynUDL.Name = "xrLLD_ISG_SRFynUDL";
            this.xrLLD_ISG_SRFynUDL.Visible = false;
            this.xrLLD_ISG_Dzp.Name = "xrLLD_ISG_Dzp";
            this.xrLLD_ISG_Dzp.Visible = false;
            this.xrLLD_ISG_Dzn.Name = "xrLLD_ISG_Dzn";
            this.xrLLD_ISG_Dzn.Visible = false;
            this.xrLLD_ISG_Fyp.Name = "xrLLD_ISG_Fyp";
            this.xrLLD_ISG_Fyp.Visible = false;
            this.xrLLD_ISG_Fyn.Name = "xrLLD_ISG_Fyn";
            this.xrLLD_ISG_Fyn.Visible = false;
            this.xrLLD_ISG_Mzp.Name = "xrLLD_ISG_Mzp";
            this.xrLLD_ISG_Mzp.Visible = false;
            this.xrLLD_ISG_Mzn.Name = "xrLLD_ISG_Mzn";
            this.xrLLD_ISG_Mzn.Visible = false;
            this.xrLLD_ISG_SRFxp.Name = "xrLLD_ISG_SRFxp";
            this.xrLLD_ISG_SRFxp.Visible = false;
            this.xrLLD_ISG_SRFxn.Name = "xrLLD_ISG_SRFxn";
            this.xrLLD_ISG_SRFxn.Visible = false;
            this.xrLLD_ISG_SRFyp.Name = "xrLLD_ISG_SRFyp";
            this.xrLLD_ISG_SRFyp.Visible = false;
            this.xrLLD_ISG_SRFyn.Name = "xrLLD_ISG_SRFyn";
            this.xrLLD_ISG_SRFyn.Visible = false;
            this.xrLLD_ISG_SRFzp.Name = "xrLLD_ISG_SRFzp";
            this.xrLLD_ISG_SRFzp.Visible = false;
            this.xrLLD_ISG_SRFzn.Name = "xrLLD_ISG_SRFzn";
            this.xrLLD_ISG_SRFzn.Visible = false;
            this.xrLLD_ISG_SRMxp.Name = "xrLLD_ISG_SRMxp";
            this.xrLLD_ISG_SRMxp.Visible = false;
            this.xrLLD_ISG_SRMxn.Name = "xrLLD_ISG_SRMxn";
            this.xrLLD_ISG_SRMxn.Visible = false;
            this.xrLLD_ISG_SRMyp.Name = "xrLLD_ISG_SRMyp";
            this.xrLLD_ISG_SRMyp.Visible = false;
            this.xrLLD_ISG_SRMyn.Name = "xrLLD_ISG_SRMyn";
            this.xrLLD_ISG_SRMyn.Visible = false;
            this.xrLLD_ISG_SRMzp.Name = "xrLLD_ISG_SRMzp";
            this.xrLLD_ISG_SRMzp.Visible = false;
            this.xrLLD_ISG_SRMzn.Name = "xrLLD_ISG_SRMzn";
            this.xrLLD_ISG_SRMzn.Visible = false;
            this.xrLLD_ISG_SRFypVeh.Name = "xrLLD_ISG_SRFypVeh";
            this.xrLLD_ISG_SRFypVeh.Visible = false;
            this.xrLLD_ISG_SRFynVeh.Name = "xrLLD_ISG_SRFynVeh";
            this.xrLLD_ISG_SRFynVeh.Visible = false;
            this.xrLLD_ISG_SRFypUDL.Name = "xrLLD_ISG_SRFypUDL";
            this.xrLLD_ISG_SRFypUDL.Visible = false;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport2_BeforePrint);
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable21});
            this.Detail3.Name = "Detail3";
            // 
            // xrTable21
            // 
            this.xrTable21.Name = "xrTable21";
            this.xrTable21.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27,
            this.xrTableRow28,
            this.xrTableRow29,
            this.xrTableRow30});
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell50});
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Text = "Concurrent Forces";
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell51,
            this.xrTableCell52});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Text = "Start";
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Text = "End";
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell55,
            this.xrTableCell56,
            this.xrTableCell57,
            this.xrTableCell58,
            this.xrTableCell59,
            this.xrTableCell60,
            this.xrTableCell62,
            this.xrTableCell63,
            this.xrTableCell68,
            this.xrTableCell69});
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Text = "Fx (kip)";
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Text = "Fy (kip)";
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Text = "Fz (kip)";
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Text = "Mx (kip-ft)";
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Text = "My (kip-ft)";
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Text = "Mz (kip-ft)";
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Text = "Fx (kip)";
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Text = "Fy (kip)";
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Text = "Fz (kip)";
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Text = "Mx (kip-ft)";
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Text = "My (kip-ft)";
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Text = "Mz (kip-ft)";
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_CF_Fx_Start,
            this.xrLLD_CF_Fy_Start,
            this.xrLLD_CF_Fz_Start,
            this.xrLLD_CF_Mx_Start,
            this.xrLLD_CF_My_Start,
            this.xrLLD_CF_Mz_Start,
            this.xrLLD_CF_Fx_End,
            this.xrLLD_CF_Fy_End,
            this.xrLLD_CF_Fz_End,
            this.xrLLD_CF_Mx_End,
            this.xrLLD_CF_My_End,
            this.xrLLD_CF_Mz_End});
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrLLD_CF_Fx_Start.Name = "xrLLD_CF_Fx_Start";
            this.xrLLD_CF_Fy_Start.Name = "xrLLD_CF_Fy_Start";
            this.xrLLD_CF_Fz_Start.Name = "xrLLD_CF_Fz_Start";
            this.xrLLD_CF_Mx_Start.Name = "xrLLD_CF_Mx_Start";
            this.xrLLD_CF_My_Start.Name = "xrLLD_CF_My_Start";
            this.xrLLD_CF_Mz_Start.Name = "xrLLD_CF_Mz_Start";
            this.xrLLD_CF_Fx_End.Name = "xrLLD_CF_Fx_End";
            this.xrLLD_CF_Fy_End.Name = "xrLLD_CF_Fy_End";
            this.xrLLD_CF_Fz_End.Name = "xrLLD_CF_Fz_End";
            this.xrLLD_CF_Mx_End.Name = "xrLLD_CF_Mx_End";
            this.xrLLD_CF_My_End.Name = "xrLLD_CF_My_End";
            this.xrLLD_CF_Mz_End.Name = "xrLLD_CF_Mz_End";
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.DetailReport3.Level = 1;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport3_BeforePrint);
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable26});
            this.Detail4.Name = "Detail4";
            // 
            // xrTable26
            // 
            this.xrTable26.Name = "xrTable26";
            this.xrTable26.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow35,
            this.xrTableRow37,
            this.xrTableRow38});
            this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell114});
            this.xrTableRow35.Name = "xrTableRow35";
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.Text = "Concurrent Displacements";
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell117,
            this.xrTableCell118,
            this.xrTableCell119,
            this.xrTableCell123,
            this.xrTableCell124,
            this.xrTableCell125});
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Text = "Dx (in)";
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Text = "Dy (in)";
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Text = "Dz (in)";
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Text = "Rx (rad)";
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Text = "Ry (rad)";
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.Text = "Rz (rad)";
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_CD_Dx,
            this.xrLLD_CD_Dy,
            this.xrLLD_CD_Dz,
            this.xrLLD_CD_Rx,
            this.xrLLD_CD_Ry,
            this.xrLLD_CD_Rz});
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrLLD_CD_Dx.Name = "xrLLD_CD_Dx";
            this.xrLLD_CD_Dy.Name = "xrLLD_CD_Dy";
            this.xrLLD_CD_Dz.Name = "xrLLD_CD_Dz";
            this.xrLLD_CD_Rx.Name = "xrLLD_CD_Rx";
            this.xrLLD_CD_Ry.Name = "xrLLD_CD_Ry";
            this.xrLLD_CD_Rz.Name = "xrLLD_CD_Rz";
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5});
            this.DetailReport4.Level = 2;
            this.DetailReport4.Name = "DetailReport4";
            this.DetailReport4.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport4_BeforePrint);
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable31});
            this.Detail5.Name = "Detail5";
            // 
            // xrTable31
            // 
            this.xrTable31.Name = "xrTable31";
            this.xrTable31.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43,
            this.xrTableRow45,
            this.xrTableRow46});
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell159});
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.Text = "Concurrent Support Reactions";
            this.xrTableRow45.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell162,
            this.xrTableCell163,
            this.xrTableCell164,
            this.xrTableCell168,
            this.xrTableCell169,
            this.xrTableCell170});
            this.xrTableRow45.Name = "xrTableRow45";
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.Text = "Fx (kip)";
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.Text = "Fy (kip)";
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.Text = "Fz (kip)";
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.Text = "Mx (kip-ft)";
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.Text = "My (kip-ft)";
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.Text = "Mz (kip-ft)";
            this.xrTableRow46.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_CR_Fx,
            this.xrLLD_CR_Fy,
            this.xrLLD_CR_Fz,
            this.xrLLD_CR_Mx,
            this.xrLLD_CR_My,
            this.xrLLD_CR_Mz});
            this.xrTableRow46.Name = "xrTableRow46";
            this.xrLLD_CR_Fx.Name = "xrLLD_CR_Fx";
            this.xrLLD_CR_Fy.Name = "xrLLD_CR_Fy";
            this.xrLLD_CR_Fz.Name = "xrLLD_CR_Fz";
            this.xrLLD_CR_Mx.Name = "xrLLD_CR_Mx";
            this.xrLLD_CR_My.Name = "xrLLD_CR_My";
            this.xrLLD_CR_Mz.Name = "xrLLD_CR_Mz";
            // 
            // DetailReport8
            // 
            this.DetailReport8.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail9,
            this.DetailReport9,
            this.DetailReport10});
            this.DetailReport8.Level = 3;
            this.DetailReport8.Name = "DetailReport8";
            this.DetailReport8.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport8.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport8_BeforePrint);
            // 
            // Detail9
            // 
            this.Detail9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable10});
            this.Detail9.Name = "Detail9";
            // 
            // xrTable10
            // 
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15,
            this.xrTableRow16});
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell65,
            this.xrTableCell66,
            this.xrTableCell67});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Text = "Lane No";
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Text = "Width (ft)";
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Text = "Length (ft)";
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_Lane_No,
            this.xrLLD_Lane_Width,
            this.xrLLD_Lane_Length});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrLLD_Lane_No.Name = "xrLLD_Lane_No";
            this.xrLLD_Lane_Width.Name = "xrLLD_Lane_Width";
            this.xrLLD_Lane_Length.Name = "xrLLD_Lane_Length";
            // 
            // DetailReport9
            // 
            this.DetailReport9.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader2,
            this.GroupHeader3,
            this.Detail10});
            this.DetailReport9.Level = 0;
            this.DetailReport9.Name = "DetailReport9";
            this.DetailReport9.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport9.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport9_BeforePrint);
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrTable11
            // 
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17});
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell72,
            this.xrTableCell71});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell71.Name = "xrTableCell71";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable12});
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrTable12
            // 
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell73,
            this.xrTableCell76,
            this.xrTableCell75,
            this.xrTableCell77,
            this.xrTableCell74});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Text = "Truck No";
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Text = "X (ft)";
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Text = "Y (ft)";
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Text = "Orientation (deg)";
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Text = "Active Axles";
            // 
            // Detail10
            // 
            this.Detail10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable13});
            this.Detail10.Name = "Detail10";
            // 
            // xrTable13
            // 
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_Truck_No,
            this.xrLLD_Truck_X,
            this.xrLLD_Truck_Y,
            this.xrLLD_Truck_Orient,
            this.xrLLD_Truck_Axles});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrLLD_Truck_No.Name = "xrLLD_Truck_No";
            this.xrLLD_Truck_X.Name = "xrLLD_Truck_X";
            this.xrLLD_Truck_Y.Name = "xrLLD_Truck_Y";
            this.xrLLD_Truck_Orient.Name = "xrLLD_Truck_Orient";
            this.xrLLD_Truck_Axles.Name = "xrLLD_Truck_Axles";
            // 
            // DetailReport10
            // 
            this.DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader3,
            this.GroupHeader4,
            this.Detail11});
            this.DetailReport10.Level = 1;
            this.DetailReport10.Name = "DetailReport10";
            this.DetailReport10.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport10.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport10_BeforePrint);
            // 
            // ReportHeader3
            // 
            this.ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable14});
            this.ReportHeader3.Name = "ReportHeader3";
            // 
            // xrTable14
            // 
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20});
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell83});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Text = "Lane Load (UDL) Patches";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable15});
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // xrTable15
            // 
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21});
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell84,
            this.xrTableCell85,
            this.xrTableCell86,
            this.xrTableCell87,
            this.xrTableCell89,
            this.xrTableCell88});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Text = "UDL No";
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Text = "Intensity (kip/ft2)";
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Text = "Width (ft)";
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Text = "Length (ft)";
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Text = "X (ft)";
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Text = "Y (ft)";
            // 
            // Detail11
            // 
            this.Detail11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable16});
            this.Detail11.Name = "Detail11";
            // 
            // xrTable16
            // 
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow22});
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrLLD_LaneLd_No,
            this.xrLLD_LaneLd_Intensity,
            this.xrLLD_LaneLd_Width,
            this.xrLLD_LaneLd_Length,
            this.xrLLD_LaneLd_X,
            this.xrLLD_LaneLd_Y});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrLLD_LaneLd_No.Name = "xrLLD_LaneLd_No";
            this.xrLLD_LaneLd_Intensity.Name = "xrLLD_LaneLd_Intensity";
            this.xrLLD_LaneLd_Width.Name = "xrLLD_LaneLd_Width";
            this.xrLLD_LaneLd_Length.Name = "xrLLD_LaneLd_Length";
            this.xrLLD_LaneLd_X.Name = "xrLLD_LaneLd_X";
            this.xrLLD_LaneLd_Y.Name = "xrLLD_LaneLd_Y";
            // 
            // LLLaneLoadingDetailsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.PageHeader,
            this.Detail,
            this.DetailReport,
            this.PageFooter,
            this.BottomMargin});
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LLLaneLoadingDetailsReport_BeforePrint);
        }
    }
}
