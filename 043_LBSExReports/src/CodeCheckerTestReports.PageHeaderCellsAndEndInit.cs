/*
 * Finishes the report's designer setup by styling the page-header cells, filling one header row,
 * registering the bands, A4 page and print handlers, then closing batch initialization of each
 * table and lastly of the report.
 */
namespace LBSExReports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using DevExpress.Data;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for CodeCheckerTestReports.
    /// </summary>
    public partial class CodeCheckerTestReports : DevExpress.XtraReports.UI.XtraReport
    {
        private XRTableCell xrHeaderDate;
        private XRTableCell xrHeaderVersion;
        private XRTableCell xrHeaderApplication;

        private XRTableCell xrHeaderTime;

        private XRTableCell xrTableCell1124;
        private XRTableCell xrHeaderFileName;
        private XRTableRow xrTableRow631;


        /// <summary>
        /// Cell weights are relative widths within a row. Row 631's weights sum to about 3.0, so
        /// the 0.207 "Time:" label gets roughly 7% of its width.
        /// </summary>
        private void InitializeComponentPart46()
        {
            // 
            // xrHeaderDate
            // 
            this.xrHeaderDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderDate.Dpi = 100F;
            this.xrHeaderDate.Name = "xrHeaderDate";
            this.xrHeaderDate.StylePriority.UseBorders = false;
            this.xrHeaderDate.StylePriority.UseTextAlignment = false;
            this.xrHeaderDate.Text = "---";
            this.xrHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrHeaderFileName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrHeaderFileName.Weight = 2.4074232325731906D;

            // 
            // xrTableRow631
            // 
            this.xrTableRow631.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1124,
            this.xrHeaderTime,
            this.xrHeaderApplication,
            this.xrHeaderVersion});
            this.xrTableRow631.Dpi = 100F;
            this.xrTableRow631.Name = "xrTableRow631";
            this.xrTableRow631.Weight = 1D;
            // 
            // xrTableCell1124
            // 
            this.xrTableCell1124.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1124.Dpi = 100F;
            this.xrTableCell1124.Name = "xrTableCell1124";
            this.xrTableCell1124.StylePriority.UseBorders = false;
            this.xrTableCell1124.StylePriority.UseTextAlignment = false;
            this.xrTableCell1124.Text = "Time:";
            this.xrTableCell1124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1124.Weight = 0.20716628723308306;

            // 
            // xrHeaderTime
            // 
            this.xrHeaderTime.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderTime.Dpi = 100F;
            this.xrHeaderTime.Name = "xrHeaderTime";
            this.xrHeaderTime.StylePriority.UseBorders = false;
            this.xrHeaderTime.StylePriority.UseTextAlignment = false;
            this.xrHeaderTime.Text = "---";
            this.xrHeaderTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrHeaderTime.Weight = 0.3854918307559299D;
            // 
            // xrHeaderApplication
            // 
            this.xrHeaderApplication.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderApplication.Dpi = 100F;
            this.xrHeaderApplication.Name = "xrHeaderApplication";
            this.xrHeaderApplication.StylePriority.UseBorders = false;
            this.xrHeaderApplication.StylePriority.UseTextAlignment = false;
            this.xrHeaderApplication.Text = "Contoso LEAP Bridge Steel [AASHTO LRFD Specifications]";
            this.xrHeaderApplication.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrHeaderApplication.Weight = 1.9702020316353048D;
            // 
            // xrHeaderVersion
            // 
            this.xrHeaderVersion.Dpi = 100F;
            this.xrHeaderVersion.Name = "xrHeaderVersion";
            this.xrHeaderVersion.StylePriority.UseTextAlignment = false;
            this.xrHeaderVersion.Text = "v01.00.02.54";
            this.xrHeaderVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrHeaderVersion.Weight = 0.4372212422532888D;
            //
            // CodeCheckerTestReports
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.PageFooter,
            this.PageHeader});
            this.Bookmark = "Code Checker Reports";
            this.Margins = new System.Drawing.Printing.Margins(69, 70, 100, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "16.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.CodeCheckerTestReports_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.CodeCheckerTestReports_AfterPrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable272)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable319)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable318)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable269)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable221)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable220)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable219)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable218)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable227)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable226)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable225)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable224)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable223)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable222)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable231)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable230)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable229)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable228)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable235)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable234)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable233)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable232)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable310)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable309)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable239)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable238)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable237)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable236)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable251)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable250)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable249)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable248)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable247)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable246)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable245)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable244)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable243)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable242)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable241)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable240)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable254)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable253)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable252)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable314)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable313)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable303)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable302)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable301)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable256)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable260)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable267)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable261)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable262)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable258)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable263)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable268)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable257)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable265)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable264)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable266)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable259)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable290)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable293)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable295)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable296)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable292)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable291)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable297)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable294)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable343)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable342)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable341)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable340)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable304)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable202)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable206)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable205)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable203)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable217)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable216)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable215)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable214)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable213)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable212)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable211)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable210)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable209)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable208)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable282)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable285)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable287)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable288)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable284)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable283)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable289)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable286)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable183)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable308)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable306)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable307)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable305)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable186)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable338)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable339)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable184)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable204)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable207)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable201)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable316)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable315)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable300)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable299)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable298)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable273)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable128)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable124)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable160)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable159)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable158)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable157)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable156)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable155)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable153)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable154)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable152)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable151)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable149)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable144)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable145)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable148)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable147)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable143)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable146)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable138)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable139)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable142)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable141)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable137)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable140)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable136)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable135)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable134)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable133)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable132)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable130)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable164)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable163)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable162)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable161)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable168)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable167)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable166)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable165)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable173)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable177)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable176)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable169)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable192)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable191)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable188)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable185)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable182)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable178)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable187)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable175)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable174)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable312)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable311)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable281)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable279)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable278)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable277)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable276)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable275)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable274)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable181)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable180)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable179)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable337)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable334)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable335)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable336)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable333)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable170)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable171)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable172)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable271)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable270)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable198)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable193)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable190)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable199)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable195)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable194)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable189)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable196)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable197)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable320)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable324)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable323)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable322)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable321)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable325)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable330)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable329)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable328)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable327)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable326)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable332)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable331)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable317)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


    }
}
