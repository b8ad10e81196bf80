/*
 * Creates the report's bands, tables, rows and cells, calls BeginInit on the tables, then sets up
 * the header and nested flange capacity-check bands.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace LBSExReports
{
    public partial class FieldSpliceNewReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Bookmarks set up here nest through BookmarkParent: Flange Splices, then Capacity Checks,
        /// then each element, then each check.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable56 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            this.LeftGirderOverloadSlipReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail31 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable62 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow68 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrLGOS_Description = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Fs_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Rh_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Ag_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Pfs_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Pfs_outer_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Pfs_inner_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_MLat_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Fs_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Rh_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Ag_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Pfs_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Pfs_outer_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_Pfs_inner_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLGOS_MLat_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader3 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable59 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell186 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader33 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable63 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell235 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell236 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell237 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell239 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell240 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell241 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell242 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell243 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell244 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell245 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell246 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell247 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell248 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell249 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell250 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell251 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell252 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell253 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell254 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell255 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell256 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell257 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell258 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell259 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell260 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell261 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell262 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell263 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell264 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable61 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow67 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell215 = new DevExpress.XtraReports.UI.XRTableCell();
            this.RightGirderOverloadSlipReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail33 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable66 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow74 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrRGOS_Description = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Fs_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Rh_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Ag_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Pfs_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Pfs_outer_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Pfs_inner_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_MLat_top = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Fs_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Rh_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Ag_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Pfs_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Pfs_outer_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_Pfs_inner_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRGOS_MLat_bot = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader4 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable60 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader32 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable65 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow73 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell268 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable64 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell194 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell203 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell214 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell217 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell220 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell265 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell266 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell267 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FlangeFatigueForceDetailsReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail36 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable90 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow98 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFFFD_Description = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFFFD_Side = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFFFD_f_cf_pos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFFFD_f_cf_neg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFFFD_DeltaPcf = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFFFD_DeltaPcfInner = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFFFD_DeltaPcfOuter = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFFFD_MLatPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFFFD_MLatNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFFFD_DeltaMLat = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader37 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable95 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow103 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell286 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell287 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell288 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell289 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell290 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell291 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable93 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell283 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable94 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow102 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell284 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell285 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable92 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow100 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell281 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell282 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader5 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable85 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow93 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell234 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell269 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell270 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable104 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow114 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell297 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderFileName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow115 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell303 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderApplication = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.FlangeLRFD8StrengthForceDetailsReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail40 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable137 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow157 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_AeTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_PfyTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow158 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_AeBot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_PfyBot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable136 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow155 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_RnTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow156 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_RnBot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable135 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow153 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_RrTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_RrTotalTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow154 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_RrBot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_RrTotalBot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable134 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow151 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_TOuterTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_TInnerTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow152 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_TOuterBot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_TInnerBot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable131 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow148 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_HwMax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable129 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow145 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_DistAPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_MuPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_MfPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_MwPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_AwPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_HwPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow146 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_DistANeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_MuNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_MfNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_MwNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_AwNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSFD8_HwNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable128 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow144 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSFD8_Description = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader11 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable121 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow137 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell311 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell312 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell337 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader41 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable122 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow138 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell340 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell373 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell376 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell343 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell344 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell345 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell360 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell362 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell364 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell366 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell385 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell368 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell370 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell377 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell310 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FlangeLRFD8ServiceForceDetailsReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail41 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable143 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow168 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSeFD8_HwMax = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable142 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow166 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSeFD8_DistAPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_MuPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_MfPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_MwPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_AwPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_HwPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow167 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSeFD8_DistANeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_MuNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_MfNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_MwNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_AwNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_HwNeg = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable140 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow163 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSeFD8_RnSlipTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_PtTop = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow164 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSeFD8_RnSlipBot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFSeFD8_PtBot = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable138 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow159 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrFSeFD8_Description = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader12 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable123 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow139 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell378 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell379 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell380 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader42 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable127 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow143 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell419 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell424 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell425 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell426 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell427 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell357 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell428 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell429 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell334 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell335 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable120)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable119)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable118)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable137)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable135)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable143)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable138)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 23F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.Visible = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 100F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(949F, 23F);
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Design code: AASHTO LRFD Bridge Design Specifications 7th Edition with 2015 Interi" +
    "ms";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.BottomMargin.HeightF = 86F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.ReportHeader.Dpi = 100F;
            this.ReportHeader.HeightF = 50.08334F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 100F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(949F, 50.08334F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Field Splice\r\nDesign Report";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // FlangeSpliceReport
            // 
            this.FlangeSpliceReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.GroupHeader1,
            this.FlangeCapacityCheckReport,
            this.TopFlangeLinesReport,
            this.BotFlangeLinesReport,
            this.TopFlangeGeometricConsiderationsReport,
            this.BotFlangeGeometricConsiderationsReport});
            this.FlangeSpliceReport.Dpi = 100F;
            this.FlangeSpliceReport.Level = 5;
            this.FlangeSpliceReport.Name = "FlangeSpliceReport";
            this.FlangeSpliceReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FlangeSpliceReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Dpi = 100F;
            this.Detail1.HeightF = 0F;
            this.Detail1.Name = "Detail1";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 40F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable1
            // 
            this.xrTable1.Dpi = 100F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(959F, 40F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Bookmark = "Flange Splices";
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseForeColor = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Flange Splices";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 6.286473825273723D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 2.466862659315123D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 5.686663515411154D;
            // 
            // FlangeCapacityCheckReport
            // 
            this.FlangeCapacityCheckReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3,
            this.GroupHeader5,
            this.FlangeCapacityCheckElementReport});
            this.FlangeCapacityCheckReport.Dpi = 100F;
            this.FlangeCapacityCheckReport.Level = 4;
            this.FlangeCapacityCheckReport.Name = "FlangeCapacityCheckReport";
            this.FlangeCapacityCheckReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FlangeCapacityCheckReport_BeforePrint);
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFCC_Element});
            this.Detail3.Dpi = 100F;
            this.Detail3.HeightF = 2F;
            this.Detail3.Name = "Detail3";
            // 
            // xrFCC_Element
            // 
            this.xrFCC_Element.Dpi = 100F;
            this.xrFCC_Element.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrFCC_Element.Name = "xrFCC_Element";
            this.xrFCC_Element.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFCC_Element.SizeF = new System.Drawing.SizeF(100F, 2F);
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.GroupHeader5.Dpi = 100F;
            this.GroupHeader5.HeightF = 25F;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // xrTable7
            // 
            this.xrTable7.Dpi = 100F;
            this.xrTable7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable7.SizeF = new System.Drawing.SizeF(959F, 25F);
            this.xrTable7.StylePriority.UseFont = false;
            this.xrTable7.StylePriority.UseForeColor = false;
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25});
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Bookmark = "Capacity Checks";
            this.xrTableCell23.BookmarkParent = this.xrTableCell1;
            this.xrTableCell23.Dpi = 100F;
            this.xrTableCell23.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseForeColor = false;
            this.xrTableCell23.Text = "CAPACITY CHECK";
            this.xrTableCell23.Weight = 1.306054490201789D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Dpi = 100F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Weight = 0.5125058951986148D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Dpi = 100F;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Weight = 1.1814396145995962D;
            // 
            // FlangeCapacityCheckElementReport
            // 
            this.FlangeCapacityCheckElementReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4,
            this.GroupHeader6,
            this.FlangeCapacityCheckElementCheckReport});
            this.FlangeCapacityCheckElementReport.Dpi = 100F;
            this.FlangeCapacityCheckElementReport.Level = 0;
            this.FlangeCapacityCheckElementReport.Name = "FlangeCapacityCheckElementReport";
            this.FlangeCapacityCheckElementReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FlangeCapacityCheckElementReport_BeforePrint);
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFCC_ElementCheck});
            this.Detail4.Dpi = 100F;
            this.Detail4.HeightF = 2F;
            this.Detail4.Name = "Detail4";
            // 
            // xrFCC_ElementCheck
            // 
            this.xrFCC_ElementCheck.Dpi = 100F;
            this.xrFCC_ElementCheck.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrFCC_ElementCheck.Name = "xrFCC_ElementCheck";
            this.xrFCC_ElementCheck.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFCC_ElementCheck.SizeF = new System.Drawing.SizeF(100F, 2F);
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8});
            this.GroupHeader6.Dpi = 100F;
            this.GroupHeader6.HeightF = 25F;
            this.GroupHeader6.Name = "GroupHeader6";
            // 
            // xrTable8
            // 
            this.xrTable8.Dpi = 100F;
            this.xrTable8.ForeColor = System.Drawing.Color.Tomato;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTable8.SizeF = new System.Drawing.SizeF(948.9996F, 25F);
            this.xrTable8.StylePriority.UseForeColor = false;
            this.xrTable8.StylePriority.UseTextAlignment = false;
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFCC_ElementName,
            this.xrTableCell27,
            this.xrTableCell28});
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrFCC_ElementName
            // 
            this.xrFCC_ElementName.Bookmark = "Element";
            this.xrFCC_ElementName.BookmarkParent = this.xrTableCell23;
            this.xrFCC_ElementName.Dpi = 100F;
            this.xrFCC_ElementName.ForeColor = System.Drawing.Color.Black;
            this.xrFCC_ElementName.Name = "xrFCC_ElementName";
            this.xrFCC_ElementName.StylePriority.UseForeColor = false;
            this.xrFCC_ElementName.Text = "---";
            this.xrFCC_ElementName.Weight = 1.2882051058328297D;
            this.xrFCC_ElementName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrFCC_ElementName_BeforePrint);
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Dpi = 100F;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Weight = 0.5179061648943479D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Dpi = 100F;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Weight = 1.1938887292728224D;
            // 
            // FlangeCapacityCheckElementCheckReport
            // 
            this.FlangeCapacityCheckElementCheckReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5,
            this.GroupHeader7,
            this.FlangeCapacityCheckElementCheckSubReport});
            this.FlangeCapacityCheckElementCheckReport.Dpi = 100F;
            this.FlangeCapacityCheckElementCheckReport.Level = 0;
            this.FlangeCapacityCheckElementCheckReport.Name = "FlangeCapacityCheckElementCheckReport";
            this.FlangeCapacityCheckElementCheckReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FlangeCapacityCheckElementCheckReport_BeforePrint);
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFCC_ElementCheckSubElement});
            this.Detail5.Dpi = 100F;
            this.Detail5.HeightF = 2F;
            this.Detail5.Name = "Detail5";
            // 
            // xrFCC_ElementCheckSubElement
            // 
            this.xrFCC_ElementCheckSubElement.Dpi = 100F;
            this.xrFCC_ElementCheckSubElement.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrFCC_ElementCheckSubElement.Name = "xrFCC_ElementCheckSubElement";
            this.xrFCC_ElementCheckSubElement.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFCC_ElementCheckSubElement.SizeF = new System.Drawing.SizeF(100F, 2F);
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9});
            this.GroupHeader7.Dpi = 100F;
            this.GroupHeader7.HeightF = 25F;
            this.GroupHeader7.Name = "GroupHeader7";
            // 
            // xrTable9
            // 
            this.xrTable9.Dpi = 100F;
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(26.04167F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable9.SizeF = new System.Drawing.SizeF(932.9582F, 25F);
            this.xrTable9.StylePriority.UseTextAlignment = false;
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrFCC_ElementCheckName,
            this.xrTableCell30,
            this.xrTableCell31});
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrFCC_ElementCheckName
            // 
            this.xrFCC_ElementCheckName.Bookmark = "Check";
            this.xrFCC_ElementCheckName.BookmarkParent = this.xrFCC_ElementName;
            this.xrFCC_ElementCheckName.Dpi = 100F;
            this.xrFCC_ElementCheckName.Name = "xrFCC_ElementCheckName";
            this.xrFCC_ElementCheckName.Text = "---";
            this.xrFCC_ElementCheckName.Weight = 1.2587716626294343D;
            this.xrFCC_ElementCheckName.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrFCC_ElementCheckName_BeforePrint);
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Dpi = 100F;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Weight = 0.5268108002797391D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Dpi = 100F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Weight = 1.2144175370908263D;
            // 
            // FlangeCapacityCheckElementCheckSubReport
            // 
            this.FlangeCapacityCheckElementCheckSubReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail12,
            this.GroupHeader2,
            this.GroupHeader3});
            this.FlangeCapacityCheckElementCheckSubReport.Dpi = 100F;
            this.FlangeCapacityCheckElementCheckSubReport.Level = 0;
            this.FlangeCapacityCheckElementCheckSubReport.Name = "FlangeCapacityCheckElementCheckSubReport";
            this.FlangeCapacityCheckElementCheckSubReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FlangeCapacityCheckElementCheckSubReport_BeforePrint);
            // 
            // Detail12
            // 
            this.Detail12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.Detail12.Dpi = 100F;
        }
    }
}
