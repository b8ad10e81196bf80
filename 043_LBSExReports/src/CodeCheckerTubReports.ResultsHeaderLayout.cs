/*
 * Declares report controls for the code checker results and builds them in
 * InitializeComponentPart6. That method first creates every control declared here, then calls
 * BeginInit on a long list of tables and on the report itself, and only then sets band and control
 * properties. The band tree it wires starts at DetailReport at Level 0, whose Detail1 prints the
 * member group and member headings. From there it runs down into DetailReport1 at Level 3 and into
 * the flexure, shear and design summary reports. BeforePrint handlers hooked on DetailReport,
 * DetailReport1 and xrCCMember run before those bands or that label print.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data.SQLite;
using Bentley.Logging;


using DevExpress.XtraReports.Parameters;


using System.Resources;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Web;

namespace LBSExReports
{
    public partial class CodeCheckerTubReports : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Rows 257 to 266 each hold a label cell and a value cell. Only the cells with _3P1 names
        /// have their own value names; the other value cells are plain numbered cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell646;
        /// <summary>
        /// This is the first of three _3P1 value cells. Like every field in this block, it stays
        /// null until InitializeComponentPart6 assigns it a new XRTableCell, so any member access
        /// on it before that call throws.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109325_3P1;
        /// <summary>
        /// Rows and cells are created interleaved in InitializeComponentPart6, but that order
        /// places nothing. A cell belongs to a row only through that row's Cells collection.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow257;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell648;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell649;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow258;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell650;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell651;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow259;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell652;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell653;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow260;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell654;
        /// <summary>
        /// This second _3P1 cell is created right after xrTableCell654 and just before
        /// xrTableRow261.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109326_3P1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow261;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell656;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell657;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow262;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell658;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell659;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow263;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell660;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell661;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow264;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell662;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109327_3P1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow265;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell664;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell665;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow266;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell666;
        /// <summary>
        /// This is the last cell of the row group. It is created immediately before xrTable25,
        /// which is the first table of this block to reach the BeginInit list.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell667;


        /// <summary>
        /// Each row of this table ends in a cell named for an image. The first two cells are text
        /// cells beside it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable25;
        /// <summary>
        /// The rows of xrTable25 are numbered 231, 233, 236 and 237, so the gaps in the numbering
        /// do not mean any rows are absent from this table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow231;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell596;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell597;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_61093_3Image;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow233;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell600;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell601;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109331Image;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow236;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell606;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell607;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109332Image;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow237;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell608;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell609;
        /// <summary>
        /// Counting xrCC_SR_610911Image in xrTable14, this block declares five image-named cells.
        /// Searching for "Image" finds all of them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_6109324_3Image;

        /// <summary>
        /// DetailReport35 and Detail47 form a nested detail band pair. Their Level and bands are
        /// set wherever they are added to a parent.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport35;
        /// <summary>
        /// InitializeComponentPart6 creates DetailReport35 and Detail47 but sets none of their
        /// properties and adds neither of them to any Bands collection.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail47;

        /// <summary>
        /// xrTable27's single row pairs the PR and PF cells. xrTable15 holds P1 and P2 on separate
        /// rows, and xrTable14 ends in an image cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow108;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610911PR;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610911PF;
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        /// <summary>
        /// P1 and P2 are each created directly after an unnamed cell, xrTableCell48 and
        /// xrTableCell50, matching the order of their rows 106 and 107.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610911P1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610911P2;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        /// <summary>
        /// The image cell is created third, after two unnamed cells, which is the same pattern as
        /// each row of xrTable25.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SR_610911Image;

        /// <summary>
        /// xrTable197 gets one row and one cell in this block. It is passed to BeginInit right
        /// after xrTable14.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable197;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow177;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell454;
        
        /// <summary>
        /// Added to DetailReport's bands in this method, so it prints inside each DetailReport
        /// record rather than once per report. The same holds for SummaryShearReport and
        /// SummaryDesignReport.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SummaryFlexureReport;
        /// <summary>
        /// Detail53 is created right after SummaryFlexureReport. Of the two, only
        /// SummaryFlexureReport is placed in a band collection here, as the third entry in
        /// DetailReport's Bands.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail53;

        /// <summary>
        /// The cells of xrTableRow774 and xrLabel3 are created together. xrLabel3 is an XRLabel, so
        /// it cannot enter a row's Cells collection, which accepts only XRTableCell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable320;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow774;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1345;
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_LoadCombName;
        /// <summary>
        /// xrLabel3 is created between xrSRF_LoadCombName and xrTableCell1350 but gets no
        /// properties in InitializeComponentPart6.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1350;

        /// <summary>
        /// Nested under the flexure summary. xrTable324 prints one row per record with separate TF
        /// and BF width, thickness, PR and Eq cells. GroupHeader5 carries the matching column
        /// headings in xrTable323.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport41;
        private DevExpress.XtraReports.UI.DetailBand Detail54;

        /// <summary>
        /// xrTableRow778 gets ten value cells, while the heading row xrTableRow777 in xrTable323
        /// gets eight. Any change to a column must therefore be checked in both tables.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable324;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow778;
        /// <summary>
        /// Declaration order does not set column order. Cells print in the order they are added to
        /// their row's Cells collection.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_Loc;
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_Desc;
        /// <summary>
        /// The TF cells are width, thickness, PR and Eq, and the BF cells repeat the same four. The
        /// row's ten cells are therefore the two location cells plus two groups of four.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_TF_Width;

        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_TF_Thick;
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_TF_PR;
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_TF_Eq;
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_BF_Width;
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_BF_Thick;
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_BF_PR;
        private DevExpress.XtraReports.UI.XRTableCell xrSRF_POI_BF_Eq;
        /// <summary>
        /// GroupHeader5 is created before its table xrTable323. InitializeComponentPart6 neither
        /// adds it to a Bands collection nor sets any of its properties.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        /// <summary>
        /// The heading cells are declared and created in the order 1355, 1360, 1356, 1361, 1359,
        /// 1357, 1358, 1362. Neither their numbers nor this order can be read as their column
        /// order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable323;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow777;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1355;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1360;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1356;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1361;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1359;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1357;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1358;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1362;

        /// <summary>
        /// xrTable322 and xrTable321 each get one row of two cells. Both are created after the
        /// GroupHeader5 controls and before ReportHeader9.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable322;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow776;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1353;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1354;
        private DevExpress.XtraReports.UI.XRTable xrTable321;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow775;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1351;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1352;

        /// <summary>
        /// ReportHeader9, ReportHeader10 and ReportHeader11 are all created in
        /// InitializeComponentPart6, but none of them gets any properties there.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader9;

        private DevExpress.XtraReports.UI.DetailReportBand SummaryShearReport;
        private DevExpress.XtraReports.UI.DetailBand Detail55;

        private DevExpress.XtraReports.UI.XRTable xrTable325;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow779;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1349;
        /// <summary>
        /// The shear row follows the same creation pattern as the flexure row: an unnamed cell, the
        /// named load combination cell, a label, then another unnamed cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_LoadCombName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1364;

        /// <summary>
        /// Nested under the shear summary. xrTable330 prints the web thickness, height, d0 and
        /// stiffener values, the top and bottom long stiffener values, then PR and Eq for each
        /// record.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport42;
        private DevExpress.XtraReports.UI.DetailBand Detail56;

        /// <summary>
        /// xrTableRow784 has ten value cells. The four shear heading tables hold 4 + 4 + 1 + 2 = 11
        /// cells, so the headings and values are not paired one to one.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable330;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow784;
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_POI_Loc;
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_POI_Desc;
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_Web_Thick;
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_Web_Height;
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_Web_d0;
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_Web_Stiff;
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_Long_Stiff_Top;
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_Long_Stiff_Bot;
        /// <summary>
        /// By name, the shear row has a single PR and Eq pair, whereas the flexure row keeps
        /// separate TF and BF pairs.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_PR;
        private DevExpress.XtraReports.UI.XRTableCell xrSRS_Eq;
        /// <summary>
        /// The shear column headings are split across xrTable329 and xrTable328. xrTable327 and
        /// xrTable326 sit beside them, so moving one table means re-aligning the others.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        /// <summary>
        /// xrTable329 and xrTable328 each get one row of four cells. xrTable327 gets one cell and
        /// xrTable326 gets two.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable329;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow783;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1370;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1371;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1372;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1373;

        /// <summary>
        /// The cells of xrTable328 are created in the order 1367, 1374, 1368, 1369, so 1374 is not
        /// the last cell despite its number.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable328;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow782;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1367;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1374;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1368;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1369;

        private DevExpress.XtraReports.UI.XRTable xrTable327;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow781;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1366;

        private DevExpress.XtraReports.UI.XRTable xrTable326;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow780;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1363;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1365;

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader10;

        /// <summary>
        /// SummaryDesignReport is the last entry in DetailReport's Bands array, after the flexure
        /// and shear summaries.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SummaryDesignReport;
        private DevExpress.XtraReports.UI.DetailBand Detail57;

        /// <summary>
        /// The design summary record spans three rows of one table. Row 786 holds stage and type,
        /// row 787 holds location, fraction and equation, and row 788 holds PR. Deleting a row
        /// shifts the rows below it up.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable332;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow786;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1378;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1379;
        /// <summary>
        /// Row 786 is created as 1378, 1379, stage, 1381, type, alternating unnamed cells with the
        /// named ones.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrODSR_Comb_Stage;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1381;
        private DevExpress.XtraReports.UI.XRTableCell xrODSR_Comb_Type;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow787;
        private DevExpress.XtraReports.UI.XRTableCell xrODSR_POI_Loc;
        private DevExpress.XtraReports.UI.XRTableCell xrODSR_POI_Fraction;
        /// <summary>
        /// Row 787 is the only row of xrTable332 with no unnamed cell. Its three named cells are
        /// created back to back.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrODSR_Comb_Equation;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow788;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1384;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1385;
        /// <summary>
        /// The PR cell is created last among xrTable332's cells, after the unnamed cells 1384 and
        /// 1385.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrODSR_Comb_PR;

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader11;
        /// <summary>
        /// Unlike xrLabel3 and xrLabel4, xrLabel5 is not created among a row's cells. It comes
        /// right after ReportHeader11 and before GroupHeader7.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        /// <summary>
        /// xrTable331 has one row of three cells. It is passed to BeginInit after xrTable332 and
        /// before xrTable317.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable331;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow785;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1375;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1376;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1377;

        /// <summary>
        /// xrPageInfo1 in the page footer is filled by the report engine at print time.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        /// <summary>
        /// PageHeader is created before xrTable317. The BeginInit list ends with xrTable317 and
        /// then the report itself, so the header table is the last control to enter initialization.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Row 630 holds the date and file name, and row 631 holds time, application and version.
        /// The unnamed cells between them act as labels or spacers.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable317;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow630;
        /// <summary>
        /// xrHeaderDate is declared before xrTableCell838 but created after it. As with the other
        /// cells, neither order decides where it prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell838;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderFileName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow631;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderTime;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1124;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderApplication;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell573;
        private DevExpress.XtraReports.UI.XRTableCell xrHeaderVersion;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell615;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell932;
        /// <summary>
        /// These LRN cells are created in this part, but the table that holds them is set up
        /// wherever they are added to a row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SP_ISectLRN;

        /// <summary>
        /// The six LRN cells (ISect, YBottom, YTop, SSteelTop, SSteelBottom and Ao) are created
        /// near the end of InitializeComponentPart6. Ao is created last, after six unnamed cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SP_YBottomLRN;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SP_YTopLRN;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SP_SSteelTopLRN;
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SP_SSteelBottomLRN;
        /// <summary>
        /// The unnamed cells 1212, 1236, 1399, 1411, 1414 and 1424 are created between the SSteel
        /// LRN cells and xrCC_SP_AoLRN, and InitializeComponentPart6 sets no properties on them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1212;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1236;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1399;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1411;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1414;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1424;

        /// <summary>
        /// xrCC_SP_AoLRN is the last control created before the BeginInit calls begin. Any control
        /// added to this block must be created above that point, or its BeginInit cast would throw
        /// on null.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCC_SP_AoLRN;

        /// <summary>
        /// Builds one share of the report's controls and wires the band tree. Every control is
        /// created before any BeginInit call, because casting a still-null field to
        /// ISupportInitialize and calling BeginInit would throw. The long BeginInit list also
        /// covers tables made in other parts, so those parts must run first. xrCCGroup sits at x 0
        /// with width 118.75 and xrCCMember at x 118.75 with width 531.25, so the pair ends at 650,
        /// inside the 687.0005-wide title. Both match the 36.87499 band height, so each heading
        /// fills exactly one band row. xrCCMember's BookmarkParent is xrLabel1, so member bookmarks
        /// nest under the title bookmark in the document map. DetailReport has Level 0 and
        /// DetailReport1 has Level 3. Printing order among sibling detail bands follows Level, not
        /// their order in the AddRange array.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.xrTableCell646 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_6109325_3P1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow257 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell648 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell649 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow258 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell650 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell651 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow259 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell652 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell653 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow260 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell654 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_6109326_3P1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow261 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell656 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell657 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow262 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell658 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell659 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow263 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell660 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell661 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow264 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell662 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_6109327_3P1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow265 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell664 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell665 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow266 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell666 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell667 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable25 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow231 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell596 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell597 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_61093_3Image = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow233 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell600 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell601 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_6109331Image = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow236 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell606 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell607 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_6109332Image = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow237 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell608 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell609 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_6109324_3Image = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport35 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail47 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable27 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow108 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCC_SR_610911PR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_610911PF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow106 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_610911P1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow107 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_610911P2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow105 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SR_610911Image = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable197 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow177 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell454 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SummaryFlexureReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail53 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable320 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow774 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1345 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_LoadCombName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell1350 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport41 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail54 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable324 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow778 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrSRF_POI_Loc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_POI_Desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_POI_TF_Width = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_POI_TF_Thick = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_POI_TF_PR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_POI_TF_Eq = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_POI_BF_Width = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_POI_BF_Thick = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_POI_BF_PR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRF_POI_BF_Eq = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable323 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow777 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1355 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1360 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1356 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1361 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1359 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1357 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1358 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1362 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable322 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow776 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1353 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1354 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable321 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow775 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1351 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1352 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader9 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.SummaryShearReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail55 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable325 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow779 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1349 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_LoadCombName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell1364 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport42 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail56 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable330 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow784 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrSRS_POI_Loc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_POI_Desc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_Web_Thick = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_Web_Height = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_Web_d0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_Web_Stiff = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_Long_Stiff_Top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_Long_Stiff_Bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_PR = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSRS_Eq = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable329 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow783 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1370 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1371 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1372 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1373 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable328 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow782 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1367 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1374 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1368 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1369 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable327 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow781 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1366 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable326 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow780 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1363 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1365 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader10 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.SummaryDesignReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail57 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable332 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow786 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1378 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1379 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrODSR_Comb_Stage = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1381 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrODSR_Comb_Type = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow787 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrODSR_POI_Loc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrODSR_POI_Fraction = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrODSR_Comb_Equation = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow788 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1384 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1385 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrODSR_Comb_PR = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader11 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable331 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow785 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1375 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1376 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1377 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable317 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow630 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell838 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow631 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1124 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell573 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell615 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell932 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SP_ISectLRN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SP_YBottomLRN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SP_YTopLRN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SP_SSteelTopLRN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SP_SSteelBottomLRN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1212 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1236 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1399 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1411 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1414 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1424 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCC_SP_AoLRN = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable272)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable179)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable319)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable318)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable269)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable221)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable220)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable219)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable218)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable227)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable226)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable225)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable224)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable223)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable222)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable231)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable230)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable229)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable228)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable235)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable234)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable233)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable232)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable310)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable309)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable239)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable238)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable237)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable236)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable251)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable249)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable248)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable247)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable246)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable245)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable243)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable242)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable241)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable240)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable255)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable254)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable253)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable252)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable314)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable313)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable303)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable302)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable301)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable256)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable260)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable267)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable261)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable262)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable258)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable263)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable268)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable257)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable265)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable264)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable266)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable259)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable290)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable293)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable295)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable296)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable292)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable291)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable297)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable294)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable364)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable363)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable361)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable362)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable360)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable366)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable367)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable368)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable365)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable369)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable370)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable371)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable372)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable373)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable374)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable375)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable376)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable377)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable378)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable379)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable380)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable381)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable382)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable383)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable304)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable202)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable308)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable307)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable306)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable305)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable207)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable206)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable205)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable204)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable203)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable217)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable216)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable215)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable214)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable213)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable212)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable211)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable210)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable209)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable208)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable282)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable285)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable287)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable288)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable284)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable283)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable289)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable286)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable201)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable338)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable184)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable181)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable180)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable337)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable336)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable335)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable334)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable333)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable170)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable171)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable172)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable345)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable346)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable343)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable344)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable342)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable340)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable341)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable339)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable347)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable186)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable183)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable350)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable348)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable349)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable351)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable352)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable355)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable354)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable353)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable359)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable357)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable358)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable356)).BeginInit();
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
            // 
            // xrLabel1
            // 
            this.xrLabel1.Bookmark = "POI Locations:";
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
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
            this.xrCCPOI_BFStiffened,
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
            // xrCCPOI_BFStiffened
            // 
            this.xrCCPOI_BFStiffened.Dpi = 100F;
            this.xrCCPOI_BFStiffened.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCCPOI_BFStiffened.LocationFloat = new DevExpress.Utils.PointFloat(453.3259F, 0F);
            this.xrCCPOI_BFStiffened.Name = "xrCCPOI_BFStiffened";
            this.xrCCPOI_BFStiffened.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCCPOI_BFStiffened.SizeF = new System.Drawing.SizeF(50F, 10F);
            this.xrCCPOI_BFStiffened.StylePriority.UseFont = false;
            this.xrCCPOI_BFStiffened.StylePriority.UseTextAlignment = false;
            this.xrCCPOI_BFStiffened.Text = "BFStiff";
            this.xrCCPOI_BFStiffened.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCCPOI_BFStiffened.Visible = false;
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
        }
    }
}
